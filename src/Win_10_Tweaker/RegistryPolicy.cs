using Microsoft.Win32;

namespace Win_10_Tweaker
{
    /// <summary>Policy values, written straight into the registry.</summary>
    internal static class RegistryPolicy
    {
        /// <summary>
        /// "HKLM\key!name": sets the value name of the key, or deletes it when value is null.
        /// </summary>
        internal static void SetPolicy(string path, object value, RegistryValueKind kind)
        {
            string[] parts = path.Substring(5).Split('!');
            string name = parts[0].TrimEnd('\\');
            if (value == null)
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(name, true))
                    key?.DeleteValue(parts[1], false);
            }
            else
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(name))
                    key.SetValue(parts[1], value, kind);
            }
        }
    }
}
