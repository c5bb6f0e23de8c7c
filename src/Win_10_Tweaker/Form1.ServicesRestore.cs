/*
 * Restores services and related system settings that earlier tweaks turned off, shows the
 * machine's external IP address on request, and briefly keeps the form on top after it loads.
 * ButtonBack_Click writes the saved service start types to a temporary .reg file and imports it
 * silently with regedit. It then re-enables scheduled tasks, policies and registry values for
 * several features, most of them only when the matching service's Start value is not 4 (Disabled).
 * At the end it resets the service labels and runs ServChecker and ServCommon against the restored
 * registry. showip_Click downloads the address off the UI thread and updates the label through
 * Invoke.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Net;
using System.Net.Http;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Win_10_Tweaker
{
	public partial class Form1 : BaseForm
	{
		private async void ButtonBack_Click(object sender, EventArgs e)
		{
            // Hidden while the async restore runs, so nothing is applied meanwhile and the working
            // dots of AnimateWorkingDots go on; shown again at the end.
            Apply.Visible = false;
            AnimateWorkingDots();
            // text first holds the joined backup lines, which are used only for the length wait
            // below, and is reused later for a folder path.
            string text = "";
            // The backup is written with AppendAllText, so any .reg left from an earlier run is
            // deleted first; otherwise its old lines would be imported along with the new ones.
            if(System.IO.File.Exists(Path.Combine(SystemPaths.TempFolder, "ServBackup.reg")))
            {
                System.IO.File.Delete(Path.Combine(SystemPaths.TempFolder, "ServBackup.reg"));
            }
            // Polls every 500 ms until the old file is really gone before a new one is written.
            while (System.IO.File.Exists(Path.Combine(SystemPaths.TempFolder, "ServBackup.reg")))
            {
                await Task.Delay(500);
            }
            System.Deps.Infobase.Own();
            // With no backup saved (the page's first visit has not stored it yet) there are no start
            // types to import; the rest of the restore still runs.
            List<string> saved = ((string[])Settings.Config.SettingsKey.GetValue("Services Backup") ?? new string[0]).ToList();
            text = JoinLines(saved);
            // The saved entries go into the file one per line, joined with Environment.NewLine,
            // with nothing added around them, so the import sees exactly the stored text.
            File.AppendAllText(Path.Combine(SystemPaths.TempFolder, "ServBackup.reg"), string.Join(Environment.NewLine, saved));
            int fileLength = System.IO.File.ReadAllText(Path.Combine(SystemPaths.TempFolder, "ServBackup.reg")).Length;
            // The file's length is read once, above: the loop waits only while it differs from the
            // joined backup text, and nothing reads it again.
            while(text.Length != fileLength)
                await Task.Delay(1000);
            // regedit /s imports without a prompt, and the & chains a delete of the same file into
            // one cmd call. The fixed 3-second delay after it is the only pause before the
            // registry is read again.
            AntiSpy_services.SystemHelper.RunCommand($"cmd.exe /c regedit.exe /s \"{Path.Combine(SystemPaths.TempFolder, "ServBackup.reg")}\" & del \"{Path.Combine(SystemPaths.TempFolder, "ServBackup.reg")}\" /q /f");
            await Task.Delay(3000);
            // Cleared here; it is set again only inside the Windows Update block, where it holds
            // the Download path.
            text = null;
            using(RegistryKey wuauserv = Registry.LocalMachine.OpenSubKey($@"{Settings.Config.ServicesPath}\wuauserv"))
            {
                // A missing key or Start value yields null, which also differs from "4", so the
                // update restore runs in that case too.
                if(wuauserv?.GetValue("Start")?.ToString() != "4")
                {
                    (new List<string>
                    {
                        Path.Combine(Settings.Config.ImageFileExecutionOptionsPath, "MusNotifyIcon.exe"),
                        Path.Combine(Settings.Config.ImageFileExecutionOptionsPath, "MusNotification.exe")
                    }).ForEach(x =>
                    {
                        // Each of the two notification programs' Image File Execution Options keys
                        // is deleted only if it exists, because DeleteSubKeyTree without the false
                        // flag throws on a missing key.
                        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(x))
                            if (key != null)
                                Registry.LocalMachine.DeleteSubKeyTree(x);
                    });

                    // Start 3 means manual start; CreateSubKey opens the key or creates it, so
                    // SetValue always has a key to write to.
                    using (RegistryKey wau = Registry.LocalMachine.CreateSubKey($@"{Settings.Config.ServicesPath}\wuauserv"))
                        wau.SetValue("Start", 3);
                    using (RegistryKey store = Registry.LocalMachine.OpenSubKey($@"{Settings.Config.CurrentVersionPath}\WindowsStore\WindowsUpdate"))
                        AntiSpy_services.SystemHelper.TakeOwnership(store, false);
                    // From here on the false flag on each DeleteSubKeyTree means a missing key is
                    // skipped instead of throwing.
                    Registry.LocalMachine.DeleteSubKeyTree($@"{Settings.Config.CurrentVersionPath}\WindowsStore\WindowsUpdate", false);
                    Registry.LocalMachine.DeleteSubKeyTree($@"{Settings.Config.CurrentVersionPath}\DeliveryOptimization\Config", false);
                    Registry.LocalMachine.DeleteSubKeyTree($@"{Confidencial.ConfidentialityTweaks.PoliciesPath}\DeliveryOptimization", false);
                    RegistryPolicy.SetPolicy(
                        @"HKLM\Software\Policies\Microsoft\Windows\WindowsUpdate\AU!NoAutoUpdate",
                        null,
                        RegistryValueKind.DWord);

                    // The two Update Orchestrator scan tasks are switched on through PowerShell,
                    // with the task names in single quotes because they contain spaces and a ;
                    // between the two schtasks calls.
                    AntiSpy_services.SystemHelper.RunCommand(
                        $"powershell.exe /command schtasks /change /tn '\\Microsoft\\Windows\\UpdateOrchestrator\\Schedule Scan Static Task' /enable; schtasks /change /tn '\\Microsoft\\Windows\\UpdateOrchestrator\\Schedule Scan' /enable");

                    AntiSpy_services.SystemHelper.RunCommand(
                        $"cmd.exe /c schtasks /change /tn \"\\Microsoft\\Windows\\WaaSMedic\\PerformRemediation\" /enable");

                    // Six update-related tasks are enabled in one command line, chained with &.
                    AntiSpy_services.SystemHelper.RunCommand($@"schtasks /change /tn ""\Microsoft\Windows\WindowsUpdate\Scheduled Start"" /enable & schtasks /change /tn ""\Microsoft\Windows\InstallService\ScanForUpdates"" /enable & schtasks /change /tn ""\Microsoft\Windows\InstallService\ScanForUpdatesAsUser"" /enable & schtasks /change /tn ""\Microsoft\Windows\InstallService\SmartRetry"" /enable & schtasks /change /tn ""\Microsoft\Windows\InstallService\WakeUpAndContinueUpdates"" /enable & schtasks /change /tn ""\Microsoft\Windows\InstallService\WakeUpAndScanForUpdates"" /enable");
                    // The rule is deleted by its exact name, which contains an en dash, so the
                    // text must match the rule's name character for character.
                    AntiSpy_services.SystemHelper.RunCommand($@"netsh advfirewall firewall delete rule name=""Win 10 Tweaker – No Windows Updates""");
                    // File.Exists returns false for a directory, so only a file at this path is
                    // deleted.
                    text = Path.Combine(SystemPaths.WindowsFolder,
                        @"SoftwareDistribution\Download");
                    if (File.Exists(text)) File.Delete(text);
                    // Renames the .bak copy in System32 back to upfc.exe.
                    AntiSpy_services.SystemHelper.RunCommand(@"cmd.exe /c ren C:\Windows\system32\upfc.bak upfc.exe");
                }
            }

            using(RegistryKey xblGameSave = Registry.LocalMachine.OpenSubKey($@"{Settings.Config.ServicesPath}\XblGameSave", true))
            {
                // The game save task is re-enabled unless the service is Disabled, including when
                // the key or value is missing.
                if(xblGameSave?.GetValue("Start")?.ToString() != "4")
                {
                        AntiSpy_services.SystemHelper.RunCommand(
                            @"schtasks /change /tn ""\Microsoft\XblGameSave\XblGameSaveTask"" /enable");
                }
            }
			using(RegistryKey x = Registry.CurrentUser.OpenSubKey($@"{Settings.Config.CurrentVersionPath}\GameDVR", true))
            {
                // AppCaptureEnabled is deleted only when it is 0, so a value of 1 is left alone;
                // when the key is absent, x is null and the ?. skips the check.
                if(x?.GetValue("AppCaptureEnabled")?.ToString() == "0")
                {
                    x.DeleteValue("AppCaptureEnabled");
                }
            }

            // Removing ProgrammaticAccessOnly from each listed print verb shows it in the context
            // menu again; classes without the key or the value are skipped.
            new List<string>
            {
                @"SystemFileAssociations\image\shell\print",
                @"batfile\shell\print",
                @"cmdfile\shell\print",
                @"docxfile\shell\print",
                @"fonfile\shell\print",
                @"htmlfile\shell\print",
                @"inffile\shell\print",
                @"inifile\shell\print",
                @"JSEFile\shell\print",
                @"pfmfile\shell\print",
                @"regfile\shell\print",
                @"rtffile\shell\print",
                @"ttcfile\shell\print",
                @"ttffile\shell\print",
                @"txtfile\shell\print",
                @"VBEFile\shell\print",
                @"VBSFile\shell\print",
                @"WSFFile\shell\print"
            }.ForEach(
                x =>
                {
                    using (RegistryKey printVerb = Registry.ClassesRoot.OpenSubKey(x, true))
                    {
                        if (printVerb?.GetValue("ProgrammaticAccessOnly") != null)
                        {
                            printVerb.DeleteValue("ProgrammaticAccessOnly");
                        }
                    }
                });
			using(RegistryKey x = Registry.LocalMachine.OpenSubKey(
				      @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\PasswordLess\Device",
				      true))
            {
                // Only a value of exactly 0 becomes 2; any other value, or a missing key, is left
                // as found.
                if(x?.GetValue("DevicePasswordLessBuildVersion")?.ToString() == "0")
                {
                    x.SetValue("DevicePasswordLessBuildVersion", 2);
                }
            }
			using(RegistryKey x = Registry.LocalMachine.OpenSubKey($@"{Settings.Config.ServicesPath}\WSearch"))
            {
                // With Windows Search set to automatic start (Start 2), the user's Explorer\Search
                // tree is deleted, and the false flag makes a missing tree no error.
                if(x?.GetValue("Start")?.ToString() == "2")
                {
                    Registry.CurrentUser.DeleteSubKeyTree($@"{Settings.Config.CurrentVersionPath}\Explorer\Search", false);
                }
            }	

			using(RegistryKey x = Registry.LocalMachine.OpenSubKey($@"{Settings.Config.ServicesPath}\WMPNetworkSvc"))
            {
                // With the network sharing service not Disabled, SetPolicy is called with a null
                // value and DWord kind for both Media Player policies.
                if(x?.GetValue("Start")?.ToString() != "4")
                {
                    RegistryPolicy.SetPolicy(@"HKLM\Software\Policies\Microsoft\WindowsMediaPlayer!DisableAutoUpdate", null,
                        RegistryValueKind.DWord);
                    RegistryPolicy.SetPolicy(@"HKLM\Software\Policies\Microsoft\WindowsMediaPlayer!GroupPrivacyAcceptance",
                        null, RegistryValueKind.DWord);
                }
            }
			// Runs on every restore regardless of service state; CreateSubKey creates the key if
			// needed before help requests are allowed.
			using (RegistryKey help = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Remote Assistance"))
				help.SetValue("fAllowToGetHelp", 1);
			using(RegistryKey x = Registry.LocalMachine.OpenSubKey($@"{Settings.Config.ServicesPath}\WdiServiceHost"))
            {
                // The scenario GUID in the policy path is passed as it stands.
                if(x?.GetValue("Start")?.ToString() != "4")
                {
                    RegistryPolicy.SetPolicy(
                        @"HKLM\SOFTWARE\Policies\Microsoft\Windows\WDI\{9c5a40da-b965-4fc3-8781-88dd50a6299d}\!ScenarioExecutionEnabled",
                        null, RegistryValueKind.DWord);
                }
            }
			using(RegistryKey x =
				  Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\Windows Error Reporting",
					  true))
            {
                // The Disabled value is deleted whenever it exists, whatever its data and whatever
                // any service's state.
                if(x?.GetValue("Disabled") != null)
                {
                    x.DeleteValue("Disabled");
                }
            }
			using(RegistryKey x = Registry.LocalMachine.OpenSubKey($@"{Settings.Config.ServicesPath}\Wecsvc"))
            {
                // With the event collector service not Disabled, the error reporting policies are
                // reset, the queue task is enabled and the listed autologgers are turned back on.
                if(x?.GetValue("Start")?.ToString() != "4")
                {
                    RegistryPolicy.SetPolicy(@"HKLM\Software\Policies\Microsoft\PCHealth\ErrorReporting!DoReport", null,
                        RegistryValueKind.DWord);
                    RegistryPolicy.SetPolicy(
                        @"HKLM\Software\Policies\Microsoft\Windows\Windows Error Reporting!Disabled",
                        null, RegistryValueKind.DWord);
                    RegistryPolicy.SetPolicy(
                        @"HKLM\Software\Policies\Microsoft\Windows\DeviceInstall\Settings!DisableSendGenericDriverNotFoundToWER",
                        null, RegistryValueKind.DWord);
                    AntiSpy_services.SystemHelper.RunCommand(
                        @"schtasks /change /tn ""\Microsoft\Windows\Windows Error Reporting\QueueReporting"" /enable");

                    (new List<string>()
                    {
                        "AppModel",
                        "Circular Kernel Context Logger",
                        "DefenderApiLogger",
                        "DefenderAuditLogger",
                        "DiagLog",
                        "Diagtrack-Listener",
                        "LwtNetLog",
                        "NtfsLog",
                        "ReadyBoot",
                        "SQMLogger",
                        "UBPM",
                        "WdiContextLog",
                        "WFP-IPsec Trace",
                        "WiFiDriverIHVSession",
                        "WiFiDriverIHVSessionRepro",
                        "WiFiSession",
                        "WinPhoneCritical"
                    }).ForEach(delegate(string name)
                    {
                        using(RegistryKey autologger = Registry.LocalMachine.OpenSubKey(
                            $@"SYSTEM\CurrentControlSet\Control\WMI\Autologger\{name}",
                            true))
                        {
                            // Only an existing autologger with Start 0 is set to 1; missing
                            // loggers and loggers with other values are untouched. The first ?.
                            // guards the second GetValue call.
                            if(autologger?.GetValue("Start") != null && autologger.GetValue("Start").ToString() == "0")
                                autologger.SetValue("Start", 1);
                        }
                    });
                }
            }

            // Neither serv nor the PerfHost key is checked for null, so this step expects both
            // keys to exist.
            using(RegistryKey serv = Registry.LocalMachine.OpenSubKey($@"{Settings.Config.ServicesPath}", true))
            {
                string perfHost;
                using (RegistryKey key = serv.OpenSubKey("PerfHost"))
                    perfHost = key.GetValue("Start")?.ToString();
                // Unless the performance host service is Disabled, every service key is scanned
                // for a Performance child and its Disable Performance Counters value is removed.
                if(perfHost != "4")
                {
                    serv.GetSubKeyNames()
                        .ToList().ForEach(x =>
                        {
                            // Only a direct child named "Performance" of each service key is
                            // touched. Each key opened here is closed again.
                            using (RegistryKey service = serv.OpenSubKey(x, RegistryKeyPermissionCheck.ReadSubTree))
                                service.GetSubKeyNames()
                                    .Where(y => y == "Performance").ToList().ForEach(y =>
                                    {
                                        // The Performance key is reopened for writing from serv
                                        // through the combined path, because service was opened
                                        // read-only.
                                        using (RegistryKey performance = serv.OpenSubKey(x + "\\" + y, true))
                                            if(performance.GetValue("Disable Performance Counters") != null)
                                            {
                                                performance.DeleteValue("Disable Performance Counters");
                                            }
                                    });
                        });
                }
            }
            
            // The labels are reset first, so that ServChecker and ServCommon then draw the page
            // from the registry as the restore left it.
            servLabels.ForEach(SetLabelNeutral);
            ServChecker();
            ServCommon();
            Apply.Visible = true;
            // The popup joins the app title and the restart notice with a newline.
            ShowPopup($"{Settings.Config.AppTitle}\n{Settings.Config.GetText("RestartRequired")}", 8000);
        }

		private async void Compress5_Click(object sender, EventArgs e)
		{
			// Passes false to OldDriversDelete_Check and awaits it.
			await OldDriversDelete_Check(false);
		}

		private async void showip_Click(object sender, EventArgs e)
		{
			try
			{
				await Task.Run(delegate
				{
					// The download runs on this pool thread, the label's change on the UI thread
					// through Invoke. A download exception comes back through Task.Run to the
					// catch below.
					string ip = new WebClient().DownloadString("https://myexternalip.com/raw");
					Invoke(new Action(delegate
					{
						_ip1.Visible = false;
						_ip1.Text = ip;
						// Clicking the address opens a whois lookup page for the label's current
						// text through the shell. If starting that throws, a message box reports
						// that no browser is available.
						_ip1.Click += delegate
						{
							try
							{
								Process.Start(new ProcessStartInfo
									{ FileName = $"https://myip.ms/info/whois/{_ip1.Text}" });
							}
							catch
							{
								WMessageBox.Show(Settings.Config.GetText("SysNoBrowser"), "", WMessageBox.MessageButtons.OK, false, "", null);
							}
						};
					}));
				});
			}
			catch
			{
				// On any failure the label shows the connection error text, which the check below
				// compares against.
				_ip1.Text = Settings.Config.GetText("SysInfoConnectionError");
			}

			showip.Visible = false;
			_ip1.Visible = true;
			// The copy icon is placed just right of the label only for a real address: not the
			// error text, and not text containing "...".
			if(_ip1.Text != Settings.Config.GetText("SysInfoConnectionError") && !_ip1.Text.Contains("..."))
			{
				SetCopy(copics[6], _ip1.Location.X + _ip1.Width, _ip1.Location.Y);
			}
		}

		private async void Form1_Load(object sender, EventArgs e)
		{
			// TopMost brings the form above other windows when it loads. It is dropped after 1.7
			// seconds so the form no longer stays above them, and the await keeps the UI
			// responsive in the meantime.
			TopMost = true;
			await Task.Delay(1700);
            base.TopMost = false;
        }
	}
}
