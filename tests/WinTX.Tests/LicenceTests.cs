using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class LicenceTests
    {
        /// <summary>Asked off the window's thread, as a test of async code would hop threads.</summary>
        [Fact]
        public void TheLicenceIsRefusedWhenNoServerAnswers()
        {
            Assert.False(Task.Run(() => System.Deps.Infobase.Current.New()).Result);
        }

        /// <summary>
        /// The mode ends its process through taskkill, so the program runs as a process of its own.
        /// </summary>
        [Fact]
        public void AFolderArgumentInstallsEveryInfFileAndEnds()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "a.inf"), "");
            File.WriteAllText(Path.Combine(folder, "sub", "b.inf"), "");
            // A HOME of its own, whose registry has the agreement accepted.
            Directory.CreateDirectory(Path.Combine(folder, ".mono/registry/CurrentUser/software/wintx"));
            File.WriteAllText(Path.Combine(folder, ".mono/registry/CurrentUser/software/wintx/values.xml"), "<values><value name=\"First Run Agreement\" type=\"string\">true</value></values>");
            ProcessStartInfo start = new ProcessStartInfo("mono", $"\"{typeof(Form1).Assembly.Location}\" \"{folder}\"") { UseShellExecute = false };
            start.EnvironmentVariables["HOME"] = folder;
            start.EnvironmentVariables["WINTX_STUB_LOG"] = Path.Combine(folder, "log");
            using (Process program = Process.Start(start))
            {
                bool ended = program.WaitForExit(60000);
                if (!ended)
                    program.Kill();
                string[] log = File.ReadAllLines(Path.Combine(folder, "log"));
                Directory.Delete(folder, true);
                Assert.True(ended);
                Assert.Equal(new[] { $"pnputil -i -a {folder}/a.inf", $"pnputil -i -a {folder}/sub/b.inf" }, log.Where(x => x.StartsWith("pnputil")).OrderBy(x => x));
                Assert.Contains($"taskkill /f /pid {program.Id}", log);
            }
        }
    }
}
