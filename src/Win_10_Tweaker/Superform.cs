using System.Drawing;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The hidden panel (thirty Ctrl+Alt or F2 presses, licensed only); closing it brings the
    /// main window back.
    /// </summary>
    public class Superform : Form
    {
        public Superform(Form1 owner)
        {
            this.Name = "Superform";
            this.Text = Config.AppTitle;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.BackColor = Config.BackgroundColor;
            this.Size = new Size(400, 240);
            this.FormClosed += (sender, e) => owner.WindowState = FormWindowState.Normal;
        }
    }
}
