/*
 * Late-bound view of one folder item; GetLink reads the item's link object, typed only as object.
 */
using System.Runtime.InteropServices;

namespace Win_10_Tweaker
{
    [ComImport, Guid("FAC32C80-CBE4-11CE-8350-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IShellFolderItem
    {
        object GetLink
        {
            [DispId(0x60020005)]
            get;
        }
    }
}
