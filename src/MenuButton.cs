using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal class MenuButton : Button
{
    [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
    private static extern IntPtr CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse);

    [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
    private static extern bool DeleteObject(IntPtr hObject);

    protected override void OnPaint(PaintEventArgs pevent)
    {
        base.OnPaint(pevent);
        // The region is one pixel larger than the control on each axis so the right and bottom
        // edges are not clipped; corners use a 3-pixel ellipse.
        IntPtr handle = MenuButton.CreateRoundRectRgn(0, 0, base.Width + 1, base.Height + 1, 3, 3);
        // Region is set on every paint, so the rounded shape follows size changes. The Region
        // holds a copy of the handle, so the handle and the Region it replaces are freed.
        System.Drawing.Region region = base.Region;
        base.Region = System.Drawing.Region.FromHrgn(handle);
        MenuButton.DeleteObject(handle);
        region?.Dispose();
    }
}
