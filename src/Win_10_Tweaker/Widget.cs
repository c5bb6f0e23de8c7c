using System;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public class Widget : Form
    {
        public bool bool_0;

        public Widget(Form1 owner)
        {
        }

        public void toolStripMenuItem_1_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
