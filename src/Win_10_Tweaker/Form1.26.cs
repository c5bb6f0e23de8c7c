using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private string APIKey() => "";
        private void APIVideo() { throw new NotImplementedException(); }
        private void CheckOnVT(string path, int mode) { throw new NotImplementedException(); }
        internal static void PaintDND(Color color, Panel panel) { }
        private void TakeScreenshot(int x, int y) { throw new NotImplementedException(); }
        private void PanelVT_DragEnter(object sender, DragEventArgs e) { throw new NotImplementedException(); }
    }
}
