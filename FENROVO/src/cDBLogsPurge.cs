using System;
using System.IO;

namespace FENROVO
{
    /// <summary>
    /// Deletes the system log files in the log folder that are older than the
    /// retain-days preference. Runs once a day from f, or by hand from the Logs tab and the
    /// debug menu.
    /// </summary>
    public class cDBLogsPurge
    {
        private cG g;
        private cPref p;

        public cDBLogsPurge(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            p = pP;
        }

        public void process()
        {
            purge(false, cG.threadType.ui);
        }

        /// <summary>
        /// pAudit only counts the files that would be deleted. Returns that count.
        /// </summary>
        public int processManual(bool pAudit)
        {
            return purge(pAudit, cG.threadType.manual);
        }

        private int purge(bool pAudit, cG.threadType pThread)
        {
            int count = 0;
            DateTime dtOldest = g.dt0000(DateTime.Now.AddDays(-p.systemLogRetainDays));
            try
            {
                foreach (string f in g.FileNames(g.appPathLog, "*.log"))
                {
                    if (File.GetLastWriteTime(f) >= dtOldest) continue;
                    if (pAudit || g.FileDelete(f, pThread, "cDBLogsPurge")) count++;
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, pThread, "cDBLogsPurge:purge", "Error", ex.Message);
            }
            g.logIt(cG.sysLogType.sys, pThread, "cDBLogsPurge:purge", pAudit ? "Audit" : "Delete", count.ToString() + " files older than " + g.dateStamp(dtOldest));
            return count;
        }
    }
}
