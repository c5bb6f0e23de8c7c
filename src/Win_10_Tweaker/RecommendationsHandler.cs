using System;
using System.Deps;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The settings window: skin, language, update check and broken-shortcut removal at start.
    /// </summary>
    public class RecommendationsHandler : Form
    {
        private readonly Form1 owner;

        public RecommendationsHandler(Form1 owner)
        {
            this.owner = owner;
            this.Name = "Settings";
            RecommendationsHandler.Dress(this, new Size(320, 290));
            int y = -14;
            foreach (string name in new[] { "Skin", "DarkSkin", "SkySkin", "SeaSkin", "Language", "Russian", "English", "Auto Update", "Broken Shortcuts" })
            {
                Control control = name == "Skin" || name == "Language" ? new Label() : name.Contains(" ") ? new CheckBox() : (Control)new RadioButton { AutoCheck = false };
                control.Name = name;
                control.AutoSize = true;
                control.Location = new Point(control is RadioButton ? 30 : 15, y += 26);
                if (!(control is Label))
                {
                    control.Click += this.Choose_Click;
                }
                this.Controls.Add(control);
            }
            this.ShowValues();
        }

        /// <summary>The header and menu colour of the current skin.</summary>
        internal static Color HeaderColor
        {
            get
            {
                string skin = Config.SettingsKey.GetValue("Skin")?.ToString();
                return skin == "SkySkin" ? Color.FromArgb(9, 40, 70) : skin == "SeaSkin" ? Color.FromArgb(6, 50, 58) : Color.FromArgb(14, 23, 35);
            }
        }

        /// <summary>A borderless window in the current skin.</summary>
        internal static void Skin(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.None;
            form.BackColor = Config.BackgroundColor;
            form.ForeColor = Color.White;
            form.Font = new Font("Tahoma", 9f);
        }

        /// <summary>Dresses a window in the current skin, with a close button at the bottom right.</summary>
        internal static void Dress(Form form, Size size)
        {
            RecommendationsHandler.Skin(form);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Size = size;
            Button close = new Button
            {
                Name = "Close",
                Text = Config.GetText("SettingsClose"),
                FlatStyle = FlatStyle.Flat,
                BackColor = RecommendationsHandler.HeaderColor,
                Size = new Size(100, 26),
                Location = new Point(size.Width - 115, size.Height - 41)
            };
            close.FlatAppearance.BorderSize = 0;
            close.Click += (sender, e) => form.Close();
            form.Controls.Add(close);
        }

        /// <summary>Paints the main window in the current skin.</summary>
        public void ApplySkin()
        {
            this.owner.PaintSkin(Config.BackgroundColor, RecommendationsHandler.HeaderColor);
            this.BackColor = Config.BackgroundColor;
        }

        /// <summary>Applies the tweaks named in the lines of an .exts file.</summary>
        public void ImportTweaks(string path, bool silent)
        {
            this.owner.ImportTweaksMethod(File.ReadAllLines(path), silent);
        }

        /// <summary>
        /// Keeps the choice in the settings key. The colour skins need the licence: without it the
        /// skin stays as it is and the SkinPro popup tells why.
        /// </summary>
        private async void Choose_Click(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            if (sender is CheckBox check)
            {
                Config.SettingsKey.SetValue(name, check.Checked ? "true" : "false");
            }
            else if (name == "Russian" || name == "English")
            {
                Config.Language = name;
                Config.SettingsKey.SetValue("Language", name);
                LANGUAGE.Instance.Load(name);
                this.owner.ApplyLocalization(this.owner, EventArgs.Empty);
            }
            else if (name == "DarkSkin" || await Infobase.Current.New())
            {
                Config.SettingsKey.SetValue("Skin", name);
                this.ApplySkin();
            }
            else
            {
                this.owner.ShowPopup(Config.AppTitle + "\n" + Config.GetText("SkinPro"), 8000);
            }
            this.ShowValues();
        }

        /// <summary>Texts in the current language and the marks of the stored values.</summary>
        private void ShowValues()
        {
            foreach (Control control in this.Controls)
            {
                control.Text = Config.GetText("Settings" + control.Name);
                if (control is RadioButton radio)
                {
                    radio.Checked = radio.Name == Config.SettingsKey.GetValue("Skin")?.ToString() || radio.Name == Config.Language;
                }
                else if (control is CheckBox check)
                {
                    check.Checked = Config.SettingsKey.GetValue(check.Name)?.ToString() == "true";
                }
            }
        }
    }
}
