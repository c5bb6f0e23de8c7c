namespace Confidencial
{
    public static class ConfidentialityTweaks
    {
        /// <summary>The key of the Windows policies.</summary>
        public static readonly string PoliciesPath = @"SOFTWARE\Policies\Microsoft\Windows";
    }
}
