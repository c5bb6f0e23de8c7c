using System;
using System.IO;

namespace Win_10_Tweaker
{
    /// <summary>
    /// Folders of this Windows, from the variables Windows sets for every process.
    /// </summary>
    public static class SystemPaths
    {
        public static readonly string string_1 = Path.GetTempPath();

        public static readonly string string_2 = Environment.GetEnvironmentVariable("ProgramData");

        public static readonly string string_4 = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        public static readonly string string_5 = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

        public static readonly string string_6 = Environment.GetEnvironmentVariable("SystemRoot");

        public static readonly string string_3 = string_6 + "\\System32";

        public static readonly string string_9 = Environment.GetEnvironmentVariable("ProgramFiles");

        public static readonly string string_10 = Environment.GetEnvironmentVariable("ProgramFiles(x86)");

        public static readonly string string_11 = Environment.GetEnvironmentVariable("LOCALAPPDATA");
    }
}
