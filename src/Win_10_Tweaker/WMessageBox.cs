using System.Drawing;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The program's message box, in the current skin.
    /// </summary>
    public class WMessageBox : Form
    {
        public enum MessageButtons
        {
            OK,
            YesNo,
            YesNoCancel
        }

        /// <summary>
        /// Shows the text and waits for an answer. With dontAsk, a "don't ask again" box is
        /// shown: ticked, the answer Yes is kept under valueName in the settings key, and later
        /// calls with that name answer Yes without showing.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageButtons buttons, bool dontAsk = false, string valueName = "", object owner = null)
        {
            if (dontAsk && Config.SettingsKey.GetValue(valueName) != null)
            {
                return DialogResult.Yes;
            }
            using (WMessageBox box = new WMessageBox(text, caption, buttons, dontAsk))
            {
                DialogResult result = box.ShowDialog();
                if (dontAsk && box.dontAskBox.Checked && result == DialogResult.Yes)
                {
                    Config.SettingsKey.SetValue(valueName, "true");
                }
                return result;
            }
        }

        private readonly CheckBox dontAskBox = new CheckBox();

        private WMessageBox(string text, string caption, MessageButtons buttons, bool dontAsk)
        {
            RecommendationsHandler.Skin(this);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Width = 420;
            Label label = new Label
            {
                Text = (caption == "" ? "" : caption + "\n\n") + text,
                Location = new Point(15, 15),
                Size = new Size(390, 0)
            };
            this.Controls.Add(label);
            label.Height = label.GetPreferredSize(label.Size).Height;
            int y = label.Height + 30;
            this.dontAskBox.Text = Config.GetText("DontAskAgain");
            this.dontAskBox.AutoSize = true;
            this.dontAskBox.Location = new Point(15, y);
            this.dontAskBox.Visible = dontAsk;
            this.Controls.Add(this.dontAskBox);
            if (dontAsk)
            {
                y += 30;
            }
            DialogResult[] results = buttons == MessageButtons.OK ? new[] { DialogResult.OK } : buttons == MessageButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            for (int i = 0; i < results.Length; i++)
            {
                Button button = new Button
                {
                    Text = Config.GetText("MessageBox" + results[i]),
                    DialogResult = results[i],
                    FlatStyle = FlatStyle.Flat,
                    BackColor = RecommendationsHandler.HeaderColor,
                    Size = new Size(100, 26),
                    Location = new Point(this.Width - 115 * (results.Length - i), y)
                };
                button.FlatAppearance.BorderSize = 0;
                this.Controls.Add(button);
            }
            this.Height = y + 41;
        }
    }
}
