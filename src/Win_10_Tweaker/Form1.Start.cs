/*
 * Runs the main form's startup. It applies localization and skin, shows the agreement on first
 * run, and shifts the title icons at some DPI values. It restores checkbox states from an ini
 * file, records installed service names and fills the services progress from the Blue labels. It
 * then walks the command-line arguments, and some of them clean, import or install without showing
 * the window, or close the app. Unless a branch returned or set skipWindowSetup, it lays out the
 * first page, handles a folder or file passed as the first argument, and disables options by DPI,
 * Windows version and build. Most argument branches first await Infobase.Current.New() and call
 * MakeOffer when it is false.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private async void Form1_Start(object sender, EventArgs e)
        {
            Tag = "beta";
            // This check is not awaited, so startup goes on while it runs. A zero-length
            // configuration file makes it call ForceClose.
            Task.Run(() => {if(new FileInfo(Settings.Config.ConfigurationFile).Length == 0) ForceClose(); });

            ApplyLocalization(this, EventArgs.Empty);

            // On the first run the skin is set to "DarkSkin". On later runs a stored skin other
            // than DarkSkin is replaced when New() returns false, and a popup shows for 8000 ms.
            if (Settings.Config.SettingsKey.GetValue("Skin") == null)
            {
                Settings.Config.SettingsKey.SetValue("Skin", "DarkSkin");
            }
            else
            {
                if (!await System.Deps.Infobase.Current.New() && Settings.Config.SettingsKey.GetValue("Skin").ToString() != "DarkSkin")
                {
                    Settings.Config.SettingsKey.SetValue("Skin", "DarkSkin");
                    ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("SkinPro"), 8000);
                }
            }

            // Runs after the Skin value is settled above.
            new RecommendationsHandler(this).ApplySkin();
            panelVT.BackColor = Settings.Config.BackgroundColor;
            panelLog.BackColor = Settings.Config.BackgroundColor;

            // ShowDialog blocks the rest of startup until the agreement window closes.
            if (Settings.Config.SettingsKey.GetValue("First Run Agreement") == null) new Agreement(this).ShowDialog();

            CloseIcon.Visible = true;
            AboutIcon.Visible = true;
            SettingsIcon.Visible = true;
            PlayIcon.Visible = true;
            MinimizeIcon.Visible = true;
            // At 96 or 120 the title icons move up by one icon width. The original Y of CloseIcon
            // is kept in CloseIconTop first.
            if (Settings.Config.DpiValue == "96" || Settings.Config.DpiValue == "120")
            {
                // Each icon moves up by CloseIcon's width. For example, with a 24-pixel icon at Y
                // 30 it moves to Y 6.
                int size = CloseIcon.Width;
                Settings.Config.CloseIconTop = CloseIcon.Location.Y;
                CloseIcon.Location = new Point(CloseIcon.Location.X, CloseIcon.Location.Y - size);
                AboutIcon.Location = new Point(AboutIcon.Location.X, AboutIcon.Location.Y - size);
                SettingsIcon.Location = new Point(SettingsIcon.Location.X, SettingsIcon.Location.Y - size);
                PlayIcon.Location = new Point(PlayIcon.Location.X, PlayIcon.Location.Y - size);
                MinimizeIcon.Location = new Point(MinimizeIcon.Location.X, MinimizeIcon.Location.Y - size);
            }

            servLabels.ForEach(x => { x.Padding = new Padding(4, 4, 4, 4); });

            // This relative path resolves against the current working directory.
            string iniPath = "Win10Tweaker.ini";
            if (File.Exists(iniPath))
            {
                string[] lines = System.IO.File.ReadAllLines(iniPath);
                // Each checkbox on MainPanel6 is cleared first and then checked only when a whole
                // line equals its Name. A line "Check12" checks only the box named Check12.
                foreach (CheckBox check in MainPanel6.Controls.OfType<CheckBox>())
                {
                    check.Checked = false;
                    foreach (string line in lines)
                    {
                        if (check.Name == line)
                        {
                            check.Checked = true;
                        }
                    }
                }
            }
            // Appends every installed service name to InstalledServices. Nothing clears the list first.
            ServiceController.GetServices().ToList().ForEach(x =>
            {
                global::Services.ServiceCatalog.InstalledServices.Add(x.ServiceName);
            });


            uint blue = 0;

            ServChecker();

            blue = 0;
            uint all = 0;
            // For each Blue label, the size of the group whose key equals the label's Name is
            // added to blue, and all sums every group. With groups of 3 and 5 and only the first
            // label Blue, the label reads "3 / 8".
            servLabels.Where(x => x.ForeColor == Blue).ToList().ForEach(x =>
            {
                global::Services.ServiceCatalog.Groups.ToList().ForEach(y =>
                {
                    if (x.Name == y.Key)
                    {
                        blue += (uint)y.Value.Count();
                    }
                });
            });
            global::Services.ServiceCatalog.Groups.ToList().ForEach(x =>
            {
                all += (uint)x.Value.Count();
            });

            // Both counts are uints cast to int for the progress bar.
            ServProgressBar.Maximum = (int)all;
            ServProgressBar.Value = (int)blue;
            ServStepsLabel.Text = $"{Settings.Config.GetText("ServStepsLabel1")} {blue} / {all}";

            bool skipWindowSetup = false;
            string[] args = Environment.GetCommandLineArgs();
            // Arguments are matched by suffix, and that includes the program path in args[0]. A
            // return in a branch ends the whole handler and skips the window setup below.
            foreach (string a in args)
            {
                string ini_arg = "Win10Tweaker.ini";

                // With "buyknow", a true New() closes the form; otherwise the offer shows and
                // startup stops.
                if (a.EndsWith("buyknow"))
                {
                    if (await System.Deps.Infobase.Current.New()) Close();
                    else
                    {
                        MakeOffer(true);
                        return;
                    }
                }
                else if (a.EndsWith("kill"))
                {
                    // With "kill", the main window setup is skipped and the form leaves the
                    // taskbar while user temp files are cleaned.
                    if (await System.Deps.Infobase.Current.New())
                    {
                        skipWindowSetup = true;
                        ShowInTaskbar = false;
                        Cleaner.CleanUserTemp(true);
                    }
                    else
                    {
                        MakeOffer(false);
                    }
                }
                else if (a.EndsWith("clean"))
                {
                    if (await System.Deps.Infobase.Current.New())
                    {
                        Opacity = 0;
                        ShowInTaskbar = false;

                        try
                        {
                            // The cleaner runs on the thread pool, and any exception it throws is
                            // discarded here.
                            await Task.Run(() => ThreadCleaner(0.3, 0.7));
                        }
                        catch
                        {
                        }

                        // The form stays invisible at Opacity 0. The popup shows the cleaner log,
                        // and the app closes after 4 seconds even if the cleaning threw.
                        ShowPopup($"Win 10 Tweaker Pro\n{CleanerLog.Text}", 3000);

                        await Task.Delay(4000);
                        ForceClose();
                    }
                    else
                    {
                        MakeOffer(false);
                    }
                }
                else if (a.EndsWith("import") & File.Exists(ini_arg))
                {
                    if (await System.Deps.Infobase.Current.New())
                    {
                        Opacity = 0;
                        ShowInTaskbar = false;
                        string[] lines = System.IO.File.ReadAllLines(ini_arg);
                        // The ini lines are imported while the form is invisible, and the app then
                        // closes without further setup.
                        ImportTweaksMethod(lines, true);
                        ForceClose();
                        return;
                    }
                    else
                    {
                        MakeOffer(false);
                    }
                }
                else if (a.EndsWith("widget"))
                {
                    if (await System.Deps.Infobase.Current.New())
                    {
                        Widget();
                    }
                    else
                    {
                        MakeOffer(false);
                    }
                }
                else if (a.EndsWith("tray"))
                {
                    if (await System.Deps.Infobase.Current.New())
                    {
                        // At most two attempts are made to open the widget in tray mode, with a
                        // one-second pause after a failure. If both attempts throw, startup
                        // continues normally.
                        for (int i = 0; i < 2; i++)
                        {
                            try
                            {
                                Widget wid = new Widget(this)
                                {
                                    TrayMode = true
                                };
                                wid.Show();
                                wid.Tray_Click(sender, null);
                                WindowState = FormWindowState.Minimized;
                                ShowInTaskbar = false;
                                break;
                            }
                            catch
                            {
                                await Task.Delay(1000);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        MakeOffer(false);
                    }
                }
                else if (a.EndsWith(".exts"))
                {
                    // The form leaves the taskbar before the check. On Yes the argument file is
                    // imported and setup is skipped, on No the app closes, and both paths return.
                    ShowInTaskbar = false;

                    if (await System.Deps.Infobase.Current.New())
                    {
                        if (WMessageBox.Show(Settings.Config.GetText("ExportExtsAsk"), "", WMessageBox.MessageButtons.YesNo, false, "", null) == DialogResult.Yes)
                        {
                            new RecommendationsHandler(this).ImportTweaks(a, true);
                            skipWindowSetup = true;
                        }
                        else
                        {
                            ForceClose();
                        }
                        return;
                    }
                    else
                    {
                        MakeOffer(false);
                    }
                }

                // This is a separate if rather than part of the chain above, so it is tested for
                // every argument.
                if (a.EndsWith("AntiSpyRulesUpdater"))
                {
                    if (await System.Deps.Infobase.Current.New())
                    {
                        ForceClose();
                    }
                    else
                    {
                        MakeOffer(false);
                    }
                }
                ini_arg = null;
            }
            args = null;

            if (!skipWindowSetup)
            {
                // The window starts fully transparent while mainTimer runs.
                Opacity = 0;

                mainTimer.Start();

                // Page 1 is marked as selected by its Blue link and every other main panel is
                // hidden.
                LeftMenu1.LinkColor = Blue;
                MainPanel2.Visible = false;
                MainPanel3.Visible = false;
                MainPanel4.Visible = false;
                MainPanel5Serv1.Visible = false;
                MainPanel5Serv2.Visible = false;
                MainPanel6.Visible = false;
                MainPanel7.Visible = false;
                MainPanel8.Visible = false;
                MainPanel9.Visible = false;
                MainPanel10.Visible = false;
                MainPanel11.Visible = false;

                PaintDND(AntiSpy_services.SystemHelper.HexToColor("47556D"), panelVT);

                // The arguments are read again because args was set to null above.
                args = Environment.GetCommandLineArgs();
                if (args.Length > 1 && Directory.Exists(args[1]) && Directory.GetFiles(args[1], "*.inf", System.IO.SearchOption.AllDirectories).Length > 0)
                {
                    // Every .inf file below the folder is installed in turn with pnputil, each
                    // call waiting for completion. The app then shows a popup, waits 4 seconds and
                    // closes.
                    string[] files = Directory.GetFiles(args[1], "*.inf", System.IO.SearchOption.AllDirectories);
                    foreach (string file in files)
                    {
                        AntiSpy_services.SystemHelper.RunCommandAndWait($"pnputil -i -a \"{file}\"");
                    }
                    mainTimer.Stop();
                    ShowPopup(Settings.Config.GetText("DriversInstalled"), 8000);
                    await Task.Delay(4000);
                    ForceClose();
                    return;
                }
                else if (args.Length > 1 && File.Exists(args[1]))
                {
                    // An existing file path as the first argument opens page 10 and passes the
                    // file to CheckOnVT when APIKey is not empty; otherwise APIVideo runs.
                    if (await System.Deps.Infobase.Current.New())
                    {
                        if (APIKey() != "")
                        {
                            LeftMenu10_LinkClicked(sender, null);
                            CheckOnVT(args[1], 0);

                            panelVT.Paint += delegate (object paintSender, PaintEventArgs paintArgs)
                            {
                                // This added handler fills panelVT with the background color on
                                // each repaint.
                                paintArgs.Graphics.Clear(Settings.Config.BackgroundColor);
                            };
                            panelVT.Invalidate();
                            TipDefault.Text = Settings.Config.GetText("TipVirusTotal");
                        }
                        else
                        {
                            APIVideo();
                        }
                    }
                    else
                    {
                        MakeOffer(false);
                    }
                }

                CheckBoxesChecker();

                // The update check runs only when "Auto Update" is "true" and no About window is
                // already open.
                if (Settings.Config.SettingsKey.GetValue("Auto Update")?.ToString() == "true"
                    && !Application.OpenForms.OfType<About>().Any())
                {
                    new About(this).CheckForUpdates_LinkClicked(sender, null);
                }

                // Any DPI value other than 96 disables Interface2 and its restore button.
                if (Settings.Config.DpiValue != "96")
                {
                    Interface2.Enabled = false;
                    RestoreInterface2.BackgroundImage = UWP_APP.RestoreDisabledIcon;
                    RestoreInterface2.Enabled = false;
                }

                // LTSB is tested first. Otherwise any version text containing a "7" or an "8"
                // anywhere, such as "8.1", leads to DisableCheckboxex.
                if (Settings.Config.WindowsVersion.Contains("LTSB"))
                {
                    Check2.Enabled = false;
                    Check2.Checked = false;
                    RestoreSystem15.BackgroundImage = UWP_APP.RestoreDisabledIcon;
                    RestoreSystem15.Enabled = false;
                    System15.Enabled = false;
                }
                else if (Settings.Config.WindowsVersion.Contains("7") | Settings.Config.WindowsVersion.Contains("8"))
                {
                    DisableCheckboxex();
                }

                // Builds below 19041 have Check79 cleared and disabled.
                if (Settings.Config.BuildNumber < 19041)
                {
                    Check79.Checked = false;
                    Check79.Enabled = false;
                }

                MyPCDesktopIco.CleanBrokenShortcuts();

                // Each later activation of the window reruns Autoruns while autorunpanel is
                // visible. The handler is added once per Form1_Start call.
                Activated += delegate (object activatedSender, EventArgs activatedArgs)
                {
                    if (autorunpanel.Visible)
                    {
                        Autoruns();
                    }
                };
                AppsGridRules();
                SystemInfo();
            }
        }
    }
}
