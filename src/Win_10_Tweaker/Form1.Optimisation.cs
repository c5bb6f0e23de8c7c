using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private List<string> fullpathandhash = new List<string>();
        private List<string> dupesNamesandHash = new List<string>();
        private List<string> dupes = new List<string>();
        private Panel temppanel;
        private Label dupetittle = new Label();

        // Files under the folder; folders that cannot be read count as empty.
        private int CountFiles(string dir)
        {
            try
            {
                return Directory.GetFiles(dir).Length + Directory.GetDirectories(dir).Sum(this.CountFiles);
            }
            catch
            {
                return 0;
            }
        }

        // Runs compact through cmd; each line it prints moves the bar and the counter one step.
        private void OptCmd(string cmd, ProgressBar bar, Label counter)
        {
            Process process = Process.Start(new ProcessStartInfo("cmd", "/c " + cmd) { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true });
            while (process.StandardOutput.ReadLine() != null)
            {
                this.Invoke(new Action(() =>
                {
                    if (bar.Value < bar.Maximum)
                        bar.Value++;
                    counter.Text = bar.Value + " / " + bar.Maximum;
                }));
            }
            process.WaitForExit();
        }

        // While a section runs its bar shows and the menu is dimmed (disabled) until CloseDim.
        private void Dim(ProgressBar bar)
        {
            bar.Visible = true;
            this.LeftPanel.Enabled = false;
        }

        private void CloseDim() => this.LeftPanel.Enabled = true;

        private bool OptWorking() => !this.LeftPanel.Enabled;

        private void OptStart(Button compress, Button restore, Label checker, Label tip, ProgressBar bar, string text)
        {
            compress.Visible = false;
            restore.Visible = false;
            checker.Text = "";
            tip.Text = Settings.Config.GetText(text);
            tip.Font = new Font("Verdana", 12.75f);
            this.Dim(bar);
        }

        private void ProgressStart1() => this.OptStart(this.compress1, this.restore1, this.checker1, this.tip1, this.progressBar1, "OptWaitCompress");

        private void ProgressStart3() => this.OptStart(this.compress3, this.restore3, this.checker3, this.tip3, this.progressBar3, "OptWaitCompress");

        // Clean-up of the component store (section 4).
        private async void Compress4_Click(object sender, EventArgs e)
        {
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(SystemPaths.System32Folder));
            double freeBefore = drive.AvailableFreeSpace;
            this.OptStart(this.compress4, this.compress4, this.checker4, this.tip4, this.progressBar4, "OptPleaseWaitCleaner");
            this.compress4.Text = "Готово";
            this.TipChecker4();
            await Task.Run(() => AntiSpy_services.SystemHelper.RunCommandAndWait("dism /online /cleanup-image /startcomponentcleanup"));
            this.PanelOffer.Location = new Point(this.Width, this.PanelOffer.Location.Y);
            this.tip4.Text = (Settings.Config.GetText("OptCleanedUp") + " " + AntiSpy_services.SystemHelper.FormatSize(drive.AvailableFreeSpace - freeBefore)).Replace("-", "");
            this.ProgressFinish4();
        }

        private void PanelDragnDropArea_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
            Form1.PaintDND(AntiSpy_services.SystemHelper.HexToColor("171C2A"), this.PanelDragnDropArea);
        }

        private void PanelDragnDropArea_DragLeave(object sender, EventArgs e) => Form1.PaintDND(AntiSpy_services.SystemHelper.HexToColor("47556D"), this.PanelDragnDropArea);

        private void PanelDragnDropArea_DragDrop(object sender, DragEventArgs e)
        {
            this.PanelDragnDropArea_DragLeave(sender, e);
            this.SearchDuplicates((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        private void PanelDragnDropArea_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    this.SearchDuplicates(new[] { dialog.SelectedPath });
            }
        }

        private void OptDragText_Click(object sender, EventArgs e) => this.PanelDragnDropArea_Click(sender, e);

        // A folder stands for every file under it.
        private void SearchDuplicates(string[] paths) => this.SearchDuplicates(paths.SelectMany(x => Directory.Exists(x) ? Directory.GetFiles(x, "*", SearchOption.AllDirectories) : new[] { x }).ToList());

        private void ButtonYes_Click(object sender, EventArgs e) => this.ReplaceDuplicates();

        private void ButtonNo_Click(object sender, EventArgs e)
        {
            this.panelLog.Visible = false;
            this.panelChoice.Visible = false;
            this.temppanel?.Dispose();
            this.fullpathandhash.Clear();
            this.dupes.Clear();
            this.dupesCount = 0;
            this.dupesSize = 0;
        }

        // Reads "dism /get-drivers": four lines a package, the label before " : ".
        private sealed class Callbacks
        {
            public static readonly Callbacks Instance = new Callbacks();
            internal bool IsNotPublishedNameLine(string line) => !line.StartsWith("Published Name");
            internal bool IsDriverLine(string line) => new[] { "Published Name", "Original File Name", "Provider Name", "Version" }.Any(line.StartsWith);
            internal string StripDriverLabels(string line) => line.Substring(line.IndexOf(':') + 1).Trim();
            internal string GetOriginalFileName(DriversList x) => x.OriginalFileName;
            internal IEnumerable<DriversList> GetOlderDriverVersions(IGrouping<string, DriversList> x) => x.OrderByDescending(y => y.Version).Skip(1);
        }
    }
}
