/*
 * Lists the badge IDs of ESD tests stored with opid 'U', shows how many tests each has, and shows
 * whether the badge now matches an operator. get loads the grid, and btnLink_Click rewrites the
 * matching tests of every known badge with that operator's ID and details, then reloads the grid.
 * Both methods share dt.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Lists badge IDs of ESD tests stored as unknown (opid 'U') and links the tests of each
    /// badge that now belongs to an operator to that operator.
    /// </summary>
    public partial class dlgOpID2sUnlinked : Form
    {
        private cG g;
        private cDB db;
        /// <summary>
        /// Filled by get and read by btnLink_Click, one row per unlinked badge.
        /// </summary>
        private DataTable dt;

        public dlgOpID2sUnlinked(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
        }
        private void dlgOpID2sUnlinked_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
            get();
        }
        private void get()
        {
            dt = new DataTable();
            // Grouping gives one row per distinct badge, with cnt holding its number of unlinked
            // tests.
            db.getDA("select opid2, count(*) as cnt from tsd_logESD where opid = 'U' group by opid2").Fill(dt);
            dt.Columns.Add("name");
            foreach (DataRow r in dt.Rows)
            {
                cOp op = new cOp(ref g, ref db, r["opid2"].ToString(), 2);
                // Mode 2 looks the operator up by badge ID.
                r["name"] = op.isUnknown ? "Unknown" : op.lnf + " (" + op.id + ")";
            }
            dg.DataSource = dt;
            g.dgFillLastVisibleCol(dg);
            lSummary.Text = dt.Rows.Count + " Unknown IDs";
        }
        private void btnLink_Click(object sender, EventArgs e)
        {
            int n = 0;
            foreach (DataRow r in dt.Rows)
            {
                // The lookup is repeated here, so an operator added after the list loaded is still
                // linked.
                cOp op = new cOp(ref g, ref db, r["opid2"].ToString(), 2);
                if (op.isUnknown) continue;
                // Because the filter keeps opid 'U', rows already linked are not touched again,
                // and a second run updates none of them.
                System.Data.Common.DbCommand c = db.getDA("update tsd_logESD set opid = @id, ln = @ln, fn = @fn, mn = @mn, dept = @dept, shift = @shift, g1 = @g1, g2 = @g2 where opid = 'U' and opid2 = @id2").SelectCommand;
                foreach (object[] v in new object[][] { new object[] { "@id", op.id }, new object[] { "@ln", op.ln }, new object[] { "@fn", op.fn }, new object[] { "@mn", op.mn },
                    new object[] { "@dept", op.dept }, new object[] { "@shift", op.shift }, new object[] { "@g1", op.g1 }, new object[] { "@g2", op.g2 }, new object[] { "@id2", r["opid2"].ToString() } })
                {
                    IDbDataParameter prm = c.CreateParameter();
                    prm.ParameterName = (string)v[0];
                    prm.Value = v[1];
                    c.Parameters.Add(prm);
                }
                // Adds up the rows each update changed; for example, badges with 3 and 5 tests
                // give 8. A failing update is logged, and the loop goes on to the next badge.
                try { n += c.ExecuteNonQuery(); }
                catch (Exception ex) { g.logIt(cG.sysLogType.err, cG.threadType.ui, this, "link", ex.Message); }
            }
            g.mb(n + " ESD test(s) linked", "Link Unknown IDs");
            get();
        }
    }
}
