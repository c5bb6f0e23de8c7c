using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private void Autoruns() { }
        private void Autorunpanel_DragEnter(object sender, DragEventArgs e) { throw new NotImplementedException(); }
    }
}
