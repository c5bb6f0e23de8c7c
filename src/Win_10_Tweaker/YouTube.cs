using System;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public class YouTube : Form
    {
        public YouTube(Form1 owner)
        {
        }
    }
}
