using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        // The copy icons of the system-info rows, made once; SystemInfo puts them on the page.
        private readonly PictureBox[] copics = Enumerable.Range(0, 8).Select(i => new PictureBox
        {
            Size = new Size(13, 13),
            SizeMode = PictureBoxSizeMode.StretchImage,
            Image = (Bitmap)UWP_APP.ResourceManager.GetObject("Copy"),
            Cursor = Cursors.Hand,
            Visible = false
        }).ToArray();

        /// <summary>
        /// Shows the copy icon right of a value at x, y. Called off the UI thread by UpdateSystemInfo.
        /// </summary>
        private void SetCopy(PictureBox icon, int x, int y)
        {
            base.Invoke(new Action(delegate
            {
                icon.Location = new Point(x, y);
                icon.Visible = true;
            }));
        }

        /// <summary>
        /// Every filled fact of the page, a line each: the PC type, then "caption value". Rows
        /// that are empty or still show "..." are left out.
        /// </summary>
        private void CopyAll()
        {
            Clipboard.SetText(string.Join(Environment.NewLine, new[] { this.pctype.Text }.Concat(
                from x in this.MainPanel11.Controls.OfType<Label>()
                let value = this.MainPanel11.Controls[x.Name + "1"]
                where value != null && value.Text.Trim().Trim('.') != ""
                select x.Text + " " + value.Text.Trim())));
        }

        private void GetUptime()
        {
            // The high-resolution counter runs from the start of the system.
            TimeSpan uptime = TimeSpan.FromSeconds((double)Stopwatch.GetTimestamp() / Stopwatch.Frequency);
            this._pctime1.Text = string.Format(Settings.Config.GetText("SysInfoUptime"), uptime.Days, uptime.Hours, uptime.Minutes);
        }

        private static object Value(RegistryKey root, string key, string name, object missing = null)
        {
            using (RegistryKey registryKey = root.OpenSubKey(key))
            {
                return registryKey?.GetValue(name, missing);
            }
        }

        /// <summary>
        /// One row a recommendation (texts Personal1..19), each shown applied when the setting it
        /// changes already holds the applied value.
        /// </summary>
        private void PersonalMethod()
        {
            RegistryKey lm = Registry.LocalMachine;
            RegistryKey cu = Registry.CurrentUser;
            string power = "SYSTEM\\CurrentControlSet\\Control\\Power";
            object active = Form1.Value(lm, power + "\\User\\PowerSchemes", "ActivePowerScheme");
            string scheme = power + "\\User\\PowerSchemes\\" + active;
            string boot = "BCD00000000\\Objects\\";
            object bootMenu = Form1.Value(lm, boot + Form1.Value(lm, boot + "{9dea862c-5cdd-4e70-acc1-f32b344d4795}\\Elements\\23000003", "Element") + "\\Elements\\250000c2", "Element");
            bool eventLogs;
            using (RegistryKey channels = lm.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\WINEVT\\Channels"))
            {
                eventLogs = channels != null && channels.GetSubKeyNames().Any(x => Form1.Value(channels, x, "Enabled_old") != null);
            }
            (Action apply, Action restore, bool applied)[] options =
            {
                (Form1.EnableDelayedNetworkStart, Form1.SetNetworkStartAuto, Equals(Form1.Value(lm, Settings.Config.ServicesPath + "\\NlaSvc", "DelayedAutostart"), 1)),
                (Form1.SetJpegImportQuality, Form1.ResetJpegImportQuality, Equals(Form1.Value(cu, "Control Panel\\Desktop", "JPEGImportQuality"), 100)),
                (this.CleanReservedStorage, Form1.EnableReservedStorage, Equals(Form1.Value(lm, Settings.Config.CurrentVersionPath + "\\ReserveManager", "ActiveScenario"), 0)),
                // A plan that Windows does not ship (the duplicated maximum-performance plan) is active.
                (this.Max_PowerPlan, null, active != null && lm.OpenSubKey(power + "\\User\\Default\\PowerSchemes\\" + active) == null),
                (this.DisablePagefile, this.RestorePagefile, Form1.Value(lm, "SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Memory Management", "PagingFiles_bak") != null),
                (Form1.DisableHibernation, null, Equals(Form1.Value(lm, power, "HibernateEnabled"), 0)),
                (Form1.SetMonitorTimeoutNever, Form1.SetMonitorTimeoutTenMinutes, Equals(Form1.Value(lm, scheme + "\\7516b95f-f776-4464-8c53-06167f40cc99\\3c0bc021-c8a8-4e07-a973-6b14cbcb2b7e", "ACSettingIndex"), 0)),
                (Form1.SetDiskTimeoutNever, Form1.SetDiskTimeoutTwentyMinutes, Equals(Form1.Value(lm, scheme + "\\0012ee47-9041-4b5d-9b77-535fba8b1442\\6738e2c4-e8a5-4a42-b16a-e040e769756e", "ACSettingIndex"), 0)),
                (this.DisableNetworkAdapterPowerSaving, this.RestoreNetworkAdapterPowerSaving, Equals(Form1.Value(lm, "SYSTEM\\CurrentControlSet\\Control\\Class\\{4d36e972-e325-11ce-bfc1-08002be10318}\\0001", "PnPCapabilities"), 24)),
                (Form1.DisableQuietHours, Form1.EnableQuietHours, Equals(Form1.Value(cu, "Software\\Microsoft\\Windows\\CurrentVersion\\Notifications\\Settings\\QuietHours", "Enabled"), 0)),
                (Form1.ShrinkEventLogs, Form1.RestoreEventLogs, eventLogs),
                (Form1.EnableNumLockOnStartup, Form1.DisableNumLockOnStartup, Equals(Form1.Value(cu, "Control Panel\\Keyboard", "InitialKeyboardIndicators"), "2")),
                (Form1.IncreaseIconCache, Form1.ResetIconCache, Equals(Form1.Value(lm, Settings.Config.CurrentVersionPath + "\\Explorer", "Max Cached Icons"), "4096")),
                (Form1.DisableStickyKeysHotkey, Form1.EnableStickyKeysHotkey, Equals(Form1.Value(cu, "Control Panel\\Accessibility\\StickyKeys", "Flags"), "506")),
                // bootmenupolicy of the default loader: 0 is legacy.
                (Form1.EnableLegacyBootMenu, Form1.DisableLegacyBootMenu, (bootMenu as byte[])?[0] == 0),
                // The entry shows when its key is there without HideBasedOnVelocityId.
                (Form1.ShowCommandPromptContextMenu, Form1.HideCommandPromptContextMenu, Equals(Form1.Value(lm, "SOFTWARE\\Classes\\Directory\\shell\\cmd", "HideBasedOnVelocityId", 0), 0)),
                (Form1.DisableNotificationCenter, Form1.EnableNotificationCenter, Equals(Form1.Value(cu, "SOFTWARE\\Policies\\Microsoft\\Windows\\Explorer", "DisableNotificationCenter"), 1)),
                (Form1.AddDayOfWeekToShortDate, Form1.RestoreShortDate, Form1.Value(cu, "Control Panel\\International", "sShortDate")?.ToString().StartsWith("ddd, ") == true),
                (Form1.DisableAudioDucking, Form1.EnableAudioDucking, Equals(Form1.Value(cu, "SOFTWARE\\Microsoft\\Multimedia\\Audio", "UserDuckingPreference"), 3))
            };
            for (int i = 0; i < options.Length; i++)
            {
                this.AddPersonalOption(Settings.Config.GetText("Personal" + (i + 1)), options[i].apply, options[i].restore, Settings.Config.BackgroundColor, options[i].applied, options[i].restore != null);
            }
        }

        private void PersonalPlate(Color color)
        {
            this.PersonalPanelPlate.Paint += new PersonalPlateHandler { Owner = this, color = color }.PaintPlate;
            this.PersonalPanelPlate.Invalidate();
        }

        private void CloseRecommendations_Click(object sender, EventArgs e)
        {
            this.PersonalPanel.Visible = false;
        }

        /// <summary>Puts the copy icons on the page, then fills it in the background.</summary>
        private void SystemInfo()
        {
            foreach (PictureBox icon in this.copics)
            {
                // Copies the value whose right edge the icon stands at.
                icon.Click += (s, e) => Clipboard.SetText(this.MainPanel11.Controls.OfType<Label>().First(x => x.Right == icon.Left && x.Top == icon.Top).Text.Trim());
                this.MainPanel11.Controls.Add(icon);
            }
            Task.Run(() => this.UpdateSystemInfo());
        }
    }
}
