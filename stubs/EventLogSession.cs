// Stands in for System.Diagnostics.Eventing.Reader.EventLogSession (the Windows event log service), which Mono's System.Core lacks: the log names are the channel keys under HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\WINEVT\Channels.
using Microsoft.Win32;

namespace System.Diagnostics.Eventing.Reader
{
    public class EventLogSession
    {
        public static EventLogSession GlobalSession { get; } = new EventLogSession();

        public string[] GetLogNames()
        {
            using (RegistryKey channels = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\WINEVT\\Channels"))
                return channels == null ? new string[0] : channels.GetSubKeyNames();
        }
    }
}
