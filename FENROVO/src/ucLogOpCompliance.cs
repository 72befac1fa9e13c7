using System.Data;

namespace FENROVO
{
    /// <summary>
    /// Every operator with the passing ESD tests in the date range and the last one; an operator
    /// with no pass in the range is not compliant.
    /// </summary>
    public class ucLogOpCompliance : ucLogCert
    {
        public ucLogOpCompliance(ref cG pG, ref cDB pDB, ref cPref pP, string pName) : base(ref pG, ref pDB, ref pP, pName) { }

        protected override string reportName { get { return "Operator Compliance"; } }
        protected override string dtColumn { get { return "dtlast"; } }
        protected override string sql { get { return "select o.id, o.ln, o.fn, o.mn, o.dept, o.shift, count(l.txid) as countpass, max(l.dt) as dtlast from tsd_op o left join tsd_logESD l on l.opid = o.id and l.pfoverall = '2' and l.dt >= @dts and l.dt <= @dte group by o.id, o.ln, o.fn, o.mn, o.dept, o.shift"; } }

        protected override void fill(DataTable pDT)
        {
            pDT.Columns.Add("pass");
            foreach (DataRow r in pDT.Rows) r["pass"] = System.Convert.ToInt32(r["countpass"]) > 0 ? "Yes" : "No";
        }
    }
}
