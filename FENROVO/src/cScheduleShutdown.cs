using System;
using System.Collections.Generic;

namespace FENROVO
{
    /// <summary>
    /// The shutdown / restart times of tsd_schedule (typ shutdown). vals holds the duration
    /// ("HH:mm") the restart helper waits before starting TEAM again.
    /// </summary>
    public class cScheduleShutdown
    {
        cG g;
        cDB db;
        public List<cSchedule> schs = new List<cSchedule>();
        public DateTime _dtLastProc;
        public string _duration = "";

        public cScheduleShutdown(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;
            DataSet.scheduleDataTable dt = new DataSet.scheduleDataTable();
            db.getDA("select * from tsd_schedule where typ = '" + cSchedule.schTyp.shutdown.ToString() + "'").Fill(dt);
            foreach (DataSet.scheduleRow r in dt.Rows)
            {
                cSchedule s = new cSchedule(ref g, ref db);
                s.parse(r);
                schs.Add(s);
            }
        }

        /// <summary>
        /// The first enabled schedule that is due is marked processed now and its duration kept in
        /// _duration.
        /// </summary>
        public bool isShudownNow()
        {
            foreach (cSchedule s in schs)
            {
                if (!s.ena || !s.isScheduleNow()) continue;
                s.dtlastproc = DateTime.Now;
                s.save();
                _dtLastProc = s.dtlastproc;
                _duration = s.vals;
                return true;
            }
            return false;
        }
    }
}
