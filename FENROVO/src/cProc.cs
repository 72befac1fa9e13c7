/*
 * Keeps one row per process id in tsd_proc with its enabled flag, type, name, seconds, record
 * count and status. get() loads that row into the public fields. save() writes the fields back by
 * deleting and reinserting the row, and first copies the previous row into tsd_proch when the
 * status changed or records were counted. isProcessNow decides from a list of schedules whether a
 * run is due. timeSpanStart and timeSpanStop bracket a run so timeSpanSecs can report its length.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVO
{
    public class cProc
    {
        public enum procUpdateReason { prefChange, processUpdate }

        private cG g;
        private cDB db;

        private DataSet.procDataTable dtCur;
        private DataSet.procDataTable dtHist;

        private DateTime dt;
        private DateTime dtTSStart;
        private DateTime dtTSEnd;


        public DateTime dtProc;

        public string pid = "";
        public Boolean ena = false;
        public Boolean enaOrig = false;
        public string typ = "";
        public string name = "";
        public string rv = "";
        public Double sec = 0;
        public Int32 reccnt = 0;
        public Int32 statusCount = 0;
        public string status = "";


        private string sql = "";

        /// <summary>
        /// Set by get(): true when the read failed in some way other than there being no row for
        /// pid.
        /// </summary>
        private bool readFailed = false;

        public cProc(ref cG pG, ref cDB pDB)
        {
            g = pG; db = pDB;
        }

        public cProc(ref cG pG, ref cDB pDB, cG.eiType pPID)
        {
            g = pG; db = pDB;
            pid = pPID.ToString();
            get();
        }

        public cProc(ref cG pG, ref cDB pDB, string pPID)
        {
            g = pG; db = pDB;
            pid = pPID;
            get();
        }


        public bool get()
        {
            DataSet.procRow r;
            bool filled = false;
            readFailed = false;
            try
            {
                dtCur = new DataSet.procDataTable();
                // The pid is quoted with single quotes doubled, so a pid that contains an
                // apostrophe still forms one SQL literal.
                db.getDA("select * from tsd_proc where pid ='" + (pid ?? "").Replace("'", "''") + "'").Fill(dtCur);
                filled = true;
                r = (DataSet.procRow)dtCur.Rows[0];
                dt = r.dt;

                ena = r.ena;
                enaOrig = ena;
                dtProc = r.dt;
                typ = r.typ;
                name = r.name;

                sec = r.sec;
                reccnt = r.reccnt;
                statusCount = 0;
                status = "";

                return true;
            }
            catch
            {
                // If Fill threw, filled is false and this is a failure. If Fill worked but Rows[0]
                // threw because no row exists, the result is false. Any other failure after a row
                // was found counts as a failure.
                readFailed = !filled || dtCur.Rows.Count > 0;
                return false;
            }
        }

        


        /// <summary>
        /// Goes through the schedules in order and returns true at the first one due now, after
        /// stamping and saving its dtlastproc. A schedule is due when its dow text contains today's
        /// day string, it last ran more than 24 hours ago, and today's time for its tod has passed.
        /// Example: tod 02:00, now 03:00 and last run yesterday at 02:05 gives true.
        /// </summary>
        public bool isProcessNow(List<cSchedule> pSchs)
        {
            DateTime dt = DateTime.Now;

            string dow = g.dow(dt);

            foreach (cSchedule s in pSchs)
            {
                if (s.dow.Contains(dow))
                {
                    if (s.dtlastproc < dt.AddHours(-24))
                    {
                        if (g.tod(dt, s.tod) < dt)
                        {
                            s.dtlastproc = dt;
                            s.save();
                            return true;
                        }
                    }
                }
            }

            return false;
        }




        public void timeSpanStart()
        {
            dtTSStart = DateTime.Now;
        }

        public void timeSpanStop()
        {
            dtTSEnd = DateTime.Now;

            // Makes sure two stamps taken in the same clock tick still give a non-zero time span
            // of 0.1 seconds.
            if (dtTSEnd == dtTSStart) dtTSEnd = dtTSEnd.AddMilliseconds(100);
            // If timeSpanStart was never called, the start is moved to the end so the elapsed time
            // is 0 rather than the time since DateTime.MinValue.
            if (dtTSStart <= g.dtFirst) dtTSStart = dtTSEnd;
        }

        public string timeSpanSecsMsgText
        {
            get
            {
                double sx = timeSpanSecs;
                // A span of 0.1 s or more gets one decimal, for example "2.3". Shorter spans get
                // three, so 0.05 s shows as "0.050".
                return "\r\nElapsed Time: " + (sx >= 0.1 ? timeSpanSecs.ToString("0.0") : timeSpanSecs.ToString("0.000")) + " seconds";
            }
        }

        public double timeSpanSecs
        {
            get
            {
                // When neither stamp has been set, the result is 0.
                if (dtTSEnd <= g.dtFirst && dtTSStart <= g.dtFirst)
                {
                    return 0;
                }
                else
                {
                    try
                    {
                        return (new TimeSpan(dtTSEnd.Ticks - dtTSStart.Ticks)).TotalSeconds;
                    }
                    catch
                    {
                        return 0;
                    }
                }

            }
        }




        public string summaryStr(int pProcessVal)
        {
            return pid + "," + typ + "-" + name + "," + pProcessVal.ToString();

        }

        /// <summary>
        /// Makes sure each process type except nothing and procs has a row in tsd_proc. A missing
        /// row leaves dt at DateTime.MinValue, which is never later than g.dtFirst. So missing
        /// rows, and rows dated at or before g.dtFirst, are replaced by a disabled default row with
        /// the status "System Initialization".
        /// </summary>
        public void appDefaults()
        {
            foreach (cG.eiType e in Enum.GetValues(typeof(cG.eiType)))
            {
                if (e != cG.eiType.nothing && e != cG.eiType.procs)
                {
                    cProc oProc = new cProc(ref g, ref db, e);
                    // Rows that could not be read (readFailed) are left alone.
                    if (!oProc.readFailed && oProc.dt <= g.dtFirst)
                    {
                        db.sqlExe("delete from tsd_proc where pid = '" + e.ToString() + "'");
                        sql = "insert into tsd_proc (pid, ena, dt, typ, name, sec, reccnt, statuscnt, status) ";
                        sql += db.values(e, false, DateTime.Now, g.eiTypToName(e), g.eiTypToName(e), 0, 0, 0, "System Initialization");
                        db.sqlExe(sql);
                    }
                }
            }
        }











        public int saveWithError(cG.eiType pPID, Boolean pIsManual, String pDSN, String pTable, String pError)
        {
            return saveWithError(pPID, pIsManual, "DSN: " + pDSN + ", Table: " + pTable, pError);
        }

        /// <summary>
        /// Disables the process, sets reccnt to -1 to mark the error, logs the message and saves.
        /// It always returns -1.
        /// </summary>
        public int saveWithError(cG.eiType pPID, Boolean pIsManual, String pDirDSNTable, String pError)
        {
            ena = false; //disable
            reccnt = -1;
            status = pError;

            g.logIt(cG.sysLogType.err, pIsManual ? cG.threadType.manual : cG.threadType.application, "cProc:saveWithError", g.eiTypToName(pPID) + ":Error", status);

            save(pIsManual);

            return -1;
        }





        /// <summary>
        /// Logs a disabled process on every save, and an enabled one only when ena differs from the
        /// value get() loaded.
        /// </summary>
        public bool save(Boolean pIsManual)
        {


            if (!ena)
            {
                g.logIt(cG.sysLogType.sys, pIsManual ? cG.threadType.manual : cG.threadType.application, "cProc", "Save : " + g.eiTypToName(g.eiSToType(pid)), "Disabled");
            }
            else
            {
                if (ena != enaOrig)
                {
                    g.logIt(cG.sysLogType.sys, pIsManual ? cG.threadType.manual : cG.threadType.application, "cProc", "Save : " + g.eiTypToName(g.eiSToType(pid)), ena ? "Enabled" : "Disabled");
                }
            }

            if (statusCount != 0)
            {
                g.logIt(cG.sysLogType.sys, pIsManual ? cG.threadType.manual : cG.threadType.application, "cProc", "Save : " + g.eiTypToName(g.eiSToType(pid)), status);
            }

            string pidSql = (pid ?? "").Replace("'", "''");

            // The procs entry is replaced outright: it is always enabled, sec and statuscnt are 0,
            // and it gets no history row.
            if (pid == cG.eiType.procs.ToString())
            {
                db.sqlExe("delete from tsd_proc where pid = '" + pidSql + "'");

                sql = "insert into tsd_proc (pid, ena, dt, typ, name, sec, reccnt, statuscnt, status) ";
                sql += db.values(pid, true, DateTime.Now, typ, name, 0, reccnt, 0, status);
                return db.sqlExe(sql);
            }
            else
            {
                // Stamps the end of the timed span before the row is rewritten.
                timeSpanStop();
                dtHist = new DataSet.procDataTable();
                db.getDA("select * from tsd_proc where pid ='" + pidSql + "'").Fill(dtHist);

                if (dtHist.Rows.Count > 0)
                {
                    DataSet.procRow rHist = (DataSet.procRow)dtHist.Rows[0];
                    // The stored row goes to tsd_proch only when the new status differs or this
                    // run counted records, and then statusCount goes back to 0.
                    if (status != rHist.status || reccnt != 0)
                    {
                        sql = "insert into tsd_proch (pid, ena, dt, typ, name, sec, reccnt, statuscnt, status) ";
                        sql += db.values(rHist.pid, rHist.ena, g.dtNow, rHist.typ, rHist.name, rHist.sec, rHist.reccnt, rHist.statuscnt, rHist.status);
                        db.sqlExe(sql);
                        statusCount = 0;
                    }
                }
                else
                {
                    // No stored row exists for this pid, so statusCount goes up by one before the
                    // first insert.
                    statusCount++;
                }

                // Delete and insert act as an upsert, so at most one row per pid is written here.
                db.sqlExe("delete from tsd_proc where pid = '" + pidSql + "'");
                sql = "insert into tsd_proc (pid, ena, dt, typ, name, sec, reccnt, statuscnt, status) ";
                sql += db.values(pid, ena, g.dtNow, typ, name, sec, reccnt, statusCount, status);
                return db.sqlExe(sql);
            }
        }

    }
}
