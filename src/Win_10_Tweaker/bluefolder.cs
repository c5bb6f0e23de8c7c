namespace Win_10_Tweaker
{
    /// <summary>The folder-icon side of the interface page: the blue arrows of compressed files and folders.</summary>
    public class bluefolder
    {
        /// <summary>
        /// Hides the blue arrows (InterfaceFolder) and ends Explorer, so that its icon cache can be
        /// cleaned before it starts again.
        /// </summary>
        public void HideArrowsAndEndExplorer()
        {
            INTERFACE.Instance.Apply(new[] { "InterfaceFolder" }, true);
            AntiSpy_services.SystemHelper.RunCommandAndWait("taskkill /f /im explorer.exe");
        }
    }
}
