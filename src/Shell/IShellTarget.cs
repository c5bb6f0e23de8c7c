/*
 * Late-bound view of a link object; the read-only Path gives the target that the link points to.
 */
using System.Runtime.InteropServices;

namespace Win_10_Tweaker
{
    [ComImport, Guid("88A05C00-F000-11CE-8350-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IShellTarget
    {
        string Path
        {
            [DispId(0x60020000)]
            get;
        }
    }
}
