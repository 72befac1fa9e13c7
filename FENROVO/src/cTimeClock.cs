/*
 * Holds the time clock settings for the not-clocked-in status and auto clock-in, read from and
 * written to one preference string under the cNotClockecInStatus key. The constructor loads it,
 * and save writes the current fields back in the same keyed form that get reads.
 */
using System.Data.SqlServerCe;

namespace FENROVO
{
    /// <summary>
    /// TimeClock Configuration
    /// </summary>
    public class cTimeClock
    {
        private cG g;
        private cDB db;
        private cPref p;
        private string vals = "";
        public bool nciEna = false;
        public int nciHours = 8;
        public autoClockInMode autoClockIn = autoClockInMode.None;
        public cTimeClock(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            get();
        }
        private void get()
        {
            vals = p.get(valType.cNotClockecInStatus);
            // An empty preference keeps the field defaults: off, 8 hours and None.
            if (vals == "")
            { return; }
            nciEna = g.getB(vals, valType.nciEna);
            nciHours = g.getI(vals, valType.nciHours,nciHours);
            string aci = g.getS(vals, valType.autoClockIn,autoClockIn.ToString());
            // Only the exact names None and AfterESDPass map to those modes; any other text,
            // including AfterESDAll, gives AfterESDAll.
            autoClockIn = aci == autoClockInMode.None.ToString()
                ? autoClockInMode.None
                : aci == autoClockInMode.AfterESDPass.ToString()
                ? autoClockInMode.AfterESDPass 
                : autoClockInMode.AfterESDAll;
        }
        public void save()
        {
            string vals = "";
            vals += g.val(valType.nciEna, nciEna);
            vals += g.val(valType.nciHours, nciHours);
            vals += g.val(valType.autoClockIn, autoClockIn);
            p.set(valType.cNotClockecInStatus, vals);
        }

        public enum autoClockInMode
        {
            None,
            AfterESDAll,
            AfterESDPass
        }

        private enum valType
        {
            autoClockIn,
            cNotClockecInStatus,
            nciEna,
            nciHours
        }
    }
}
