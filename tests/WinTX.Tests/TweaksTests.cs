/*
 * Checks the tweak check boxes of Form1 against values under HKCU. Apply writes only the ticked
 * tweaks of the page being shown, paints them applied and unticks them, and their restore buttons
 * undo them; ImportTweaksMethod applies the tweaks named by its lines. Value gives null whether
 * the key or only the value is missing, so removal can be asserted either way.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class TweaksTests
    {
        private static object Value(string key, string name)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
            {
                return k?.GetValue(name);
            }
        }

        /// <summary>
        /// Keys under HKCU that the tested tweaks write to.
        /// </summary>
        private const string Advanced = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced";
        private const string Languages = @"Control Panel\International\User Profile";

        [Fact]
        public void ApplyPaintsATweakAppliedAndItsRestoreButtonUndoesIt()
        {
            using (Form1 form = Ui.StartedForm())
            {
                // The labels are repainted on the window's thread: a control touched from another throws.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    // Two boxes on the same page, so the repaint has to reach the later one too.
                    CheckBox box = Ui.Get<CheckBox>(form, "Confidentiality10"), next = Ui.Get<CheckBox>(form, "Confidentiality11");
                    box.Checked = next.Checked = true;
                    // Ticked on a page that is not shown: Apply leaves it alone.
                    Ui.Get<CheckBox>(form, "System8").Checked = true;
                    Ui.Call(form, "Apply_Click", null, EventArgs.Empty);
                    // The later label too: the repaint runs to its end.
                    Ui.PumpUntil(() => box.ForeColor == Settings.Config.AccentColor && next.ForeColor == Settings.Config.AccentColor);
                    // Start_TrackProgs is 0 after Apply, and StickyKeys is left alone because
                    // System8 was not on the page shown.
                    Assert.Equal(0, Value(Advanced, "Start_TrackProgs"));
                    Assert.Null(Value(@"Control Panel\Accessibility\StickyKeys", "Flags"));
                    // Apply unticks the boxes it applied.
                    Assert.False(box.Checked);

                    Ui.Call(form, "RestoreConfidentiality10_Click", Ui.Get<Button>(form, "RestoreConfidentiality10"), EventArgs.Empty);
                    Ui.Call(form, "RestoreConfidentiality11_Click", Ui.Get<Button>(form, "RestoreConfidentiality11"), EventArgs.Empty);
                    Ui.PumpUntil(() => box.ForeColor == Settings.Config.TextColor && next.ForeColor == Settings.Config.TextColor);
                    // The restore writes 1 back instead of deleting the value.
                    Assert.Equal(1, Value(Advanced, "Start_TrackProgs"));
                }
                finally
                {
                    // The flag is static, so it is reset for the tests that follow.
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
            }
        }

        [Fact]
        public void ImportAppliesTheTweaksNamedByLinesAndSkipsTheOthers()
        {
            using (Form1 form = Ui.StartedForm())
            {
                // The lines mix an empty line, a name with a trailing space and an unknown name;
                // the import does not fail on them, and the name with the space still applies.
                Ui.Call(form, "ImportTweaksMethod", new[] { "Cleaner", "checkBoxCleaner1", "", "Confidentiality11 ", "NoSuchTweak" }, true);
                Assert.Equal(1, Value(Languages, "HttpAcceptLanguageOptOut"));
                // Its restore removes the value, and the key that it leaves empty.
                Ui.Call(form, "RestoreConfidentiality11_Click", Ui.Get<Button>(form, "RestoreConfidentiality11"), EventArgs.Empty);
                Assert.Null(Registry.CurrentUser.OpenSubKey(Languages));
            }
        }
    }
}
