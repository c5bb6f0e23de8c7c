using System.Drawing;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>
    /// A toast in the current skin at the bottom right of the screen.
    /// </summary>
    public class Popup : Form
    {
        private readonly Label label = new Label
        {
            Dock = DockStyle.Fill
        };

        public Popup(Form1 owner)
        {
            RecommendationsHandler.Skin(this);
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Padding = new Padding(12);
            this.Controls.Add(this.label);
        }

        public string Message
        {
            get => this.label.Text;
            set
            {
                this.label.Text = value;
                this.Size = new Size(324, this.label.GetPreferredSize(new Size(300, 0)).Height + 24);
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
            }
        }

        /// <summary>Closes the toast.</summary>
        public void Dismiss()
        {
            this.Close();
        }
    }
}
