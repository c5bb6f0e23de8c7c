using System;
using System.Windows.Forms;
using System.Dеps;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// Runs the ticked cleaners off the UI thread, their rows into the table and the total
        /// into CleanerLog. Nothing tells what the two numbers are for.
        /// </summary>
        private void ThreadCleaner(double a, double b)
        {
            Action[] cleaners = { () => Cleaner.smethod_4(false), Cleaner.smethod_5, Cleaner.smethod_6, Cleaner.smethod_7, Cleaner.smethod_8, Cleaner.smethod_9, Cleaner.smethod_10, Cleaner.smethod_11, Cleaner.smethod_12, Cleaner.smethod_13, Cleaner.smethod_14, Cleaner.smethod_15, Cleaner.smethod_16, Cleaner.smethod_17, Cleaner.smethod_18, Cleaner.smethod_19, Cleaner.smethod_20, Cleaner.smethod_21 };
            Cleaner.delegate0_0 += AddRows;
            for (int i = 0; i < cleaners.Length; i++)
            {
                if (((CheckBox)MainPanel6.Controls["checkBoxCleaner" + (i + 1)]).Checked) cleaners[i]();
            }
            Cleaner.delegate0_0 -= AddRows;
            Invoke(new Action(() => CleanerLog.Text = Settings.Config.GetText("Cleaned1") + " " + AntiSpy_services.SystemHelper.FormatSize(this.sum) + " " + Settings.Config.GetText("Cleaned2")));
            this.sum = 0;
        }

        private void CleanerLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => CleanerPanel.Current.Visible();

        private void CloseCleaner_Click(object sender, EventArgs e) => this.CleanerMainPanel.Visible = false;
    }
}
