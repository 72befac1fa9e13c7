/*
 * Keeps flags keyed by cG.repStatus names plus two format flags, loaded from and saved to one
 * preference string of Name=Value pairs. The constructor loads them at once, and save rebuilds the
 * whole string from the current fields.
 */
namespace FENROVO
{
    public class cPrefStats
    {

        cG g;
        cPref p;

        public bool CertificationExpired = true;
        public bool FailHigh = true;
        public bool FailLow = true;
        public bool Leave = true;
        public bool NCI = true;
        public bool NeverTested = true;
        public bool NotReq = true;
        public bool NotTested = true;
        public bool Pass = true;
        public bool Periodic = true;
        public bool formatCount = true;
        public bool formatPercent = true;

        string vals = "";

        string prefName = "prefstats";

        public enum format { count, percent }

        public cPrefStats(ref cG pG, ref cPref pP)
        {
            g = pG;
            p = pP; 


            get();

        }

        public void get()
        {

            vals = p.get(prefName);

            // Each flag is read under the same enum name that save writes it with, so get and save
            // must keep matching keys.
            CertificationExpired = g.getB(vals, cG.repStatus.CertExpired);
            FailHigh = g.getB(vals, cG.repStatus.FailHigh);
            FailLow = g.getB(vals, cG.repStatus.FailLow);
            Leave = g.getB(vals, cG.repStatus.Leave);
            NCI = g.getB(vals, cG.repStatus.NCI);
            NeverTested = g.getB(vals, cG.repStatus.NeverTested);
            NotReq = g.getB(vals, cG.repStatus.NotReq);
            NotTested = g.getB(vals, cG.repStatus.NotTested);
            Pass = g.getB(vals, cG.repStatus.Pass);
            Periodic = g.getB(vals, cG.repStatus.Periodic);

            formatCount = g.getB(vals, format.count);
            formatPercent = g.getB(vals, format.percent);


            // At least one format stays on: if both count and percent are off, count is switched
            // back on.
            if ((!formatCount) && (!formatPercent)) { formatCount = true; }


        }

        public void save()
        {
            // With every flag on, for example, the stored text is
            // "CertExpired=True,FailHigh=True,...,count=True,percent=True", with the final comma
            // removed by g.trimEnd.
            vals = ""; 

            vals += addVal(cG.repStatus.CertExpired, CertificationExpired );
            vals += addVal(cG.repStatus.FailHigh, FailHigh );
            vals += addVal(cG.repStatus.FailLow, FailLow );
            vals += addVal(cG.repStatus.Leave, Leave );
            vals += addVal(cG.repStatus.NCI, NCI);
            vals += addVal(cG.repStatus.NeverTested, NeverTested );
            vals += addVal(cG.repStatus.NotReq, NotReq);
            vals += addVal(cG.repStatus.NotTested, NotTested );
            vals += addVal(cG.repStatus.Pass, Pass);
            vals += addVal(cG.repStatus.Periodic, Periodic);
            vals += addVal(format.count, formatCount );
            vals += addVal(format.percent, formatPercent );

            p.set(prefName, g.trimEnd(vals, "," ) );

        }

        /// <summary>
        /// Writes one pair with a trailing comma using each argument's ToString, so bools appear as
        /// True or False.
        /// </summary>
        private string addVal(object pObj, object pVal)
        {
            return pObj.ToString() + "=" + pVal.ToString() + ",";
        }

    }
}
