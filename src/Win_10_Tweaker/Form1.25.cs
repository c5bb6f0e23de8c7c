using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private int CountFiles(string dir) { throw new NotImplementedException(); }
        private void OptCmd(string cmd, ProgressBar bar, Label counter) { throw new NotImplementedException(); }
        private void Change11() { throw new NotImplementedException(); }
        private void Change12() { throw new NotImplementedException(); }
        private void Change31() { throw new NotImplementedException(); }
        private void Change32() { throw new NotImplementedException(); }
        private void CloseDim() { throw new NotImplementedException(); }
        private bool OptWorking() => false;
        private void Compress4_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private Task Compactos5(bool detector) { throw new NotImplementedException(); }
        private void PanelDragnDropArea_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void OptDragText_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void ButtonYes_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void ButtonNo_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void PanelDragnDropArea_DragLeave(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void PanelDragnDropArea_DragDrop(object sender, DragEventArgs e) { throw new NotImplementedException(); }
        private void PanelDragnDropArea_DragEnter(object sender, DragEventArgs e) { throw new NotImplementedException(); }
        private List<string> fullpathandhash = new List<string>();
        private List<string> dupesNamesandHash = new List<string>();
        private List<string> dupes = new List<string>();
        private Panel temppanel;
        private Label dupetittle;
        private sealed class Callbacks
        {
            public static readonly Callbacks Instance = new Callbacks();
            internal bool IsNotPublishedNameLine(string line) { throw new NotImplementedException(); }
            internal bool IsDriverLine(string line) { throw new NotImplementedException(); }
            internal string StripDriverLabels(string line) { throw new NotImplementedException(); }
            internal string GetOriginalFileName(DriversList x) { throw new NotImplementedException(); }
            internal IEnumerable<DriversList> GetOlderDriverVersions(IGrouping<string, DriversList> x) { throw new NotImplementedException(); }
        }
    }
}
