// Stand-in for WMI's ManagementObject (System.Management; see ManagementObjectSearcher): one row,
// its properties by name.
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName] { get { return properties[propertyName]; } }
    }
}
