using System;

namespace Win_10_Tweaker
{
    internal static class CommandRunner
    {
        internal static void smethod_0(string command, bool wait) { throw new NotImplementedException(); }
    }
}
