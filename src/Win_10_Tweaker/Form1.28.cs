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
            ShowPopup(Settings.GClass4_0.String_6 + "\n" + Settings.GClass4_0.method_1("PurchaseDone"), 3000);
            await Task.Delay(3000);
            RestartSettingsProcess();
        }
    }
}
