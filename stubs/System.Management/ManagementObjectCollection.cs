// Stand-in for WMI's ManagementObjectCollection (System.Management; see ManagementObjectSearcher):
// the rows a query answered, to enumerate.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> rows;

        internal ManagementObjectCollection(List<ManagementObject> rows) { this.rows = rows; }

        public IEnumerator GetEnumerator() { return rows.GetEnumerator(); }
    }
}
