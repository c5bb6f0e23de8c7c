using AntiSpy_services;
using System;
using System.Collections.Generic;
using System.Deps;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private sealed partial class LineValidator
        {
            public async Task<bool> ValidateLineAsync()
            {
                await Task.Delay(300);
                string response = await SystemHelper.GetStringAsync("https://127.0.0.1" + this.line);
                return response.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList<string>().Any((string y) => y == Infobase.pcid);
            }
        }

        private async void CheckPurchase(string line)
        {
            LineValidator validator = new LineValidator();
            validator.line = line;
            Infobase.Own();
            bool flag = await validator.ValidateLineAsync();
            if (flag)
            {
                Purchase();
                return;
            }
            if (WMessageBox.Show(Settings.Config.GetText("SomethingWentWrong"), Settings.Config.GetText("AboutHeader2"), WMessageBox.MessageButtons.YesNo, false, "", null) == DialogResult.Yes)
            {
                MakeOffer(true);
            }
            else
            {
                RestartProgram();
            }
        }

        internal async void ApplyLocalization(object sender, EventArgs e)
        {
            Label ApplyButton = this.ApplyButton;
            ApplyButton.Text = await Infobase.Current.New() ? Form1.Suspect_Translate(LANGUAGE.Instance.Translations["ApplyButton1"]) : Form1.Suspect_Translate(LANGUAGE.Instance.Translations["ApplyButton"]);
            Settings.Config.ApplyButtonText = this.ApplyButton.Text;
            if (Settings.Config.WindowsVersion.Contains("7"))
            {
                Label label = this.ApplyButton;
                label.Text += " " + Settings.Config.GetText("ApplyButton7");
            }
            else
            {
                if (Settings.Config.WindowsVersion.Contains("8"))
                {
                    Label label = this.ApplyButton;
                    label.Text += " " + Settings.Config.GetText("ApplyButton8");
                }
            }
            if (!CleanupHelper.TryAcquire())
            {
                this.ApplyButton.Text = Settings.Config.GetText("MultipleProgramCopies");
                this.ApplyButton.ForeColor = Settings.Config.AlertColor;
            }
            LocalizationMain();
        }

        private async void LocalizationMain()
        {
            this.LeftMenu1.Text = Settings.Config.GetText(this.LeftMenu1.Name);
            this.LeftMenu2.Text = Settings.Config.GetText(this.LeftMenu2.Name);
            this.LeftMenu3.Text = Settings.Config.GetText(this.LeftMenu3.Name);
            this.LeftMenu4.Text = Settings.Config.GetText(this.LeftMenu4.Name);
            this.LeftMenu5.Text = Settings.Config.GetText(this.LeftMenu5.Name);
            this.LeftMenu6.Text = Settings.Config.GetText(this.LeftMenu6.Name);
            this.LeftMenu7.Text = Settings.Config.GetText(this.LeftMenu7.Name);
            this.LeftMenu8.Text = Settings.Config.GetText(this.LeftMenu8.Name);
            this.LeftMenu9.Text = Settings.Config.GetText(this.LeftMenu9.Name);
            this.LeftMenu10.Text = Settings.Config.GetText(this.LeftMenu10.Name);
            this.LeftMenu11.Text = Settings.Config.GetText(this.LeftMenu11.Name);
            this.TipDefault.Text = Settings.Config.GetText(this.TipDefault.Name);
            this.Apply.Text = Settings.Config.GetText(this.Apply.Name);
            this.RemAllButton.Text = Settings.Config.GetText(this.RemAllButton.Name);
            this.ResAllButton.Text = Settings.Config.GetText(this.ResAllButton.Name);
            this.ButtonBack.Text = Settings.Config.GetText(this.ButtonBack.Name);
            string checkAllText = Settings.Config.GetText("checkAll");
            this.checkAll1.Text = checkAllText;
            this.checkAll2.Text = checkAllText;
            this.checkAll3.Text = checkAllText;
            this.checkAll4.Text = checkAllText;
            this.checkAll5.Text = Settings.Config.GetText("uncheckAll");
            foreach (Panel panel in new Panel[]
            {
                this.MainPanel1,
                this.MainPanel2,
                this.MainPanel3,
                this.MainPanel4,
                this.MainPanel6
            })
            {
                using (IEnumerator<CheckBox> checkBoxes = panel.Controls.OfType<CheckBox>().GetEnumerator())
                {
                    while (checkBoxes.MoveNext())
                    {
                        CheckBox checkBox = checkBoxes.Current;
                        if (checkBox.Name.Contains("Shift"))
                        {
                            if (checkBox.Name.Contains("Shift"))
                            {
                                checkBox.Text = Settings.Config.GetText("ShiftCheck");
                            }
                        }
                        else
                        {
                            checkBox.Text = Settings.Config.GetText(checkBox.Name);
                        }
                    }
                }
            }
            LocalizationButtonsPanels();
        }

        private async void LocalizationButtonsPanels()
        {
            foreach (LinkLabel linkLabel in new LinkLabel[]
            {
                this.linkmenu1,
                this.linkmenu2,
                this.linkmenu3,
                this.linkmenu4,
                this.linkmenu5,
                this.linkmenu6,
                this.linkmenu7
            })
            {
                linkLabel.Text = Settings.Config.GetText("linkmenu1");
            }
            foreach (Panel panel in new Panel[]
            {
                this.panelmenu1,
                this.panelmenu2,
                this.panelmenu3,
                this.panelmenu4,
                this.panelmenu5,
                this.panelmenu6,
                this.panelmenu7
            })
            {
                using (IEnumerator<CheckBox> checkBoxes = panel.Controls.OfType<CheckBox>().GetEnumerator())
                {
                    while (checkBoxes.MoveNext())
                    {
                        CheckBox checkBox = checkBoxes.Current;
                        checkBox.Text = Settings.Config.GetText(checkBox.Name);
                    }
                }
            }
            this.InterfaceFolder.Location = new Point(this.Interface4.Width + this.Interface4.Location.X, this.Interface4.Location.Y);
            this.AntiZapret.Location = new Point(this.System10.Width + this.System10.Location.X, this.AntiZapret.Location.Y);
            this.Shift1.Location = new Point(this.ContextMenu1.Width + this.ContextMenu1.Location.X, this.Shift1.Location.Y);
            this.Shift2.Location = new Point(this.ContextMenu5.Width + this.ContextMenu5.Location.X, this.Shift2.Location.Y);
            this.Shift3.Location = new Point(this.ContextMenu6.Width + this.ContextMenu6.Location.X, this.Shift3.Location.Y);
            this.Shift4.Location = new Point(this.ContextMenu7.Width + this.ContextMenu7.Location.X, this.Shift4.Location.Y);
            this.Shift5.Location = new Point(this.ContextMenu8.Width + this.ContextMenu8.Location.X, this.Shift5.Location.Y);
            this.Shift6.Location = new Point(this.ContextMenu9.Width + this.ContextMenu9.Location.X, this.Shift6.Location.Y);
            this.Shift7.Location = new Point(this.ContextMenu10.Width + this.ContextMenu10.Location.X, this.Shift7.Location.Y);
            this.Shift8.Location = new Point(this.ContextMenu11.Width + this.ContextMenu11.Location.X, this.Shift8.Location.Y);
            this.linkmenu1.Location = new Point(this.ContextMenu2.Width + this.ContextMenu2.Location.X - 5, this.ContextMenu2.Location.Y + 1);
            this.linkmenu2.Location = new Point(this.ContextMenu4.Width + this.ContextMenu4.Location.X - 5, this.ContextMenu4.Location.Y + 1);
            this.linkmenu3.Location = new Point(this.ContextMenu15.Width + this.ContextMenu15.Location.X - 5, this.ContextMenu15.Location.Y + 1);
            this.linkmenu4.Location = new Point(this.ContextMenu16.Width + this.ContextMenu16.Location.X - 5, this.ContextMenu16.Location.Y + 1);
            this.linkmenu5.Location = new Point(this.ContextMenu17.Width + this.ContextMenu17.Location.X - 5, this.ContextMenu17.Location.Y + 1);
            this.linkmenu6.Location = new Point(this.Interface5.Width + this.Interface5.Location.X - 5, this.Interface5.Location.Y + 1);
            this.linkmenu7.Location = new Point(this.Interface12.Width + this.Interface12.Location.X - 5, this.Interface12.Location.Y + 1);
            this.panelmenu1.Location = new Point(this.linkmenu1.Location.X + this.linkmenu1.Width / 2 - this.panelmenu1.Width / 2, this.panelmenu1.Location.Y);
            this.panelmenu2.Location = new Point(this.linkmenu2.Location.X + this.linkmenu2.Width / 2 - this.panelmenu2.Width / 2, this.panelmenu2.Location.Y);
            this.panelmenu3.Location = new Point(this.linkmenu3.Location.X + this.linkmenu3.Width / 2 - this.panelmenu3.Width / 2, this.panelmenu3.Location.Y);
            this.panelmenu4.Location = new Point(this.linkmenu4.Location.X + this.linkmenu4.Width / 2 - this.panelmenu4.Width / 2, this.panelmenu4.Location.Y);
            this.panelmenu5.Location = new Point(this.linkmenu5.Location.X + this.linkmenu5.Width / 2 - this.panelmenu5.Width / 2, this.panelmenu5.Location.Y);
            this.panelmenu6.Location = new Point(this.linkmenu6.Location.X + this.linkmenu6.Width / 2 - this.panelmenu6.Width / 2, this.panelmenu6.Location.Y);
            this.panelmenu7.Location = new Point(this.linkmenu7.Location.X + this.linkmenu7.Width / 2 - this.panelmenu7.Width / 2, this.panelmenu7.Location.Y);
            this.servLabels.ForEach(delegate(Label x)
            {
                x.Text = Settings.Config.GetText(x.Name);
            });
            this.ServStepsLabel.Location = new Point((this.MainPanel1.Width - this.ServStepsLabel.Width) / 2, this.ServStepsLabel.Location.Y);
            this.ServPanelChoice.Controls.OfType<Button>().Where(delegate(Button x)
            {
                return !x.Name.EndsWith("Menu");
            }).ToList<Button>().ForEach(delegate(Button x)
            {
                x.Text = Settings.Config.GetText(x.Name);
            });
            this._os.Text = Settings.Config.GetText("SysInfo1");
            this._os.Location = new Point(this._os1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._os.Width, this._os1.Location.Y);
            this._mother.Text = Settings.Config.GetText("SysInfo2");
            this._mother.Location = new Point(this._mother1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._mother.Width, this._mother1.Location.Y);
            this._cpu.Text = Settings.Config.GetText("SysInfo3");
            this._cpu.Location = new Point(this._cpu1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._cpu.Width, this._cpu1.Location.Y);
            this._gpu.Text = Settings.Config.GetText("SysInfo4");
            this._gpu.Location = new Point(this._gpu1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._gpu.Width, this._gpu1.Location.Y);
            this._monitor.Text = Settings.Config.GetText("SysInfo5");
            this._monitor.Location = new Point(this._monitor1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._monitor.Width, this._monitor1.Location.Y);
            this._ram.Text = Settings.Config.GetText("SysInfo6");
            this._ram.Location = new Point(this._ram1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._ram.Width, this._ram1.Location.Y);
            this._drive.Text = Settings.Config.GetText("SysInfo7");
            this._drive.Location = new Point(this._drive1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._drive.Width, this._drive1.Location.Y);
            this._usb.Text = Settings.Config.GetText("SysInfo8");
            this._usb.Location = new Point(this._usb1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._usb.Width, this._usb1.Location.Y);
            this._pctime.Text = Settings.Config.GetText("SysInfo9");
            this._pctime.Location = new Point(this._pctime1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._pctime.Width, this._pctime1.Location.Y);
            this._ip.Text = Settings.Config.GetText("SysInfo10");
            this._ip.Location = new Point(this._ip1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._ip.Width, this._ip1.Location.Y);
            this._speed.Text = Settings.Config.GetText("SysInfo11");
            this._speed.Location = new Point(this._speed1.Location.X - this.MainPanel11.Width + this.MainPanel11.Width - this._speed.Width, this._speed1.Location.Y);
            this.PersonalPanelPlateLabel.Text = Settings.Config.GetText("PersonalRecomendations");
            this.PersonalPanelPlateLabel.Location = new Point((this.PersonalPanelPlate.Width - this.PersonalPanelPlateLabel.Width) / 2, this.PersonalPanelPlateLabel.Location.Y);
            this.PersonalPanelHeaderLabel.Text = Settings.Config.GetText("PersonalRecomendations");
            using (IEnumerator<Button> buttons = this.MainPanel7.Controls.OfType<Button>().GetEnumerator())
            {
                while (buttons.MoveNext())
                {
                    Button button = buttons.Current;
                    using (IEnumerator<Label> labels = this.MainPanel7.Controls.OfType<Label>().GetEnumerator())
                    {
                        while (labels.MoveNext())
                        {
                            Label label = labels.Current;
                            label.ForeColor = this.Blue;
                            label.Text = Settings.Config.GetText(label.Name);
                            label.TextAlign = ContentAlignment.TopCenter;
                            label.AutoSize = false;
                            label.Size = new Size(this.WindowsStore_.Width + 6, 40);
                            if (label.Name.Replace("_text", "") == button.Name)
                            {
                                label.Location = new Point(button.Location.X, button.Location.Y + button.Height + 3);
                            }
                        }
                    }
                }
            }
            if (Settings.Config.WindowsVersion.Contains("7"))
            {
                this.StartupYellowTip.ForeColor = this.Blue;
            }
            this.StartupYellowTip.Text = ((!Settings.Config.WindowsVersion.Contains("7")) ? Settings.Config.GetText(this.StartupYellowTip.Name) : Settings.Config.GetText("StartupYellowTip7"));
            this.StartupBlueWorking.Text = ((!Settings.Config.WindowsVersion.Contains("7")) ? Settings.Config.GetText(this.StartupBlueWorking.Name) : "");
            this.StartupGrayTip.Text = ((!Settings.Config.WindowsVersion.Contains("7")) ? Settings.Config.GetText(this.StartupGrayTip.Name) : "");
            this.StartupBlueNotWorking.Text = ((!Settings.Config.WindowsVersion.Contains("7")) ? Settings.Config.GetText(this.StartupBlueNotWorking.Name) : "");
            this.StartupBottomTip.Text = ((!Settings.Config.WindowsVersion.Contains("7")) ? Settings.Config.GetText(this.StartupBottomTip.Name) : Settings.Config.GetText("StartupBottomTip7"));
            this.StartupYellowTip.Location = new Point((this.MainPanel1.Width - (this.StartupYellowTip.Width + this.StartupBlueWorking.Width)) / 2, this.StartupYellowTip.Location.Y);
            this.StartupBlueWorking.Location = new Point(this.StartupYellowTip.Location.X + this.StartupYellowTip.Width - 4, this.StartupBlueWorking.Location.Y);
            this.StartupGrayTip.Location = new Point((this.MainPanel1.Width - (this.StartupGrayTip.Width + this.StartupBlueNotWorking.Width)) / 2, this.StartupGrayTip.Location.Y);
            this.StartupBlueNotWorking.Location = new Point(this.StartupGrayTip.Location.X + this.StartupGrayTip.Width - 4, this.StartupBlueNotWorking.Location.Y);
            this.StartupBottomTip.Location = new Point((this.MainPanel1.Width - this.StartupBottomTip.Width) / 2, this.StartupBottomTip.Location.Y);
            this.checker1.Text = Settings.Config.GetText("OptDuring");
            this.compress1.Text = Settings.Config.GetText("OptStartCompress");
            this.compress2.Text = this.compress1.Text;
            this.compress3.Text = this.compress1.Text;
            this.compress4.Text = Settings.Config.GetText("OptStartClear");
            this.compress5.Text = this.compress4.Text;
            this.buttonYes.Text = Settings.Config.GetText("OptReplace");
            this.buttonNo.Text = Settings.Config.GetText("OptBack");
            this.dupetittle.Text = Settings.Config.GetText("OptSearching");
            this.tip1.Text = Settings.Config.GetText("OptTip1") + "\n\n";
            this.tip2.Text = Settings.Config.GetText("OptTip2") + "\n" + Settings.Config.GetText("OptDuring") + "\n" + Settings.Config.GetText("OptCanCompress");
            this.tip3.Text = Settings.Config.GetText("OptTip3") + "\n" + Settings.Config.GetText("OptDuring");
            this.tip4.Text = Settings.Config.GetText("OptTip4") + "\n\n";
            this.tip5.Text = Settings.Config.GetText("OptTip5") + "\n\n";
            this.tip6.Text = Settings.Config.GetText("OptTip6");
            this.ChooseCompression.Text = Settings.Config.GetText("ChooseCompression");
            this.OptRadioButton1.Text = Settings.Config.GetText(this.OptRadioButton1.Name);
            this.OptRadioButton2.Text = Settings.Config.GetText(this.OptRadioButton2.Name);
            this.OptRadioButton3.Text = Settings.Config.GetText(this.OptRadioButton3.Name);
            this.OptRadioButton4.Text = Settings.Config.GetText(this.OptRadioButton4.Name);
            this.OptDragText.Text = Settings.Config.GetText(this.OptDragText.Name);
            this.tooltip.SetToolTip(this.restore1, Settings.Config.GetText("OptRestore1"));
            this.tooltip.SetToolTip(this.restore2, Settings.Config.GetText("OptRestore2"));
            this.tooltip.SetToolTip(this.restore3, Settings.Config.GetText("OptRestore3"));
            this.Counter1.Location = new Point((this.progressBar1.Width - this.Counter1.Width) / 2 + this.progressBar1.Location.X, this.Counter1.Location.Y);
            this.Counter3.Location = new Point((this.progressBar3.Width - this.Counter3.Width) / 2 + this.progressBar3.Location.X, this.Counter3.Location.Y);
            if (!Settings.Config.IsDesktop)
            {
                this.OptRadioButton1.Text = Settings.Config.GetText("OptLaptop");
            }
            if (Settings.Config.WindowsVersion.Contains("8") || Settings.Config.WindowsVersion.Contains("10"))
            {
                this.checker3.Text = Settings.Config.GetText("OptDuring");
                this.checker4.Text = this.checker3.Text;
                this.checker5.Text = this.checker3.Text;
            }
            if (Settings.Config.WindowsVersion.Contains("7") || Settings.Config.WindowsVersion.Contains("8"))
            {
                if (Settings.Config.WindowsVersion.Contains("7"))
                {
                    this.checker2.ForeColor = Settings.Config.AlertColor;
                    this.checker2.Text = Settings.Config.GetText("OptUnavailable") + " " + Settings.Config.GetText("OptOn") + " " +Settings.Config.WindowsVersion;
                    this.checker2.AutoSize = false;
                    this.checker2.Width = this.tip2.Width;
                    this.compress2.Text = Settings.Config.GetText("OptUnavailable");
                    this.compress2.Enabled = false;
                    this.compress2.BackColor = Color.Gainsboro;
                    this.restore2.Enabled = false;
                    this.restore2.BackColor = Color.Gainsboro;
                    this.checker4.ForeColor = Settings.Config.AlertColor;
                    this.checker4.Text = Settings.Config.GetText("OptUnavailable") + " " + Settings.Config.GetText("OptOn") + " " +Settings.Config.WindowsVersion;
                    this.checker4.AutoSize = false;
                    this.checker4.Width = this.tip4.Width;
                    this.compress4.Text = Settings.Config.GetText("OptUnavailable");
                    this.compress4.Enabled = false;
                    this.compress4.BackColor = Color.Gainsboro;
                }
                else
                {
                    if (Settings.Config.WindowsVersion.Contains("8"))
                    {
                        this.checker2.ForeColor = Settings.Config.AlertColor;
                        this.checker2.Text = Settings.Config.GetText("OptUnavailable") + " " + Settings.Config.GetText("OptOn") + " " +Settings.Config.WindowsVersion;
                        this.checker2.AutoSize = false;
                        this.checker2.Width = this.tip2.Width;
                        this.compress2.Text = Settings.Config.GetText("OptUnavailable");
                        this.compress2.Enabled = false;
                        this.compress2.BackColor = Color.Gainsboro;
                        this.restore2.Enabled = false;
                        this.restore2.BackColor = Color.Gainsboro;
                    }
                }
            }
            else
            {
                try
                {
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.FileName = "cmd";
                    processStartInfo.Arguments = "/c chcp 65001 & cls & compact /compactos:query";
                    processStartInfo.UseShellExecute = false;
                    processStartInfo.RedirectStandardOutput = true;
                    processStartInfo.CreateNoWindow = true;
                    string output;
                    using (Process process = Process.Start(processStartInfo))
                        output = process.StandardOutput.ReadToEnd();
                    if (output.Contains("is in"))
                    {
                        this.checker2.ForeColor = Settings.Config.AlertColor;
                        this.checker2.Text = Settings.Config.GetText("OptDoesntNeed");
                    }
                    else
                    {
                        this.checker2.Text = Settings.Config.GetText("OptCanCompress");
                    }
                }
                catch
                {
                }
            }
            this.DropFileHereVT.Text = Settings.Config.GetText(this.DropFileHereVT.Name);
            this.PleaseWaitVT.Text = Settings.Config.GetText(this.PleaseWaitVT.Name);
        }
    }
}
