/*
 * The constructor reads the smartlogs once through a new cSmartLogs and wraps each in a
 * cSmartLogMonitor that shares the same cG, cDB and cPref references.
 */
using System.Collections.Generic;

namespace FENROVO
{
    // SmartLogMonitors: a monitor for every smartlog, in cSmartLogs order
    public class cSmartLogMonitors
    {
        public List<cSmartLogMonitor> slms = new List<cSmartLogMonitor>();

        public cSmartLogMonitors(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            foreach (cSmartLog sl in new cSmartLogs(ref pG, ref pDB, ref pP).sls)
                slms.Add(new cSmartLogMonitor(ref pG, ref pDB, ref pP, sl));
        }
    }
}
