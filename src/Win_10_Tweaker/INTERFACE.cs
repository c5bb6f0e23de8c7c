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
        public static readonly INTERFACE Form0_0 = new INTERFACE();

        internal sealed class Tweak
        {
            // Registry values "HKLM|HKCU|HKCR\key|name|applied|restored". A number is a DWORD, any
            // other text (or one after ') a string, "-" or a missing "restored" means no value.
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
        };

        /// <summary>Whether every value of the tweak is set as applying it sets it.</summary>
        public bool method_0(string name)
        {
            return Tweaks.TryGetValue(name, out Tweak tweak) && tweak.Values.All(x =>
            {
                string[] v = x.Split('|');
                using (RegistryKey key = Hive(v[0]).OpenSubKey(v[0].Substring(5)))
                {
                    return key?.GetValue(v[1])?.ToString() == Value(v[2])?.ToString();
                }
            });
        }

        /// <summary>
        /// Applies (or restores, with its parts) each named tweak; names of no tweak are skipped.
        /// Answers whether one of them takes effect only after a restart.
        /// </summary>
        public bool method_1(IEnumerable<string> names, bool apply)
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
                    reboot |= method_1(tweak.Parts, false);
                }
                foreach (string x in tweak.Values)
                {
                    Set(x.Split('|'), apply ? 2 : 3);
                }
                if ((apply ? tweak.On : tweak.Off) != null)
                {
                    AntiSpy_services.GClass8_0.method_14(apply ? tweak.On : tweak.Off);
                }
                reboot |= tweak.Reboot;
            }
            return reboot;
        }

        /// <summary>The check boxes applied (when ticked) and restored with the tweak.</summary>
        public string[] method_2(string name) => Tweaks.TryGetValue(name, out Tweak tweak) ? tweak.Parts : new string[0];

        private static RegistryKey Hive(string path) => path.StartsWith("HKLM") ? Registry.LocalMachine : path.StartsWith("HKCR") ? Registry.ClassesRoot : Registry.CurrentUser;

        private static object Value(string text) => text == "-" ? null : int.TryParse(text, out int number) ? (object)number : text.TrimStart('\'');

        private static void Set(string[] v, int i)
        {
            RegistryKey hive = Hive(v[0]);
            string path = v[0].Substring(5);
            object value = Value(v.Length > i ? v[i] : "-");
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
            // A key left empty goes too, so that a restore leaves nothing of the tweak behind.
            if (empty)
            {
                hive.DeleteSubKey(path, false);
            }
        }

        public bool method_19() => method_0("Confidentiality1");
        public bool method_20() => method_0("Confidentiality2");
        public bool method_21() => method_0("Confidentiality3");
        public bool method_22() => method_0("Confidentiality4");
        public bool method_23() => method_0("Confidentiality5");
        public bool method_24() => method_0("Confidentiality6");
        public bool method_25() => method_0("Confidentiality7");
        public bool method_26() => method_0("Confidentiality8");
        public bool method_27() => method_0("Confidentiality9");
        public bool method_28() => method_0("Confidentiality10");
        public bool method_29() => method_0("Confidentiality11");
        public bool method_30() => method_0("Confidentiality12");
        public bool method_31() => method_0("Confidentiality13");
        public bool method_32() => method_0("Confidentiality14");
        public bool method_33() => method_0("Confidentiality15");
        public bool method_34() => method_0("Confidentiality16");
        public bool method_35() => method_0("Confidentiality17");
        public bool method_36() => method_0("ContextMenu1");
        public bool method_37() => method_0("Shift1");
        public bool method_38() => method_0("ContextMenu2");
        public bool method_39() => method_0("Check1");
        public bool method_40() => method_0("Check2");
        public bool method_41() => method_0("Check3");
        public bool method_42() => method_0("Check4");
        public bool method_43() => method_0("Check5");
        public bool method_44() => method_0("Check6");
        public bool method_45() => method_0("Check7");
        public bool method_46() => method_0("Check8");
        public bool method_47() => method_0("Check9");
        public bool method_48() => method_0("ContextMenu3");
        public bool method_49() => method_0("ContextMenu4");
        public bool method_50() => method_0("Check21");
        public bool method_51() => method_0("Check22");
        public bool method_52() => method_0("Check23");
        public bool method_53() => method_0("ContextMenu5");
        public bool method_54() => method_0("Shift2");
        public bool method_55() => method_0("ContextMenu6");
        public bool method_56() => method_0("Shift3");
        public bool method_57() => method_0("ContextMenu7");
        public bool method_58() => method_0("Shift4");
        public bool method_59() => method_0("ContextMenu8");
        public bool method_60() => method_0("Shift5");
        public bool method_61() => method_0("ContextMenu9");
        public bool method_62() => method_0("Shift6");
        public bool method_63() => method_0("ContextMenu10");
        public bool method_64() => method_0("Shift7");
        public bool method_65() => method_0("ContextMenu11");
        public bool method_66() => method_0("Shift8");
        public bool method_67() => method_0("ContextMenu12");
        public bool method_68() => method_0("ContextMenu13");
        public bool method_69() => method_0("ContextMenu14");
        public bool method_70() => method_0("ContextMenu15");
        public bool method_71() => method_0("Check31");
        public bool method_72() => method_0("Check32");
        public bool method_73() => method_0("Check33");
        public bool method_74() => method_0("Check34");
        public bool method_75() => method_0("Check35");
        public bool method_76() => method_0("Check36");
        public bool method_77() => method_0("Check37");
        public bool method_78() => method_0("Check38");
        public bool method_79() => method_0("ContextMenu16");
        public bool method_80() => method_0("Check41");
        public bool method_81() => method_0("Check42");
        public bool method_82() => method_0("Check43");
        public bool method_83() => method_0("Check44");
        public bool method_84() => method_0("Check45");
        public bool method_85() => method_0("ContextMenu17");
        public bool method_86() => method_0("Check51");
        public bool method_87() => method_0("Check52");
        public bool method_88() => method_0("Check53");
        public bool method_89() => method_0("Check54");
        public bool method_90() => method_0("Check55");
        public bool method_91() => method_0("Check56");
        public bool method_92() => method_0("Check57");
        public bool method_93() => method_0("Interface1");
        public bool method_94() => method_0("Interface2");
        public bool method_95() => method_0("Interface3");
        public bool method_96() => method_0("Interface4");
        public bool method_97() => method_0("InterfaceFolder");
        public bool method_98() => method_0("Interface5");
        public bool method_99() => method_0("Check61");
        public bool method_100() => method_0("Check62");
        public bool method_101() => method_0("Check63");
        public bool method_102() => method_0("Check64");
        public bool method_103() => method_0("Check65");
        public bool method_104() => method_0("Check66");
        public bool method_105() => method_0("Interface6");
        public bool method_106() => method_0("Interface7");
        public bool method_107() => method_0("Interface8");
        public bool method_108() => method_0("Interface9");
        public bool method_109() => method_0("Interface10");
        public bool method_110() => method_0("Interface11");
        public bool method_111() => method_0("Interface12");
        public bool method_112() => method_0("Check71");
        public bool method_113() => method_0("Check72");
        public bool method_114() => method_0("Check73");
        public bool method_115() => method_0("Check74");
        public bool method_116() => method_0("Check75");
        public bool method_117() => method_0("Check76");
        public bool method_118() => method_0("Check77");
        public bool method_119() => method_0("Check78");
        public bool method_120() => method_0("Check79");
        public bool method_121() => method_0("Check80");
        public bool method_122() => method_0("Interface13");
        public bool method_123() => method_0("Interface14");
        public bool method_124() => method_0("Interface15");
        public bool method_125() => method_0("Interface16");
        public bool method_126() => method_0("Interface17");
        public bool method_127() => method_0("System1");
        public bool method_128() => method_0("System2");
        public bool method_129() => method_0("System3");
        public bool method_130() => method_0("System4");
        public bool method_131() => method_0("System5");
        public bool method_132() => method_0("System6");
        public bool method_133() => method_0("System7");
        public bool method_134() => method_0("System8");
        public bool method_135() => method_0("System9");
        public bool method_136() => method_0("System10");
        public bool method_137() => method_0("AntiZapret");
        public bool method_138() => method_0("System11");
        public bool method_139() => method_0("System12");
        public bool method_140() => method_0("System13");
        public bool method_141() => method_0("System14");
        public bool method_142() => method_0("System15");
        public bool method_143() => method_0("System16");
        public bool method_144() => method_0("System17");
    }
}
