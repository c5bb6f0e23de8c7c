using System.Threading.Tasks;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>Shows the desktop widget in place of the window.</summary>
        private void Widget()
        {
            new Widget(this).Show();
            WindowState = FormWindowState.Minimized;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// The licence server knows this PC now: the program starts again, and its start asks the
        /// server anew.
        /// </summary>
        private async void Purchase()
        {
            ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("PurchaseDone"), 3000);
            await Task.Delay(3000);
            RestartProgram();
        }
    }
}
