using System;
using System.Data.Common;
using System.Data.SqlServerCe;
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
                {
                    DbCommand c = new SqlCeCommand("insert into tsd_synclog (syncid, dt, ip, val) values (@syncid, @dt, @ip, @val)", db.cn);
                    foreach (object[] v in new object[][] { new object[] { "@syncid", g.dtSync(dt) }, new object[] { "@dt", dt }, new object[] { "@ip", pIP }, new object[] { "@val", pDat } })
                    {
                        DbParameter prm = c.CreateParameter();
                        prm.ParameterName = (string)v[0];
                        prm.Value = v[1];
                        c.Parameters.Add(prm);
                    }
                    c.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "add", ex.Message);
            }
        }
    }
}
