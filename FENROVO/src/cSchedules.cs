using System;
using System.Collections.Generic;

namespace FENROVO
{
    /// <summary>
    /// All schedule rows of one type, with the one stored flag that chooses between running on the
    /// listed times and running on every polling cycle.
    /// </summary>
    public class cSchedules
    {
        cG g;
        cDB db;
        cPref p;
        cSchedule.schTyp typ;

        public List<cSchedule> schs = new List<cSchedule>();
        public DataSet.scheduleDataTable dtSchs = new DataSet.scheduleDataTable();
        public bool ena = false;

        public cSchedules(ref cG pG, ref cDB pDB, ref cPref pP, cSchedule.schTyp pTyp)
        {
            g = pG; db = pDB; p = pP; typ = pTyp;
            ena = p.getB(prefString, false);
            db.getDA("select * from tsd_schedule where typ = '" + typ.ToString() + "' order by tod").Fill(dtSchs);
            foreach (DataSet.scheduleRow r in dtSchs.Rows)
            {
                cSchedule s = new cSchedule(ref g, ref db);
                s.parse(r);
                s.eiType = typ;
                schs.Add(s);
            }
        }

        string prefString { get { return "sch." + typ.ToString(); } }

        /// <summary>
        /// True when an enabled time of this type is due; with pSave its last run is set to now, so
        /// it does not fire again within 24 hours.
        /// </summary>
        public bool isScheduleNow(bool pSave)
        {
            foreach (cSchedule s in schs)
            {
                if (!s.ena || !s.isScheduleNow()) continue;
                if (pSave)
                {
                    s.dtlastproc = DateTime.Now;
                    s.save();
                }
                return true;
            }
            return false;
        }

        public void save()
        {
            p.set(prefString, ena.ToString());
        }
    }
}
