using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public class Copied : Form
    {
        public Copied(Form1 owner)
        {
        }
    }
}
