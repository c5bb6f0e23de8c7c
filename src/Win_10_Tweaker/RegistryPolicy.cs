using System;
using Microsoft.Win32;

namespace Win_10_Tweaker
{
    internal static class RegistryPolicy
    {
        internal static void smethod_2(string path, object value, RegistryValueKind kind) { throw new NotImplementedException(); }
    }
}
