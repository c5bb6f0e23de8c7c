using System;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public class About : Form
    {
        public About(Form1 owner)
        {
        }

        public void CheckForUpdates_LinkClicked(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
