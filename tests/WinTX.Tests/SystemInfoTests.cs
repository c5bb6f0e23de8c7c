/*
 * Checks parts of Form1 that work without starting it: a recommendation row that sets and removes
 * JPEGImportQuality, the day of the week added to the short date and taken off again, and CopyAll
 * on the system facts. JpegRow picks the single PersonalApplied row in FlowPanel whose only label
 * shows the Personal2 text, and it throws if there are none or several.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class SystemInfoTests
    {
        private static PersonalApplied JpegRow(Form1 form)
        {
            string text = Settings.Config.GetText("Personal2");
            return Ui.Get<FlowLayoutPanel>(form, "FlowPanel").Controls.OfType<PersonalApplied>().Single(x => x.Controls.OfType<Label>().Single().Text == text);
        }

        [Fact]
        public void ARecommendationRowAppliesAndRestoresItsSettingAndShowsItsState()
        {
            // A plain new Form1 is enough here, because PersonalMethod fills FlowPanel itself.
            using (Form1 form = new Form1())
            {
                Ui.Call(form, "PersonalMethod");
                Button[] buttons = SystemInfoTests.JpegRow(form).Controls.OfType<Button>().ToArray();
                // A fresh row offers Apply only: buttons[0] applies and buttons[1] restores.
                Assert.False(buttons[1].Enabled);
                Ui.Call(buttons[0], "OnClick", EventArgs.Empty);
                Assert.Equal(100, Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop").GetValue("JPEGImportQuality"));
                // Rebuilt from the registry, the row shows applied: only Restore is on.
                Ui.Call(form, "ClearFlowPanel");
                buttons = SystemInfoTests.JpegRow(form).Controls.OfType<Button>().ToArray();
                Assert.False(buttons[0].Enabled);
                // Restore deletes the value instead of writing a former one, and turns Apply back
                // on.
                Ui.Call(buttons[1], "OnClick", EventArgs.Empty);
                Assert.Null(Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop").GetValue("JPEGImportQuality"));
                Assert.True(buttons[0].Enabled);
            }
        }

        [Fact]
        public void TheDayOfWeekAddedTwiceIsRestoredToTheFormerDate()
        {
            const string key = @"HKEY_CURRENT_USER\Control Panel\International";
            // Sets a known start format, since the test runs on the real user settings.
            Registry.SetValue(key, "sShortDate", "dd.MM.yyyy");
            Ui.Call(typeof(Form1), "AddDayOfWeekToShortDate");
            // The second call finds the day already there and adds nothing.
            Ui.Call(typeof(Form1), "AddDayOfWeekToShortDate");
            Assert.Equal("ddd, dd.MM.yyyy", Registry.GetValue(key, "sShortDate", null));
            // Restore takes the prefix off and leaves the date as it was.
            Ui.Call(typeof(Form1), "RestoreShortDate");
            Assert.Equal("dd.MM.yyyy", Registry.GetValue(key, "sShortDate", null));
        }

        [Fact]
        public void CopyAllCopiesTheFilledFactsALineEach()
        {
            using (Form1 form = new Form1())
            {
                Ui.Get<Label>(form, "pctype").Text = "Laptop";
                Ui.Get<Label>(form, "_os").Text = "Windows:";
                Ui.Get<Label>(form, "_os1").Text = "Windows 10 Pro x64 19045";
                Ui.Get<Label>(form, "_gpu").Text = "Graphics:";
                // The GPU text keeps its inner newline and loses the trailing one, and the empty
                // drives fact gives no line at all.
                Ui.Get<Label>(form, "_gpu1").Text = "GPU A, 4 GB\nGPU B, 2 GB\n";
                Ui.Get<Label>(form, "_drive").Text = "Drives:";
                Ui.Get<Label>(form, "_drive1").Text = "";
                Ui.Call(form, "CopyAll");
                // The expected text is written with \r\n and turned into Environment.NewLine
                // before the comparison.
                Assert.Equal("Laptop\r\nWindows: Windows 10 Pro x64 19045\r\nGraphics: GPU A, 4 GB\nGPU B, 2 GB".Replace("\r\n", Environment.NewLine), Clipboard.GetText());
            }
        }
    }
}
