/*
 * Undoes, imports and locks tweaks on the four tweak pages, all through INTERFACE.Instance.Apply.
 * Every restore button sends its click to RestoreTweak, which takes the tweak key from the
 * button's own name, undoes that tweak, then refreshes the checkboxes and shows a restart popup if
 * Apply asks for one. ImportTweaksMethod applies a list of keys the same way, with the flag set to
 * true, and can skip the refresh and the popup. DisableCheckboxex and RestoreTweak both rely on
 * one naming rule: a tweak's checkbox carries the tweak key as its name, and its restore button
 * carries "Restore" plus that key.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// All restore handlers share one body, so each button's Name decides which tweak is
        /// undone. A new restore button needs only this wiring and the name "Restore" followed by
        /// the tweak key.
        /// </summary>
        private void RestoreConfidentiality1_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality2_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality3_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality4_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality5_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality6_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality7_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality8_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality9_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality10_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality11_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality12_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality13_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality14_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality15_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality16_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreConfidentiality17_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem1_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem2_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem3_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem4_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem5_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem6_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem7_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem8_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem9_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem10_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem11_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem12_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem13_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem14_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem15_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem16_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreSystem17_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu1_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu2_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu3_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu4_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu5_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu6_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu7_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu8_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu9_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu10_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu11_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu12_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu13_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu14_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu15_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu16_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreContextMenu17_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface1_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface2_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface3_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface4_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface5_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface6_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface7_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface8_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface9_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface10_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface11_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface12_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface13_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface14_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface15_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface16_Click(object sender, EventArgs e) => RestoreTweak(sender);
        private void RestoreInterface17_Click(object sender, EventArgs e) => RestoreTweak(sender);
        /// <summary>
        /// Each select-all link passes its own link label and one page panel to CheckUncheck, which
        /// works out from them what to tick or untick.
        /// </summary>
        private void CheckAll1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => CheckUncheck(checkAll1, MainPanel1);
        private void CheckAll2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => CheckUncheck(checkAll2, MainPanel2);
        private void CheckAll3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => CheckUncheck(checkAll3, MainPanel3);
        private void CheckAll4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => CheckUncheck(checkAll4, MainPanel4);
        private void CheckAll5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => CheckUncheck(checkAll5, MainPanel6);
        /// <summary>Undoes the tweak of the restore button (its name without "Restore") and repaints.</summary>
        private void RestoreTweak(object sender)
        {
            // Substring(7) removes the seven letters of "Restore", so "RestoreContextMenu12"
            // becomes the key "ContextMenu12". A control name shorter than seven characters would
            // throw ArgumentOutOfRangeException. Apply is called with false here, while the import
            // path passes true, and its bool result alone decides the restart popup.
            RestartPopup(INTERFACE.Instance.Apply(new[] { ((Control)sender).Name.Substring(7) }, false));
            // This runs after Apply, so the checkboxes are refreshed from the state Apply has just
            // left.
            CheckBoxesChecker();
        }

        /// <summary>
        /// Shows nothing when reboot is false, so callers can pass Apply's result straight through.
        /// </summary>
        private void RestartPopup(bool reboot)
        {
            if (reboot)
            {
                ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("RestartRequired"), 8000);
            }
        }

        // Brings the Apply button back, which ends the working dots of AnimateWorkingDots.
        private void ShowApplyButton() => Apply.Visible = true;

        /// <summary>
        /// Unticks the boxes of pages 1 to 4 and resets their select-all links to the "checkAll"
        /// text.
        /// </summary>
        private void Uncheck()
        {
            foreach (Panel panel in new[] { MainPanel1, MainPanel2, MainPanel3, MainPanel4 })
            {
                // OfType works on the panel's direct children only, so a checkbox placed inside a
                // nested container is not unticked. ToList is there because ForEach is a List
                // method.
                panel.Controls.OfType<CheckBox>().ToList().ForEach(x => x.Checked = false);
            }
            // Only links 1 to 4 are reset, which matches the four panels just cleared.
            checkAll1.Text = checkAll2.Text = checkAll3.Text = checkAll4.Text = Settings.Config.GetText("checkAll");
        }

        /// <summary>Applies the tweaks named by the lines; other lines (cleaner marks, texts) are skipped.</summary>
        internal void ImportTweaksMethod(string[] lines, bool silent)
        {
            // Each line is trimmed first, so "System3 " or "System3\r" reaches Apply as "System3".
            // Lines are passed as they come, and any duplicates are not removed here.
            bool reboot = INTERFACE.Instance.Apply(lines.Select(x => x.Trim()), true);
            // In silent mode the tweaks are still applied, but the checkboxes are not refreshed
            // and no restart popup is shown, even when reboot is true.
            if (!silent)
            {
                CheckBoxesChecker();
                RestartPopup(reboot);
            }
        }

        /// <summary>Windows 7/8: the tweaks of Windows 10 settings can't be ticked nor restored.</summary>
        private void DisableCheckboxex()
        {
            // Only the entries whose value has Win10 set are taken, and only their keys are used,
            // as control names.
            foreach (string name in INTERFACE.Tweaks.Where(x => x.Value.Win10).Select(x => x.Key))
            {
                // Find with true searches every nested container, so both controls are found
                // wherever they sit. For key "Interface5" it collects the checkbox "Interface5"
                // and the button "RestoreInterface5". A name that matches nothing simply adds no
                // control.
                foreach (Control control in Controls.Find(name, true).Concat(Controls.Find("Restore" + name, true)))
                {
                    control.Enabled = false;
                    // Only the restore button gets the disabled icon, because a checkbox has no
                    // background image to swap.
                    if (control is Button)
                    {
                        control.BackgroundImage = UWP_APP.RestoreDisabledIcon;
                    }
                }
            }
        }
    }
}
