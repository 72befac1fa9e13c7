/*
 * Collects diagnostic text about the host machine: running processes, memory, system summary,
 * installed hotfixes and Windows Update history. Each property runs its query when read and
 * returns a list of display strings. The memory properties share baseline fields: the first read
 * of _memoryAll records free and total memory as the start point and copies those lines into
 * _startupMem. Later reads of _memoryAll and _memoryAvailable then report free memory as a
 * percentage of that baseline. Process, hotfix and update queries swallow exceptions, so missing
 * fields or services give empty or fallback text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;

namespace FENROVO
{
    public class cEnvironment
    {
        private cG g;
        /// <summary>
        /// Start-of-run memory figures in KB, as WMI reports them. They stay 0 until the first read
        /// of _memoryAll fills them.
        /// </summary>
        private double memStartVisible = 0, memStartVirtual = 0, memStartFreePhysical = 0, memStartFreeVirtual = 0;
        /// <summary>
        /// Holds the four baseline lines written on the first _memoryAll read, so they can be shown
        /// again later.
        /// </summary>
        public List<string> _startupMem = new List<string>();


        public cEnvironment(ref cG pG) { g = pG; }
        /// <summary>
        /// One string per process in the form name|handles|threads|workingSetKB|mainModule|, always
        /// ending in a pipe. Each field has its own try block, so a process that denies access to a
        /// value still yields a line with that field empty.
        /// </summary>
        public List<string> _processes
        {
            get
            {
                List<string> ret = new List<string>();
                Process[] processlist = Process.GetProcesses();
                foreach (Process p in processlist)
                {
                    string s = "";
                    try { s += p.ProcessName; } catch { };
                    s += "|";
                    try { s += p.HandleCount.ToString(); } catch { };
                    s += "|";
                    try { s += p.Threads.Count.ToString(); } catch { };
                    s += "|";
                    try
                    {
                        long i = p.WorkingSet64 / 1024;
                        // Working set is shown in KB. Values above 999 use the "0,000" format to
                        // get a thousands separator, so 12345 becomes "12,345".
                        s += i.ToString(i > 999 ? "0,000" : "0");
                    }
                    catch { };
                    s += "|";
                    try { s += p.MainModule.ToString(); } catch { };
                    s += "|";

                    ret.Add(s);
                };
                return ret;
            }
        }
        /// <summary>
        /// WMI gives memory sizes in kilobytes, so dividing twice by 1024 yields GB: 4194304 KB
        /// shows as "4.000 GB". The first read (while the free-physical baseline is 0) stores the
        /// baseline and returns four start lines. Later reads return two percentage lines instead.
        /// </summary>
        public List<string> _memoryAll
        {
            get
            {
                List<string> ret = new List<string>();
                ObjectQuery winQuery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(winQuery);
                ManagementObjectCollection os = searcher.Get();
                foreach (ManagementObject item in os)
                {
                    double visible = g.toLong(item["TotalVisibleMemorySize"].ToString());
                    double virtual1 = g.toLong(item["TotalVirtualMemorySize"].ToString());
                    double physical = g.toLong(item["FreePhysicalMemory"].ToString());
                    double virtual2 = g.toLong(item["FreeVirtualMemory"].ToString());
                    if (memStartFreePhysical == 0)
                    {
                        memStartFreePhysical = physical;
                        memStartFreeVirtual = virtual2;
                        memStartVirtual = virtual1;
                        memStartVisible = visible;
                        string s = "startMemVisible = " + (visible / 1024 / 1024).ToString("0.000") + " GB";
                        ret.Add(s);
                        _startupMem.Add(s);
                        s = "startMemFreePhysical = " + (physical / 1024 / 1024).ToString("0.000") + " GB";
                        ret.Add(s);
                        _startupMem.Add(s);
                        s = "startMemVirtual = " + (virtual1 / 1024 / 1024).ToString("0.000") + " GB";
                        ret.Add(s);
                        _startupMem.Add(s);
                        s = "startMemFreeVirtual = " + (virtual2 / 1024 / 1024).ToString("0.000") + " GB";
                        ret.Add(s);
                        _startupMem.Add(s);
                    }
                    else
                    {
                        double pct = 0;
                        // Current free memory as a share of the baseline. If the baseline was
                        // 4,000,000 KB and 3,000,000 KB are free now, this gives 75.0%. The
                        // physical line below prints the baseline's GB beside this current
                        // percentage.
                        pct = physical / memStartFreePhysical * 100;
                        ret.Add("memFreePhysical = " + (memStartFreePhysical / 1024 / 1024).ToString("0.000") + " GB / " + pct.ToString("0.0") + "%");
                        pct = virtual2 / memStartFreeVirtual * 100;
                        ret.Add("memFreeVirtual = " + (virtual2 / 1024 / 1024).ToString("0.000") + " GB / " + pct.ToString("0.0") + "%");
                    }
                };
                return ret;
            }
        }
        /// <summary>
        /// Uses the baseline set by _memoryAll, so _memoryAll must have been read at least once
        /// first for these percentages to mean anything.
        /// </summary>
        public List<string> _memoryAvailable
        {
            get
            {
                List<string> ret = new List<string>();
                ObjectQuery winQuery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(winQuery);
                ManagementObjectCollection os = searcher.Get();
                foreach (ManagementObject item in os)
                {
                    double physical = g.toLong(item["FreePhysicalMemory"].ToString());
                    double virtual2 = g.toLong(item["FreeVirtualMemory"].ToString());
                    double pct = 0;
                    pct = physical / memStartFreePhysical * 100;
                    ret.Add("start:memFreePhysical = " + (memStartFreePhysical / 1024 / 1024).ToString("0.000") + " GB / " + pct.ToString("0.0") + "%");
                    pct = virtual2 / memStartFreeVirtual * 100;
                    ret.Add("memFreeVirtual = " + (virtual2 / 1024 / 1024).ToString("0.000") + " GB / " + pct.ToString("0.0") + "%");
                };
                return ret;
            }
        }
        public List<string> _sysSummary
        {
            get
            {
                List<string> ret = new List<string>();
                ret.Add("Machine Name = " + Environment.MachineName);
                ret.Add("Version = " + Environment.OSVersion.VersionString);
                ret.Add("User Name = " + Environment.UserName);
                ret.Add("Current Directory = " + Environment.CurrentDirectory);
                ret.Add("64 Bit = " + Environment.Is64BitOperatingSystem.ToString());
                ret.Add("Page Size = " + Environment.SystemPageSize.ToString());
                ret.Add("Working Set = " + (Environment.WorkingSet / 1024 / 1024).ToString("0.0") + " GB");
                // Sorted alphabetically, so the lines come back in label order ("64 Bit" first),
                // not in the order they were added.
                ret.Sort();
                return ret;
            }
        }
        /// <summary>
        /// Returns a single line of hotfix IDs joined by " - ", with the trailing separator trimmed
        /// off. If the WMI query fails, the list comes back empty.
        /// </summary>
        public List<string> _hotFixes
        {
            get
            {
                List<string> ret = new List<string>();
                try
                {
                    ManagementObjectSearcher win32Hot1 = new ManagementObjectSearcher("SELECT HotFixID FROM Win32_QuickFixEngineering");
                    ManagementObjectCollection win32col1 = win32Hot1.Get();
                    string s = "";
                    foreach (ManagementObject strObj in win32col1) { s += strObj["HotFixID"].ToString() + " - "; };
                    ret.Add(g.trimEndChar((s.TrimEnd(' ')), "-"));
                }
                catch { };
                return ret;
            }
        }
        /// <summary>
        /// Reads up to 100 entries of Windows Update history and joins them into one string with no
        /// separator. Any failure, including an unavailable update service, yields the single line
        /// "Windows Update Service Disabled".
        /// </summary>
        public List<string> _updates
        {
            get
            {
                List<string> ret = new List<string>();
                try
                {
                    WUApiLib.UpdateSession session = new WUApiLib.UpdateSession();
                    WUApiLib.IUpdateSearcher searcher = session.CreateUpdateSearcher();
                    WUApiLib.IUpdateHistoryEntryCollection history = session.QueryHistory(string.Empty, 0, 100);
                    string s = "";
                    for (int i = 0; i < history.Count; i++)
                    {
                        var entry = history[i].Title;
                        int index = entry.IndexOf("- KB");
                        // Only titles with "- KB" after their first character are cut to start at
                        // that text. Other titles are appended whole.
                        if (index > 0)
                        {
                            entry = entry.Substring(index);
                        }
                        if (entry != "") s += entry;
                    };
                    ret.Add(s);
                }
                catch { ret.Add("Windows Update Service Disabled"); }
                return ret;
            }
        }
    }
}
