/*
 * Checks the context-menu tweaks of Form1 through values under HKCU\Software\Classes: a sub-menu
 * entry applied only in its ticked parts, Shift boxes that follow the Extended value of an entry,
 * an entry read as applied whatever its MUIVerb, and sub-menus that close each other. DoTweaks
 * returns a Task, so tests wait for it before reading the registry. Has answers false for a
 * missing key and for a missing value alike. Each test deletes, in finally, the keys it may have
 * created.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class Tweaks23Tests
    {
        private static bool Has(string key, string name)
        {
            // OpenSubKey gives null for a missing key, and the ?. turns that into false.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
            {
                return k?.GetValue(name) != null;
            }
        }

        [Fact]
        public void ASubMenuEntryAppliesOnlyItsTickedPartsAndItsRestoreRemovesThemAll()
        {
            using (Form1 form = Ui.StartedForm())
            {
                try
                {
                    Ui.Call(form, "LeftMenu2_LinkClicked", null, null);
                    CheckBox entry = Ui.Get<CheckBox>(form, "ContextMenu4");
                    entry.Checked = true;
                    // With Check22 unticked, only the .bat part is written, so .reg and .ps1 get
                    // no NullFile.
                    Ui.Get<CheckBox>(form, "Check22").Checked = false;
                    Task task = (Task)Ui.Call(form, "DoTweaks");
                    // The wait ends only once the task has completed and the entry shows the
                    // accent colour.
                    Ui.PumpUntil(() => task.IsCompleted && entry.ForeColor == Settings.Config.AccentColor);
                    Assert.True(Has(@"Software\Classes\.bat\ShellNew", "NullFile"));
                    Assert.False(Has(@"Software\Classes\.reg\ShellNew", "NullFile"));
                    Assert.False(Has(@"Software\Classes\.ps1\ShellNew", "NullFile"));

                    Ui.Call(form, "RestoreContextMenu4_Click", Ui.Get<Button>(form, "RestoreContextMenu4"), EventArgs.Empty);
                    // The restore removes the whole .bat key, not only the ShellNew part.
                    Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\.bat"));
                }
                finally
                {
                    // Deleted again in case an assertion failed before the restore ran.
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\.bat", false);
                }
            }
        }

        [Fact]
        public void AShiftBoxIsPaintedAppliedWhileItsEntryHasTheExtendedValue()
        {
            using (Form1 form = Ui.StartedForm())
            {
                CheckBox shift = Ui.Get<CheckBox>(form, "Shift3");
                try
                {
                    // Extended only has to exist; its text is empty.
                    Registry.CurrentUser.CreateSubKey(@"Software\Classes\*\shell\notepad").SetValue("Extended", "");
                    Ui.Call(form, "CheckBoxesChecker");
                    Ui.PumpUntil(() => shift.ForeColor == Settings.Config.AccentColor);
                }
                finally
                {
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\*", false);
                }
                Ui.Call(form, "CheckBoxesChecker");
                // Without the entry, the box goes back to its plain colour.
                Ui.PumpUntil(() => shift.ForeColor == AntiSpy_services.SystemHelper.HexToColor("aab7c4"));
            }
        }

        [Fact]
        public void AShiftBoxTickedAloneIsAppliedOnlyWhereItsEntryIs()
        {
            using (Form1 form = Ui.StartedForm())
            {
                try
                {
                    Ui.Call(form, "LeftMenu2_LinkClicked", null, null);
                    // In the first pass there is no notepad entry, so ticking Shift3 writes
                    // nothing; ContextMenu6 is then applied, and in the second pass Extended
                    // appears on that entry.
                    foreach (bool applied in new[] { false, true })
                    {
                        Ui.Get<CheckBox>(form, "Shift3").Checked = true;
                        Task task = (Task)Ui.Call(form, "DoTweaks");
                        Ui.PumpUntil(() => task.IsCompleted);
                        Assert.Equal(applied, Has(@"Software\Classes\*\shell\notepad", "Extended"));
                        INTERFACE.Instance.Apply(new[] { "ContextMenu6" }, true);
                    }
                }
                finally
                {
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\*", false);
                }
            }
        }

        [Fact]
        public void AnEntryReadsAppliedWhateverTheLanguageOfItsName()
        {
            try
            {
                INTERFACE.Instance.Apply(new[] { "ContextMenu6" }, true);
                // The verb text is overwritten with a Russian one after applying, and IsApplied
                // must still answer true.
                Registry.CurrentUser.CreateSubKey(@"Software\Classes\*\shell\notepad").SetValue("MUIVerb", "Открыть в Блокноте");
                Assert.True(INTERFACE.Instance.IsApplied("ContextMenu6"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\*", false);
            }
        }

        [Fact]
        public void OpeningASubMenuClosesTheOpenOne()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "LeftMenu2_LinkClicked", null, null);
                // LinkLabelLinkClickedEventArgs with a null link is enough for the handler.
                Ui.Call(Ui.Get<LinkLabel>(form, "linkmenu1"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                Assert.True(Ui.Get<Panel>(form, "panelmenu1").Visible);
                Ui.Call(Ui.Get<LinkLabel>(form, "linkmenu5"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                // Opening panelmenu5 hides panelmenu1, so only one sub-menu is shown at a time.
                Assert.False(Ui.Get<Panel>(form, "panelmenu1").Visible);
                Assert.True(Ui.Get<Panel>(form, "panelmenu5").Visible);
            }
        }
    }
}
