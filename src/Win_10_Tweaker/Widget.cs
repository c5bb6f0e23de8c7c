using System;
using System.Drawing;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The desktop widget: a small window at the bottom right of the screen whose menu opens the
    /// program, sends the widget to the tray or ends the program. In tray mode (TrayMode) a click
    /// on the tray icon opens the program, otherwise the widget.
    /// </summary>
    public class Widget : Form
    {
        public bool TrayMode;

        private readonly NotifyIcon notifyIcon = new NotifyIcon();

        public Widget(Form1 owner)
        {
            RecommendationsHandler.Skin(this);
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(160, 36);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
            EventHandler open = (sender, e) =>
            {
                owner.ShowInTaskbar = true;
                owner.WindowState = FormWindowState.Normal;
                owner.Opacity = 0.97;
                owner.Activate();
            };
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add(Config.GetText("WidgetOpen"), null, open);
            menu.Items.Add(Config.GetText("WidgetTray"), null, this.Tray_Click);
            menu.Items.Add(Config.GetText("WidgetExit"), null, (sender, e) => owner.ForceClose());
            Label label = new Label { Text = Config.AppTitle, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            label.Click += (sender, e) => menu.Show(Cursor.Position);
            this.Controls.Add(label);
            this.notifyIcon.Icon = owner.Icon;
            this.notifyIcon.Text = Config.AppTitle;
            this.notifyIcon.ContextMenuStrip = menu;
            this.notifyIcon.Click += (sender, e) =>
            {
                if (this.TrayMode)
                {
                    open(sender, e);
                }
                else
                {
                    this.notifyIcon.Visible = false;
                    this.Show();
                }
            };
            this.FormClosed += (sender, e) => this.notifyIcon.Dispose();
        }

        /// <summary>Sends the widget to the tray.</summary>
        public void Tray_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.notifyIcon.Visible = true;
        }
    }
}
