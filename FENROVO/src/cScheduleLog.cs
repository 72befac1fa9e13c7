/*
 * Records a schedule run message in three places: the verbose log, the system log under the
 * schedule's name, and a row in tsd_schedulelog. The constructor loads the schedule by id so each
 * row can carry its id, type, name, time of day and days.
 */
using System;
using System.Data.SqlServerCe;

namespace FENROVO
{
    /// <summary>
    /// Writes the run history of one schedule to tsd_schedulelog and to the system log.
    /// </summary>
    public class cScheduleLog
    {
        cG g;
        cDB db;
        cSchedule sch;

        public cScheduleLog(ref cG pG, ref cDB pDB, string pID)
        {
            g = pG; db = pDB;
            sch = new cSchedule(ref g, ref db, pID);
        }

        public void log(string pMsg, bool pIsManual, cG.threadType pThread, bool pVerbose)
        {
            g.logV(pVerbose, pThread, this, "log", pMsg);
            // Manual runs are logged under schrepManual whatever pThread is.
            g.logIt(cG.sysLogType.sys, pIsManual ? cG.threadType.schrepManual : pThread, "cScheduleLog", "SchRep:" + sch.name, pMsg);
            try
            {
                SqlCeCommand cmd = new SqlCeCommand("insert into tsd_schedulelog (idx, id, typ, dt, name, tod, dow, msg) values (@idx, @id, @typ, @dt, @name, @tod, @dow, @msg)", db.cn);
                // idx is the highest stored idx plus 1, read by a separate query just before the
                // insert.
                object[] vals = { db.selInt("select max(idx) from tsd_schedulelog") + 1, g.toInt(sch.id), sch.eiType.ToString(), DateTime.Now, sch.name, sch.tod, sch.dow, pMsg };
                string[] names = { "idx", "id", "typ", "dt", "name", "tod", "dow", "msg" };
                for (int i = 0; i < names.Length; i++)
                {
                    var prm = cmd.CreateParameter();
                    prm.ParameterName = "@" + names[i];
                    // Null values are stored as "".
                    prm.Value = vals[i] ?? "";
                    cmd.Parameters.Add(prm);
                }
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { g.logIt(cG.sysLogType.err, pThread, "cScheduleLog", "log", ex.Message); }
        }
    }
}
