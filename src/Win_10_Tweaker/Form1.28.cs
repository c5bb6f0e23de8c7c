using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private void Widget() { throw new NotImplementedException(); }
        private void Purchase() { throw new NotImplementedException(); }
    }
}
