using System;
using System.Data;

namespace FENROVO
{
    /// <summary>
    /// ESD tests in the date range per operator, with the pass and fail counts and percentages.
    /// </summary>
    public class ucLogOpPassFailPct : ucLogCert
    {
        public ucLogOpPassFailPct(ref cG pG, ref cDB pDB, ref cPref pP, string pName) : base(ref pG, ref pDB, ref pP, pName) { }

        protected override string reportName { get { return "Operator Pass/Fail %"; } }
        protected override string dtColumn { get { return ""; } }
        protected override string sql { get { return "select opid, ln, fn, mn, dept, shift, count(txid) as totaltests, sum(case when pfoverall = '2' then 1 else 0 end) as countpass from tsd_logESD where dt >= @dts and dt <= @dte group by opid, ln, fn, mn, dept, shift"; } }

        /// <summary>
        /// Every test that did not pass counts as a fail.
        /// </summary>
        protected override void fill(DataTable pDT)
        {
            pDT.Columns.Add("countfail", typeof(int));
            pDT.Columns.Add("pctpass", typeof(int));
            pDT.Columns.Add("pctfail", typeof(int));
            foreach (DataRow r in pDT.Rows)
            {
                int tests = Convert.ToInt32(r["totaltests"]), pass = Convert.ToInt32(r["countpass"]);
                r["countfail"] = tests - pass;
                r["pctpass"] = tests < 1 ? 0 : (int)Math.Round(100.0 * pass / tests);
                r["pctfail"] = tests < 1 ? 0 : 100 - (int)r["pctpass"];
            }
        }
    }
}
