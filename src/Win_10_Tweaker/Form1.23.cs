using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private bool permanent = true;
        private void RemApps_GridRules() { throw new NotImplementedException(); }
        private void RemAppsDenyRules() { throw new NotImplementedException(); }
    }
}
