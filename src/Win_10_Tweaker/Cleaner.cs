using System;
using System.Collections.Generic;

namespace Win_10_Tweaker
{
    internal static class Cleaner
    {
        internal static event Action<List<string>> delegate0_0;

        internal static void smethod_4(bool silent) { throw new NotImplementedException(); }
        internal static void smethod_5() { throw new NotImplementedException(); }
        internal static void smethod_6() { throw new NotImplementedException(); }
        internal static void smethod_7() { throw new NotImplementedException(); }
        internal static void smethod_8() { throw new NotImplementedException(); }
        internal static void smethod_9() { throw new NotImplementedException(); }
        internal static void smethod_10() { throw new NotImplementedException(); }
        internal static void smethod_11() { throw new NotImplementedException(); }
        internal static void smethod_12() { throw new NotImplementedException(); }
        internal static void smethod_13() { throw new NotImplementedException(); }
        internal static void smethod_14() { throw new NotImplementedException(); }
        internal static void smethod_15() { throw new NotImplementedException(); }
        internal static void smethod_16() { throw new NotImplementedException(); }
        internal static void smethod_17() { throw new NotImplementedException(); }
        internal static void smethod_18() { throw new NotImplementedException(); }
        internal static void smethod_19() { throw new NotImplementedException(); }
        internal static void smethod_20() { throw new NotImplementedException(); }
        internal static void smethod_21() { throw new NotImplementedException(); }
    }
}
