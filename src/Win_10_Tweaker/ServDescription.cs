using System.Drawing;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The description of a service group under its choice buttons, in the current skin. It leaves
    /// the keyboard to the main window (blind mode answers with keys there).
    /// </summary>
    public class ServDescription : Form
    {
        public ServDescription(string text, Point location)
        {
            this.Name = "ServDescription";
            RecommendationsHandler.Skin(this);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = location;
            Label label = new Label
            {
                Text = text,
                Location = new Point(8, 8)
            };
            this.Controls.Add(label);
            label.Size = label.GetPreferredSize(new Size(249, 0));
            this.Size = new Size(265, label.Height + 16);
        }

        protected override bool ShowWithoutActivation => true;
    }
}
