/*
 * Loads and saves one smartlog's row in tsd_smartlogmonitor, keyed by the smartlog's id. The
 * constructor reads that row into the public fields. When no row exists, the fields keep their
 * defaults. save writes every field back by deleting the row and inserting it again. dtNextPoll
 * takes no part in either step.
 */
using System;
using System.Data;

namespace FENROVO
{
    // SmartLogMonitor: the poll status of one smartlog (tsd_smartlogmonitor). Status "0" offline, "1" online, "2" available.
    public class cSmartLogMonitor
    {
        private cG g;
        private cDB db;
        public cSmartLog sl;
        public string status = "0";
        public DateTime dtstatus = new DateTime();
        public string ver = "";
        public string txtoday = "";
        public DateTime dtlasttx = new DateTime();
        public string txcountmeter = "";
        public string idcount = "";
        public string id2count = "";
        /// <summary>When the poller next visits the smartlog; not stored.</summary>
        public DateTime dtNextPoll = DateTime.Now;

        public cSmartLogMonitor(ref cG pG, ref cDB pDB, ref cPref pP, cSmartLog pSL)
        {
            g = pG;
            db = pDB;
            sl = pSL;
            DataTable dt = new DataTable();
            db.getDA("select * from tsd_smartlogmonitor where id = '" + g.sqlapostrophe(sl.id) + "'").Fill(dt);
            // With no stored row the constructor returns early. status then stays "0", and
            // dtstatus and dtlasttx stay at new DateTime(), which is DateTime.MinValue.
            if (dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            status = db.drStr("status", r);
            // Only a value that really is a DateTime replaces the default. A null column (DBNull)
            // leaves dtstatus unchanged, and dtlasttx below follows the same rule.
            dtstatus = r["dtstatus"] is DateTime ? (DateTime)r["dtstatus"] : dtstatus;
            ver = db.drStr("ver", r);
            txtoday = db.drStr("txtoday", r);
            dtlasttx = r["dtlasttx"] is DateTime ? (DateTime)r["dtlasttx"] : dtlasttx;
            txcountmeter = db.drStr("txcountmeter", r);
            idcount = db.drStr("idcount", r);
            id2count = db.drStr("id2count", r);
        }

        public bool save()
        {
            // The order of these values must match @p0 to @p8 in the insert below. sl.id is @p0 in
            // both the delete and the insert.
            object[] v = { sl.id, status, dtstatus, ver, txtoday, dtlasttx, txcountmeter, idcount, id2count };
            try
            {
                // The delete and insert run while holding the lock on the shared db object. Other
                // code that also locks db therefore cannot run its statements between the two.
                lock (db)
                {
                    cSmartLog.exe(db, "delete from tsd_smartlogmonitor where id = @p0", new object[] { sl.id });
                    cSmartLog.exe(db, "insert into tsd_smartlogmonitor (id, status, dtstatus, ver, txtoday, dtlasttx, txcountmeter, idcount, id2count) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", v);
                }
            }
            catch (Exception ex)
            {
                // Any exception from either statement is logged with its message, and save returns
                // false instead of throwing.
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "save", ex.Message);
                return false;
            }
            return true;
        }
    }
}
