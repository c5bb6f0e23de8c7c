/*
 * Late-bound folder view; ParseName finds one item of the folder by its name, called through
 * IDispatch.
 */
using System.Runtime.InteropServices;

namespace Win_10_Tweaker
{
    [ComImport, Guid("BBCBDE60-C3FF-11CE-8350-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IShellFolder
    {
        [DispId(0x60020005)]
        IShellFolderItem ParseName(string name);
    }
}
