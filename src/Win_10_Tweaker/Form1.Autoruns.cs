using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// One row for each thing that starts at logon: the Run values of the user and of the
        /// machine, the shortcuts in both Startup folders and the logon tasks a drop on the panel
        /// made. Yellow rows start, grey ones are turned off in the Task Manager.
        /// </summary>
        private void Autoruns()
        {
            // A cleared back colour also ends the hover loop of the old row.
            while (this.autorunpanel.Controls.Count > 0)
            {
                this.autorunpanel.Controls[0].BackColor = Color.Transparent;
                this.autorunpanel.Controls[0].Dispose();
            }
            RegistryKey user = Registry.CurrentUser.CreateSubKey(Settings.Config.CurrentVersionPath + "\\Run");
            RegistryKey machine = Registry.LocalMachine.CreateSubKey(Settings.Config.CurrentVersionPath + "\\Run");
            foreach (RegistryKey key in new[] { user, machine })
            {
                foreach (string name in key.GetValueNames())
                {
                    this.AddAutorun(name, key.GetValue(name).ToString(), AutorunOff(key == user, "Run", name), new AutorunItemHandlers { CurrentUserKey = user, LocalMachineKey = machine }, x => x.OnRemoveAutorunRegistry);
                }
            }
            foreach (string folder in new[] { Settings.Config.UserStartupFolder, Settings.Config.CommonStartupFolder })
            {
                if (Directory.Exists(folder))
                {
                    foreach (string file in Directory.GetFiles(folder, "*.lnk"))
                    {
                        this.AddAutorun(Path.GetFileNameWithoutExtension(file), file, AutorunOff(folder == Settings.Config.UserStartupFolder, "StartupFolder", Path.GetFileName(file)), new AutorunItemHandlers(), x => x.OnRemoveStartupShortcut);
                    }
                }
            }
            // The tasks Autorunpanel_DragDrop makes: started at logon, with no time limit.
            foreach (string task in Directory.GetFiles(SystemPaths.System32Folder + "\\Tasks"))
            {
                string xml = File.ReadAllText(task);
                if (xml.Contains("<LogonTrigger>") && xml.Contains("<ExecutionTimeLimit>PT0S"))
                {
                    this.AddAutorun(Path.GetFileName(task), Regex.Match(xml, "<Command>(.*)</Command>").Groups[1].Value, xml.Contains("<Enabled>false"), new AutorunItemHandlers(), x => x.OnDeleteScheduledTask);
                }
            }
        }

        /// <summary>The item is turned off: StartupApproved keeps an odd first byte for it.</summary>
        private static bool AutorunOff(bool user, string list, string name)
        {
            using (RegistryKey key = (user ? Registry.CurrentUser : Registry.LocalMachine).OpenSubKey(Settings.Config.CurrentVersionPath + "\\Explorer\\StartupApproved\\" + list))
            {
                return key?.GetValue(name) is byte[] state && state.Length > 0 && state[0] % 2 == 1;
            }
        }

        /// <summary>A row: the label (the item's name, its command as tip) and its remove button, named as the label reads.</summary>
        private void AddAutorun(string text, string tip, bool off, AutorunItemHandlers row, Func<AutorunItemHandlers, EventHandler> remove)
        {
            row.owner = this;
            row.closeHeight = 22;
            row.color = Color.FromArgb(40, 48, 70);
            row.label = new Label
            {
                Text = text,
                ForeColor = off ? Color.FromArgb(157, 167, 175) : Settings.Config.AlertColor,
                AutoSize = false,
                TextAlign = ContentAlignment.MiddleLeft,
                Size = new Size(this.autorunpanel.Width - 25, row.closeHeight),
                Location = new Point(5, this.autorunpanel.Controls.Count / 2 * row.closeHeight + this.autorunpanel.AutoScrollPosition.Y)
            };
            Button button = new Button
            {
                Name = text,
                Size = new Size(row.closeHeight, row.closeHeight),
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(67, 77, 107),
                BackgroundImage = UWP_APP.CloseIcon,
                BackgroundImageLayout = ImageLayout.Stretch,
                Visible = false
            };
            button.FlatAppearance.BorderSize = 0;
            button.Click += remove(row);
            row.label.MouseEnter += row.AnimateHoverAsync;
            row.label.MouseLeave += row.ResetLabelBackColor;
            this.tooltip.SetToolTip(row.label, tip);
            this.autorunpanel.Controls.Add(button);
            this.autorunpanel.Controls.Add(row.label);
        }

        private void Autorunpanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }
    }
}
