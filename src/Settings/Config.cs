/*
 * Holds process-wide values: a writable settings key under the current user, read-only facts about
 * this Windows, paths, colours and the chosen language. Static initializers run in textual order
 * before the static constructor, so SettingsKey exists before Language reads it. The WMI battery
 * query also runs while the type initializes, so a throw there makes the first use of Config fail
 * with a TypeInitializationException. The skin and the texts are looked up on each call, not
 * cached.
 */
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
    public static class Config
    {
        /// <summary>
        /// CreateSubKey opens the key, or creates it, as writable; this one handle serves every
        /// read and write for the whole run.
        /// </summary>
        public static readonly RegistryKey SettingsKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\WinTX");

        private static readonly RegistryKey WindowsKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");

        public static readonly string CurrentVersionPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion";

        public static readonly string ServicesPath = @"SYSTEM\CurrentControlSet\Services";

        public static readonly string WindowsVersion = WindowsKey?.GetValue("ProductName")?.ToString() ?? "";

        /// <summary>
        /// A value such as "19045" gives 19045; a missing key or non-numeric text gives 0.
        /// </summary>
        public static readonly int BuildNumber = int.TryParse(WindowsKey?.GetValue("CurrentBuildNumber")?.ToString(), out int build) ? build : 0;

        public static readonly string CultureName = CultureInfo.CurrentUICulture.Name;

        public static readonly string AppTitle = "WinTX";

        public static readonly string ExecutableName = Path.GetFileName(Application.ExecutablePath);

        // The program's own configuration file beside the exe.
        public static readonly string ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        public static readonly string ImageFileExecutionOptionsPath = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Image File Execution Options";

        public static readonly string UserStartupFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Windows\Start Menu\Programs\Startup";

        public static readonly string CommonStartupFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Microsoft\Windows\Start Menu\Programs\StartUp";

        /// <summary>
        /// Set only in the static constructor, as text, for example "96" at 100% scaling or "120"
        /// at 125%.
        /// </summary>
        public static readonly string DpiValue;

        public static readonly bool Is64Bit = Environment.Is64BitOperatingSystem;

        public static readonly bool IsDesktop = Config.HasNoBattery();

        /// <summary>
        /// A stored value wins; otherwise a UI culture such as "ru-RU" gives "Russian" and any
        /// other culture, for example "en-US", gives "English".
        /// </summary>
        public static string Language = SettingsKey.GetValue("Language")?.ToString() ?? (CultureName.StartsWith("ru-") ? "Russian" : "English");

        public static string ApplyButtonText;

        public static int HiddenPanelPresses;

        public static int CloseIconTop;

        public static readonly Color TextColor = Color.White;

        public static readonly Color AlertColor = Color.FromArgb(227, 206, 129);

        public static readonly Color AccentColor = Color.FromArgb(131, 184, 228);

        public static readonly Color DarkSkinColor = Color.FromArgb(23, 28, 42);

        public static readonly Color SkySkinColor = Color.FromArgb(16, 60, 100);

        public static readonly Color SeaSkinColor = Color.FromArgb(10, 70, 80);

        static Config()
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                DpiValue = graphics.DpiX.ToString();
            }
        }

        /// <summary>A desktop: WMI knows no battery.</summary>
        private static bool HasNoBattery()
        {
            // Returns false at the first battery found; an empty result falls through to true.
            foreach (ManagementBaseObject battery in new ManagementObjectSearcher("SELECT * FROM Win32_Battery").Get())
            {
                return false;
            }
            return true;
        }

        /// <summary>The background of the current skin.</summary>
        public static Color BackgroundColor
        {
            get
            {
                // A missing value, or any text other than the two names, falls to the dark skin.
                switch (SettingsKey.GetValue("Skin")?.ToString())
                {
                    case "SkySkin":
                        return SkySkinColor;
                    case "SeaSkin":
                        return SeaSkinColor;
                    default:
                        return DarkSkinColor;
                }
            }
        }

        /// <summary>The text of the key in the current language, or null.</summary>
        public static string GetText(string key)
        {
            // An absent key gives null, which string concatenation treats as empty.
            return LANGUAGE.Instance.Translations.TryGetValue(key, out string text) ? text : null;
        }
    }
}
