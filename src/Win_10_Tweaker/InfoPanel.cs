using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public class InfoPanel : Panel
    {
    }
}
