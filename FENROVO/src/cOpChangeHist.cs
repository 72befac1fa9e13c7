/*
 * Loads one operator's change history rows from tsd_oph between two dates into a typed table,
 * newest first, and tidies each row for display. The constructor loads the whole span from
 * g.dtFirst to now. get can be called again for another range and replaces dt.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace FENROVO
{
    // Operator Change History
    public class cOpChangeHist
    {
        private cG g;
        private cDB db;
        private cOp op;
        private cPref p;
        public DateTime dtStart;
        public DateTime dtEnd;
        private string id;
        public DataSet.opChangeHistoryDataTable dt;
        public cOpChangeHist(ref cG pG, ref cDB pDB, ref cPref pP, string pID)
        {
            g = pG;
            db = pDB;
            p = pP;
            id = pID;
            op = new cOp(ref g, ref db, id, 1);
            get(g.dtFirst, DateTime.Now);
        }
        public void get(DateTime pDTStart, DateTime pDTEnd)
        {
            // These start inverted so the row loop narrows them to the real oldest and newest row
            // dates. With no rows, dtEnd stays g.dtFirst and dtStart stays now.
            dtEnd = g.dtFirst;
            dtStart = DateTime.Now;
            dt = new DataSet.opChangeHistoryDataTable();
            db.getDA("select * from tsd_oph where id = '" + sqlEsc(id) + "' and dt >= '" + pDTStart.ToString() + "' and dt <= '" + pDTEnd.ToString() + "' order by dt desc").Fill(dt);
            dt.DefaultView.Sort = "dt desc";
            foreach (DataSet.opChangeHistoryRow r in dt.Rows)
            {
                r.property = g.colText(r.property);
                if (r.dt > dtEnd)
                { dtEnd = r.dt; }
                if (r.dt < dtStart)
                { dtStart = r.dt; }
                if (r.valold == g.dtNullStr)
                { r.valold = ""; }
                if (r.valnew == g.dtNullStr)
                { r.valnew = ""; }
            }
        }
        private static string sqlEsc(string pVal)
        {
            // Doubles single quotes so the value stays inside its SQL literal; null passes through
            // unchanged.
            return pVal == null ? pVal : pVal.Replace("'", "''");
        }
    }
}
