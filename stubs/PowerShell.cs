// Stands in for System.Management.Automation (in-process PowerShell): logs each script like stubs/bin; Get-AppxPackage answers the lines of $WINTX_STUB_DATA/appx.txt.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace System.Management.Automation
{
    public class PowerShell : IDisposable
    {
        string script = "";

        public static PowerShell Create() => new PowerShell();

        public PowerShell AddScript(string script)
        {
            this.script += script;
            return this;
        }

        public Collection<PSObject> Invoke()
        {
            File.AppendAllText(Environment.GetEnvironmentVariable("WINTX_STUB_LOG") ?? Path.Combine(Path.GetTempPath(), "wintx-stubs.log"), "PowerShell " + script.Replace("\r", "").Replace('\n', ' ') + "\n");
            string data = Environment.GetEnvironmentVariable("WINTX_STUB_DATA");
            string appx = data == null ? null : Path.Combine(data, "appx.txt");
            string[] names = script.Contains("Get-AppxPackage") && File.Exists(appx) ? File.ReadAllLines(appx) : new string[0];
            return new Collection<PSObject>(names.Where(x => x.Trim() != "").Select(x => new PSObject { Properties = { ["Name"] = new PSPropertyInfo { Value = x.Trim() } } }).ToList());
        }

        public void Dispose() { }
    }

    public class PSObject
    {
        public Dictionary<string, PSPropertyInfo> Properties { get; } = new Dictionary<string, PSPropertyInfo>();
    }

    public class PSPropertyInfo
    {
        public object Value { get; set; }
    }
}

// Form1.Designer.TweakPages.cs and Form1.ServicesRestore.cs import this namespace; nothing in it is used.
namespace System.Management.Automation.Runspaces { }
