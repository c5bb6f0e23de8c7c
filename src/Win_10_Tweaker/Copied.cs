/*
 * Shows a small borderless, topmost window with one translated label, 12 pixels right of and below
 * the pointer and sized to fit the label, then closes it one second after it first appears.
 */
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>
    /// A toast beside the pointer that tells the text was copied; it closes itself after a second.
    /// </summary>
    public class Copied : Form
    {
        public Copied(Form1 owner)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = Cursor.Position + new Size(12, 12);
            this.BackColor = Config.BackgroundColor;
            this.ForeColor = Config.AccentColor;
            this.Font = new Font("Tahoma", 9f);
            Label label = new Label { Text = Config.GetText("Copied"), Location = new Point(8, 6), AutoSize = true };
            this.Controls.Add(label);
            // The width adds 16 for an 8 pixel margin on each side, matching the label's x of 8;
            // the height adds 12 for 6 pixels above and below.
            this.Size = new Size(label.PreferredWidth + 16, label.PreferredHeight + 12);
            this.Shown += async (sender, e) =>
            {
                await Task.Delay(1000);
                this.Close();
            };
        }
    }
}
