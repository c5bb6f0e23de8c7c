/*
 * Checks the startup page, reached through LeftMenu8, where autorunpanel holds a label row for
 * each Run value of the current user and for each shortcut in the user's Startup folder. The
 * second test clicks a Run row and expects its value and its row to go. Row finds a row by its
 * text and gives null when none matches. Test values and files carry a WinTXTest prefix and are
 * removed afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class StartupTests
    {
        private const string Run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        private static Control Row(Form1 form, string text) => Ui.Get<Panel>(form, "autorunpanel").Controls.OfType<Label>().FirstOrDefault(x => x.Text == text);

        [Fact]
        public void RowsShowTheRunValuesAndTheStartupShortcuts()
        {
            // Forward slashes, to match the '/' used in the paths built below.
            string folder = Settings.Config.UserStartupFolder.Replace('\\', '/');
            Directory.CreateDirectory(folder);
            // An empty file is enough: the row is named from the file name without .lnk.
            File.WriteAllText(folder + "/WinTXTestLink.lnk", "");
            Registry.CurrentUser.CreateSubKey(Run).SetValue("WinTXTestRun", "x.exe");
            // Only the Run value gets a StartupApproved entry; the test expects the shortcut,
            // which has none, to be the row shown in AlertColor.
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\Run").SetValue("WinTXTestRun", new byte[] { 3, 0, 0, 0 });
            try
            {
                using (Form1 form = Ui.StartedForm())
                {
                    Ui.Call(form, "LeftMenu8_LinkClicked", null, null);
                    Assert.Equal(Settings.Config.AlertColor, Row(form, "WinTXTestLink").ForeColor);
                    Assert.NotEqual(Settings.Config.AlertColor, Row(form, "WinTXTestRun").ForeColor);
                }
            }
            finally
            {
                File.Delete(folder + "/WinTXTestLink.lnk");
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved");
                Registry.CurrentUser.OpenSubKey(Run, true).DeleteValue("WinTXTestRun", false);
            }
        }

        [Fact]
        public void ARunRowRemovesItsValue()
        {
            Registry.CurrentUser.CreateSubKey(Run).SetValue("WinTXTestGone", "x.exe");
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "LeftMenu8_LinkClicked", null, null);
                // Rows can be looked up by their value name in the Controls of the panel.
                Ui.Call(Ui.Get<Panel>(form, "autorunpanel").Controls["WinTXTestGone"], "OnClick", EventArgs.Empty);
                // The click removes both the registry value and the row.
                Assert.Null(Registry.CurrentUser.OpenSubKey(Run).GetValue("WinTXTestGone"));
                Assert.Null(Row(form, "WinTXTestGone"));
            }
        }
    }
}
