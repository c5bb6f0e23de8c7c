/*
 * Runs the cleanup actions for two panels of the form: compacting or restoring the WinSxS folder
 * with the compact command, and finding and removing older duplicate driver packages reported by
 * dism. Each action follows the same path: the panel's button and tip text are swapped for a
 * dimmed progress bar, the slow work runs inside Task.Run, and the panel is then reset to a
 * finished or ready state. Timer loops advance the bars only while the panel's compress button
 * holds the literal text "Готово", so that text has to be set before a loop is started. The
 * driversdupes field is shared between the driver scan, the per-driver prompts and the final
 * summary text.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.Devices;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// Advances progressBar2 by one step per second. Because it is a do-while loop, the first
        /// step happens even if compress2 does not hold the literal text. The loop stops when that
        /// text changes or the value reaches 1795. If the tip does not yet report a cleaned-up
        /// size, checker2 is nudged 3 pixels right and down and shows the hour message. Any
        /// exception is swallowed, including the one a ProgressBar throws when Value passes its
        /// Maximum.
        /// </summary>
        async void TipChecker2()
        {
            try
            {
                do
                {
                    progressBar2.Value++;
                    await Task.Delay(1000);
                } while ((compress2.Text == "Готово") && (progressBar2.Value != 1795));

                if (!tip2.Text.Contains(Settings.Config.GetText("OptCleanedUp")))
                {
                    checker2.Location = new Point(checker2.Location.X + 3, checker2.Location.Y + 3);
                    checker2.Text = Settings.Config.GetText("OptHour");
                }
            }
            catch
            {
            }
            // This is outside the try block, so the form stops being topmost however the loop
            // ends.
            TopMost = false;
        }
        private async void Compress3_Click(object sender, EventArgs e) //очистка WinSxS
        {
            // Free space is measured on the drive that holds System32, because that is where
            // WinSxS is compressed.
            var drive = new DriveInfo(Path.GetPathRoot(SystemPaths.System32Folder));
            double freeBefore = drive.AvailableFreeSpace;

            ProgressStart3();
            await Task.Run(() =>
            {
                // The bar's maximum is the WinSxS file count, so OptCmd can advance it roughly
                // once per file.
                progressBar3.Maximum = CountFiles(SystemPaths.WindowsFolder + "\\WinSxS");
            });
            // For "7" or "8" in WindowsVersion the /exe:lzx option is left out.
            if (Settings.Config.WindowsVersion.Contains("7") | Settings.Config.WindowsVersion.Contains("8"))
                await Task.Run(() => OptCmd("compact /c /i /a /f /q /s \"%systemroot%\\winsxs\\*.*\"", progressBar3, Counter3));
            else
                await Task.Run(() => OptCmd("compact /c /i /a /f /q /s /exe:lzx \"%systemroot%\\winsxs\\*.*\"", progressBar3, Counter3));

            // Setting X to the form's Width moves the offer panel to the form's right edge.
            PanelOffer.Location = new Point(Width, PanelOffer.Location.Y);

            // AvailableFreeSpace is read again after compaction. For example, 10 GB free before
            // and 12.5 GB after gives a freed value of 2.5 GB. If free space shrank, the
            // difference is negative, and removing "-" shows only its size.
            var freed = drive.AvailableFreeSpace - freeBefore;
            tip3.Text = (Settings.Config.GetText("OptCleanedUp") + " " + AntiSpy_services.SystemHelper.FormatSize(freed)).Replace("-", "");
            // This call is not awaited, so TopMost is cleared before its 400 ms delay ends.
            ProgressFinish3();
            TopMost = false;
        }
        /// <summary>
        /// Puts the panel into its compressed state: the compress button is disabled and greyed
        /// with the done text, and the restore button is shown, enabled and tinted so the
        /// compaction can be undone.
        /// </summary>
        async void ProgressFinish3()
        {
            CloseDim();
            await Task.Delay(400);
            progressBar3.Value = 0;
            progressBar3.Visible = false;
            restore3.Visible = true;
            compress3.Enabled = false;
            compress3.Text = Settings.Config.GetText("OptDone");
            compress3.Visible = true;
            compress3.BackColor = Color.Gainsboro;
            restore3.Enabled = true;
            restore3.BackColor = Color.FromArgb(216, 229, 240);
            checker3.Visible = false; //пропал чекер очистки
        }
        /// <summary>
        /// Reverses the compaction with compact /u over the same WinSxS files. It uses the same
        /// file-count progress as Compress3_Click and the same Windows 7/8 choice about /exe:lzx.
        /// Afterwards it returns the panel to its starting state: compress is enabled with the
        /// start text, and restore is disabled and greyed.
        /// </summary>
        private async void Restore3_Click(object sender, EventArgs e)
        {
            compress3.Visible = false;
            restore3.Visible = false;
            checker3.Text = ""; //пропал чекер очистки
            tip3.Text = Settings.Config.GetText("OptWaitRestore");
            tip3.Font = new Font("Verdana", 12.75f);
            Dim(progressBar3);

            await Task.Run(() =>
            {
                progressBar3.Maximum = CountFiles(SystemPaths.WindowsFolder + "\\WinSxS");
            });
            if (Settings.Config.WindowsVersion.Contains("7") | Settings.Config.WindowsVersion.Contains("8"))
                await Task.Run(() => OptCmd("compact /u /i /a /f /q /s \"%systemroot%\\winsxs\\*.*\"", progressBar3, Counter3));
            else
                await Task.Run(() => OptCmd("compact /u /i /a /f /q /s /exe:lzx \"%systemroot%\\winsxs\\*.*\"", progressBar3, Counter3));

            PanelOffer.Location = new Point(Width, PanelOffer.Location.Y);
            CloseDim();
            await Task.Delay(400);
            progressBar3.Value = 0;
            progressBar3.Visible = false;
            restore3.Visible = true;
            restore3.Enabled = false; //кнопка восстановления WinSxS перестает работать
            compress3.Text = Settings.Config.GetText("OptStartCompress");
            compress3.Visible = true;
            compress3.Enabled = true;

            compress3.BackColor = Color.FromArgb(216, 229, 240);
            // The tip font is set back to the smaller one after Restore3_Click enlarged it for the
            // wait message.
            tip3.Font = new Font("Tahoma", 8.25f);

            tip3.Text = Settings.Config.GetText("OptTip3") + "\n" + Settings.Config.GetText("OptDuring");
            restore3.Enabled = false;
            restore3.BackColor = Color.Gainsboro;
            checker3.Visible = false;
        }
        /// <summary>
        /// Briefly sets the bar to 1800 so it looks full, then after 400 ms hides it and shows a
        /// disabled, greyed done button.
        /// </summary>
        async void ProgressFinish4()
        {
            CloseDim();
            progressBar4.Value = 1800;
            await Task.Delay(400);
            progressBar4.Value = 0;
            progressBar4.Visible = false;
            compress4.Enabled = false;
            compress4.Text = Settings.Config.GetText("OptDone");
            compress4.Visible = true;
            compress4.BackColor = Color.Gainsboro;
            checker4.Visible = false;
        }
        /// <summary>
        /// Same timer as TipChecker2, applied to progressBar4, compress4, tip4 and checker4.
        /// </summary>
        async void TipChecker4()
        {
            try
            {
                do
                {
                    progressBar4.Value++;
                    await Task.Delay(1000);
                } while ((compress4.Text == "Готово") && (progressBar4.Value != 1795));

                if (!tip4.Text.Contains(Settings.Config.GetText("OptCleanedUp")))
                {
                    checker4.Location = new Point(checker4.Location.X + 3, checker4.Location.Y + 3);
                    checker4.Text = Settings.Config.GetText("OptHour");
                }
            }
            catch
            {
            }
            TopMost = false;
        }
        /// <summary>
        /// When detector is true, it only scans and stores the number of removable driver packages
        /// in driversdupes, without touching the UI or removing anything. When it is false, it also
        /// drives panel 5's progress UI, removes the packages, and writes a summary.
        /// </summary>
        public async Task OldDriversDelete_Check(bool detector)
        {
            if (!detector)
            {
                compress5.Visible = false;
                checker5.Text = ""; //пропал чекер очистки
                tip5.Text = Settings.Config.GetText("OptPleaseWaitCleaner");
                tip5.Font = new Font("Verdana", 12.75f);
                // The TickProgress5 loop keys on this exact text, so it must be set before that
                // loop is started.
                compress5.Text = "Готово";
                Dim(progressBar5);
                TickProgress5();
            }
            bool declined = false;

            // Removes one package with pnputil -f -d. When no form named "Settings" is open, the
            // user is asked first. When that form is open, the package is removed without asking.
            void RemoveDriver(DriversList x)
            {
                if (Application.OpenForms["Settings"] == null)
                {
                    var result = WMessageBox.Show(Settings.Config.GetText("OptOldDriverRemove1") + Environment.NewLine + x.ProviderName + " (v. " + x.Version + ")" + Environment.NewLine + Settings.Config.GetText("OptOldDriverRemove2"), "", WMessageBox.MessageButtons.YesNo, false, "", null);
                    // Any answer other than Yes, including closing the box, keeps the driver and
                    // sets declined so the summary can show the kept-drivers message.
                    if (result != DialogResult.Yes)
                    {
                        declined = true;
                        // Each refusal lowers driversdupes, so afterwards it counts only the
                        // packages the user agreed to remove.
                        driversdupes--;
                        return;
                    }
                    AntiSpy_services.SystemHelper.RunCommandAndWait("pnputil -f -d " + x.PublishedName);
                }
                else AntiSpy_services.SystemHelper.RunCommandAndWait("pnputil -f -d " + x.PublishedName);
            }

            await Task.Run(delegate
            {
                List<String> lines;
                // dism runs with /english so that its output lines carry fixed English labels for
                // the Callbacks filters to match and strip.
                using (Process dism = Process.Start(new ProcessStartInfo
                {
                    FileName = "dism",
                    Arguments = "/english /online /get-drivers",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }))
                    lines = dism.StandardOutput.ReadToEnd().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .SkipWhile(new Func<String, bool>(Callbacks.Instance.IsNotPublishedNameLine))
                    .Where(new Func<String, bool>(Callbacks.Instance.IsDriverLine))
                    .Select(new Func<String, String>(Callbacks.Instance.StripDriverLabels))
                    .ToList<String>();

                List<DriversList> drlist = new List<DriversList>();

                // Each driver is read as four consecutive lines (published name, original file
                // name, provider, version), so the count must be a multiple of 4 or lines[i + 3]
                // goes out of range.
                for (int i = 0; i < lines.Count(); i += 4)
                {
                    drlist.Add(new DriversList { PublishedName = lines[i], OriginalFileName = lines[i + 1], ProviderName = lines[i + 2], Version = new Version(lines[i + 3]) });
                }

                // True when another entry has the same original file name but a different version.
                // So oem3.inf (x.inf, 1.0) and oem7.inf (x.inf, 2.0) both pass, while a file name
                // listed once does not.
                bool HasOtherVersion(DriversList p)
                {
                    return drlist.Any((DriversList q) =>
                    {
                        return (!(p.Version == q.Version) && p.OriginalFileName == q.OriginalFileName);
                    });
                }
                // The packages are grouped by original file name, and GetOlderDriverVersions picks
                // which entries from each group go into the removal list.
                drlist = drlist.Where(HasOtherVersion)
                                    .GroupBy(new Func<DriversList, string>(Callbacks.Instance.GetOriginalFileName))
                                    .SelectMany(new Func<IGrouping<string, DriversList>, IEnumerable<DriversList>>(Callbacks.Instance.GetOlderDriverVersions))
                                    .ToList();
                driversdupes = drlist.Count();
                if (!detector)
                    drlist.ForEach(new Action<DriversList>(RemoveDriver));
            });
            if (!detector)
            {
                PanelOffer.Location = new Point(Width, PanelOffer.Location.Y);
                CloseDim();
                // The bar is set to 60, past the 55 where TickProgress5 stops, just before it is
                // hidden.
                progressBar5.Value = 60;
                await Task.Delay(400);
                progressBar5.Value = 0;
                progressBar5.Visible = false;
                compress5.Enabled = false;
                compress5.Text = Settings.Config.GetText("OptDone");
                compress5.Visible = true;
                compress5.BackColor = Color.Gainsboro;
                // Example: with 3 found and 1 declined, driversdupes is 2 and the deleted message
                // shows the count 2. If all are declined, the count is 0 and declined picks the
                // kept-drivers text. If none were found, the third text is used.
                tip5.Text = driversdupes > 0 ? Settings.Config.GetText("OptOldDriversDeleted1") : declined ? Settings.Config.GetText("OptOldDriversDeleted4") : Settings.Config.GetText("OptOldDriversDeleted3");
                checker5.Location = new Point(checker5.Location.X + 3, checker5.Location.Y + 3);
                checker5.Text = driversdupes > 0 ? $"{Settings.Config.GetText("OptOldDriversDeleted2")} {driversdupes}" : "";
            }
        }
        /// <summary>
        /// Ticks progressBar5 once a second while compress5 shows the literal text, and stops at 55
        /// so the final jump to 60 is left to OldDriversDelete_Check. Because it is a while loop,
        /// it does nothing if the text was not set first.
        /// </summary>
        async void TickProgress5()
        {
            try
            {
                while ((compress5.Text == "Готово") && (progressBar5.Value != 55))
                {
                    progressBar5.Value++;
                    await Task.Delay(1000);
                }
            }
            catch
            {
            }
            TopMost = false;
        }
        sealed partial class CleanupState
        {
            /// <summary>
            /// Holds a list of path strings, the Form1 that owns them, and an event handler, all as
            /// public fields.
            /// </summary>
            public List<string> paths;
            public Form1 Owner;
            public EventHandler DataChanged;
        }
    }
}
