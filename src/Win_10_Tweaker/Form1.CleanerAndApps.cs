/*
 * Runs the selected cleaning steps and reports what they freed. It removes or restores the Store
 * apps in bulk and redraws the tiles of removed apps. It also holds two helper classes, whose
 * fields the creating code must set before their methods run. PerfCounterEnabler works from a
 * parent registry key, and AutorunItemHandlers ties one autorun row's label, colour and close
 * button to removal and hover handlers. Each autorun removal rebuilds the list through Autoruns
 * and puts the panel's scroll position back afterwards.
 */
using Microsoft.Win32;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.FileIO;
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Deps;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Management;
using System.Management.Automation;
using System.Media;
using System.Net.Http;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// Runs every checked step in a fixed order on the UI thread and unchecks each box as it
        /// goes, so a second click does nothing until boxes are checked again. AddRows is attached
        /// to PlaceCleaned only between the subscription and the unsubscription near the end, so
        /// rows are added only during this run. The total in sum is read for the report and set
        /// back to zero at the end, so the next run's total starts from nothing.
        /// </summary>
        private async void CleanerApply_Click(object sender, EventArgs e)
        {
            this.Apply.Visible = false;
            this.AnimateWorkingDots();
            this.CleanerLog.Visible = false;
            this.CleanerView();
            // Old results are cleared before AddRows is attached, so the table holds only this
            // run's places.
            this.Table.Rows.Clear();
            CleanerPanel.Current.Visible();

            Cleaner.PlaceCleaned += AddRows;

            // The recycle bin runs first. Its box, like the Windows.old box, is unchecked but
            // keeps its ForeColor.
            if (this.checkBoxCleaner18.Checked == true) { Cleaner.CleanRecycleBin();
                this.checkBoxCleaner18.Checked = false; }
            if (this.checkBoxCleaner1.Checked == true)
            {
                Cleaner.CleanUserTemp(false);
                // The accent colour marks this box as cleaned in this session. Nothing in this
                // method sets the colour back.
                this.checkBoxCleaner1.ForeColor= Settings.Config.AccentColor;
                this.checkBoxCleaner1.Checked = false;
            }
            if (this.checkBoxCleaner2.Checked == true)
            {
                Cleaner.CleanWindowsTemp();
                this.checkBoxCleaner2.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner2.Checked = false;
            }
            if (this.checkBoxCleaner3.Checked == true)
            {
                Cleaner.CleanUpdateDownloads(); 
                this.checkBoxCleaner3.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner3.Checked = false;
            }
            if (this.checkBoxCleaner4.Checked == true)
            {
                Cleaner.CleanDeliveryOptimization();
                this.checkBoxCleaner4.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner4.Checked = false;
            }
            if (this.checkBoxCleaner5.Checked == true)
            {
                Cleaner.CleanIconCache();
                this.checkBoxCleaner5.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner5.Checked = false;
            }
            if (this.checkBoxCleaner6.Checked == true)
            {
                Cleaner.CleanWindowsLogs();
                this.checkBoxCleaner6.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner6.Checked = false;
            }
            if (this.checkBoxCleaner7.Checked == true)
            {
                Cleaner.CleanMemoryDumps();
                this.checkBoxCleaner7.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner7.Checked = false;
            }
            if (this.checkBoxCleaner8.Checked == true)
            {
                Cleaner.CleanErrorReports();
                this.checkBoxCleaner8.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner8.Checked = false;
            }
            if (this.checkBoxCleaner9.Checked == true)
            {
                Cleaner.CleanPrefetch();
                this.checkBoxCleaner9.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner9.Checked = false;
            }
            if (this.checkBoxCleaner10.Checked == true)
            {
                Cleaner.CleanInternetCache();
                this.checkBoxCleaner10.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner10.Checked = false;
            }
            if (this.checkBoxCleaner11.Checked == true)
            {
                Cleaner.CleanShaderCache();
                this.checkBoxCleaner11.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner11.Checked = false;
            }
            if (this.checkBoxCleaner12.Checked == true)
            {
                Cleaner.CleanProgramLogs();
                this.checkBoxCleaner12.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner12.Checked = false;
            }
            if (this.checkBoxCleaner13.Checked == true)
            {
                Cleaner.CleanBrowserCaches();
                this.checkBoxCleaner13.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner13.Checked = false;
            }
            if (this.checkBoxCleaner14.Checked == true)
            {
                Cleaner.CleanDefenderHistory();
                this.checkBoxCleaner14.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner14.Checked = false;
            }
            if (this.checkBoxCleaner15.Checked == true)
            {
                Cleaner.CleanFontCache();
                this.checkBoxCleaner15.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner15.Checked = false;
            }
            if (this.checkBoxCleaner16.Checked == true)
            {
                Cleaner.CleanStoreCache();
                this.checkBoxCleaner16.ForeColor = Settings.Config.AccentColor;
                this.checkBoxCleaner16.Checked = false;
            }
            // Windows.old is handled last and, like the recycle bin, does not get the accent
            // colour.
            if (this.checkBoxCleaner17.Checked == true) { Cleaner.CleanWindowsOld(); this.checkBoxCleaner17.Checked = false; }


            // The message is two localized halves placed around the formatted value of sum.
            CleanerLog.Text = Settings.Config.GetText("Cleaned1") + " " + AntiSpy_services.SystemHelper.FormatSize(this.sum) + " " + Settings.Config.GetText("Cleaned2");
            CleanerLog.Visible = true;

            // Fades the log text in over 13 steps of 15 ms, about 195 ms. The channels go from
            // 23,28,42 to 131,172,210. The loop stops once the green and blue channels would pass
            // 177 and 219, which happens at the same step for both.
            for (int a = 23, b = 28, c = 42; a <= 144 & b <= 177 & c <= 219; a += 9, b += 12, c += 14)
            {
                CleanerLog.ForeColor = Color.FromArgb(a, b, c);
                // Awaiting hands control back to the UI thread between steps, so each colour is
                // actually painted.
                await Task.Delay(15);
            }

            // Apply was hidden at the start and comes back only after the fade, so a new run
            // cannot begin during the animation.
            this.Apply.Visible = true;
            // The header count is the number of table rows AddRows added during this run.
            this.HeaderCleanerLog.Text = String.Format("{0}: {1}", Settings.Config.GetText("CleanerLogQT"), this.Table.Rows.Count);
            Cleaner.PlaceCleaned -= AddRows;
            this.sum = 0;
            // The table is sorted by Column3, largest first, before TableOrderByNum is called, so
            // that method works on the sorted order.
            Table.Sort(Column3, ListSortDirection.Descending);
            TableOrderByNum();
        }
        #region Choise UI functions
        /// <summary>
        /// Yes removes apps through one PowerShell script, and No clicks each "_del" button with
        /// permanent set to false. Cancel, or any other result, does nothing.
        /// </summary>
        private async void RemoveAllApps_Click(object sender, EventArgs e)
        {
            DialogResult result = WMessageBox.Show(Settings.Config.GetText("RemoveAllPermanently2"), Settings.Config.GetText("RemoveAllPermanently1"), WMessageBox.MessageButtons.YesNoCancel, false, "", null);
            if (result == DialogResult.Yes)
            {
                // The size is taken before removal so the amount freed can be reported as before
                // minus after.
                long sizeBefore = GetWindowsAppsSize();
                this.ShowPopup(Settings.Config.AppTitle + Environment.NewLine + Settings.Config.GetText("RemoveAllAppsPleaseWait"), 8000);
                Exception error = null;
                // The script runs on a pool thread. Any exception is stored in error and reported
                // on the UI thread once the await returns.
                await Task.Run(() =>
                {
                    try
                    {
                        // Selects provisioned packages whose name matches neither Calculator nor
                        // store and removes them for the online image.
                        string command = "Get-AppxProvisionedPackage –online | where-object {$_.packagename –notlike “*Calculator*” -and $_.packagename –notlike “*store*”} | Remove-AppxProvisionedPackage -online";
                        // The script does four things, joined by semicolons. It removes packages
                        // matching the wildcard name for the current user, then every package for
                        // all users except Calculator, then runs the provisioned-package command
                        // three times.
                        string script = "Get-AppxPackage *Microsoft.549981C3F5F10* | Remove-AppxPackage; " +
                                       "Get-AppxPackage -AllUsers | where-object {$_.name –notlike “*Calculator*”} | Remove-AppxPackage; " + 
                                       command + "; " + command + "; " + command;
                        // A failure of the script is shown in place of the result below.
                        AntiSpy_services.SystemHelper.RunPowerShellScript(script);
                    }
                    catch (Exception ex) { error = ex; }
                });
                if (error != null)
                {
                    this.ShowPopup(Settings.Config.AppTitle + Environment.NewLine + error.Message, 8000);
                    return;
                }

                // Buttons whose name contains "_del" are hidden; every other button is an app tile
                // and is redrawn in grayscale.
                MainPanel7.Controls.OfType<Button>().Where(x => x.Name.Contains("_del")).ToList().ForEach(x => x.Visible = false);
                MainPanel7.Controls.OfType<Button>().Where(x => !x.Name.Contains("_del")).ToList().ForEach(x => x.BackgroundImage = GrayScale(x.BackgroundImage, true));
                MainPanel7.Controls.OfType<Button>().Where(x => !x.Name.Contains("_del")).ToList().ForEach(button =>
                {        
                    GraphicsPath graphicsPath = new GraphicsPath();
                    // The ellipse is twice the width and starts half a width to the left, so
                    // clipping to the button gives it an arched top. For width 64 the ellipse
                    // spans x -32 to 96 and y 2 to 130.
                    graphicsPath.AddEllipse(-button.Width / 2, 2, button.Width * 2, button.Width * 2);
                    button.Region = new Region(graphicsPath);
                    button.Paint += (paintSender, paintArgs) => {
                        // Tiles whose name contains Store keep the arch but get no text or
                        // outline.
                        if (button.Name.Contains("Store")) return;
                        using (FontFamily family = new FontFamily("Times New Roman"))
                        using (Font font = new Font(family, 14, FontStyle.Bold, GraphicsUnit.Point))
                        using (SolidBrush gray = new SolidBrush(Color.Gray), dark = new SolidBrush(Color.FromArgb(20,20,20)))
                        using (Pen pen = new Pen(Color.Gray, 2))
                        {
                            paintArgs.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias; // Anti-aliasing settings
                            // The text is drawn in gray, then in dark one pixel up and left,
                            // giving a shadow. For width 64 the dark text sits at (8, 43) and the
                            // gray at (9, 44), from integer division.
                            paintArgs.Graphics.DrawString("R.I.P.", font, gray, new PointF(button.Width / 8 + 1, button.Width - button.Width / 3 + 1));
                            paintArgs.Graphics.DrawString("R.I.P.", font, dark, new PointF(button.Width / 8, button.Width - button.Width / 3));
                            // The outline is the same ellipse used for the region, so only its
                            // part inside the button shows.
                            paintArgs.Graphics.DrawPath(pen, graphicsPath);
                        }
                    };
                    // Invalidate makes the newly added Paint handler draw the tile straight away.
                    button.Invalidate();
                });

                this.ShowPopup(Settings.Config.AppTitle + Environment.NewLine + Settings.Config.GetText("RemoveAllAppsDone") + Environment.NewLine + Settings.Config.GetText("AppsNewSize") + " " + 
                           AntiSpy_services.SystemHelper.FormatSize(sizeBefore - GetWindowsAppsSize()), 8000);
            }
            else if (result == DialogResult.No)
            {
                // permanent is false only while the delete buttons are being clicked and is set
                // back to true afterwards. Each click is awaited before the next, so removals run
                // one at a time.
                permanent = false;
                foreach (Button button in MainPanel7.Controls.OfType<Button>())
                    if (button.Name.Contains("_del")) { await Task.Run(() => button.PerformClick()); }
                permanent = true;
            }
        }
        private async void RestoreAllApps_Click(object sender, EventArgs e)
        {
            // Clicks every button whose name lacks "_del", awaiting each click before starting the
            // next.
            foreach (Button button in this.MainPanel7.Controls.OfType<Button>())
                if (!button.Name.Contains("_del")) { await Task.Run(() => button.PerformClick()); }
        }
        #endregion
        private async void LoadAppButtons_Click(object sender, EventArgs e)
        {
            // LoadMetroAppButtons runs on a pool thread, so the click handler returns to the UI at
            // once.
            await Task.Run(new Action(this.LoadMetroAppButtons));
        }

        private sealed class PerfCounterEnabler
        {
            public RegistryKey key;

            /// <summary>
            /// key must already be set to the parent key. The method opens the child named x
            /// read-only and looks for a subkey named exactly "Performance". If found, it opens
            /// that subkey writable and deletes "Disable Performance Counters" when present, so a
            /// service without that subkey or value is left unchanged.
            /// </summary>
            internal void EnablePerformanceCounters(string x)
            {
                using (RegistryKey service = key.OpenSubKey(x))
                    service.GetSubKeyNames().Where(y => y == "Performance").ToList().ForEach(y =>
                    {
                        using (RegistryKey performanceKey = service.OpenSubKey(y, true))
                            if (performanceKey.GetValue("Disable Performance Counters") != null)
                                performanceKey.DeleteValue("Disable Performance Counters");
                    });
            }
        }

        /// <summary>
        /// One instance serves one autorun row. Its methods read these fields, so the fields must
        /// be set before the methods are attached as handlers.
        /// </summary>
        private sealed class AutorunItemHandlers
        {
            public Form1 owner;
            public RegistryKey CurrentUserKey;
            public RegistryKey LocalMachineKey;
            public Label label;
            public Color color;
            public Control button;
            public int closeHeight;
            public EventHandler mouseEnterHandler;
            public EventHandler mouseLeaveHandler;

            /// <summary>
            /// The clicked button's Name is the value name, deleted from whichever of the two Run
            /// keys holds it. The scroll value is read before Autoruns rebuilds the list and
            /// written back after, so the panel returns to the same place.
            /// </summary>
            internal void OnRemoveAutorunRegistry(object sender, EventArgs e)
            {
                int scroll = owner.autorunpanel.VerticalScroll.Value;
                string name = ((Button)sender).Name;
                using (RegistryKey key = CurrentUserKey)
                {
                    if (CurrentUserKey.GetValue(name) != null) CurrentUserKey.DeleteValue(name);
                }
                using (RegistryKey key = LocalMachineKey)
                {
                    if (LocalMachineKey.GetValue(name) != null) LocalMachineKey.DeleteValue(name);
                }
                owner.Autoruns();
                owner.autorunpanel.VerticalScroll.Value = scroll;
            }

            /// <summary>
            /// Looks in the user startup folder first and otherwise deletes from the common folder.
            /// In each case the matching StartupApproved value is removed from HKCU or HKLM
            /// respectively, and a missing key is skipped through the null check.
            /// </summary>
            internal void OnRemoveStartupShortcut(object sender, EventArgs e)
            {
                int scroll = owner.autorunpanel.VerticalScroll.Value;
                string shortcutName = label.Text + ".lnk";
                string shortcutPath = Settings.Config.UserStartupFolder + "\\" + shortcutName;
                if (File.Exists(shortcutPath))
                {
                    File.Delete(shortcutPath);
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Settings.Config.CurrentVersionPath + "\\Explorer\\StartupApproved\\StartupFolder", true))
                    {
                        if (key?.GetValue(shortcutName) != null) key.DeleteValue(shortcutName);
                    }
                }
                else
                {
                    File.Delete(Settings.Config.CommonStartupFolder + "\\" + label.Text + ".lnk");
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Settings.Config.CurrentVersionPath + "\\Explorer\\StartupApproved\\StartupFolder", true))
                    {
                        if (key?.GetValue(shortcutName) != null) key.DeleteValue(shortcutName);
                    }
                }
                owner.Autoruns();
                owner.autorunpanel.VerticalScroll.Value = scroll;
            }

            internal void OnDeleteScheduledTask(object sender, EventArgs e)
            {
                int scroll = owner.autorunpanel.VerticalScroll.Value;
                // Quotes are stripped from the task name so it cannot close the quoted argument
                // early. /f deletes without asking for confirmation.
                AntiSpy_services.SystemHelper.RunCommandAndWait("schtasks /delete /tn \"" + label.Text.Replace("\"", string.Empty) + "\" /f");
                owner.Autoruns();
                owner.autorunpanel.VerticalScroll.Value = scroll;
            }

            /// <summary>
            /// Hides every other row's button and then shows this row's button. The button is found by
            /// the label's text, so a label and its button must share that text.
            /// </summary>
            internal async void AnimateHoverAsync(object sender, EventArgs e)
            {
                owner.autorunpanel.Controls.OfType<Button>().Where(x => x.Name != label.Text).ToList().ForEach(x => x.Visible = false);
                label.BackColor = color;
                // The button field is replaced on every hover, but the handlers below stay on the
                // button found the first time. Because their lambdas read the fields, they act on
                // the label and button current when they fire.
                button = owner.autorunpanel.Controls.Find(label.Text, true).FirstOrDefault();
                // The handlers are created and attached once, on the first hover.
                if (mouseEnterHandler == null)
                {
                    // Entering the button keeps the label coloured, so the loop below keeps
                    // running.
                    mouseEnterHandler = (enterSender, enterArgs) => label.BackColor = color;
                    button.MouseEnter += mouseEnterHandler;
                }
                if (mouseLeaveHandler == null)
                {
                    mouseLeaveHandler = (leaveSender, leaveArgs) =>
                    {
                        // A button shown under a resting pointer can be told it was left: only a
                        // pointer that is off the button ends the hover.
                        if (button.ClientRectangle.Contains(button.PointToClient(Control.MousePosition))) return;
                        label.BackColor = Color.Transparent;
                        button.Visible = false;
                    };
                    button.MouseLeave += mouseLeaveHandler;
                }

                // Every 20 ms the button is placed at the label's right edge, shifted left by
                // closeHeight. For a label at X 10 with width 200 and closeHeight 20, the button
                // goes to X 190. The loop ends once something sets the label's BackColor away from
                // color.
                while (label.BackColor == color)
                {
                    button.Location = new Point(label.Location.X + label.Width - closeHeight, label.Location.Y);
                    button.Visible = true;
                    await Task.Delay(20);
                }
                // Runs once the highlight has ended, so the button never stays visible without its
                // row highlighted.
                button.Visible = false;
            }

            internal void ResetLabelBackColor(object sender, EventArgs e)
            {
                // Transparent no longer equals color, so the AnimateHoverAsync loop ends at its
                // next 20 ms check and hides the button.
                label.BackColor = Color.Transparent;
            }
        }
    }
}
