/*
 * Finds files that share both a file name and an MD5 hash, lists the extra copies for deletion,
 * and can replace each extra copy with a hard link to the first copy found; it also starts
 * VirusTotal checks from a dropped or chosen file. SearchDuplicates hands a CleanupState to a
 * thread-pool scan, which fills the form's fullpathandhash, dupesNamesandHash, dupes, dupesCount
 * and dupesSize. The list UI and ReplaceDuplicates then read that state, so the scan must finish
 * first. ScanSession keeps a WebClient, an MD5 and a ScanContext for the upload, copy and rescan
 * steps of one result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using AntiSpy_services;
using System.Drawing;
using System.Collections.Specialized;
using Microsoft.Win32;
using Settings;
using System.Drawing.Imaging;
using System.Deps;
using System.Linq.Expressions;
using System.Diagnostics;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// Returns false on failure, and SetLastError keeps the Win32 error for
        /// Marshal.GetLastWin32Error. ReplaceDuplicates passes IntPtr.Zero for the security
        /// attributes.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CreateHardLink(string lpFileName, string lpExistingFileName, IntPtr lpSecurityAttributes);

        private sealed partial class CleanupState
        {
            /// <summary>
            /// Runs on the thread pool. Each fullpathandhash entry is "path HASH", and the text
            /// after the last directory separator, "name HASH", is the grouping key. Two files
            /// therefore count as duplicates only when both name and content hash match. An
            /// unreadable file is skipped after the progress bar has already counted it.
            /// </summary>
            internal void ScanDuplicates()
            {
                List<string> files = paths;
                List<string> keys = new List<string>();
                HashAlgorithm md5 = new MD5CryptoServiceProvider();
                files.ForEach(x =>
                {
                    try
                    {
                        Owner.Invoke(new Action(() => Owner.DupesProgressBar.Value++));
                        using (BufferedStream stream = new BufferedStream(File.OpenRead(x), 100000))
                        {
                            // The hash is uppercase hex without dashes and so has no spaces. The
                            // last space in an entry therefore always separates the path from the
                            // hash, even when the path itself contains spaces.
                            Owner.fullpathandhash.Add(x + " " + BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", ""));
                        }
                    }
                    catch { }
                });
                Owner.DupesProgressBar.Visible = false;
                Owner.DupesProgressBar.Value = 0;
                Owner.fullpathandhash.ForEach(x => keys.Add(x.Substring(x.LastIndexOf(Path.DirectorySeparatorChar) + 1)));
                // Keeps only keys that occur more than once, each listed once. For example, the
                // keys "a.txt H1", "a.txt H1" and "b.txt H2" give just "a.txt H1".
                Owner.dupesNamesandHash = keys.GroupBy(x => x).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
                Owner.dupetittle.Text = Settings.Config.GetText("OptWait");

                List<string> fulldupes = new List<string>();
                Owner.dupesNamesandHash.ForEach(x =>
                {
                    List<string> filefordelete = new List<string>();
                    Owner.fullpathandhash.ForEach(y =>
                    {
                        if (x == y.Substring(y.LastIndexOf(Path.DirectorySeparatorChar) + 1))
                            filefordelete.Add(y.Substring(0, y.LastIndexOf(" ")));
                        // The same list is assigned on each inner step, so after the loop
                        // fulldupes holds every path of this group in fullpathandhash order. Its
                        // first entry is the copy that is kept.
                        fulldupes = filefordelete;
                    });
                    fulldupes.ForEach(y =>
                    {
                        // Comparison is by string, so every path equal to the first entry is
                        // skipped; only the other copies count toward dupesCount and dupesSize.
                        if (y != fulldupes[0])
                        {
                            // One entry goes into dupes for each increment of dupesCount, so the
                            // UI can index dupes up to dupesCount.
                            Owner.dupes.Add(y);
                            // dupesSize sums the sizes of the extra copies, e.g. three 10 MB
                            // copies of one file add 20 MB.
                            Owner.dupesSize = Owner.dupesSize + new FileInfo(y).Length;
                            Owner.dupesCount = Owner.dupesCount + 1;
                        }
                    });
                });

                if (Owner.dupes == null || Owner.dupes.Count == 0)
                {
                    Owner.dupetittle.Text = Settings.Config.GetText("OptNodupes");
                    return;
                }
                Owner.dupetittle.Text = string.Format("{0} {1}", Owner.dupesCount, Settings.Config.GetText("OptCanBeReplaced"));
                // Replacing is offered only when at least one extra copy was found.
                Owner.buttonYes.Enabled = true;
            }

            /// <summary>
            /// Click handler for a trash icon, whose Tag holds the path. After confirmation the
            /// file goes to the Recycle Bin, and the icon and the label showing the same path are
            /// hidden. Hidden rows keep their place and are not removed from dupes or the totals.
            /// </summary>
            internal void DeleteDuplicate(object sender, EventArgs e)
            {
                if (WMessageBox.Show(Settings.Config.GetText("OptConfirmDelete"), "", WMessageBox.MessageButtons.YesNo, false, "", null) == DialogResult.Yes)
                {
                    PictureBox icon = (PictureBox)sender;
                    FileSystem.DeleteFile(icon.Tag.ToString(), UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                    icon.Visible = false;
                    foreach (Label label in Owner.temppanel.Controls.OfType<Label>())
                    {
                        if (label.Text == icon.Tag.ToString())
                            label.Visible = false;
                    }
                }
            }
        }

        private async void SearchDuplicates(List<string> paths)
        {
            CleanupState state = new CleanupState { paths = paths, Owner = this };
            buttonYes.Enabled = false;
            panelLog.Visible = true;
            panelChoice.Visible = true;
            dupetittle.Font = new Font("Arial", Settings.Config.DpiValue == "96" ? 11.25f : 9.25f);
            dupetittle.Text = Settings.Config.GetText("OptSearching");
            dupetittle.TextAlign = ContentAlignment.MiddleCenter;
            dupetittle.Size = new Size(440, 42);
            dupetittle.Location = new Point((panelLog.Width - dupetittle.Width) / 2, 5);
            panelLog.Controls.Add(dupetittle);
            DupesProgressBar.Visible = true;
            // One progress step per input path, matching the per-file increment in ScanDuplicates.
            DupesProgressBar.Maximum = state.paths.Count();
            // ScanDuplicates and ReplaceDuplicates change controls from the thread pool. This
            // turns off the check that would raise InvalidOperationException for that access.
            Control.CheckForIllegalCrossThreadCalls = false;

            await Task.Run(new Action(state.ScanDuplicates));

            // dupesCount is filled by ScanDuplicates, so the arrays are sized only after the scan has
            // finished.
            Label[] labels = new Label[dupesCount];
            temppanel = new Panel { AutoScroll = true, Size = panelLog.Size, BackColor = panelLog.BackColor };
            panelLog.Controls.Add(temppanel);
            PictureBox[] icons = new PictureBox[dupesCount];
            for (int i = 0; i < dupesCount; i++)
            {
                labels[i] = new Label();
                icons[i] = new PictureBox();
                tooltip.SetToolTip(labels[i], Settings.Config.GetText("OptClicktoNavigate"));
                tooltip.SetToolTip(icons[i], Settings.Config.GetText("OptMoveTrash"));
                labels[i].Text = dupes[i];
                labels[i].AutoSize = true;
                // Rows are 18 pixels apart starting at y = 50, so the third row (i = 2) sits at y
                // = 86. Its icon sits at x = 12, to the left of the label at x = 28.
                labels[i].Location = new Point(28, 50 + i * 18);
                labels[i].Click += (sender, e) =>
                {
                    // Opens a new Explorer window with the file selected.
                    Process.Start("explorer", "/n, /select, \"" + ((Label)sender).Text + "\"");
                };
                labels[i].MouseEnter += (sender, e) =>
                {
                    Label label = (Label)sender;
                    Font font = label.Font;
                    label.Font = new Font(label.Font.Name, label.Font.SizeInPoints, FontStyle.Underline);
                    // The label's own previous font is freed; the panel's, shown at first, is not.
                    if (font != label.Parent.Font)
                        font.Dispose();
                    label.Cursor = Cursors.Hand;
                };
                labels[i].MouseLeave += (sender, e) =>
                {
                    Label label = (Label)sender;
                    Font font = label.Font;
                    label.Font = new Font(label.Font.Name, label.Font.SizeInPoints, FontStyle.Regular);
                    if (font != label.Parent.Font)
                        font.Dispose();
                    label.Cursor = Cursors.Default;
                };
                icons[i].Image = UWP_APP.TrashIcon;
                icons[i].SizeMode = PictureBoxSizeMode.StretchImage;
                icons[i].Location = new Point(12, labels[i].Location.Y + (Settings.Config.DpiValue == "96" ? 0 : 2));
                icons[i].Size = new Size(12, 12);
                // DeleteDuplicate reads the path back from this Tag and finds the matching label
                // by its Text.
                icons[i].Tag = labels[i].Text;
                icons[i].MouseEnter += (sender, e) =>
                {
                    ((PictureBox)sender).Cursor = Cursors.Hand;
                };
                // Every icon shares the one CleanupState, whose Owner supplies temppanel.
                icons[i].Click += state.DeleteDuplicate;
                temppanel.Controls.Add(labels[i]);
                temppanel.Controls.Add(icons[i]);
            }
        }

        /// <summary>
        /// Reuses the grouping left by the last ScanDuplicates, so it needs a finished scan.
        /// dupesCount and dupesSize start as the scan's totals and are reduced for each copy that
        /// is not replaced, so afterwards they show what was actually replaced and freed. For
        /// example, four extra 10 MB copies with one failure report 3 and 30 MB.
        /// </summary>
        private async void ReplaceDuplicates()
        {
            buttonYes.Enabled = false;
            dupetittle.Text = Settings.Config.GetText("OptReplacing");
            DupesProgressBar.Visible = true;
            DupesProgressBar.Maximum = dupesCount;

            await Task.Run(() =>
            {
                List<string> fulldupes = new List<string>();
                dupesNamesandHash.ForEach(x =>
                {
                    List<string> filefordelete = new List<string>();
                    fullpathandhash.ForEach(y =>
                    {
                        if (x == y.Substring(y.LastIndexOf(Path.DirectorySeparatorChar) + 1))
                            filefordelete.Add(y.Substring(0, y.LastIndexOf(" ")));
                        fulldupes = filefordelete;
                    });
                    fulldupes.ForEach(y =>
                    {
                        // The first path of each group stays as the real file, and the other paths
                        // become links to it.
                        if (y != fulldupes[0])
                        {
                            Invoke(new Action(() => DupesProgressBar.Value++));
                            long size = 0;
                            bool linked = false;
                            try
                            {
                                size = new FileInfo(y).Length;
                                // A hard link cannot be created over an existing file name, so the
                                // link is made under a new name beside the copy and then takes the
                                // copy's place. A failed link (another volume, the kept file gone)
                                // or a failed deletion (locked, read-only) leaves the copy as it was.
                                linked = CreateHardLink(y + ".wintx", fulldupes[0], IntPtr.Zero);
                                if (!linked)
                                    throw new IOException();
                                File.Delete(y);
                                // Renaming the link onto the freed name leaves the original path
                                // pointing at the kept file's data.
                                File.Move(y + ".wintx", y);
                            }
                            catch
                            {
                                // A copy not replaced counts neither as replaced nor as freed.
                                if (linked && File.Exists(y))
                                    File.Delete(y + ".wintx");
                                dupesCount--;
                                dupesSize -= size;
                            }
                        }
                    });
                });
                DupesProgressBar.Visible = false;
                // The rows no longer match the disk, so the panel is disposed together with all
                // its labels and icons.
                temppanel.Dispose();
                dupetittle.Text = string.Format("{0} {1}\n{2} {3} {4}",
                    Settings.Config.GetText("OptReplaced"),
                    dupesCount,
                    Settings.Config.GetText("OptFreeUp1"),
                    AntiSpy_services.SystemHelper.FormatSize(dupesSize),
                    Settings.Config.GetText("OptFreeUp2"));
            });
        }

        private async void PanelVT_DragDrop(object sender, DragEventArgs e)
        {
            if (!await Infobase.Current.New())
                MakeOffer(false);
            else if(APIKey() == "")
             APIVideo();
            else
            { 
                // Attached once: each drop would add another.
                panelVT.Paint -= ClearPanelVT;
                panelVT.Paint += ClearPanelVT;
                panelVT.Invalidate();

                string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
                // Only a single existing file is accepted. With one file, the joined string is
                // just that path.
                if (files != null && files.Length == 1 & File.Exists(String.Join("\n", files)))
                {
                    panelVT.Controls.Clear();
                    CheckOnVT(files[0], 0);
                }
                else
                    WMessageBox.Show(Settings.Config.GetText("VirusTotalFilesError"), "", WMessageBox.MessageButtons.OK, false, "", null);
            }
        }

        /// <summary>
        /// Fills the whole panel with the background colour on every paint.
        /// </summary>
        private void ClearPanelVT(object sender, PaintEventArgs e) => e.Graphics.Clear(Settings.Config.BackgroundColor);

        private async void PanelVT_Click(object sender, EventArgs e)
        {
            if (!await Infobase.Current.New())
                MakeOffer(false);
            else if (APIKey() != "")
            {
                // The panel is painted in one colour while the dialog is open and repainted in
                // another if the dialog is cancelled.
                PaintDND(AntiSpy_services.SystemHelper.HexToColor("171C2A"), panelVT);
                panelVT.Controls.Clear();
                OpenFileDialog dialog = new OpenFileDialog
                {
                    Title = Settings.Config.GetText("VirusTotalSelectFiles"),
                    InitialDirectory = SystemPaths.DocumentsFolder
                };
                if (dialog.ShowDialog() == DialogResult.OK)
                    CheckOnVT(dialog.FileName, 0);
                else
                    PaintDND(AntiSpy_services.SystemHelper.HexToColor("47556D"), panelVT);
                dialog.Dispose();
            }
            else
                APIVideo();
        }

        /// <summary>
        /// Holds the file being checked and the form, for the screenshot button. The screenshot is
        /// taken at the height stored in VTPanelFinalHeight.
        /// </summary>
        private sealed class ScanContext
        {
            public string file;
            public Form1 Owner;

            internal void OnScreenshotClick(object sender, EventArgs e)
            {
                Owner.TakeScreenshot(1, Owner.VTPanelFinalHeight);
            }
        }

        private sealed class ScanSession
        {
            public WebClient Client;
            public string md5;
            public NameValueCollection QueryParams;
            public string tmpfile;
            public ScanContext Context;

            /// <summary>
            /// Posts the file at Context.file as a multipart upload through Client, along with
            /// whatever query string Client carries.
            /// </summary>
            internal void UploadFile()
            {
                Client.UploadFile("https://www.virustotal.com/vtapi/v2/file/scan", "POST", Context.file);
            }

            /// <summary>
            /// Another process can hold the clipboard, so the copy is retried every 500 ms until it
            /// succeeds. The notice shows only after that, and the loop keeps going for as long as
            /// the clipboard stays unavailable.
            /// </summary>
            internal async void OnCopyMd5Click(object sender, EventArgs e)
            {
                Copied copiedNotice = new Copied(Context.Owner);
                while (true)
                {
                    try
                    {
                        Clipboard.SetDataObject(md5);
                        break;
                    }
                    catch { }
                    await Task.Delay(500);
                }
                copiedNotice.Show();
            }

            internal async void OnRescanClick(object sender, EventArgs e)
            {
                Context.Owner.scanner.Visible = true;
                // The new WebClient replaces Client, so RescanAsync uses it too. It is disposed
                // when the loop ends, before CheckOnVT runs.
                using (Client = new WebClient { QueryString = QueryParams })
                {
                    while (true)
                    {
                        await Task.Delay(2000);
                        Context.Owner.scanner.Image = (Bitmap)UWP_APP.ResourceManager.GetObject($"Uploader{Settings.Config.SettingsKey.GetValue("Skin")}");

                        // Task.Run with a Func<Task> waits for RescanAsync itself to finish, so
                        // the rescan request has succeeded before the next step runs.
                        await Task.Run(new Func<Task>(RescanAsync));

                        // Creates or empties tmpfile and closes the handle at once.
                        File.Create(tmpfile).Dispose();
                        await Task.Delay(1500);
                        Context.Owner.scanner.Image = UWP_APP.UploaderDone;

                        try
                        {
                            // Success ends the loop. Any failure waits 3 s and repeats the whole
                            // round, including the rescan.
                            Client.UploadString($"https://www.virustotal.com/ui/files/{md5}/analyse", "POST", tmpfile);
                            break;
                        }
                        catch { }
                        await Task.Delay(3000);
                    }
                    await Task.Delay(1500);
                }
                // Runs the check again on the same file, this time with 1 as the second argument.
                Context.Owner.CheckOnVT(Context.file, 1);
            }

            /// <summary>
            /// Retries the rescan request every 30 s until a call returns without an exception,
            /// posting the md5 string as the body.
            /// </summary>
            internal async Task RescanAsync()
            {
                while (true)
                {
                    try
                    {
                        Client.UploadString("https://www.virustotal.com/vtapi/v2/file/rescan", "POST", md5);
                        break;
                    }
                    catch { }
                    await Task.Delay(30000);
                }
            }
        }
    }
}
