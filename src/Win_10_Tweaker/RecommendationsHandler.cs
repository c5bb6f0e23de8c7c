using System;
using System.Drawing;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    public class RecommendationsHandler : Form
    {
        private readonly Form1 owner;

        public RecommendationsHandler(Form1 owner)
        {
            this.owner = owner;
        }

        /// <summary>Paints the main window in the current skin.</summary>
        public void method_6()
        {
            string skin = Form1.GetCurrentSkin();
            this.owner.PaintSkin(GClass4_0.Color_0, skin == "SkySkin" ? Color.FromArgb(9, 40, 70) : skin == "SeaSkin" ? Color.FromArgb(6, 50, 58) : Color.FromArgb(14, 23, 35));
        }

        public void method_3(string path, bool silent) { throw new NotImplementedException(); }
    }
}
