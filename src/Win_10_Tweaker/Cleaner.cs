using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The cleaners of the cleaner page, one per box. Each reports through PlaceCleaned one row
    /// "&lt;what&gt;: &lt;place&gt;&gt;&lt;bytes freed&gt;" per place this Windows has.
    /// </summary>
    internal static class Cleaner
    {
        internal static event Action<List<string>> PlaceCleaned;

        private static readonly string Root = Path.GetDirectoryName(SystemPaths.WindowsFolder);

        private static readonly string Local = SystemPaths.LocalAppDataFolder;

        // In the "kill" mode (silent) nothing listens, so nothing is reported.
        internal static void CleanUserTemp(bool silent) => Clean(1, SystemPaths.TempFolder);

        internal static void CleanWindowsTemp() => Clean(2, SystemPaths.WindowsFolder + "\\Temp");

        internal static void CleanUpdateDownloads() => Clean(3, SystemPaths.WindowsFolder + "\\SoftwareDistribution\\Download");

        internal static void CleanDeliveryOptimization() => Clean(4, SystemPaths.WindowsFolder + "\\SoftwareDistribution\\DeliveryOptimization");

        // Also run by Ctrl+E before Explorer starts again.
        internal static void CleanIconCache() => Clean(5, Local + "\\IconCache.db", Local + "\\Microsoft\\Windows\\Explorer");

        internal static void CleanWindowsLogs() => Clean(6, SystemPaths.WindowsFolder + "\\Logs", SystemPaths.WindowsFolder + "\\Panther", SystemPaths.System32Folder + "\\LogFiles");

        internal static void CleanMemoryDumps() => Clean(7, SystemPaths.WindowsFolder + "\\Minidump", SystemPaths.WindowsFolder + "\\MEMORY.DMP", SystemPaths.WindowsFolder + "\\LiveKernelReports", Local + "\\CrashDumps");

        internal static void CleanErrorReports() => Clean(8, SystemPaths.ProgramDataFolder + "\\Microsoft\\Windows\\WER", Local + "\\Microsoft\\Windows\\WER");

        internal static void CleanPrefetch() => Clean(9, SystemPaths.WindowsFolder + "\\Prefetch");

        internal static void CleanInternetCache() => Clean(10, Local + "\\Microsoft\\Windows\\INetCache");

        internal static void CleanShaderCache() => Clean(11, Local + "\\D3DSCache", Local + "\\NVIDIA\\DXCache");

        // Folders of .log and .tmp files that the scan finds among the programs' data.
        internal static void CleanProgramLogs()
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
            found.ForEach(x => Report(12, x, DeleteFiles(x, "*.log") + DeleteFiles(x, "*.tmp")));
        }

        internal static void CleanBrowserCaches() => Clean(13, Local + "\\Google\\Chrome\\User Data\\Default\\Cache", Local + "\\Microsoft\\Edge\\User Data\\Default\\Cache", Local + "\\Yandex\\YandexBrowser\\User Data\\Default\\Cache");

        internal static void CleanDefenderHistory() => Clean(14, SystemPaths.ProgramDataFolder + "\\Microsoft\\Windows Defender\\Scans\\History");

        internal static void CleanFontCache() => Clean(15, SystemPaths.WindowsFolder + "\\ServiceProfiles\\LocalService\\AppData\\Local\\FontCache");

        internal static void CleanStoreCache() => Clean(16, Local + "\\Packages\\Microsoft.WindowsStore_8wekyb3d8bbwe\\LocalCache");

        internal static void CleanWindowsOld() => Clean(17, Root + "\\Windows.old");

        internal static void CleanRecycleBin() => Clean(18, Root + "\\$Recycle.Bin");

        private static void Clean(int box, params string[] places)
        {
            foreach (string place in places.Where(x => Directory.Exists(x) || File.Exists(x)))
            {
                Report(box, place, DeleteFiles(place, "*"));
            }
        }

        // The bytes are counted before the call, so a place is cleaned whether or not anyone listens.
        private static void Report(int box, string place, long bytes)
        {
            PlaceCleaned?.Invoke(new List<string> { $"{Settings.Config.GetText("checkBoxCleaner" + box)}: {place}>{bytes}" });
        }

        // Deletes the place, or the files of the pattern in it and, for "*", its subfolders;
        // what is locked or denied stays. Returns the bytes freed.
        private static long DeleteFiles(string place, string pattern)
        {
            if (File.Exists(place)) return DeleteFile(place);
            long bytes = 0;
            try
            {
                bytes = Directory.GetFiles(place, pattern).Sum(DeleteFile);
                if (pattern == "*")
                {
                    foreach (DirectoryInfo dir in new DirectoryInfo(place).GetDirectories().Where(x => !x.Attributes.HasFlag(FileAttributes.ReparsePoint)))
                    {
                        bytes += DeleteFiles(dir.FullName, pattern);
                        try { dir.Delete(); } catch { }
                    }
                }
            }
            catch { }
            return bytes;
        }

        private static long DeleteFile(string file)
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
