/*
 * Late-bound view of the shell's automation object; NameSpace opens a folder, given as a path,
 * through IDispatch.
 */
using System.Runtime.InteropServices;

namespace Win_10_Tweaker
{
    [ComImport, Guid("D8F015C0-C278-11CE-A49E-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IShellDispatch
    {
        [DispId(0x60020002)]
        IShellFolder NameSpace(object dir);
    }
}
