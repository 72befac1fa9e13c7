// Stand-in for WMI's ManagementObjectSearcher (System.Management; WMI is a Windows service that is
// not here and Mono's assembly only throws). Get answers the class after FROM from this machine:
// Win32_OperatingSystem is one row of memory figures in kilobytes, as WMI gives them, read from
// /proc/meminfo; any other class (Win32_QuickFixEngineering: no Windows updates here) has no rows.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ObjectQuery query) { this.query = query; }

        public ManagementObjectSearcher(string queryString) : this(new ObjectQuery(queryString)) { }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> rows = new List<ManagementObject>();
            string cls = Regex.Match(query.text, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            if (cls.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
            {
                Dictionary<string, ulong> kB = new Dictionary<string, ulong>();
                foreach (string line in File.ReadAllLines("/proc/meminfo"))
                {
                    Match m = Regex.Match(line, @"^(\w+):\s+(\d+)");
                    if (m.Success) kB[m.Groups[1].Value] = ulong.Parse(m.Groups[2].Value);
                }
                ManagementObject os = new ManagementObject();
                os.properties["TotalVisibleMemorySize"] = kB["MemTotal"];
                os.properties["FreePhysicalMemory"] = kB["MemAvailable"];
                os.properties["TotalVirtualMemorySize"] = kB["MemTotal"] + kB["SwapTotal"];
                os.properties["FreeVirtualMemory"] = kB["MemAvailable"] + kB["SwapFree"];
                rows.Add(os);
            }
            return new ManagementObjectCollection(rows);
        }
    }
}
