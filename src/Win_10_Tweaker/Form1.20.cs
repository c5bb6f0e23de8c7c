using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private void RestoreConfidentiality1_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality2_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality3_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality4_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality5_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality6_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality7_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality8_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality9_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality10_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality11_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality12_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality13_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality14_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality15_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality16_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreConfidentiality17_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem1_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem2_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem3_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem4_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem5_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem6_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem7_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem8_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem9_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem10_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem11_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem12_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem13_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem14_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem15_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem16_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreSystem17_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu1_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu2_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu3_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu4_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu5_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu6_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu7_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu8_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu9_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu10_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu11_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu12_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu13_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu14_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu15_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu16_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreContextMenu17_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface1_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface2_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface3_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface4_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface5_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface6_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface7_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface8_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface9_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface10_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface11_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface12_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface13_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface14_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface15_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface16_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void RestoreInterface17_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { throw new NotImplementedException(); }
        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { throw new NotImplementedException(); }
        private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { throw new NotImplementedException(); }
        private void LinkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { throw new NotImplementedException(); }
        private void LinkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { throw new NotImplementedException(); }
        private void Anim() { }
        private void Uncheck() { }
        internal void ImportTweaksMethod(string[] lines, bool silent) { throw new NotImplementedException(); }
        private void DisableCheckboxex() { }
    }
}
