/*
 * Runs the cleaners ticked on the cleaner page in a fixed order, gathers their rows through an
 * event and reports the freed total; two small handlers open the log view and hide the cleaner
 * panel.
 */
using System;
using System.Windows.Forms;
using System.Deps;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// Runs the ticked cleaners off the UI thread, their rows into the table and the total
        /// into CleanerLog. The two numbers are not read.
        /// </summary>
        private void ThreadCleaner(double a, double b)
        {
            // Position pairs each cleaner with a check box: cleaners[i] runs when
            // checkBoxCleaner(i+1) is ticked, so index 0 needs checkBoxCleaner1 and the last,
            // index 17, needs checkBoxCleaner18.
            Action[] cleaners = { () => Cleaner.CleanUserTemp(false), Cleaner.CleanWindowsTemp, Cleaner.CleanUpdateDownloads, Cleaner.CleanDeliveryOptimization, Cleaner.CleanIconCache, Cleaner.CleanWindowsLogs, Cleaner.CleanMemoryDumps, Cleaner.CleanErrorReports, Cleaner.CleanPrefetch, Cleaner.CleanInternetCache, Cleaner.CleanShaderCache, Cleaner.CleanProgramLogs, Cleaner.CleanBrowserCaches, Cleaner.CleanDefenderHistory, Cleaner.CleanFontCache, Cleaner.CleanStoreCache, Cleaner.CleanWindowsOld, Cleaner.CleanRecycleBin };
            // AddRows is attached only for this run and detached after it, so a second run does
            // not add each row twice.
            Cleaner.PlaceCleaned += AddRows;
            for (int i = 0; i < cleaners.Length; i++)
            {
                if (((CheckBox)MainPanel6.Controls["checkBoxCleaner" + (i + 1)]).Checked) cleaners[i]();
            }
            Cleaner.PlaceCleaned -= AddRows;
            // Invoke marshals the label update to the UI thread, since this method runs off it.
            Invoke(new Action(() => CleanerLog.Text = Settings.Config.GetText("Cleaned1") + " " + AntiSpy_services.SystemHelper.FormatSize(this.sum) + " " + Settings.Config.GetText("Cleaned2")));
            this.sum = 0;
        }

        private void CleanerLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => CleanerPanel.Current.Visible();

        private void CloseCleaner_Click(object sender, EventArgs e) => this.CleanerMainPanel.Visible = false;
    }
}
