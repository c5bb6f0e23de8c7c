using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private PictureBox[] copics = new PictureBox[8];
        private void SetCopy(PictureBox icon, int x, int y) { throw new NotImplementedException(); }
        private void CopyAll() { throw new NotImplementedException(); }
        private void GetUptime() { throw new NotImplementedException(); }
        private void PersonalMethod() { throw new NotImplementedException(); }
        private void PersonalPlate(Color color) { throw new NotImplementedException(); }
        private void SystemInfo() { }
        private void UpdateSystemInfoAsync() { throw new NotImplementedException(); }
    }
}
