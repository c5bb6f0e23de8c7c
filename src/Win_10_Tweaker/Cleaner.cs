using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The cleaners of the cleaner page, one per box. Each reports through delegate0_0 one row
    /// "&lt;what&gt;: &lt;place&gt;&gt;&lt;bytes freed&gt;" per place this Windows has.
    /// </summary>
    internal static class Cleaner
    {
        internal static event Action<List<string>> delegate0_0;

        private static readonly string Root = Path.GetDirectoryName(SystemPaths.WindowsFolder);

        private static readonly string Local = SystemPaths.LocalAppDataFolder;

        // In the "kill" mode (silent) nothing listens, so nothing is reported.
        internal static void smethod_4(bool silent) => smethod_0(1, SystemPaths.TempFolder);

        internal static void smethod_5() => smethod_0(2, SystemPaths.WindowsFolder + "\\Temp");

        internal static void smethod_6() => smethod_0(3, SystemPaths.WindowsFolder + "\\SoftwareDistribution\\Download");

        internal static void smethod_7() => smethod_0(4, SystemPaths.WindowsFolder + "\\SoftwareDistribution\\DeliveryOptimization");

        // Also run by Ctrl+E before Explorer starts again.
        internal static void smethod_8() => smethod_0(5, Local + "\\IconCache.db", Local + "\\Microsoft\\Windows\\Explorer");

        internal static void smethod_9() => smethod_0(6, SystemPaths.WindowsFolder + "\\Logs", SystemPaths.WindowsFolder + "\\Panther", SystemPaths.System32Folder + "\\LogFiles");

        internal static void smethod_10() => smethod_0(7, SystemPaths.WindowsFolder + "\\Minidump", SystemPaths.WindowsFolder + "\\MEMORY.DMP", SystemPaths.WindowsFolder + "\\LiveKernelReports", Local + "\\CrashDumps");

        internal static void smethod_11() => smethod_0(8, SystemPaths.ProgramDataFolder + "\\Microsoft\\Windows\\WER", Local + "\\Microsoft\\Windows\\WER");

        internal static void smethod_12() => smethod_0(9, SystemPaths.WindowsFolder + "\\Prefetch");

        internal static void smethod_13() => smethod_0(10, Local + "\\Microsoft\\Windows\\INetCache");

        internal static void smethod_14() => smethod_0(11, Local + "\\D3DSCache", Local + "\\NVIDIA\\DXCache");

        // Folders of .log and .tmp files that the scan finds among the programs' data.
        internal static void smethod_15()
        {
            List<string> found;
            try
            {
                found = Task.Run(() => CleanupScanner.Instance.ScanAsync(new List<string> { Local, SystemPaths.ProgramDataFolder })).Result;
            }
            catch
            {
                return;
            }
            found.ForEach(x => Report(12, x, smethod_1(x, "*.log") + smethod_1(x, "*.tmp")));
        }

        internal static void smethod_16() => smethod_0(13, Local + "\\Google\\Chrome\\User Data\\Default\\Cache", Local + "\\Microsoft\\Edge\\User Data\\Default\\Cache", Local + "\\Yandex\\YandexBrowser\\User Data\\Default\\Cache");

        internal static void smethod_17() => smethod_0(14, SystemPaths.ProgramDataFolder + "\\Microsoft\\Windows Defender\\Scans\\History");

        internal static void smethod_18() => smethod_0(15, SystemPaths.WindowsFolder + "\\ServiceProfiles\\LocalService\\AppData\\Local\\FontCache");

        internal static void smethod_19() => smethod_0(16, Local + "\\Packages\\Microsoft.WindowsStore_8wekyb3d8bbwe\\LocalCache");

        internal static void smethod_20() => smethod_0(17, Root + "\\Windows.old");

        internal static void smethod_21() => smethod_0(18, Root + "\\$Recycle.Bin");

        private static void smethod_0(int box, params string[] places)
        {
            foreach (string place in places.Where(x => Directory.Exists(x) || File.Exists(x)))
            {
                Report(box, place, smethod_1(place, "*"));
            }
        }

        // The bytes are counted before the call, so a place is cleaned whether or not anyone listens.
        private static void Report(int box, string place, long bytes)
        {
            delegate0_0?.Invoke(new List<string> { $"{Settings.Config.GetText("checkBoxCleaner" + box)}: {place}>{bytes}" });
        }

        // Deletes the place, or the files of the pattern in it and, for "*", its subfolders;
        // what is locked or denied stays. Returns the bytes freed.
        private static long smethod_1(string place, string pattern)
        {
            if (File.Exists(place)) return smethod_2(place);
            long bytes = 0;
            try
            {
                bytes = Directory.GetFiles(place, pattern).Sum(smethod_2);
                if (pattern == "*")
                {
                    foreach (DirectoryInfo dir in new DirectoryInfo(place).GetDirectories().Where(x => !x.Attributes.HasFlag(FileAttributes.ReparsePoint)))
                    {
                        bytes += smethod_1(dir.FullName, pattern);
                        try { dir.Delete(); } catch { }
                    }
                }
            }
            catch { }
            return bytes;
        }

        private static long smethod_2(string file)
        {
            try
            {
                long length = new FileInfo(file).Length;
                File.Delete(file);
                return length;
            }
            catch
            {
                return 0;
            }
        }
    }
}
