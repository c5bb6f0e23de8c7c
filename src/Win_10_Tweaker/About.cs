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
        private static string UpdateServer => GClass4_0.RegistryKey_0.GetValue("Update Server")?.ToString() ?? "";

        private readonly Form1 owner;

        private readonly Version version = typeof(About).Assembly.GetName().Version;

        private readonly LinkLabel CheckForUpdates = new LinkLabel { Location = new Point(15, 60), Size = new Size(290, 34), LinkColor = GClass4_0.color_2 };

        public About(Form1 owner)
        {
            this.owner = owner;
            this.Name = "About";
            RecommendationsHandler.Dress(this, new Size(320, 150));
            this.Controls.Add(new Label { Text = GClass4_0.String_6 + "\n" + GClass4_0.method_1("AboutVersion") + " " + this.version, Location = new Point(15, 15), AutoSize = true });
            this.CheckForUpdates.Text = GClass4_0.method_1("AboutCheckUpdates");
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
                text = GClass4_0.method_1(Version.Parse((await GClass8_0.method_8(About.UpdateServer)).Trim()) > this.version ? "AboutUpdateFound" : "AboutUpToDate");
            }
            catch
            {
                text = GClass4_0.method_1("AboutUpdateFailed");
            }
            this.CheckForUpdates.Text = text;
            if (!this.Visible)
            {
                this.owner.ShowPopup(GClass4_0.String_6 + "\n" + text, 8000);
            }
        }
    }
}
