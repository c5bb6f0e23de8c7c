/*
 * Handles files dropped on the startup panel, turning each into a logon task with the highest run
 * level, and the compression page. That page offers NTFS compression of the system folders with
 * compact and its undo, plus CompactOS on and off. Each compress handler reads free space on the
 * system drive before and after the run. Folder counts are made off the UI thread to size the
 * progress bar, the commands run on a worker, and the buttons are then reset so that only the
 * opposite action is enabled.
 */
#define TRACE
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Path = System.IO.Path;
using Task = System.Threading.Tasks.Task;
using static AntiSpy_services.SystemHelper;
using static Win_10_Tweaker.SystemPaths;

namespace Win_10_Tweaker
{
	public partial class Form1 : BaseForm
	{
		/// <summary>
		/// async void, so each file's waits yield to the UI thread while files are handled one
		/// after another in drop order.
		/// </summary>
		private async void Autorunpanel_DragDrop(object sender, DragEventArgs e)
		{
			var files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			for (var i = 0; i < files.Length; i++)
			{
				var file = files[i];
				// Extensions are compared without case, so "Tool.EXE" passes; any other type, for
				// example "notes.txt", shows one message and is skipped while the rest of the drop
				// is still processed.
				if (!file.EndsWith(".lnk", StringComparison.OrdinalIgnoreCase) && !file.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && !file.EndsWith(".cmd", StringComparison.OrdinalIgnoreCase) && !file.EndsWith(".bat", StringComparison.OrdinalIgnoreCase) && !file.EndsWith(".vbs", StringComparison.OrdinalIgnoreCase))
				{
					WMessageBox.Show(Settings.Config.GetText("StartupSupportedTypes"), "", WMessageBox.MessageButtons.OK, false, "", null);
					continue;
				}

				var target = new FileTarget { file = file };
				// Only shortcuts are resolved, passing target by ref so the call may replace it;
				// the other types are scheduled by their own path.
				var filePath = file.EndsWith(".lnk", StringComparison.OrdinalIgnoreCase) ? ResolveShortcutDestination(ref target) : file;
				// Task names come from the dropped file, not from a shortcut's target: "Tool.lnk"
				// gives a temporary task "Tool task" and later a final task "Tool".
				var fileName = Path.GetFileNameWithoutExtension(file);
				if (file.EndsWith(".vbs", StringComparison.OrdinalIgnoreCase))
				{
					// A script is started by wscript.exe; /sc onlogon runs the task at each logon,
					// /rl highest gives it the highest rights, and /f replaces any task of the
					// same name.
					RunCommandAndWait("schtasks /create /tn \"" + fileName + " task\" /sc onlogon /tr \"wscript.exe '" + filePath + "'\" /rl highest /f");
				}
				else
				{
					RunCommandAndWait("schtasks /create /tn \"" + fileName + " task\" /sc onlogon /tr \"'" + filePath + "'\" /rl highest /f");
				}

				// The scheduler keeps each task as a file under System32\Tasks named after the
				// task, so this path exists only once the create has succeeded.
				var taskPath = System32Folder + "\\Tasks\\" + fileName + " task";

				// schtasks has ended (RunCommandAndWait waits for it): a task file still missing after 10 s
				// means the create failed (no rights, a bad path), and the file is skipped.
				for (int wait = 0; !File.Exists(taskPath) && wait < 20; wait++)
				{
					await Task.Delay(500);
				}
				if (!File.Exists(taskPath))
				{
					continue;
				}

				// Each Replace changes every occurrence of its duration, wherever it appears in
				// the XML, to PT0S, the ISO 8601 zero duration.
				var xmlTask = File.ReadAllText(taskPath)
					.Replace("PT10M", "PT0S") //10min
					.Replace("PT1H", "PT0S") //1h
					.Replace("PT72H", "PT0S"); //72h
				File.WriteAllText(taskPath, xmlTask, Encoding.Unicode);
				// The edited XML is registered as a second task under the plain name; /f
				// overwrites an earlier task of that name, for example when the same file is
				// dropped twice.
				RunCommandAndWait($"schtasks /create /xml \"{taskPath}\" /tn \"{fileName}\" /f");
				//delete the original task
				RunCommand($"schtasks /delete /tn \"{fileName} task\" /f");
				await Task.Delay(100);

				Autoruns();
			}
		}

