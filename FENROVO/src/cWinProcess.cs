/*
 * Tracks how often a Windows process name has been seen, in one tsd_winprocesses row per name. The
 * row holds total and today's counts, the first-run and last-check times, and the process ids seen
 * today. save() reads the stored row again, decides whether to start a new day, add a new id or
 * create the row, and records that choice in lastaction. It writes only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVO
{
    public class cWinProcess
    {
        public enum typ { nothing, resetdaily, increment, newprc }

        private cG g;
        private cDB db;

        public DataSet.prefvalDataTable _dtList = new DataSet.prefvalDataTable();

        private DataSet.winprocessesDataTable dt = new DataSet.winprocessesDataTable();

        public bool dbupdate = false;


        public List<string> processids = new List<string>();

        public DateTime dtUpdate = new DateTime();
        public DateTime dtFirstRun = new DateTime();
        public DateTime dtLastCheck = new DateTime();
        public Int32 countTotal = 0;
        public Int32 countToday = 0;
        public string pid = "";
        public string name = "";
        /// <summary>
        /// Which branch the last save() took; written with the row.
        /// </summary>
        public typ lastaction = typ.nothing;


        public cWinProcess(ref cG pG, ref cDB pDB, string pPrcId, string pPrcName)
        {
            g = pG;
            db = pDB;
            pid = pPrcId;
            name = pPrcName;
            processids.Add(pid);

            // This read only fills dt; save() reads the row again before deciding anything.
            db.getDA("select * from tsd_winprocesses where name ='" + (name ?? "").Replace("'", "''") + "'").Fill(dt);
        }

        /// <summary>
        /// Copies the counts and ids from an existing row, but not name or pid, so save() would
        /// look up an empty name.
        /// </summary>
        public cWinProcess(ref cG pG, ref cDB pDB, DataSet.winprocessesRow pRow)
        {
            g = pG;
            db = pDB;

            processids = g.stringToList(pRow.processids, ",");
            dtFirstRun = pRow.dtfirstrun;
            dtLastCheck = pRow.dtlastcheck;
            countToday = pRow.counttoday;
            countTotal = pRow.counttotal;
            dtUpdate = DateTime.Now;
        }


        public bool save()
        {
            lastaction = typ.nothing;

            bool dbu = false;
            dtUpdate = DateTime.Now;

            dt = new DataSet.winprocessesDataTable();
            db.getDA("select * from tsd_winprocesses where name ='" + (name ?? "").Replace("'", "''") + "'").Fill(dt);
            if (dt.Rows.Count > 0)
            {
                DataSet.winprocessesRow r = (DataSet.winprocessesRow)dt.Rows[0];
                dtFirstRun = r.dtfirstrun;

                // The day changes when the stored last check falls on an earlier date than now,
                // compared through g.dt2359. The total then adds this instance's ids, and today's
                // count restarts from them. Example: stored total 10 and an instance built with
                // one pid gives total 11 and today 1.
                if (g.dt2359(r.dtlastcheck) < g.dt2359(dtUpdate))
                {
                    countTotal = r.counttotal + processids.Count;
                    countToday = processids.Count;
                    dtLastCheck = dtUpdate;
                    processids.Clear();
                    processids.Add(pid);

                    dbu = true;
                    lastaction = typ.resetdaily;
                }
                else
                {
                    countToday = r.counttoday;
                    countTotal = r.counttotal;
                    // On the same day the stored id list and counts are used, so a pid already
                    // seen today is not counted again.
                    processids = g.stringToList(r.processids);

                    if (!processids.Contains(pid))
                    {
                        processids.Add(pid);
                        countTotal++;
                        countToday++;
                        dtLastCheck = dtUpdate;
                        dbu = true;
                        lastaction = typ.increment;
                    }
                }


            }
            else
            {
                // First sighting of this name: both counts start at 1.
                countTotal =  1;
                countToday = 1;
                dtFirstRun = dtUpdate;
                dtLastCheck = dtUpdate;
                processids.Clear();
                processids.Add(pid);

                dbu = true;
                lastaction = typ.newprc;
            }

            if (dbu)
            {
                // A stored first-run earlier than g.dtFirst is replaced with the current time.
                if (dtFirstRun < g.dtFirst)
                {
                    dtFirstRun = dtUpdate;
                }


                string ix = "delete from tsd_winprocesses where name ='" + (name ?? "").Replace("'", "''") + "'";
                db.sqlExe(ix);
                ix = "insert into tsd_winprocesses (name, lastaction, dtupdate, dtfirstrun, dtlastcheck, counttotal, counttoday, processids) ";
                ix += db.values(name, lastaction.ToString(), dtUpdate, dtFirstRun, dtLastCheck, countTotal, countToday, g.listToString(processids));
                db.sqlExe(ix);
            }
            // Returns true only when the row was rewritten.
            return dbu;
        }

        
    }
}
