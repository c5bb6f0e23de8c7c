namespace Win_10_Tweaker
{
    public class INTERFACE
    {
        public static readonly INTERFACE Form0_0 = new INTERFACE();

        public bool method_19() => false;

        public bool method_20() => false;

        public bool method_21() => false;

        public bool method_22() => false;

        public bool method_23() => false;

        public bool method_24() => false;

        public bool method_25() => false;

        public bool method_26() => false;

        public bool method_27() => false;

        public bool method_28() => false;

        public bool method_29() => false;

        public bool method_30() => false;

        public bool method_31() => false;

        public bool method_32() => false;

        public bool method_33() => false;

        public bool method_34() => false;

        public bool method_35() => false;

        public bool method_36() => false;

        public bool method_37() => false;

        public bool method_38() => false;

        public bool method_39() => false;

        public bool method_40() => false;

        public bool method_41() => false;

        public bool method_42() => false;

        public bool method_43() => false;

        public bool method_44() => false;

        public bool method_45() => false;

        public bool method_46() => false;

        public bool method_47() => false;

        public bool method_48() => false;

        public bool method_49() => false;

        public bool method_50() => false;

        public bool method_51() => false;

        public bool method_52() => false;

        public bool method_53() => false;

        public bool method_54() => false;

        public bool method_55() => false;

        public bool method_56() => false;

        public bool method_57() => false;

        public bool method_58() => false;

        public bool method_59() => false;

        public bool method_60() => false;

        public bool method_61() => false;

        public bool method_62() => false;

        public bool method_63() => false;

        public bool method_64() => false;

        public bool method_65() => false;

        public bool method_66() => false;

        public bool method_67() => false;

        public bool method_68() => false;

        public bool method_69() => false;

        public bool method_70() => false;

        public bool method_71() => false;

        public bool method_72() => false;

        public bool method_73() => false;

        public bool method_74() => false;

        public bool method_75() => false;

        public bool method_76() => false;

        public bool method_77() => false;

        public bool method_78() => false;

        public bool method_79() => false;

        public bool method_80() => false;

        public bool method_81() => false;

        public bool method_82() => false;

        public bool method_83() => false;

        public bool method_84() => false;

        public bool method_85() => false;

        public bool method_86() => false;

        public bool method_87() => false;

        public bool method_88() => false;

        public bool method_89() => false;

        public bool method_90() => false;

        public bool method_91() => false;

        public bool method_92() => false;

        public bool method_93() => false;

        public bool method_94() => false;

        public bool method_95() => false;

        public bool method_96() => false;

        public bool method_97() => false;

        public bool method_98() => false;

        public bool method_99() => false;

        public bool method_100() => false;

        public bool method_101() => false;

        public bool method_102() => false;

        public bool method_103() => false;

        public bool method_104() => false;

        public bool method_105() => false;

        public bool method_106() => false;

        public bool method_107() => false;

        public bool method_108() => false;

        public bool method_109() => false;

        public bool method_110() => false;

        public bool method_111() => false;

        public bool method_112() => false;

        public bool method_113() => false;

        public bool method_114() => false;

        public bool method_115() => false;

        public bool method_116() => false;

        public bool method_117() => false;

        public bool method_118() => false;

        public bool method_119() => false;

        public bool method_120() => false;

        public bool method_121() => false;

        public bool method_122() => false;

        public bool method_123() => false;

        public bool method_124() => false;

        public bool method_125() => false;

        public bool method_126() => false;

        public bool method_127() => false;

        public bool method_128() => false;

        public bool method_129() => false;

        public bool method_130() => false;

        public bool method_131() => false;

        public bool method_132() => false;

        public bool method_133() => false;

        public bool method_134() => false;

        public bool method_135() => false;

        public bool method_136() => false;

        public bool method_137() => false;

        public bool method_138() => false;

        public bool method_139() => false;

        public bool method_140() => false;

        public bool method_141() => false;

        public bool method_142() => false;

        public bool method_143() => false;

        public bool method_144() => false;
    }
}
