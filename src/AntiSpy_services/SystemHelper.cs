using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management.Automation;
using System.Net.Http;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace AntiSpy_services
{
    /// <summary>
    /// Helpers: colours, commands through cmd, sizes and web requests.
    /// </summary>
    public static class SystemHelper
    {
        private static readonly HttpClient httpClient = new HttpClient();

        /// <summary>"RRGGBB" to a colour.</summary>
        public static Color HexToColor(string hex)
        {
            return Color.FromArgb(255, Color.FromArgb(Convert.ToInt32(hex, 16)));
        }

        /// <summary>Runs the command through cmd without waiting for it.</summary>
        public static void RunCommand(string command)
        {
            SystemHelper.StartCmd(command);
        }

        /// <summary>Runs the command through cmd and waits until it ends.</summary>
        public static void RunCommandAndWait(string command)
        {
            SystemHelper.StartCmd(command).WaitForExit();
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
        public static string FormatSize(double bytes)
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

        /// <summary>Runs the PowerShell script and waits until it ends.</summary>
        public static void RunPowerShellScript(string script)
        {
            using (PowerShell powerShell = PowerShell.Create())
            {
                powerShell.AddScript(script).Invoke();
            }
        }

        /// <summary>The text resource of that name shipped in the program.</summary>
        public static string ReadResourceText(string name)
        {
            using (StreamReader reader = new StreamReader(typeof(SystemHelper).Assembly.GetManifestResourceStream(name)))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>Deletes the folders and files a PowerShell path names, e.g. $env:LOCALAPPDATA\Packages\*x*.</summary>
        public static void DeletePowerShellPath(string path)
        {
            path = Environment.ExpandEnvironmentVariables(Regex.Replace(path, @"\$env:(\w+)", "%$1%")).Replace('\\', Path.DirectorySeparatorChar);
            string folder = Path.GetDirectoryName(path);
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string x in Directory.GetFileSystemEntries(folder, Path.GetFileName(path)))
            {
                // Files in use are left, as PowerShell's Remove-Item leaves them.
                try { if (Directory.Exists(x)) Directory.Delete(x, true); else File.Delete(x); } catch { }
            }
        }

        /// <summary>
        /// Gives the HKLM key to the Administrators with full control; with true it no longer
        /// inherits its parent's rules, so nothing else may change it. No key or a refusal:
        /// nothing (Mono keeps no access rules).
        /// </summary>
        public static void TakeOwnership(RegistryKey key, bool protect)
        {
            if (key == null)
            {
                return;
            }
            SecurityIdentifier admins = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);
            try
            {
                using (RegistryKey owned = Registry.LocalMachine.OpenSubKey(key.Name.Substring(key.Name.IndexOf('\\') + 1), RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.TakeOwnership | RegistryRights.ChangePermissions))
                {
                    RegistrySecurity security = new RegistrySecurity();
                    security.SetOwner(admins);
                    owned.SetAccessControl(security);
                    security = owned.GetAccessControl();
                    security.SetAccessRuleProtection(protect, false);
                    security.AddAccessRule(new RegistryAccessRule(admins, RegistryRights.FullControl, InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow));
                    owned.SetAccessControl(security);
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

        /// <summary>The body of the answer to a GET request.</summary>
        public static async Task<string> GetStringAsync(string url)
        {
            return await SystemHelper.httpClient.GetStringAsync(url);
        }
    }
}
