// Stands in for System.Management (WMI): Linux has no WMI, so every query answers no objects.
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString) { }
        public ManagementObjectSearcher(string scope, string queryString) { }
        public ManagementObjectCollection Get() => new ManagementObjectCollection();
    }

    public class ManagementObjectCollection
    {
        public ManagementObjectEnumerator GetEnumerator() => new ManagementObjectEnumerator();

        public class ManagementObjectEnumerator : IDisposable
        {
            public ManagementBaseObject Current { get; }
            public bool MoveNext() => false;
            public void Dispose() { }
        }
    }

    public class ManagementBaseObject
    {
        public Dictionary<string, PropertyData> Properties { get; } = new Dictionary<string, PropertyData>();
        public object this[string propertyName] => GetPropertyValue(propertyName);
        public object GetPropertyValue(string propertyName) => Properties[propertyName].Value;
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementPath Path { get; } = new ManagementPath();
    }

    public class ManagementPath
    {
        public string RelativePath { get; }
    }

    public class PropertyData
    {
        public object Value { get; }
    }
}
