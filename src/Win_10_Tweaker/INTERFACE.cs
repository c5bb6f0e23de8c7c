using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The tweaks of pages 1-4, by the name of their check box: what each sets, how it is undone
    /// and how its state is read back.
    /// </summary>
    public class INTERFACE
    {
        public static readonly INTERFACE Instance = new INTERFACE();

        internal sealed class Tweak
        {
            // Registry values "HKLM|HKCU\key|name|applied|restored". A number is a DWORD, any other
            // text (or one after ') a string, a missing "restored" means no value.
            public string[] Values;
            // Commands run through cmd on apply and on restore, where the registry can't do it.
            public string On, Off;
            // Check boxes restored with this one: its sub-menu, or the option beside it.
            public string[] Parts = new string[0];
            public bool Reboot, Win10;

            public Tweak(params string[] values)
            {
                Values = values;
            }
        }

        private const string C = @"HKCU\Software\Classes\", D = C + @"DesktopBackground\Shell\", X = @"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer";
        private const string B = @"HKCU\Software\Microsoft\Windows\CurrentVersion\Shell Extensions\Blocked|", F = @"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\";
        private const string Icons = @"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Icons|", Own = @"cmd.exe /c takeown /f ""%1"" && icacls ""%1"" /grant *S-1-5-32-544:F", Cmd = @"cmd.exe /s /k pushd ""%V""";

        // The blank icon of shell32 that takes the place of the overlay arrows.
        private static readonly string Blank = SystemPaths.System32Folder + @"\shell32.dll,-50";

        // A context-menu entry, named by a text of the language.
        private static string[] Verb(string key, string text, string command) => new[] { key + @"\command||" + command, key + "|MUIVerb|" + Settings.Config.GetText(text) };

        private static string[] Checks(int first, int last) => Enumerable.Range(first, last - first + 1).Select(x => "Check" + x).ToArray();

        internal static readonly Dictionary<string, Tweak> Tweaks = new Dictionary<string, Tweak>
        {
            ["Confidentiality1"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\DataCollection|AllowTelemetry|0", @"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\DataCollection|AllowTelemetry|0") { Win10 = true },
            ["Confidentiality2"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\AdvertisingInfo|Enabled|0|1", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\AdvertisingInfo|DisabledByGroupPolicy|1"),
            ["Confidentiality3"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\System|EnableActivityFeed|0", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\System|PublishUserActivities|0", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\System|UploadUserActivities|0") { Win10 = true },
            ["Confidentiality4"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\LocationAndSensors|DisableLocation|1"),
            ["Confidentiality5"] = new Tweak(@"HKCU\Software\Microsoft\Siuf\Rules|NumberOfSIUFInPeriod|0", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\DataCollection|DoNotShowFeedbackNotifications|1") { Win10 = true },
            ["Confidentiality6"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Privacy|TailoredExperiencesWithDiagnosticDataEnabled|0|1") { Win10 = true },
            ["Confidentiality7"] = new Tweak(@"HKCU\Software\Microsoft\InputPersonalization|RestrictImplicitTextCollection|1|0", @"HKCU\Software\Microsoft\InputPersonalization|RestrictImplicitInkCollection|1|0", @"HKCU\Software\Microsoft\InputPersonalization\TrainedDataStore|HarvestContacts|0|1"),
            ["Confidentiality8"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\Windows Search|AllowCortana|0") { Win10 = true },
            ["Confidentiality9"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Search|BingSearchEnabled|0|1", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\Windows Search|DisableWebSearch|1") { Win10 = true },
            ["Confidentiality10"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced|Start_TrackProgs|0|1"),
            ["Confidentiality11"] = new Tweak(@"HKCU\Control Panel\International\User Profile|HttpAcceptLanguageOptOut|1"),
            ["Confidentiality12"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\ContentDeliveryManager|SystemPaneSuggestionsEnabled|0|1", @"HKCU\Software\Microsoft\Windows\CurrentVersion\ContentDeliveryManager|SubscribedContent-338393Enabled|0|1", @"HKCU\Software\Microsoft\Windows\CurrentVersion\ContentDeliveryManager|SilentInstalledAppsEnabled|0|1") { Win10 = true },
            ["Confidentiality13"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\SQMClient\Windows|CEIPEnable|0", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\AppCompat|AITEnable|0")
            {
                On = "schtasks /change /tn \"Microsoft\\Windows\\Application Experience\\Microsoft Compatibility Appraiser\" /disable & schtasks /change /tn \"Microsoft\\Windows\\Customer Experience Improvement Program\\Consolidator\" /disable",
                Off = "schtasks /change /tn \"Microsoft\\Windows\\Application Experience\\Microsoft Compatibility Appraiser\" /enable & schtasks /change /tn \"Microsoft\\Windows\\Customer Experience Improvement Program\\Consolidator\" /enable"
            },
            ["Confidentiality14"] = new Tweak(@"HKLM\SOFTWARE\Microsoft\Windows\Windows Error Reporting|Disabled|1|0", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\Windows Error Reporting|Disabled|1"),
            ["Confidentiality15"] = new Tweak(@"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\CapabilityAccessManager\ConsentStore\userAccountInformation|Value|Deny|Allow") { Win10 = true },
            ["Confidentiality16"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\TabletPC|PreventHandwritingDataSharing|1", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\HandwritingErrorReports|PreventHandwritingErrorReports|1"),
            ["Confidentiality17"] = new Tweak(@"HKCU\Software\Microsoft\Speech_OneCore\Settings\OnlineSpeechPrivacy|HasAccepted|0|1") { Win10 = true },
            ["System1"] = new Tweak(@"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System|ConsentPromptBehaviorAdmin|0|5", @"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System|PromptOnSecureDesktop|0|1"),
            ["System2"] = new Tweak(@"HKLM\SYSTEM\CurrentControlSet\Control\Power|HibernateEnabled|0|1") { On = "powercfg -h off", Off = "powercfg -h on" },
            ["System3"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\WindowsUpdate\AU|NoAutoRebootWithLoggedOnUsers|1"),
            ["System4"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\WindowsUpdate|ExcludeWUDriversInQualityUpdate|1") { Win10 = true },
            ["System5"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\System|EnableSmartScreen|0"),
            ["System6"] = new Tweak(@"HKLM\SYSTEM\CurrentControlSet\Control\Session Manager\Power|HiberbootEnabled|0|1"),
            ["System7"] = new Tweak(@"HKLM\SYSTEM\CurrentControlSet\Control\Remote Assistance|fAllowToGetHelp|0|1"),
            ["System8"] = new Tweak(@"HKCU\Control Panel\Accessibility\StickyKeys|Flags|'506|'510"),
            ["System9"] = new Tweak(@"HKCU\System\GameConfigStore|GameDVR_Enabled|0|1", @"HKLM\SOFTWARE\Policies\Microsoft\Windows\GameDVR|AllowGameDVR|0") { Win10 = true },
            ["System10"] = new Tweak(@"HKLM\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Multimedia\SystemProfile|NetworkThrottlingIndex|-1|10") { Parts = new[] { "AntiZapret" }, Reboot = true },
            ["AntiZapret"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Internet Settings|AutoConfigURL|https://antizapret.prostovpn.org/proxy.pac"),
            ["System11"] = new Tweak(@"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Explorer|NoDriveTypeAutoRun|255"),
            ["System12"] = new Tweak(@"HKLM\SYSTEM\CurrentControlSet\Control|WaitToKillServiceTimeout|'2000|'5000") { Reboot = true },
            ["System13"] = new Tweak(@"HKLM\SYSTEM\CurrentControlSet\Control\FileSystem|NtfsDisable8dot3NameCreation|1|2") { Reboot = true },
            ["System14"] = new Tweak(@"HKLM\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management\PrefetchParameters|EnablePrefetcher|0|3", @"HKLM\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management\PrefetchParameters|EnableSuperfetch|0|3") { Reboot = true },
            ["System15"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\WindowsStore|AutoDownload|2") { Win10 = true },
            ["System16"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\DeliveryOptimization|DODownloadMode|0") { Win10 = true },
            ["System17"] = new Tweak(@"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System|VerboseStatus|1"),
            ["ContextMenu1"] = new Tweak(Verb(C + @"*\shell\runas", "MenuOwn", Own).Concat(Verb(C + @"Directory\shell\runas", "MenuOwn", Own)).ToArray()) { Parts = new[] { "Shift1" } },
            ["Shift1"] = new Tweak(C + @"*\shell\runas|Extended|", C + @"Directory\shell\runas|Extended|"),
            ["ContextMenu2"] = new Tweak { Parts = Checks(1, 9) },
            ["Check1"] = new Tweak(B + "{3dad6c5d-2167-4cae-9914-f99e41c12cfa}|"),
            ["Check2"] = new Tweak(B + "{e2bf9676-5f8f-435c-97eb-11607a5bedf7}|") { Win10 = true },
            ["Check3"] = new Tweak(B + "{f81e9010-6ea4-11ce-a7ff-00aa003ca9f6}|"),
            ["Check4"] = new Tweak(B + "{596AB062-B4D2-4215-9F74-E9109B0A8153}|"),
            ["Check5"] = new Tweak(B + "{7AD84985-87B4-4a16-BE58-8B72A5B390F7}|"),
            ["Check6"] = new Tweak(B + "{470C0EBD-5D73-4d58-9CED-E91E22E23282}|"),
            ["Check7"] = new Tweak(B + "{1d27f844-3a1f-4410-85ac-14651078412d}|"),
            ["Check8"] = new Tweak(B + "{09A47860-11B0-4DA5-AFA5-26D86198A780}|"),
            ["Check9"] = new Tweak(B + "{7BA4C740-9E81-11CF-99D3-00AA004AE837}|"),
            ["ContextMenu3"] = new Tweak(X + @"\Advanced|EncryptionContextMenu|1"),
            ["ContextMenu4"] = new Tweak { Parts = Checks(21, 23) },
            ["Check21"] = new Tweak(C + @".bat\ShellNew|NullFile|"),
            ["Check22"] = new Tweak(C + @".reg\ShellNew|NullFile|"),
            ["Check23"] = new Tweak(C + @".ps1\ShellNew|NullFile|"),
            ["ContextMenu5"] = new Tweak(Verb(C + @"Directory\shell\cmdhere", "MenuCmd", Cmd).Concat(Verb(C + @"Directory\Background\shell\cmdhere", "MenuCmd", Cmd)).ToArray()) { Parts = new[] { "Shift2" } },
            ["Shift2"] = new Tweak(C + @"Directory\shell\cmdhere|Extended|", C + @"Directory\Background\shell\cmdhere|Extended|"),
            ["ContextMenu6"] = new Tweak(Verb(C + @"*\shell\notepad", "MenuNotepad", @"notepad.exe ""%1""")) { Parts = new[] { "Shift3" } },
            ["Shift3"] = new Tweak(C + @"*\shell\notepad|Extended|"),
            ["ContextMenu7"] = new Tweak(Verb(C + @"*\shell\hash", "MenuHash", "powershell.exe -NoExit -Command Get-FileHash -LiteralPath '%1'")) { Parts = new[] { "Shift4" } },
            ["Shift4"] = new Tweak(C + @"*\shell\hash|Extended|"),
            ["ContextMenu8"] = new Tweak(Verb(C + @"*\shell\virustotal", "MenuVirusTotal", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" \"%1\"")) { Parts = new[] { "Shift5" } },
            ["Shift5"] = new Tweak(C + @"*\shell\virustotal|Extended|"),
            ["ContextMenu9"] = new Tweak(Verb(D + "emptybin", "MenuEmptyBin", "powershell.exe -WindowStyle Hidden -Command Clear-RecycleBin -Force")) { Parts = new[] { "Shift6" } },
            ["Shift6"] = new Tweak(D + "emptybin|Extended|"),
            ["ContextMenu10"] = new Tweak(Verb(D + "explorer", "MenuExplorer", "cmd.exe /c taskkill /f /im explorer.exe & start explorer.exe")) { Parts = new[] { "Shift7" } },
            ["Shift7"] = new Tweak(D + "explorer|Extended|"),
            ["ContextMenu11"] = new Tweak(Verb(D + "frozen", "MenuFrozen", @"taskkill.exe /f /fi ""status eq not responding""")) { Parts = new[] { "Shift8" } },
            ["Shift8"] = new Tweak(D + "frozen|Extended|"),
            ["ContextMenu12"] = new Tweak(C + @"CLSID\{86ca1aa0-34aa-4e8b-a509-50c905bae2a2}\InprocServer32||"),
            ["ContextMenu13"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer|NoDrivesInSendToMenu|1"),
            ["ContextMenu14"] = new Tweak(@"HKCU\Software\Policies\Microsoft\Windows\Explorer|NoUseStoreOpenWith|1"),
            // A cascade on the desktop: its items lie under its "shell" key.
            ["ContextMenu15"] = new Tweak(D + "tools|MUIVerb|" + Settings.Config.GetText("MenuTools"), D + "tools|SubCommands|") { Parts = Checks(31, 38) },
            ["Check31"] = new Tweak(Verb(D + @"tools\shell\control", "Check31", "control.exe")),
            ["Check32"] = new Tweak(Verb(D + @"tools\shell\devmgmt", "Check32", "mmc.exe devmgmt.msc")),
            ["Check33"] = new Tweak(Verb(D + @"tools\shell\diskmgmt", "Check33", "mmc.exe diskmgmt.msc")),
            ["Check34"] = new Tweak(Verb(D + @"tools\shell\services", "Check34", "mmc.exe services.msc")),
            ["Check35"] = new Tweak(Verb(D + @"tools\shell\eventvwr", "Check35", "mmc.exe eventvwr.msc")),
            ["Check36"] = new Tweak(Verb(D + @"tools\shell\taskmgr", "Check36", "taskmgr.exe")),
            ["Check37"] = new Tweak(Verb(D + @"tools\shell\regedit", "Check37", "regedit.exe")),
            ["Check38"] = new Tweak(Verb(D + @"tools\shell\appwiz", "Check38", "control.exe appwiz.cpl")),
            ["ContextMenu16"] = new Tweak { Parts = Checks(41, 45) },
            ["Check41"] = new Tweak(C + @"AllFilesystemObjects\shellex\ContextMenuHandlers\{C2FBB630-2971-11D1-A18C-00C04FD75D13}||"),
            ["Check42"] = new Tweak(C + @"AllFilesystemObjects\shellex\ContextMenuHandlers\{C2FBB631-2971-11D1-A18C-00C04FD75D13}||"),
            ["Check43"] = new Tweak(Verb(C + @"AllFilesystemObjects\shell\copypath", "Check43", "powershell.exe -WindowStyle Hidden -Command Set-Clipboard -Value '%1'")),
            ["Check44"] = new Tweak(Verb(C + @"AllFilesystemObjects\shell\hide", "Check44", @"attrib.exe +h ""%1""")),
            ["Check45"] = new Tweak(Verb(C + @"AllFilesystemObjects\shell\unhide", "Check45", @"attrib.exe -h ""%1""")),
            ["ContextMenu17"] = new Tweak(D + "power|MUIVerb|" + Settings.Config.GetText("MenuPower"), D + "power|SubCommands|") { Parts = Checks(51, 57) },
            ["Check51"] = new Tweak(Verb(D + @"power\shell\lock", "Check51", "rundll32.exe user32.dll,LockWorkStation")),
            ["Check52"] = new Tweak(Verb(D + @"power\shell\logoff", "Check52", "shutdown.exe -l")),
            ["Check53"] = new Tweak(Verb(D + @"power\shell\sleep", "Check53", "rundll32.exe powrprof.dll,SetSuspendState 0,1,0")),
            ["Check54"] = new Tweak(Verb(D + @"power\shell\hibernate", "Check54", "shutdown.exe -h")),
            ["Check55"] = new Tweak(Verb(D + @"power\shell\restart", "Check55", "shutdown.exe -r -t 0")),
            ["Check56"] = new Tweak(Verb(D + @"power\shell\shutdown", "Check56", "shutdown.exe -s -t 0")),
            ["Check57"] = new Tweak(Verb(D + @"power\shell\options", "Check57", "shutdown.exe -r -o -f -t 0")),
            ["Interface1"] = new Tweak(X + @"\Advanced|LaunchTo|1") { Win10 = true },
            ["Interface2"] = new Tweak(@"HKCU\Control Panel\Desktop\WindowMetrics|PaddedBorderWidth|'0|'-60") { Reboot = true },
            ["Interface3"] = new Tweak(X + @"\Advanced|HideFileExt|0|1"),
            ["Interface4"] = new Tweak(Icons + "29|" + Blank) { Parts = new[] { "InterfaceFolder" }, Reboot = true },
            ["InterfaceFolder"] = new Tweak(Icons + "179|" + Blank) { Reboot = true },
            ["Interface5"] = new Tweak { Parts = Checks(61, 66), Win10 = true },
            ["Check61"] = new Tweak(F + @"{31C0DD25-9439-4F12-BF41-7FF4EDA38722}\PropertyBag|ThisPCPolicy|Hide|Show") { Win10 = true },
            ["Check62"] = new Tweak(F + @"{B4BFCC3A-DB2C-424C-B029-7FE99A87C641}\PropertyBag|ThisPCPolicy|Hide|Show") { Win10 = true },
            ["Check63"] = new Tweak(F + @"{f42ee2d3-909f-4907-8871-4c22fc0bf756}\PropertyBag|ThisPCPolicy|Hide|Show") { Win10 = true },
            ["Check64"] = new Tweak(F + @"{0ddd015d-b06c-45d5-8c4c-f59713854639}\PropertyBag|ThisPCPolicy|Hide|Show") { Win10 = true },
            ["Check65"] = new Tweak(F + @"{35286a68-3c57-41a1-bbb1-0eae73d76c95}\PropertyBag|ThisPCPolicy|Hide|Show") { Win10 = true },
            ["Check66"] = new Tweak(F + @"{a0c69a99-21c8-4671-8703-7934162fcf1d}\PropertyBag|ThisPCPolicy|Hide|Show") { Win10 = true },
            ["Interface6"] = new Tweak(X + @"\Advanced|Hidden|1|2"),
            ["Interface7"] = new Tweak(X + @"|ShowRecent|0|1") { Win10 = true },
            ["Interface8"] = new Tweak(X + @"|ShowFrequent|0|1") { Win10 = true },
            ["Interface9"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Themes\Personalize|AppsUseLightTheme|0|1") { Win10 = true },
            ["Interface10"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Themes\Personalize|EnableTransparency|0|1") { Win10 = true },
            ["Interface11"] = new Tweak(X + @"\HideDesktopIcons\NewStartPanel|{20D04FE0-3AEA-1069-A2D8-08002B30309D}|0"),
            ["Interface12"] = new Tweak { Parts = Checks(71, 80) },
            ["Check71"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Search|SearchboxTaskbarMode|0|2") { Win10 = true },
            ["Check72"] = new Tweak(X + @"\Advanced|ShowTaskViewButton|0|1") { Win10 = true },
            ["Check73"] = new Tweak(X + @"\Advanced\People|PeopleBand|0|1") { Win10 = true },
            ["Check74"] = new Tweak(X + @"\Advanced|ShowCortanaButton|0|1") { Win10 = true },
            ["Check75"] = new Tweak(X + @"\Advanced|TaskbarSmallIcons|1|0"),
            ["Check76"] = new Tweak(X + @"|EnableAutoTray|0|1"),
            ["Check77"] = new Tweak(X + @"\Advanced|ShowSecondsInSystemClock|1|0") { Win10 = true },
            ["Check78"] = new Tweak(X + @"\Advanced|TaskbarBadges|0|1") { Win10 = true },
            ["Check79"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer|HideSCAMeetNow|1") { Win10 = true },
            ["Check80"] = new Tweak(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Feeds|ShellFeedsTaskbarViewMode|2|0") { Win10 = true },
            ["Interface13"] = new Tweak(@"HKLM\SOFTWARE\Policies\Microsoft\Windows\Personalization|NoLockScreen|1"),
            ["Interface14"] = new Tweak(@"HKCU\Control Panel\Desktop\WindowMetrics|MinAnimate|'0|'1") { Reboot = true },
            ["Interface15"] = new Tweak(@"HKCU\Control Panel\Desktop|MenuShowDelay|'0|'400") { Reboot = true },
            ["Interface16"] = new Tweak(X + @"\Advanced|DisallowShaking|1"),
            ["Interface17"] = new Tweak(X + @"\CabinetState|FullPath|1|0"),
        };

        /// <summary>
        /// Whether every value of the tweak is set as applying it sets it, but an entry's MUIVerb:
        /// its text is in the language in use, and the command identifies the entry.
        /// </summary>
        public bool IsApplied(string name)
        {
            // An entry made only of parts (a sub-menu) is applied when one of them is.
            return Tweaks.TryGetValue(name, out Tweak tweak) && (tweak.Values.Length == 0 ? tweak.Parts.Any(IsApplied) : tweak.Values.All(x =>
            {
                string[] v = x.Split('|');
                using (RegistryKey key = Hive(v[0]).OpenSubKey(v[0].Substring(5)))
                {
                    return v[1] == "MUIVerb" || key?.GetValue(v[1])?.ToString() == Value(v[2])?.ToString();
                }
            }));
        }

        /// <summary>
        /// Applies (or restores, with its parts) each named tweak; names of no tweak are skipped.
        /// Answers whether one of them takes effect only after a restart.
        /// </summary>
        public bool Apply(IEnumerable<string> names, bool apply)
        {
            bool reboot = false;
            foreach (string name in names)
            {
                if (!Tweaks.TryGetValue(name, out Tweak tweak))
                {
                    continue;
                }
                if (!apply)
                {
                    reboot |= Apply(tweak.Parts, false);
                }
                foreach (string x in tweak.Values)
                {
                    Set(x.Split('|'), apply ? 2 : 3);
                }
                if ((apply ? tweak.On : tweak.Off) != null)
                {
                    AntiSpy_services.SystemHelper.RunCommand(apply ? tweak.On : tweak.Off);
                }
                reboot |= tweak.Reboot;
            }
            return reboot;
        }

        /// <summary>The check boxes applied (when ticked) and restored with the tweak.</summary>
        public string[] PartsOf(string name) => Tweaks.TryGetValue(name, out Tweak tweak) ? tweak.Parts : new string[0];

        private static RegistryKey Hive(string path) => path.StartsWith("HKLM") ? Registry.LocalMachine : Registry.CurrentUser;

        private static object Value(string text) => int.TryParse(text, out int number) ? (object)number : text.TrimStart('\'');

        private static void Set(string[] v, int i)
        {
            RegistryKey hive = Hive(v[0]);
            string path = v[0].Substring(5);
            object value = v.Length > i ? Value(v[i]) : null;
            if (value != null)
            {
                using (RegistryKey key = hive.CreateSubKey(path))
                {
                    key.SetValue(v[1], value);
                }
                return;
            }
            bool empty;
            using (RegistryKey key = hive.OpenSubKey(path, true))
            {
                key?.DeleteValue(v[1], false);
                empty = key?.ValueCount == 0 && key.SubKeyCount == 0;
            }
            // A key left empty goes too, and each parent that it leaves empty, so that a restore
            // leaves nothing of the tweak behind.
            while (empty)
            {
                hive.DeleteSubKey(path, false);
                int end = path.LastIndexOf('\\');
                using (RegistryKey key = end > 0 ? hive.OpenSubKey(path = path.Remove(end)) : null)
                {
                    empty = key?.ValueCount == 0 && key.SubKeyCount == 0;
                }
            }
        }

        public bool IsConfidentiality1Applied() => IsApplied("Confidentiality1");
        public bool IsConfidentiality2Applied() => IsApplied("Confidentiality2");
        public bool IsConfidentiality3Applied() => IsApplied("Confidentiality3");
        public bool IsConfidentiality4Applied() => IsApplied("Confidentiality4");
        public bool IsConfidentiality5Applied() => IsApplied("Confidentiality5");
        public bool IsConfidentiality6Applied() => IsApplied("Confidentiality6");
        public bool IsConfidentiality7Applied() => IsApplied("Confidentiality7");
        public bool IsConfidentiality8Applied() => IsApplied("Confidentiality8");
        public bool IsConfidentiality9Applied() => IsApplied("Confidentiality9");
        public bool IsConfidentiality10Applied() => IsApplied("Confidentiality10");
        public bool IsConfidentiality11Applied() => IsApplied("Confidentiality11");
        public bool IsConfidentiality12Applied() => IsApplied("Confidentiality12");
        public bool IsConfidentiality13Applied() => IsApplied("Confidentiality13");
        public bool IsConfidentiality14Applied() => IsApplied("Confidentiality14");
        public bool IsConfidentiality15Applied() => IsApplied("Confidentiality15");
        public bool IsConfidentiality16Applied() => IsApplied("Confidentiality16");
        public bool IsConfidentiality17Applied() => IsApplied("Confidentiality17");
        public bool IsContextMenu1Applied() => IsApplied("ContextMenu1");
        public bool IsShift1Applied() => IsApplied("Shift1");
        public bool IsContextMenu2Applied() => IsApplied("ContextMenu2");
        public bool IsCheck1Applied() => IsApplied("Check1");
        public bool IsCheck2Applied() => IsApplied("Check2");
        public bool IsCheck3Applied() => IsApplied("Check3");
        public bool IsCheck4Applied() => IsApplied("Check4");
        public bool IsCheck5Applied() => IsApplied("Check5");
        public bool IsCheck6Applied() => IsApplied("Check6");
        public bool IsCheck7Applied() => IsApplied("Check7");
        public bool IsCheck8Applied() => IsApplied("Check8");
        public bool IsCheck9Applied() => IsApplied("Check9");
        public bool IsContextMenu3Applied() => IsApplied("ContextMenu3");
        public bool IsContextMenu4Applied() => IsApplied("ContextMenu4");
        public bool IsCheck21Applied() => IsApplied("Check21");
        public bool IsCheck22Applied() => IsApplied("Check22");
        public bool IsCheck23Applied() => IsApplied("Check23");
        public bool IsContextMenu5Applied() => IsApplied("ContextMenu5");
        public bool IsShift2Applied() => IsApplied("Shift2");
        public bool IsContextMenu6Applied() => IsApplied("ContextMenu6");
        public bool IsShift3Applied() => IsApplied("Shift3");
        public bool IsContextMenu7Applied() => IsApplied("ContextMenu7");
        public bool IsShift4Applied() => IsApplied("Shift4");
        public bool IsContextMenu8Applied() => IsApplied("ContextMenu8");
        public bool IsShift5Applied() => IsApplied("Shift5");
        public bool IsContextMenu9Applied() => IsApplied("ContextMenu9");
        public bool IsShift6Applied() => IsApplied("Shift6");
        public bool IsContextMenu10Applied() => IsApplied("ContextMenu10");
        public bool IsShift7Applied() => IsApplied("Shift7");
        public bool IsContextMenu11Applied() => IsApplied("ContextMenu11");
        public bool IsShift8Applied() => IsApplied("Shift8");
        public bool IsContextMenu12Applied() => IsApplied("ContextMenu12");
        public bool IsContextMenu13Applied() => IsApplied("ContextMenu13");
        public bool IsContextMenu14Applied() => IsApplied("ContextMenu14");
        public bool IsContextMenu15Applied() => IsApplied("ContextMenu15");
        public bool IsCheck31Applied() => IsApplied("Check31");
        public bool IsCheck32Applied() => IsApplied("Check32");
        public bool IsCheck33Applied() => IsApplied("Check33");
        public bool IsCheck34Applied() => IsApplied("Check34");
        public bool IsCheck35Applied() => IsApplied("Check35");
        public bool IsCheck36Applied() => IsApplied("Check36");
        public bool IsCheck37Applied() => IsApplied("Check37");
        public bool IsCheck38Applied() => IsApplied("Check38");
        public bool IsContextMenu16Applied() => IsApplied("ContextMenu16");
        public bool IsCheck41Applied() => IsApplied("Check41");
        public bool IsCheck42Applied() => IsApplied("Check42");
        public bool IsCheck43Applied() => IsApplied("Check43");
        public bool IsCheck44Applied() => IsApplied("Check44");
        public bool IsCheck45Applied() => IsApplied("Check45");
        public bool IsContextMenu17Applied() => IsApplied("ContextMenu17");
        public bool IsCheck51Applied() => IsApplied("Check51");
        public bool IsCheck52Applied() => IsApplied("Check52");
        public bool IsCheck53Applied() => IsApplied("Check53");
        public bool IsCheck54Applied() => IsApplied("Check54");
        public bool IsCheck55Applied() => IsApplied("Check55");
        public bool IsCheck56Applied() => IsApplied("Check56");
        public bool IsCheck57Applied() => IsApplied("Check57");
        public bool IsInterface1Applied() => IsApplied("Interface1");
        public bool IsInterface2Applied() => IsApplied("Interface2");
        public bool IsInterface3Applied() => IsApplied("Interface3");
        public bool IsInterface4Applied() => IsApplied("Interface4");
        public bool IsInterfaceFolderApplied() => IsApplied("InterfaceFolder");
        public bool IsInterface5Applied() => IsApplied("Interface5");
        public bool IsCheck61Applied() => IsApplied("Check61");
        public bool IsCheck62Applied() => IsApplied("Check62");
        public bool IsCheck63Applied() => IsApplied("Check63");
        public bool IsCheck64Applied() => IsApplied("Check64");
        public bool IsCheck65Applied() => IsApplied("Check65");
        public bool IsCheck66Applied() => IsApplied("Check66");
        public bool IsInterface6Applied() => IsApplied("Interface6");
        public bool IsInterface7Applied() => IsApplied("Interface7");
        public bool IsInterface8Applied() => IsApplied("Interface8");
        public bool IsInterface9Applied() => IsApplied("Interface9");
        public bool IsInterface10Applied() => IsApplied("Interface10");
        public bool IsInterface11Applied() => IsApplied("Interface11");
        public bool IsInterface12Applied() => IsApplied("Interface12");
        public bool IsCheck71Applied() => IsApplied("Check71");
        public bool IsCheck72Applied() => IsApplied("Check72");
        public bool IsCheck73Applied() => IsApplied("Check73");
        public bool IsCheck74Applied() => IsApplied("Check74");
        public bool IsCheck75Applied() => IsApplied("Check75");
        public bool IsCheck76Applied() => IsApplied("Check76");
        public bool IsCheck77Applied() => IsApplied("Check77");
        public bool IsCheck78Applied() => IsApplied("Check78");
        public bool IsCheck79Applied() => IsApplied("Check79");
        public bool IsCheck80Applied() => IsApplied("Check80");
        public bool IsInterface13Applied() => IsApplied("Interface13");
        public bool IsInterface14Applied() => IsApplied("Interface14");
        public bool IsInterface15Applied() => IsApplied("Interface15");
        public bool IsInterface16Applied() => IsApplied("Interface16");
        public bool IsInterface17Applied() => IsApplied("Interface17");
        public bool IsSystem1Applied() => IsApplied("System1");
        public bool IsSystem2Applied() => IsApplied("System2");
        public bool IsSystem3Applied() => IsApplied("System3");
        public bool IsSystem4Applied() => IsApplied("System4");
        public bool IsSystem5Applied() => IsApplied("System5");
        public bool IsSystem6Applied() => IsApplied("System6");
        public bool IsSystem7Applied() => IsApplied("System7");
        public bool IsSystem8Applied() => IsApplied("System8");
        public bool IsSystem9Applied() => IsApplied("System9");
        public bool IsSystem10Applied() => IsApplied("System10");
        public bool IsAntiZapretApplied() => IsApplied("AntiZapret");
        public bool IsSystem11Applied() => IsApplied("System11");
        public bool IsSystem12Applied() => IsApplied("System12");
        public bool IsSystem13Applied() => IsApplied("System13");
        public bool IsSystem14Applied() => IsApplied("System14");
        public bool IsSystem15Applied() => IsApplied("System15");
        public bool IsSystem16Applied() => IsApplied("System16");
        public bool IsSystem17Applied() => IsApplied("System17");
    }
}
