using System.Linq;
using System.Windows.Forms;

namespace System.Deps
{
    /// <summary>The cleaner's result view (CleanerMainPanel with its table) over the main window.</summary>
    public class CleanerPanel
    {
        public static readonly CleanerPanel Current = new CleanerPanel();

        public void Visible()
        {
            Control panel = Application.OpenForms.OfType<Win_10_Tweaker.Form1>().Last().Controls["CleanerMainPanel"];
            panel.Visible = true;
            panel.BringToFront();
        }
    }
}