        private async void Compress1_Click(object sender, EventArgs e)
        {
            // The drive is the root of the System32 folder, for example "C:\", so free space is
            // measured where the compressed folders live.
            var driveLetter = Path.GetPathRoot(System32Folder);
            var drive = new DriveInfo(driveLetter);
            double freeBefore = drive.AvailableFreeSpace;
            ProgressStart1();

            // The four counts are summed on a worker thread and assigned after the await, back on
            // the UI thread. Program Files (x86) counts only on a 64-bit system: 50000 + 120000 +
            // 30000 + 80000 gives a maximum of 280000.
            progressBar1.Maximum = await Task.Run(() =>
            {
                var programDataCount = CountFiles(ProgramDataFolder);
                var programFilesCount = CountFiles(ProgramFilesFolder) + (Settings.Config.Is64Bit ? CountFiles(ProgramFilesX86Folder) : 0);
                var localAppDataCount = CountFiles(LocalAppDataFolder);
                var windowsCount = CountFiles(WindowsFolder);
                return programDataCount + programFilesCount + localAppDataCount + windowsCount;
            });

            // When the product name holds neither 7 nor 8, the radio buttons choose xpress4k,
            // xpress8k, xpress16k or lzx; if none is checked, no command runs, yet the handler
            // still reports done.
            if (!Settings.Config.WindowsVersion.Contains("7") & !Settings.Config.WindowsVersion.Contains("8"))
            {
                if (OptRadioButton1.Checked)
                    await Task.Run(() => OptCmd("compact /c /i /a /f /q /s /exe:xpress4k \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress4k \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress4k \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress4k \"%programdata%\\*.*\"", progressBar1, Counter1));
                else if (OptRadioButton2.Checked)
                    await Task.Run(() => OptCmd("compact /c /i /a /f /q /s /exe:xpress8k \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress8k \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress8k \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress8k \"%programdata%\\*.*\"", progressBar1, Counter1));
                else if (OptRadioButton3.Checked)
                    await Task.Run(() => OptCmd("compact /c /i /a /f /q /s /exe:xpress16k \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress16k \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress16k \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress16k \"%programdata%\\*.*\"", progressBar1, Counter1));
                else if (OptRadioButton4.Checked)
                    await Task.Run(() => OptCmd("compact /c /i /a /f /q /s /exe:lzx \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s /exe:lzx \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s /exe:lzx \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s /exe:lzx \"%programdata%\\*.*\"", progressBar1, Counter1));
            }
            else
            {
                // Without /exe, compact applies plain NTFS compression to the same four folders.
                await Task.Run(() => OptCmd("compact /c /i /a /f /q /s \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s \"%programdata%\\*.*\"", progressBar1, Counter1));
            }

            // Putting the left edge at the form's width moves PanelOffer just past the right edge,
            // out of view.
            PanelOffer.Location = new Point(Width, PanelOffer.Location.Y);
            var freeAfter = drive.AvailableFreeSpace;
            // The gain is the after-minus-before difference: 20 GB free before and 23 GB after
            // shows 3 GB.
            tip1.Text = Settings.Config.GetText("OptCleanedUp") + " " + AntiSpy_services.SystemHelper.FormatSize(freeAfter - freeBefore);
            tip1.Text = tip1.Text.Replace("-", ""); //remove minus
            // ProgressFinish1 is async void and is not awaited, so the lines below run during its
            // 400 ms delay.
            ProgressFinish1();
            // After folder compression, both other compress buttons are set to done, disabled and
            // grey.
            compress2.Text = Settings.Config.GetText("OptNotRequired");
            compress2.Enabled = false;
            compress2.BackColor = Color.Gainsboro;
            compress3.Text = Settings.Config.GetText("OptNotRequired");
            compress3.Enabled = false;
            compress3.BackColor = Color.Gainsboro;
            TopMost = false;
        }

        /// <summary>
        /// Ends in the done state: compress1 disabled and grey, restore1 enabled and blue, so only
        /// the undo is offered next.
        /// </summary>
        private async void ProgressFinish1()
		{
			CloseDim();
			await Task.Delay(400); //animated
			progressBar1.Value = 0;
			progressBar1.Visible = false;
			restore1.Visible = true;
			compress1.Enabled = false;
			compress1.Text = Settings.Config.GetText("OptDone");
			compress1.Visible = true;
			compress1.BackColor = Color.Gainsboro;
			restore1.Enabled = true;
			restore1.BackColor = Color.FromArgb(216, 229, 240);
            checker1.Visible = false;
        }

