namespace Confidencial
{
    public static class ConfidentialityTweaks
    {
        /// <summary>The key of the Windows policies.</summary>
        public static readonly string string_0 = @"SOFTWARE\Policies\Microsoft\Windows";
    }
}
