/*
 * Scans a file on VirusTotal and shows the result on page 10. CheckOnVT hashes the file, asks the
 * v2 report endpoint in a loop and, on the first miss, uploads the file before polling again. It
 * then builds the rows of panelVT from the parsed JSON. A ScanSession created per scan keeps the
 * hash, the query and the WebClient, so the copy, rescan and screenshot links can use them after
 * the method has returned. APIKey is read afresh for each scan, so a key saved through the box
 * that APIVideo shows takes effect on the next scan. PaintDND draws the drop frame, and
 * TakeScreenshot crops panelVT into a PNG on the desktop.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>The VirusTotal key the user saved, or "".</summary>
        private string APIKey() => Settings.Config.SettingsKey.GetValue("API Key")?.ToString() ?? "";

        /// <summary>
        /// Opens the page with a box for the VirusTotal key; the heading becomes a link to the
        /// video window.
        /// </summary>
        private void APIVideo()
        {
            // The handler ignores its arguments, so nulls are enough to switch to page 10.
            LeftMenu10_LinkClicked(null, null);
            // The box is looked up by name, so it is created only on the first call and reused
            // after that.
            Control box = MainPanel10.Controls["APIKeyField"];
            if (box == null)
            {
                // The handlers object keeps the form and the box, so its Click and KeyDown methods
                // can reach both.
                ApiKeyHandlers handlers = new ApiKeyHandlers { Owner = this };
                box = handlers.field = new TextBox
                {
                    Name = "APIKeyField",
                    Location = new Point(35, 180),
                    Width = 400,
                    BorderStyle = BorderStyle.FixedSingle,
                    BackColor = Settings.Config.BackgroundColor,
                    ForeColor = Color.White
                };
                handlers.field.Click += handlers.ClearPlaceholder;
                handlers.field.KeyDown += handlers.SaveApiKeyOnEnter;
                MainPanel10.Controls.Add(box);
                // This handler is added only inside the creation branch, so repeated calls don't
                // stack it. It opens the video window only while the cursor is the hand that this
                // method sets below, which means the heading does nothing before the key prompt
                // has been shown.
                DropFileHereVT.Click += (sender, e) =>
                {
                    if (DropFileHereVT.Cursor == Cursors.Hand)
                        new YouTube(this).ShowDialog();
                };
            }
            // The placeholder text is put back on every call, replacing whatever the user typed
            // before.
            box.Text = Settings.Config.GetText("APIKeyField");
            box.Visible = true;
            box.BringToFront();
            DropFileHereVT.Font = new Font(DropFileHereVT.Font, FontStyle.Underline);
            DropFileHereVT.Cursor = Cursors.Hand;
            DropFileHereVT.Text = Settings.Config.GetText("APIVideo");
        }

        /// <summary>
        /// Checks the file on VirusTotal. Its MD5 is looked up and, when the service does not know
        /// it (mode 0), the file is uploaded; the report is asked every 30 s until it is ready and
        /// is shown in panelVT with links to copy the hash, rescan and take a screenshot. Mode 1
        /// follows a rescan and uploads nothing.
        /// </summary>
        private async void CheckOnVT(string path, int mode)
        {
            // The session outlives this async method, because the three links at the end keep
            // references to its handlers.
            ScanSession session = new ScanSession { Context = new ScanContext { file = path, Owner = this } };
            // Clears the previous report before the new scan starts.
            panelVT.Controls.Clear();
            PleaseWaitVT.Text = Settings.Config.GetText(PleaseWaitVT.Name);
            PleaseWaitVT.Visible = true;
            // The animation resource is chosen by the "Skin" setting, as "Uploader" followed by
            // that value.
            scanner.Image = (Bitmap)UWP_APP.ResourceManager.GetObject($"Uploader{Settings.Config.SettingsKey.GetValue("Skin")}");
            scanner.Visible = true;
            Dictionary<string, object> report;
            try
            {
                using (MD5 md5 = MD5.Create())
                {
                    // Reads the whole file into memory and turns each of the 16 MD5 bytes into two
                    // lowercase hex digits, which gives 32 characters.
                    session.md5 = string.Concat(md5.ComputeHash(File.ReadAllBytes(path)).Select(x => x.ToString("x2")));
                }
                session.QueryParams = new NameValueCollection { { "apikey", APIKey() }, { "resource", session.md5 } };
                session.tmpfile = SystemPaths.TempFolder + session.md5;
                // WebClient adds QueryString to every request it makes, so each poll sends apikey
                // and resource without building a URL.
                using (session.Client = new WebClient { QueryString = session.QueryParams })
                {
                    // response_code is 1 once the file has been scanned, 0 for an unknown file and
                    // -2 while it waits in the queue.
                    while (!Equals((report = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(await session.Client.DownloadStringTaskAsync("https://www.virustotal.com/vtapi/v2/file/report")))["response_code"], 1))
                    {
                        // The upload happens at most once. After it, mode becomes 1 and later
                        // passes only wait. For an unknown file the codes run 0, then upload and
                        // wait 30 s, then -2 and wait, then 1, which ends the loop.
                        if (mode == 0)
                        {
                            // Task.Run moves the upload off the UI thread, so the window keeps
                            // responding while it runs.
                            await Task.Run(new Action(session.UploadFile));
                            scanner.Image = UWP_APP.UploaderDone;
                            mode = 1;
                        }
                        await Task.Delay(30000);
                    }
                }
            }
            catch (Exception ex)
            {
                scanner.Visible = false;
                PleaseWaitVT.Text = Settings.Config.GetText("VirusTotalError") + "\n" + ex.Message;
                return;
            }
            scanner.Visible = false;
            PleaseWaitVT.Visible = false;
            // y is shared with the local AddLabel, which places each label at the current y. The
            // callers move y down after each row.
            int y = 10;
            Label AddLabel(string text, int x, Color color)
            {
                Label label = new Label { Text = text, Location = new Point(x, y), AutoSize = true, ForeColor = color };
                panelVT.Controls.Add(label);
                return label;
            }
            AddLabel($"{Path.GetFileName(path)}\n{Settings.Config.GetText("VTDetected")} {report["positives"]} / {report["total"]}", 20, Color.White);
            y += 40;
            // Adds one row per engine: the verdict text in AlertColor when detected, otherwise the
            // "VTClean" text in AccentColor, with each row 20 px below the last.
            foreach (KeyValuePair<string, object> scan in (Dictionary<string, object>)report["scans"])
            {
                Dictionary<string, object> verdict = (Dictionary<string, object>)scan.Value;
                AddLabel(scan.Key, 20, Color.White);
                if ((bool)verdict["detected"])
                    AddLabel(verdict["result"]?.ToString(), 220, Settings.Config.AlertColor);
                else
                    AddLabel(Settings.Config.GetText("VTClean"), 220, Settings.Config.AccentColor);
                y += 20;
            }
            y += 10;
            // The three links sit on one row, at x 20, 170 and 320.
            List<Label> links = new List<Label>
            {
                AddLabel(Settings.Config.GetText("VTCopyMD5"), 20, Color.White),
                AddLabel(Settings.Config.GetText("VTRescan"), 170, Color.White),
                AddLabel(Settings.Config.GetText("VTScreenshot"), 320, Color.White)
            };
            links.ForEach(x => x.Cursor = Cursors.Hand);
            links[0].Click += session.OnCopyMd5Click;
            links[1].Click += session.OnRescanClick;
            links[2].Click += session.Context.OnScreenshotClick;
            // Stores the height the content needs. With three engines, y runs 10, 50, 110, 120, so
            // the height is 150.
            VTPanelFinalHeight = y + 30;
        }

        /// <summary>Draws the dashed frame of a drop area in the colour (the background colour hides it).</summary>
        internal static void PaintDND(Color color, Panel panel)
        {
            // A new bitmap the size of the panel is made on each call.
            Bitmap frame = new Bitmap(panel.Width, panel.Height);
            using (Graphics graphics = Graphics.FromImage(frame))
            using (Pen pen = new Pen(color, 2) { DashStyle = DashStyle.Dash })
            {
                // The 2 px pen is inset 5 px, and the width is cut by 11, so the right edge falls
                // at Width - 6 and the frame stays fully inside the panel.
                graphics.DrawRectangle(pen, 5, 5, panel.Width - 11, panel.Height - 11);
            }
            // The old background bitmap is disposed before it is replaced, so repeated repaints
            // don't pile up GDI objects.
            panel.BackgroundImage?.Dispose();
            panel.BackgroundImage = frame;
        }

        /// <summary>Saves panelVT from the row top down to the row bottom as a picture on the desktop.</summary>
        private void TakeScreenshot(int top, int bottom)
        {
            // The size is saved here so the panel can be put back after it is stretched for the
            // capture.
            Size size = panelVT.Size;
            // Scrolling to the top makes the drawing start at the first row and not at the visible
            // part.
            panelVT.AutoScrollPosition = Point.Empty;
            // Stretching the panel to bottom lays out and draws all rows up to that point,
            // including the ones that were off-screen.
            panelVT.Height = bottom;
            // The time uses hyphens, because colons are not allowed in Windows file names.
            string file = Path.Combine(SystemPaths.DesktopFolder, $"VirusTotal {DateTime.Now:yyyy-MM-dd HH-mm-ss}.png");
            using (Bitmap shot = new Bitmap(panelVT.Width, bottom))
            {
                panelVT.DrawToBitmap(shot, new Rectangle(0, 0, shot.Width, bottom));
                // Crops the rows from top to bottom, so top 50 and bottom 150 give a 100 px tall
                // picture. Clone throws unless 0 <= top < bottom.
                using (Bitmap part = shot.Clone(new Rectangle(0, top, shot.Width, bottom - top), shot.PixelFormat))
                {
                    part.Save(file, ImageFormat.Png);
                }
            }
            panelVT.Size = size;
            ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("VTScreenshotSaved") + "\n" + file, 8000);
        }

        /// <summary>
        /// Dropping on panelVT uses the same drag-enter logic as the autorun panel.
        /// </summary>
        private void PanelVT_DragEnter(object sender, DragEventArgs e) => this.Autorunpanel_DragEnter(sender, e);
    }
}
