/*
 * Registry edits toggle several shell settings: the command-prompt context-menu entries, the
 * notification center and toasts, a weekday prefix on the short date, and audio ducking. Each
 * setting except the context menu has a paired undo that removes or restores what its counterpart
 * wrote, so the undo expects that call to have run first. The remaining members work on the form:
 * cleanup followed by clicks on Apply and Close, opacity, label result text, reflection-driven
 * restore clicks, a shell-based restart, and a driver record.
 */
using System;
using System.Linq;
using AntiSpy_services;
using System.Reflection;
using Microsoft.Win32;
using Settings;
using System.IO;
using System.Collections.Generic;
using System.Management;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Security.Principal;
using File = System.IO.File;
using static System.Windows.Forms.AutoScaleMode;
using static System.Windows.Forms.FormWindowState;
using static System.Windows.Forms.TextImageRelation;
using static System.Windows.Forms.ToolStripItemImageScaling;
using static System.Windows.Forms.DockStyle;
using static AntiSpy_services.SystemHelper;
using static Services.ServiceCatalog;
using static Settings.Config;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        internal static void HideCommandPromptContextMenu()
        {
            // Covers both the menu on a folder and the menu on a folder's background.
            var keys = new List<string>
            {
                "SOFTWARE\\Classes\\Directory\\shell\\cmd", "SOFTWARE\\Classes\\Directory\\background\\shell\\cmd"
            };
            keys.ForEach(x =>
            {
                // TakeOwnership receives a read-only handle opened before the writable one below.
                SystemHelper.TakeOwnership(Registry.LocalMachine.OpenSubKey(x), true);

                // Writing needs a handle opened with write access, taken after ownership changes.
                using (var key = Registry.LocalMachine.OpenSubKey(x, true))
                    key.SetValue("HideBasedOnVelocityId", 6527944);
            });
        }
        
        internal static void DisableNotificationCenter()
        {
            // CreateSubKey makes the keys when they are absent, so disabling works on a profile
            // that never had them.
            using (var key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Policies\\Microsoft\\Windows\\Explorer"))
                key.SetValue("DisableNotificationCenter", 1);
            
            using (var key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\PushNotifications"))
                key.SetValue("ToastEnabled", 0);
        }

        internal static void EnableNotificationCenter()
        {
            // OpenSubKey and DeleteValue expect the key and value written by
            // DisableNotificationCenter to be present.
            using (var key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Policies\\Microsoft\\Windows\\Explorer", true))
                key.DeleteValue("DisableNotificationCenter");
            
            using (var key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\PushNotifications", true))
                key.DeleteValue("ToastEnabled");
        }

        internal static void AddDayOfWeekToShortDate()
        {
            using (var key = Registry.CurrentUser.OpenSubKey("Control Panel\\International", true))
            {
                // The backup is written only when none is kept, so a second call leaves the
                // pre-prefix format for RestoreShortDate.
                if (key.GetValue("sShortDate_bak") == null)
                    key.SetValue("sShortDate_bak", key.GetValue("sShortDate"));
                // For example, "dd.MM.yyyy" becomes "ddd, dd.MM.yyyy". A repeated call sees the
                // prefix and leaves the value as it is.
                if (!key.GetValue("sShortDate").ToString().StartsWith("ddd, "))
                    key.SetValue("sShortDate", $"ddd, {key.GetValue("sShortDate")}");
            }
        }
        
        internal static void RestoreShortDate()
        {
            using (var key = Registry.CurrentUser.OpenSubKey("Control Panel\\International", true))
            {
                // Needs the backup value that AddDayOfWeekToShortDate saves. Deleting it
                // afterwards lets a later add save a fresh backup.
                key.SetValue("sShortDate", key.GetValue("sShortDate_bak").ToString());
                key.DeleteValue("sShortDate_bak");
            }
        }
        
        internal static void DisableAudioDucking()
        {
            using (var key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Multimedia\\Audio"))
                key.SetValue("UserDuckingPreference", 3);
        }
        
        internal static void EnableAudioDucking()
        {
            // Removes the value rather than setting another, relying on the key that
            // DisableAudioDucking created.
            using (var key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Multimedia\\Audio", true))
                key.DeleteValue("UserDuckingPreference");
        }

        /// <summary>
        /// The cleanup finishes before Apply is clicked, and the form icon is closed last.
        /// </summary>
        private void RunCleanupAndApply()
        {
            CleanerTask();
            Apply.PerformClick();
            CloseIcon.PerformClick();
        }
        
        private void SetTranslucency(object sender, EventArgs e)
        {
            // Takes the shape of an event handler, so any control event can be wired to it.
            Opacity = 0.97;
        }
       
        private string AppendCheckResult(Label x)
        {
            // Appends to the label in place and returns the new text. For example, "Item" becomes
            // "Item. Отмечено Верно" when its ForeColor equals Blue.
            return x.Text += ". " + (x.ForeColor == Blue ? "Отмечено Верно" : "Отмечено Неверно");
        }
        
        internal static void InvokeMatchingRestoreActions(Panel panel, LinkLabelLinkClickedEventHandler link)
        {
            // Visits every button, checkbox and public method combination, so the work grows with
            // the product of the three counts.
            foreach (var button in panel.Controls.OfType<Button>())
                foreach (var checkBox in panel.Controls.OfType<CheckBox>())
                    foreach (var methodInfo in typeof(Form1).GetMethods())
                    {
                        // Runs a button only when its name, minus "Restore", equals a checkbox
                        // name, a public Form1 method name contains the button name plus "_C", and
                        // the checkbox has AccentColor. Because the loop is per method, a button fires
                        // once for each matching method, and the link handler runs before each
                        // click.
                        if (!methodInfo.Name.Contains(button.Name + "_C") || button.Name.Replace("Restore", "") != checkBox.Name || checkBox.ForeColor != Config.AccentColor) continue;
                        link(null, null);
                        button.PerformClick();
                    }
        }

        /// <summary>
        /// Kills the process named by ExecutableName, waits one second, then starts it again through the
        /// same shell command line.
        /// </summary>
        internal static void RestartProgram() => SystemHelper.RunCommand("Taskkill /f /im \"" + Config.ExecutableName + "\" && Timeout /t 1 && \"" + Config.ExecutableName + "\"");

        public class DriversList
        {
            public string PublishedName { get; set; }
            public string OriginalFileName { get; set; }
            public string ProviderName { get; set; }
            /// <summary>
            /// System.Version compares by number, so 10.0 ranks above 9.5, which plain strings
            /// would not.
            /// </summary>
            public Version Version { get; set; }
        }
    }
}
