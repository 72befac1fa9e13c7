using System;
using System.Threading;

namespace FENROVO
{
    // SyncLog: what the sync poll changed on each smartlog (tsd_synclog)
    public class cSyncLog
    {
        private cG g;
        private cDB db;

        public cSyncLog(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;
        }
        /// <summary>Adds one line; the sync id is the time to the millisecond, so it waits 1 ms to keep ids apart.</summary>
        public void add(string pIP, string pDat)
        {
            try
            {
                Thread.Sleep(1);
                DateTime dt = DateTime.Now;
                lock (db)
                    cSmartLog.exe(db, "insert into tsd_synclog (syncid, dt, ip, val) values (@p0, @p1, @p2, @p3)", new object[] { g.dtSync(dt), dt, pIP, pDat });
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "add", ex.Message);
            }
        }
    }
}
