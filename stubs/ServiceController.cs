// Stands in for System.ServiceProcess.ServiceController (the Windows service control manager): lists the services kept under HKLM\SYSTEM\CurrentControlSet\Services.
using System.Linq;
using Microsoft.Win32;

namespace System.ServiceProcess
{
    public enum ServiceStartMode { Boot, System, Automatic, Manual, Disabled }

    public class ServiceController
    {
        public string ServiceName { get; private set; }
        public string DisplayName { get; private set; }
        public ServiceStartMode StartType { get; private set; }

        // Every subkey with a Start value is a service; DisplayName falls back to the key name.
        public static ServiceController[] GetServices()
        {
            using (RegistryKey services = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services"))
                return services == null ? new ServiceController[0] : services.GetSubKeyNames().Select(name =>
                {
                    using (RegistryKey key = services.OpenSubKey(name))
                        return key.GetValue("Start") is int start ? new ServiceController { ServiceName = name, DisplayName = key.GetValue("DisplayName", name).ToString(), StartType = (ServiceStartMode)start } : null;
                }).Where(x => x != null).ToArray();
        }
    }
}
