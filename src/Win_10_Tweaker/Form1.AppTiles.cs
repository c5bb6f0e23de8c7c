using System;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private bool permanent = true;

        // The tiles' click handlers are added by the first LoadMetroAppButtons only.
        private bool appsWired;

        /// <summary>Redraws the tiles after "remove all", from the packages left.</summary>
        private void RedrawTilesAfterRemoveAll()
        {
            this.Invoke(new Action(this.LoadMetroAppButtons));
        }

        /// <summary>Redraws the tiles after "restore all".</summary>
        private void RedrawTilesAfterRestoreAll()
        {
            this.RedrawTilesAfterRemoveAll();
        }
    }
}
