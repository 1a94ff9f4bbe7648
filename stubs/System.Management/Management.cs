// Stand-in for System.Management (WMI), which is part of Windows: only what the program calls. Every query
// answers with no objects (Mono's own copy throws NotImplementedException instead).
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// Given any property name, this stub returns a PropertyData whose Value is null, while
    /// System.Management throws a ManagementException when the object has no property of that name.
    /// </summary>
    public class ObjectQuery
    {
        public ObjectQuery(string query) { }
    }

    public class SelectQuery : ObjectQuery
    {
        public SelectQuery(string className) : base(className) { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(string query) { }

        public ManagementObjectSearcher(string scope, string query) { }

        public ManagementObjectSearcher(ObjectQuery query) { }

        public ManagementObjectCollection Get() => new ManagementObjectCollection();

        public void Dispose() { }
    }

    public class ManagementClass
    {
        public ManagementClass(string path) { }

        public ManagementObjectCollection GetInstances() => new ManagementObjectCollection();
    }

    /// <summary>Always empty.</summary>
    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        internal ManagementObjectCollection() { }

        public void Dispose() { }

        public IEnumerator<ManagementObject> GetEnumerator() => new List<ManagementObject>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ManagementObject : IDisposable
    {
        internal ManagementObject() { }

        public object this[string propertyName] => null;

        public object GetPropertyValue(string propertyName) => null;

        public PropertyDataCollection Properties => new PropertyDataCollection();

        public void Dispose() { }
    }

    public class PropertyDataCollection
    {
        internal PropertyDataCollection() { }

        public PropertyData this[string propertyName] => new PropertyData();
    }

    public class PropertyData
    {
        internal PropertyData() { }

        public object Value => null;
    }
}
