using System;
using System.IO;

namespace Win_10_Tweaker
{
    /// <summary>
    /// Folders of this Windows, from the variables Windows sets for every process.
    /// </summary>
    public static class SystemPaths
    {
        public static readonly string TempFolder = Path.GetTempPath();

        public static readonly string ProgramDataFolder = Environment.GetEnvironmentVariable("ProgramData");

        public static readonly string DocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        public static readonly string DesktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

        public static readonly string WindowsFolder = Environment.GetEnvironmentVariable("SystemRoot");

        public static readonly string System32Folder = WindowsFolder + "\\System32";

        public static readonly string ProgramFilesFolder = Environment.GetEnvironmentVariable("ProgramFiles");

        public static readonly string ProgramFilesX86Folder = Environment.GetEnvironmentVariable("ProgramFiles(x86)");

        public static readonly string LocalAppDataFolder = Environment.GetEnvironmentVariable("LOCALAPPDATA");
    }
}
