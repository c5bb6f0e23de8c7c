using System;
using System.Runtime.InteropServices;

namespace Win_10_Tweaker
{
    internal static class M
    {
        [DllImport("user32.dll")]
        internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("kernel32.dll")]
        internal static extern IntPtr GetConsoleWindow();
    }
}
