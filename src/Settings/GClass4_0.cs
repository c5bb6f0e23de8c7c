using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Settings
{
    /// <summary>
    /// The program's settings key, texts of the current language, skin colours and facts about
    /// this Windows.
    /// </summary>
    public static class GClass4_0
    {
        public static readonly RegistryKey RegistryKey_0 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\WinTX");

        private static readonly RegistryKey WindowsKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");

        public static readonly string String_0 = @"SOFTWARE\Microsoft\Windows\CurrentVersion";

        public static readonly string String_2 = @"SYSTEM\CurrentControlSet\Services";

        public static readonly string String_3 = WindowsKey?.GetValue("ProductName")?.ToString() ?? "";

        public static readonly int Int32_0 = int.TryParse(WindowsKey?.GetValue("CurrentBuildNumber")?.ToString(), out int build) ? build : 0;

        public static readonly string String_5 = CultureInfo.CurrentUICulture.Name;

        public static readonly string String_6 = "WinTX";

        public static readonly string String_10 = Path.GetFileName(Application.ExecutablePath);

        // The program's own configuration file beside the exe.
        public static readonly string String_11 = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        public static readonly string string_12 = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Image File Execution Options";

        public static readonly string String_13 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Windows\Start Menu\Programs\Startup";

        public static readonly string String_14 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Microsoft\Windows\Start Menu\Programs\StartUp";

        public static readonly string String_16;

        public static readonly bool Boolean_0 = Environment.Is64BitOperatingSystem;

        public static readonly bool Boolean_1 = GClass4_0.HasNoBattery();

        public static string string_14 = RegistryKey_0.GetValue("Language")?.ToString() ?? (String_5.StartsWith("ru-") ? "Russian" : "English");

        public static string string_3;

        public static int int_1;

        public static int int_2;

        public static readonly Color color_0 = Color.White;

        public static readonly Color color_1 = Color.FromArgb(227, 206, 129);

        public static readonly Color color_2 = Color.FromArgb(131, 184, 228);

        public static readonly Color color_5 = Color.FromArgb(23, 28, 42);

        public static readonly Color color_6 = Color.FromArgb(16, 60, 100);

        public static readonly Color color_7 = Color.FromArgb(10, 70, 80);

        static GClass4_0()
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                String_16 = graphics.DpiX.ToString();
            }
        }

        /// <summary>A desktop: WMI knows no battery.</summary>
        private static bool HasNoBattery()
        {
            foreach (ManagementBaseObject battery in new ManagementObjectSearcher("SELECT * FROM Win32_Battery").Get())
            {
                return false;
            }
            return true;
        }

        /// <summary>The background of the current skin.</summary>
        public static Color Color_0
        {
            get
            {
                switch (RegistryKey_0.GetValue("Skin")?.ToString())
                {
                    case "SkySkin":
                        return color_6;
                    case "SeaSkin":
                        return color_7;
                    default:
                        return color_5;
                }
            }
        }

        /// <summary>The text of the key in the current language, or null.</summary>
        public static string method_1(string key)
        {
            return LANGUAGE.Instance.Translations.TryGetValue(key, out string text) ? text : null;
        }
    }
}
