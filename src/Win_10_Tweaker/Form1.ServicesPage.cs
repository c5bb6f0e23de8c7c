/*
 * Switches the window to the services page and reads and writes several values under
 * Settings.Config.SettingsKey. If the page is already open, clicking it again instead offers to
 * reset the service labels. The first visit in a run with no stored backup saves every installed
 * service's start type as registry-file text under "Services Backup". A one-time prompt keyed on
 * "First Run AppsVisited" follows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private async void LeftMenu5_LinkClicked(object sender, EventArgs e)
        {
            // Show Services page
            if (LeftMenu5.LinkColor == Blue)
            {
                // A Blue link marks the page already on screen, so a second click becomes a reset
                // offer after ServClose runs.
                ServClose();
                if (WMessageBox.Show(Settings.Config.GetText("ServReset2"), Settings.Config.GetText("ServReset1"), WMessageBox.MessageButtons.YesNo, false, "", null) == DialogResult.Yes)
                {
                    servLabels.ForEach(x =>
                    {
                        ServChangeNeutral(x);
                    });

                    // Only Value and the label change; Maximum keeps the total set at startup, so
                    // with a Maximum of 120 the label ends in "0 / 120".
                    ServProgressBar.Value = 0;
                    ServStepsLabel.Text = $"{Settings.Config.GetText("ServStepsLabel2")} {0} / {ServProgressBar.Maximum}";
                }
            }

            ClickLeftMenu(LeftMenu5, MainPanel5Serv1);
            MainPanel5Serv2.Visible = true;
            PanelOffer.Location = new Point(Width, PanelOffer.Location.Y);
            TipDefault.Text = Settings.Config.GetText("TipServices");
            Apply.Visible = true;
            ButtonBack.Visible = true;
            Apply.Text = Settings.Config.GetText(Apply.Name);
            RemAllButton.Visible = false;
            ResAllButton.Visible = false;
            dot1.Visible = false;
            dot2.Visible = false;
            dot3.Visible = false;
            ServDownPanel.Visible = true;

            bool failed = false;
            // The snapshot is skipped once BackupTaken is set in this run or once a "Services
            // Backup" value exists from any earlier run, so the first saved state is kept.
            if (!global::Services.ServiceCatalog.BackupTaken & Settings.Config.SettingsKey.GetValue("Services Backup") == null) await Task.Run(() =>
            {
                try
                {
                    List<string> data = new List<string>() { "Windows Registry Editor Version 5.00" + Environment.NewLine };

                    ServiceController.GetServices().ToList().ForEach(x =>
                    {
                        // Each entry is a key header and a Start dword. A service name containing
                        // an underscore is cut at its last underscore, so "Svc_1a2b" becomes
                        // "Svc". The start type's integer follows seven zeros, so 2 gives
                        // dword:00000002.
                        data.Add("[HKEY_LOCAL_MACHINE\\" + Settings.Config.ServicesPath + "\\" + (x.ServiceName.Contains("_") ? x.ServiceName.Substring(0, x.ServiceName.LastIndexOf("_")) : x.ServiceName) + "]" + Environment.NewLine + "\"Start\"=dword:0000000" + ((int)x.StartType).ToString() + Environment.NewLine);
                    });
                    // Stored as a MultiString, one element per service entry plus the leading
                    // header line.
                    Settings.Config.SettingsKey.SetValue("Services Backup", data.ToArray(), Microsoft.Win32.RegistryValueKind.MultiString);
                }
                catch
                {
                    // This catch runs inside Task.Run, so the message box and the switch to the
                    // System page are sent to the UI thread through Invoke.
                    Invoke(new Action(() =>
                    {
                        WMessageBox.Show(Settings.Config.GetText("ServNetFramework") ?? "", ".NET Framework", WMessageBox.MessageButtons.OK, false, "", null);
                    }));
                    System.Diagnostics.Process.Start("https://dotnet.microsoft.com/download/dotnet-framework");
                    Invoke(new Action(() => LeftMenu4_LinkClicked(sender, null)));

                    // With failed set, BackupTaken stays false and the next visit tries the
                    // snapshot again.
                    failed = true;
                }
            });

            if (!failed) global::Services.ServiceCatalog.BackupTaken = true;

            var reg = Settings.Config.SettingsKey;
            // The prompt shows while the value is not "true". The value is written right after it,
            // so the prompt does not come back after the first completed visit.
            if (reg.GetValue("First Run AppsVisited")?.ToString() != "true")
            {
                if (WMessageBox.Show(Settings.Config.GetText("ServAppsNotVisited1"), "", WMessageBox.MessageButtons.YesNo, false, "", null) == DialogResult.Yes)
                {
                    // Culture names starting with "ru-" open the Russian page and all others open
                    // the English one.
                    Process.Start(Settings.Config.CultureName.StartsWith("ru-") ? "https://vendor-site.example/ServicesRu" : "https://vendor-site.example/ServicesEn");
                }
                else
                {
                    WMessageBox.Show(Settings.Config.GetText("ServAppsNotVisited2"), "", WMessageBox.MessageButtons.OK, false, "", null);
                }
            }
            reg.SetValue("First Run AppsVisited", "true");
        }
    }
}
