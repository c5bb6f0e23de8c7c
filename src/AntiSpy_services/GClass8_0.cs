using System;
using System.Diagnostics;
using System.Drawing;
using System.Net.Http;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace AntiSpy_services
{
    /// <summary>
    /// Helpers: colours, commands through cmd, sizes and web requests.
    /// </summary>
    public static class GClass8_0
    {
        private static readonly HttpClient httpClient = new HttpClient();

        /// <summary>"RRGGBB" to a colour.</summary>
        public static Color method_10(string hex)
        {
            return Color.FromArgb(255, Color.FromArgb(Convert.ToInt32(hex, 16)));
        }

        /// <summary>Runs the command through cmd without waiting for it.</summary>
        public static void method_14(string command)
        {
            GClass8_0.StartCmd(command);
        }

        /// <summary>Runs the command through cmd and waits until it ends.</summary>
        public static void method_15(string command)
        {
            GClass8_0.StartCmd(command).WaitForExit();
        }

        private static Process StartCmd(string command)
        {
            return Process.Start(new ProcessStartInfo("cmd", "/c " + command)
            {
                UseShellExecute = false,
                CreateNoWindow = true
            });
        }

        /// <summary>A byte count as text with its unit, e.g. "1.5 MB".</summary>
        public static string method_6(double bytes)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            int unit = 0;
            while (Math.Abs(bytes) >= 1024 && unit < units.Length - 1)
            {
                bytes /= 1024;
                unit++;
            }
            return $"{bytes:0.##} {units[unit]}";
        }

        public static void method_16(string script) { throw new NotImplementedException(); }

        public static string smethod_27(string name) { throw new NotImplementedException(); }

        public static void smethod_33(string path) { throw new NotImplementedException(); }

        /// <summary>
        /// Makes the current user owner of the HKLM key and grants that user full control of it
        /// and of the subkeys that inherit; a missing key or a refusal is left alone. What the
        /// flag chose is not known: it is not used.
        /// </summary>
        public static void method_17(RegistryKey key, bool flag)
        {
            try
            {
                string name = key.Name.Substring(key.Name.IndexOf('\\') + 1);
                SecurityIdentifier sid = WindowsIdentity.GetCurrent().User;
                using (RegistryKey owned = Registry.LocalMachine.OpenSubKey(name, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.TakeOwnership))
                {
                    RegistrySecurity security = owned.GetAccessControl();
                    security.SetOwner(sid);
                    owned.SetAccessControl(security);
                }
                using (RegistryKey granted = Registry.LocalMachine.OpenSubKey(name, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.ChangePermissions))
                {
                    RegistrySecurity security = granted.GetAccessControl();
                    security.SetAccessRule(new RegistryAccessRule(sid, RegistryRights.FullControl, InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow));
                    granted.SetAccessControl(security);
                }
            }
            catch
            {
            }
        }

        /// <summary>The release and full build of this Windows, e.g. "22H2 19045.2965".</summary>
        public static string GetOsDescription()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
            {
                return $"{key?.GetValue("DisplayVersion") ?? key?.GetValue("ReleaseId")} {key?.GetValue("CurrentBuild")}.{key?.GetValue("UBR")}";
            }
        }

        public static void method_7() { throw new NotImplementedException(); }

        /// <summary>The body of the answer to a GET request.</summary>
        public static async Task<string> method_8(string url)
        {
            return await GClass8_0.httpClient.GetStringAsync(url);
        }
    }
}
