using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class CleanerTests
    {
        private static readonly string Temp = SystemPaths.WindowsFolder + "/Temp";

        [Fact]
        public void ApplyTotalsTheRowsOfTheTickedCleaners()
        {
            Directory.CreateDirectory(Temp + "/sub");
            File.WriteAllBytes(Temp + "/a.tmp", new byte[3 * 1024 * 1024]);
            File.WriteAllBytes(Temp + "/sub/b.tmp", new byte[234]);
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "LeftMenu6_LinkClicked", null, null);
                for (int i = 1; i <= 18; i++)
                {
                    Ui.Get<CheckBox>(form, "checkBoxCleaner" + i).Checked = i == 2 || i == 17;
                }
                Ui.Call(form, "Apply_Click", null, null);
                Ui.PumpUntil(() => Ui.Get<Control>(form, "Apply").Visible);
                Assert.Empty(Directory.GetFileSystemEntries(Temp));
                Assert.Equal(1, Ui.Get<DataGridView>(form, "Table").Rows.Count);
                Assert.Equal(Settings.Config.GetText("Cleaned1") + " 3 MB " + Settings.Config.GetText("Cleaned2"), Ui.Get<LinkLabel>(form, "CleanerLog").Text);
                // The run unticked its boxes: the next one frees nothing and counts from zero.
                Ui.Call(form, "Apply_Click", null, null);
                Ui.PumpUntil(() => Ui.Get<Control>(form, "Apply").Visible);
                Assert.Equal(Settings.Config.GetText("Cleaned1") + " 0 B " + Settings.Config.GetText("Cleaned2"), Ui.Get<LinkLabel>(form, "CleanerLog").Text);
            }
        }

        [Fact]
        public void TildeClicksApplyAndCloseOnTheWindowsThread()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Thread applied = null, closed = null;
                // Nothing to clean: only the clicks are watched.
                for (int i = 1; i <= 18; i++)
                {
                    Ui.Get<CheckBox>(form, "checkBoxCleaner" + i).Checked = false;
                }
                Ui.Get<Control>(form, "Apply").Click += (sender, e) => applied = Thread.CurrentThread;
                // The close is only recorded: it would end the test's process.
                Button close = Ui.Get<Button>(form, "CloseIcon");
                close.Click -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "CloseIcon_Click");
                close.Click += (sender, e) => closed = Thread.CurrentThread;
                Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Oemtilde));
                Ui.PumpUntil(() => closed != null && Ui.Get<Control>(form, "Apply").Visible);
                Assert.Same(Thread.CurrentThread, applied);
                Assert.Same(Thread.CurrentThread, closed);
            }
        }

        [Fact]
        public void GridRulesMarkEveryRowOnTheUiThread()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "LeftMenu6_LinkClicked", null, null);
                Ui.Get<Panel>(form, "CleanerMainPanel").Visible = true;
                DataGridView table = Ui.Get<DataGridView>(form, "Table");
                table.Rows.Add(1, "a", 1);
                table.Rows.Add(1, "b", 2);
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    Ui.Call(form, "AppsGridRules");
                    Ui.PumpUntil(() => table.Rows.Cast<DataGridViewRow>().All(x => Equals(x.Cells[2].Value, true)));
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
            }
        }

        [Fact]
        public void TheSavedMarksAreTickedAtTheNextStart()
        {
            try
            {
                using (Form1 form = Ui.StartedForm())
                {
                    Ui.Call(form, "LeftMenu6_LinkClicked", null, null);
                    for (int i = 1; i <= 18; i++)
                    {
                        Ui.Get<CheckBox>(form, "checkBoxCleaner" + i).Checked = i == 3 || i == 18;
                    }
                    Ui.Call(form, "AddToApply_Click", null, null);
                }
                using (Form1 form = Ui.StartedForm())
                {
                    Assert.True(Ui.Get<CheckBox>(form, "checkBoxCleaner3").Checked);
                    Assert.True(Ui.Get<CheckBox>(form, "checkBoxCleaner18").Checked);
                    Assert.False(Ui.Get<CheckBox>(form, "checkBoxCleaner1").Checked);
                }
            }
            finally
            {
                File.Delete("Win10Tweaker.ini");
            }
        }
    }
}