		/// <summary>
		/// Follows the same flow as Compress1_Click but with compact /u. Free space is not
		/// measured, and it ends with compress1 enabled and restore1 disabled, back in the starting
		/// state.
		/// </summary>
		private async void Restore1_Click(object sender, EventArgs e)
		{
			compress1.Visible = false;
			restore1.Visible = false;
			checker1.Text = "";

			tip1.Text = Settings.Config.GetText("OptWaitRestore");
			// The large Verdana font marks the waiting state; Tahoma 8.25 is put back once the
			// undo ends.
			tip1.Font = new Font("Verdana", 12.75f);
			Dim(progressBar1);

            progressBar1.Maximum = await Task.Run(() =>
            {
                var programDataCount = CountFiles(ProgramDataFolder);
                var programFilesCount = CountFiles(ProgramFilesFolder) + (Settings.Config.Is64Bit ? CountFiles(ProgramFilesX86Folder) : 0);
                var localAppDataCount = CountFiles(LocalAppDataFolder);
                var windowsCount = CountFiles(WindowsFolder);
                return programDataCount + programFilesCount + localAppDataCount + windowsCount;
            });

            // This test is the exact negation of the one in Compress1_Click, so a given Windows
            // name takes matching branches for compress and undo.
            if (Settings.Config.WindowsVersion.Contains("7") | Settings.Config.WindowsVersion.Contains("8"))
            {
                await Task.Run(() => OptCmd("compact /u /i /a /f /q /s \"%systemroot%\\*.*\" && compact /u /i /a /f /q /s \"%programfiles%\\*.*\" && compact /u /i /a /f /q /s \"%programfiles(x86)%\\*.*\" && compact /u /i /a /f /q /s \"%programdata%\\*.*\"", progressBar1, Counter1));
            }
            else
            {
                // Using /exe with /u also expands files that the xpress or lzx branch compressed.
                await Task.Run(() => OptCmd("compact /u /i /a /f /q /s /exe \"%systemroot%\\*.*\" && compact /u /i /a /f /q /s /exe \"%programfiles%\\*.*\" && compact /u /i /a /f /q /s /exe \"%programfiles(x86)%\\*.*\" && compact /u /i /a /f /q /s /exe \"%programdata%\\*.*\"", progressBar1, Counter1));
            }

            PanelOffer.Location = new Point(Width, PanelOffer.Location.Y);
			CloseDim();
			await Task.Delay(400); //animated
			progressBar1.Value = 0;
			progressBar1.Visible = false;
			restore1.Visible = true;
			restore1.Enabled = false;
			compress1.Text = Settings.Config.GetText("OptStartCompress");
			compress1.Visible = true;
			compress1.Enabled = true;
			compress1.BackColor = Color.FromArgb(216, 229, 240);
			tip1.Font = new Font("Tahoma", 8.25f);
			tip1.Text = Settings.Config.GetText("OptTip1");
			restore1.Enabled = false;
			restore1.BackColor = Color.Gainsboro;
            checker1.Visible = false;
            TopMost = false;
        }
        //folder2

        private async void Compress2_Click(object sender, EventArgs e)
        {
            var driveLetter = Path.GetPathRoot(System32Folder);
            var drive = new DriveInfo(driveLetter);
            double freeBefore = drive.AvailableFreeSpace;
            compress2.Visible = false;
            restore2.Visible = false;
            checker2.Text = "";

            tip2.Text = Settings.Config.GetText("OptWaitCompress");
            tip2.Font = new Font("Verdana", 12.75f);
            compress2.Text = "Готово";
            Dim(progressBar2);
            TipChecker2();
            // RunCommandAndWait runs on a worker, and the await resumes only after compact
            // /compactos:always has exited.
            await Task.Run(() => { RunCommandAndWait("compact /compactos:always"); }); //compress system
            PanelOffer.Location = new Point(Width, PanelOffer.Location.Y);
            CloseDim();

            // A Value of 1800 shows the bar full during the 400 ms pause; this needs a Maximum of
            // at least 1800, since a larger Value throws ArgumentOutOfRangeException.
            progressBar2.Value = 1800;
            await Task.Delay(400); //animated
            progressBar2.Value = 0;
            progressBar2.Visible = false;
            restore2.Visible = true;
            compress2.Enabled = false;
            compress2.Text = Settings.Config.GetText("OptDone");
            compress2.Visible = true;
            compress2.BackColor = Color.Gainsboro;
            var freeAfter = drive.AvailableFreeSpace;
            tip2.Text = Settings.Config.GetText("OptCleanedUp") + " " + AntiSpy_services.SystemHelper.FormatSize(freeAfter - freeBefore);
            tip2.Text = tip2.Text.Replace("-", ""); //remove minus
            checker2.Visible = false;
            restore2.Enabled = true;
            restore2.BackColor = Color.FromArgb(216, 229, 240);
        }

        private async void Restore2_Click(object sender, EventArgs e)
        {
            compress2.Visible = false;
            restore2.Visible = false;
            checker2.Text = "";

            tip2.Text = Settings.Config.GetText("OptWaitRestore");
            tip2.Font = new Font("Verdana", 12.75f);
            compress2.Text = "Готово";
            Dim(progressBar2);
            TipChecker2();
            // compact /compactos:never turns the system-wide state back off; the await again waits
            // for the process to exit.
            await Task.Run(() => { RunCommandAndWait("compact /compactos:never"); }); //uncompress system
            PanelOffer.Location = new Point(Width, PanelOffer.Location.Y);
            CloseDim();

            progressBar2.Value = 1800;
            await Task.Delay(400); //animated
            progressBar2.Value = 0;
            progressBar2.Visible = false;
            restore2.Visible = true;
            restore2.Enabled = false;
            compress2.Text = Settings.Config.GetText("OptStartCompress");
            compress2.Visible = true;
            compress2.Enabled = true;
            compress2.BackColor = Color.FromArgb(216, 229, 240);
            tip2.Font = new Font("Tahoma", 8.25f);
            // The idle tip joins three translated lines with "\n", one per line of the label.
            tip2.Text = Settings.Config.GetText("OptTip2") +"\n" +Settings.Config.GetText("OptDuring") + "\n" + Settings.Config.GetText("OptCanCompress");
            checker2.Visible = false;
            restore2.Enabled = false;
            restore2.BackColor = Color.Gainsboro;
        }
	}
}
