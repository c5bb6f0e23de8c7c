using System;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public class Superform : Form
    {
        public Superform(Form1 owner)
        {
        }
    }
}
