using System;
using System.Drawing;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public class PersonalApplied : Panel
    {
        public PersonalApplied(string text, Action apply, Action restore, Color color, bool applied, bool restorable, int width, int height)
        {
        }
    }
}
