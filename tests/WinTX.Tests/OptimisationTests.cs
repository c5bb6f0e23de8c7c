using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class OptimisationTests
    {
        private static string Text(string key) => Settings.Config.GetText(key);

        // Runs the job with the output the stand-in of the program prints.
        private static void WithOutput(string program, string text, Action job)
        {
            string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(data);
            File.WriteAllText(Path.Combine(data, program + ".txt"), text);
            Environment.SetEnvironmentVariable("WINTX_STUB_DATA", data);
            try
            {
                job();
            }
            finally
            {
                Environment.SetEnvironmentVariable("WINTX_STUB_DATA", null);
                Directory.Delete(data, true);
            }
        }

        private static string[] Logged(string program) => File.ReadAllLines(Environment.GetEnvironmentVariable("WINTX_STUB_LOG")).Where(x => x.StartsWith(program + " ")).ToArray();

        // Three copies of one file, the same content under another name, and a unique file, dropped as one folder.
        private static string DropFolder(Form1 form)
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (string file in new[] { "a/f.txt", "b/f.txt", "b/c/f.txt", "g.txt", "u.txt" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
                File.WriteAllText(Path.Combine(root, file), file == "u.txt" ? "other" : "same");
            }
            Ui.Call(form, "PanelDragnDropArea_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { root }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Ui.PumpUntil(() => Ui.Get<Panel>(form, "temppanel") != null);
            return root;
        }

        [Fact]
        public void ReplacedCopiesAreHardLinksToTheKeptFileAndUnlinkedOnesStay()
        {
            using (Form1 form = Ui.StartedForm())
            {
                string root = DropFolder(form);
                // The three copies of f.txt are one group: two of them can be replaced.
                Assert.Equal(2, Ui.Get<List<string>>(form, "dupes").Count(x => x.EndsWith("f.txt")));
                Assert.Equal(2, Ui.Get<List<string>>(form, "dupes").Count);
                Ui.Call(form, "ButtonYes_Click", null, EventArgs.Empty);
                Ui.PumpUntil(() => Ui.Get<Label>(form, "dupetittle").Text.StartsWith(Text("OptReplaced")));
                File.AppendAllText(Path.Combine(root, "a/f.txt"), "+");
                string[] texts = new[] { "a/f.txt", "b/f.txt", "b/c/f.txt", "g.txt" }.Select(x => File.ReadAllText(Path.Combine(root, x))).ToArray();
                Directory.Delete(root, true);
                Assert.Equal(new[] { "same+", "same+", "same+", "same" }, texts);
            }
            // The kept file is gone before Yes: no link can be made, so the copies stay and none is counted.
            using (Form1 form = Ui.StartedForm())
            {
                string root = DropFolder(form);
                List<string> copies = Ui.Get<List<string>>(form, "dupes").ToList();
                File.Delete(new[] { "a/f.txt", "b/f.txt", "b/c/f.txt" }.Select(x => Path.Combine(root, x)).Single(x => !copies.Contains(x)));
                Ui.Call(form, "ButtonYes_Click", null, EventArgs.Empty);
                Ui.PumpUntil(() => Ui.Get<Label>(form, "dupetittle").Text.StartsWith(Text("OptReplaced")));
                string[] texts = copies.Select(x => File.Exists(x) ? File.ReadAllText(x) : null).ToArray();
                Directory.Delete(root, true);
                Assert.Equal(new[] { "same", "same" }, texts);
                Assert.StartsWith(Text("OptReplaced") + " 0\n" + Text("OptFreeUp1") + " 0 B", Ui.Get<Label>(form, "dupetittle").Text);
            }
        }

        [Fact]
        public void OnlyOlderVersionsOfADriverAreRemoved()
        {
            string Driver(string inf, string file, string version) => $"Published Name : {inf}\nOriginal File Name : {file}\nInbox : No\nProvider Name : Maker\nVersion : {version}\n\n";
            WithOutput("dism", "Version: 10.0.1\n\n" + Driver("oem1.inf", "net.inf", "1.10.0.0") + Driver("oem2.inf", "net.inf", "1.2.0.0") + Driver("oem3.inf", "net.inf", "1.9.0.0") + Driver("oem4.inf", "usb.inf", "3.0.0.0"), () =>
            {
                // With the settings window open the removal asks nothing.
                using (Form settings = new Form { Name = "Settings" })
                using (Form1 form = Ui.StartedForm())
                {
                    settings.Show();
                    Ui.Call(form, "Compress5_Click", null, EventArgs.Empty);
                    Ui.PumpUntil(() => Ui.Get<Button>(form, "compress5").Text == Text("OptDone"));
                    Assert.Equal(Text("OptOldDriversDeleted2") + " 2", Ui.Get<Label>(form, "checker5").Text);
                }
            });
            Assert.Equal(new[] { "pnputil -f -d oem2.inf", "pnputil -f -d oem3.inf" }, Logged("pnputil").OrderBy(x => x));
        }

        [Fact]
        public void SectionOneCompressesTheFourFoldersWhileTheMenuIsDimmed()
        {
            File.WriteAllText(Path.Combine(SystemPaths.ProgramDataFolder, "wintx-opt.txt"), "");
            WithOutput("compact", "file [OK]\n", () =>
            {
                using (Form1 form = Ui.StartedForm())
                {
                    Ui.Get<RadioButton>(form, "OptRadioButton4").Checked = true;
                    Ui.Call(form, "Compress1_Click", null, EventArgs.Empty);
                    Assert.True((bool)Ui.Call(form, "OptWorking"));
                    Ui.PumpUntil(() => Ui.Get<Button>(form, "compress1").Text == Text("OptDone"));
                    Assert.False((bool)Ui.Call(form, "OptWorking"));
                    int files = Ui.Get<ProgressBar>(form, "progressBar1").Maximum;
                    Assert.Equal(Math.Min(4, files) + " / " + files, Ui.Get<Label>(form, "Counter1").Text);
                }
            });
            File.Delete(Path.Combine(SystemPaths.ProgramDataFolder, "wintx-opt.txt"));
            Assert.Equal(4, Logged("compact").Count(x => x.StartsWith("compact /c /i /a /f /q /s /exe:lzx")));
        }

        [Fact]
        public void SectionFourCleansTheComponentStore()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "Compress4_Click", null, EventArgs.Empty);
                Ui.PumpUntil(() => Ui.Get<Button>(form, "compress4").Text == Text("OptDone"));
                Assert.StartsWith(Text("OptCleanedUp"), Ui.Get<Label>(form, "tip4").Text);
            }
            Assert.Contains("dism /online /cleanup-image /startcomponentcleanup", Logged("dism"));
        }
    }
}
