namespace System.Deps
{
    public static class PrerequisiteChecks
    {
        public static bool smethod_0() { throw new NotImplementedException(); }
    }
}
