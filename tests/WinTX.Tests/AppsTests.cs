using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class AppsTests : IDisposable
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string maps = Path.Combine(SystemPaths.ProgramFilesFolder, "WindowsApps", "Microsoft.WindowsMaps_1");
        private readonly string log = Environment.GetEnvironmentVariable("WINTX_STUB_LOG");
        private readonly int start;
        private readonly object version = Settings.Config.WindowsVersion;

        // Windows 10, Photos and Weather installed, the Maps package still on disk.
        public AppsTests()
        {
            typeof(Settings.Config).GetField("WindowsVersion").SetValue(null, "Windows 10 Pro");
            Directory.CreateDirectory(this.data);
            Directory.CreateDirectory(this.maps);
            File.WriteAllLines(Path.Combine(this.data, "appx.txt"), new[] { "Microsoft.Windows.Photos", "Microsoft.BingWeather" });
            Environment.SetEnvironmentVariable("WINTX_STUB_DATA", this.data);
            this.start = File.Exists(this.log) ? File.ReadAllText(this.log).Length : 0;
        }

        public void Dispose()
        {
            typeof(Settings.Config).GetField("WindowsVersion").SetValue(null, this.version);
            Environment.SetEnvironmentVariable("WINTX_STUB_DATA", null);
            Directory.Delete(this.data, true);
            Directory.Delete(this.maps, true);
        }

        // Shared for writing: the stand-in appends while Remove all runs.
        private string Log()
        {
            using (StreamReader reader = new StreamReader(new FileStream(this.log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd().Substring(this.start);
            }
        }

        [Fact]
        public void TilesShowWhatIsInstalledRemovedOrGone()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "LeftMenu7_LinkClicked", null, null);
                Assert.True(Ui.Get<Button>(form, "Photos_del").Visible);
                Assert.False(Ui.Get<Button>(form, "WindowsMaps_del").Visible);
                Assert.Null(Ui.Get<Button>(form, "WindowsMaps_").Region);
                Assert.NotNull(Ui.Get<Button>(form, "Xbox_").Region);
            }
        }

        [Fact]
        public void RemoveAsksForHowAndRestoreRegisters()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "LeftMenu7_LinkClicked", null, null);
                DialogResult answer = DialogResult.No;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) => Application.OpenForms.OfType<WMessageBox>().ToList().ForEach(x => x.DialogResult = answer);
                timer.Start();
                Ui.Get<Button>(form, "Photos_del").PerformClick();
                answer = DialogResult.Yes;
                Ui.Get<Button>(form, "BingWeather_del").PerformClick();
                timer.Dispose();
                Ui.Get<Button>(form, "WindowsMaps_").PerformClick();
                Assert.Contains("PowerShell Get-AppxPackage *Photos* | Remove-AppxPackage\n", this.Log());
                Assert.Contains("PowerShell Get-AppxPackage *BingWeather* | Remove-AppxPackage; Get-AppxProvisionedPackage –online | where-object {$_.packagename -like “*BingWeather*”} | Remove-AppxProvisionedPackage -online\n", this.Log());
                Assert.Contains(@"PowerShell Add-AppxPackage -register 'C:\Program Files\WindowsApps\*WindowsMaps*\AppxManifest.xml' -DisableDevelopmentMode", this.Log());
                Assert.False(Ui.Get<Button>(form, "Photos_del").Visible);
            }
        }

        [Fact]
        public void RemoveAllAsksThenRemovesEveryAppForEveryUser()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "LeftMenu7_LinkClicked", null, null);
                string question = null;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) => Application.OpenForms.OfType<WMessageBox>().ToList().ForEach(x => { question = x.Controls[0].Text; x.DialogResult = DialogResult.Yes; });
                timer.Start();
                Ui.Get<Button>(form, "RemAllButton").PerformClick();
                Ui.PumpUntil(() => !Ui.Get<Button>(form, "Photos_del").Visible);
                timer.Dispose();
                Assert.StartsWith("Remove all apps\n\nYes:", question);
                Assert.Contains("Get-AppxPackage -AllUsers | where-object {$_.name –notlike “*Calculator*”} | Remove-AppxPackage;", this.Log());
            }
        }

        [Fact]
        public void TheAllButtonsChangeControlsOnTheUiThreadOnly()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Ui.Call(form, "LeftMenu7_LinkClicked", null, null);
                Button photosDel = Ui.Get<Button>(form, "Photos_del"), remAll = Ui.Get<Button>(form, "RemAllButton"), resAll = Ui.Get<Button>(form, "ResAllButton");
                bool remOn = false, resOn = false;
                remAll.EnabledChanged += (s, e) => remOn = remAll.Enabled && !remAll.InvokeRequired;
                resAll.EnabledChanged += (s, e) => resOn = resAll.Enabled && !resAll.InvokeRequired;
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    // No: each cross is clicked in turn.
                    Timer timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) => Application.OpenForms.OfType<WMessageBox>().ToList().ForEach(x => x.DialogResult = DialogResult.No);
                    timer.Start();
                    remAll.PerformClick();
                    timer.Dispose();
                    Ui.PumpUntil(() => Ui.Get<bool>(form, "permanent"));
                    Assert.False(photosDel.Visible);
                    // Every tile clicked: Photos is still installed, so its cross is back.
                    Ui.Call(form, "RestoreAllApps_Click", null, null);
                    Ui.PumpUntil(() => photosDel.Visible);
                    Ui.Call(form, "RemAllButton_Click", null, null);
                    Ui.Call(form, "ResAllButton_Click", null, null);
                    Ui.PumpUntil(() => remOn && resOn);
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
            }
        }

        [Fact]
        public void SizesAddUpPastTwoGigabytes()
        {
            // Sparse: 3 GiB long, nothing written.
            using (FileStream file = File.Create(Path.Combine(this.maps, "big")))
            {
                file.SetLength(3L << 30);
            }
            Assert.Equal(3L << 30, Convert.ToInt64(Ui.Call(typeof(Form1), "GetWindowsAppsSize")));
            Assert.Equal(3L << 30, Convert.ToInt64(Ui.Call(typeof(Form1), "GetDirectorySize", this.maps)));
        }
    }
}
