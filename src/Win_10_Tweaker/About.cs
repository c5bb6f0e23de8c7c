using System;
using System.Drawing;
using System.Windows.Forms;
using AntiSpy_services;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>The program's name and version, and the update check.</summary>
    public class About : Form
    {
        // The address of the update server is a setting, "Update Server"; with none set the request fails.
        private static string UpdateServer => Config.SettingsKey.GetValue("Update Server")?.ToString() ?? "";

        private readonly Form1 owner;

        private readonly Version version = typeof(About).Assembly.GetName().Version;

        private readonly LinkLabel CheckForUpdates = new LinkLabel { Location = new Point(15, 60), Size = new Size(290, 34), LinkColor = Config.AccentColor };

        public About(Form1 owner)
        {
            this.owner = owner;
            this.Name = "About";
            RecommendationsHandler.Dress(this, new Size(320, 150));
            this.Controls.Add(new Label { Text = Config.AppTitle + "\n" + Config.GetText("AboutVersion") + " " + this.version, Location = new Point(15, 15), AutoSize = true });
            this.CheckForUpdates.Text = Config.GetText("AboutCheckUpdates");
            this.CheckForUpdates.LinkClicked += this.CheckForUpdates_LinkClicked;
            this.Controls.Add(this.CheckForUpdates);
        }

        /// <summary>
        /// Asks the update server for the latest version number and tells the answer in the link,
        /// or in a popup while the window is not shown (the check at start).
        /// </summary>
        public async void CheckForUpdates_LinkClicked(object sender, EventArgs e)
        {
            string text;
            try
            {
                text = Config.GetText(Version.Parse((await SystemHelper.GetStringAsync(About.UpdateServer)).Trim()) > this.version ? "AboutUpdateFound" : "AboutUpToDate");
            }
            catch
            {
                text = Config.GetText("AboutUpdateFailed");
            }
            this.CheckForUpdates.Text = text;
            if (!this.Visible)
            {
                this.owner.ShowPopup(Config.AppTitle + "\n" + text, 8000);
            }
        }
    }
}
