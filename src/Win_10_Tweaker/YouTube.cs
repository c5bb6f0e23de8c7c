using System.Drawing;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>The help dialog of the play icon.</summary>
    public class YouTube : Form
    {
        public YouTube(Form1 owner)
        {
            RecommendationsHandler.Dress(this, new Size(400, 200));
            this.Controls.Add(new Label { Text = Config.GetText("YouTubeText"), Location = new Point(15, 15), Size = new Size(370, 130) });
        }
    }
}
