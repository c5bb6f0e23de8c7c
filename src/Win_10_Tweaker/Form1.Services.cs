using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Services;
using static AntiSpy_services.SystemHelper;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private static string JoinLines(List<string> lines) => string.Join(Environment.NewLine, lines);

        /// <summary>
        /// Selects the group of the label (AliceBlue, its colour kept in Tag): the choice buttons
        /// under it and its description with the names of its services. Closing the description
        /// (an answer, ServMenu, another page) ends the choice.
        /// </summary>
        private void ServLabel_Click(object sender, EventArgs e)
        {
            ServClose();
            Label label = (Label)sender;
            label.Tag = label.ForeColor;
            label.ForeColor = Color.AliceBlue;
            Point point = PointToClient(label.PointToScreen(new Point(0, label.Height)));
            ServPanelChoice.Location = new Point(Math.Min(point.X, ClientSize.Width - ServPanelChoice.Width - 15), point.Y);
            ServPanelChoice.Visible = true;
            ServiceNameLookup lookup = new ServiceNameLookup { displayNames = new List<string>() };
            ServiceCatalog.Groups[label.Name].ForEach(lookup.AddServiceDisplayName);
            ServDescription description = new ServDescription(Settings.Config.GetText(label.Name + "Desc") + "\n\n" + string.Join("\n", lookup.displayNames.Where(x => x != null)), PointToScreen(new Point(ServPanelChoice.Left, ServPanelChoice.Bottom)));
            description.FormClosed += delegate
            {
                ServPanelChoice.Visible = false;
                servLabels.Where(x => x.ForeColor == Color.AliceBlue).ToList().ForEach(x => x.ForeColor = (Color)x.Tag);
            };
            description.Show(this);
            // The keys stay with the main window (blind mode answers with Y/N/R/M).
            ServYes.Focus();
        }

        private void ServMenu_Click(object sender, EventArgs e) => ServClose();

        /// <summary>The changes beside the chosen services that the restore from the backup undoes.</summary>
        private static void DisableServiceExtras(List<string> servs)
        {
            if (servs.Contains("wuauserv"))
            {
                new List<string> { "MusNotifyIcon.exe", "MusNotification.exe" }.ForEach(x =>
                    RegistryPolicy.SetPolicy($@"HKLM\{Path.Combine(Settings.Config.ImageFileExecutionOptionsPath, x)}!Debugger", "systray.exe", RegistryValueKind.String));
                RegistryPolicy.SetPolicy($@"HKLM\{Settings.Config.CurrentVersionPath}\WindowsStore\WindowsUpdate!AutoDownload", 2, RegistryValueKind.DWord);
                TakeOwnership(Registry.LocalMachine.OpenSubKey($@"{Settings.Config.CurrentVersionPath}\WindowsStore\WindowsUpdate"), true);
                RegistryPolicy.SetPolicy($@"HKLM\{Settings.Config.CurrentVersionPath}\DeliveryOptimization\Config!DODownloadMode", 0, RegistryValueKind.DWord);
                INTERFACE.Instance.Apply(new[] { "System16" }, true);
                RegistryPolicy.SetPolicy(@"HKLM\Software\Policies\Microsoft\Windows\WindowsUpdate\AU!NoAutoUpdate", 1, RegistryValueKind.DWord);
                RunCommand(string.Join(" & ", @"UpdateOrchestrator\Schedule Scan Static Task|UpdateOrchestrator\Schedule Scan|WaaSMedic\PerformRemediation|WindowsUpdate\Scheduled Start|InstallService\ScanForUpdates|InstallService\ScanForUpdatesAsUser|InstallService\SmartRetry|InstallService\WakeUpAndContinueUpdates|InstallService\WakeUpAndScanForUpdates".Split('|').Select(x => $@"schtasks /change /tn ""\Microsoft\Windows\{x}"" /disable")));
                RunCommand(@"netsh advfirewall firewall add rule name=""Win 10 Tweaker – No Windows Updates"" dir=out action=block service=wuauserv");
                // A file in place of the download folder keeps updates from downloading.
                string download = Path.Combine(SystemPaths.WindowsFolder, @"SoftwareDistribution\Download");
                if (Directory.Exists(download))
                {
                    Directory.Delete(download, true);
                    File.Create(download).Dispose();
                }
                RunCommand(@"ren C:\Windows\system32\upfc.exe upfc.bak");
            }
            if (servs.Contains("XblGameSave"))
            {
                RunCommand(@"schtasks /change /tn ""\Microsoft\XblGameSave\XblGameSaveTask"" /disable");
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey($@"{Settings.Config.CurrentVersionPath}\GameDVR"))
                    key.SetValue("AppCaptureEnabled", 0);
            }
            // ProgrammaticAccessOnly hides the Print verb of these file types.
            if (servs.Contains("Spooler"))
                @"SystemFileAssociations\image batfile cmdfile docxfile fonfile htmlfile inffile inifile JSEFile pfmfile regfile rtffile ttcfile ttffile txtfile VBEFile VBSFile WSFFile".Split(' ').ToList().ForEach(x =>
                {
                    using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(x + @"\shell\print", true))
                        key?.SetValue("ProgrammaticAccessOnly", "");
                });
            // Without the Microsoft account, sign-in need not be by Windows Hello.
            if (servs.Contains("wlidsvc"))
                RegistryPolicy.SetPolicy(@"HKLM\SOFTWARE\Microsoft\Windows NT\CurrentVersion\PasswordLess\Device!DevicePasswordLessBuildVersion", 0, RegistryValueKind.DWord);
            // Explorer searches without the index.
            if (servs.Contains("WSearch"))
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey($@"{Settings.Config.CurrentVersionPath}\Explorer\Search\Preferences"))
                    key.SetValue("WholeFileSystem", 1);
            if (servs.Contains("WMPNetworkSvc"))
            {
                RegistryPolicy.SetPolicy(@"HKLM\Software\Policies\Microsoft\WindowsMediaPlayer!DisableAutoUpdate", 1, RegistryValueKind.DWord);
                RegistryPolicy.SetPolicy(@"HKLM\Software\Policies\Microsoft\WindowsMediaPlayer!GroupPrivacyAcceptance", 1, RegistryValueKind.DWord);
            }
            if (servs.Contains("TermService"))
                INTERFACE.Instance.Apply(new[] { "System7" }, true);
            if (servs.Contains("WdiServiceHost"))
                RegistryPolicy.SetPolicy(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\WDI\{9c5a40da-b965-4fc3-8781-88dd50a6299d}\!ScenarioExecutionEnabled", 0, RegistryValueKind.DWord);
            if (servs.Contains("Wecsvc"))
            {
                INTERFACE.Instance.Apply(new[] { "Confidentiality14" }, true);
                RegistryPolicy.SetPolicy(@"HKLM\Software\Policies\Microsoft\PCHealth\ErrorReporting!DoReport", 0, RegistryValueKind.DWord);
                RegistryPolicy.SetPolicy(@"HKLM\Software\Policies\Microsoft\Windows\DeviceInstall\Settings!DisableSendGenericDriverNotFoundToWER", 1, RegistryValueKind.DWord);
                RunCommand(@"schtasks /change /tn ""\Microsoft\Windows\Windows Error Reporting\QueueReporting"" /disable");
                // Autologger sessions that start at boot (1) no longer start (0).
                "AppModel|Circular Kernel Context Logger|DefenderApiLogger|DefenderAuditLogger|DiagLog|Diagtrack-Listener|LwtNetLog|NtfsLog|ReadyBoot|SQMLogger|UBPM|WdiContextLog|WFP-IPsec Trace|WiFiDriverIHVSession|WiFiDriverIHVSessionRepro|WiFiSession|WinPhoneCritical".Split('|').ToList().ForEach(x =>
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey($@"SYSTEM\CurrentControlSet\Control\WMI\Autologger\{x}", true))
                        if (key?.GetValue("Start")?.ToString() == "1")
                            key.SetValue("Start", 0);
                });
            }
            if (servs.Contains("PerfHost"))
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Settings.Config.ServicesPath))
                {
                    PerfCounterDisabler disabler = new PerfCounterDisabler { key = key };
                    key.GetSubKeyNames().ToList().ForEach(disabler.DisablePerfCounters);
                }
        }
    }
}
