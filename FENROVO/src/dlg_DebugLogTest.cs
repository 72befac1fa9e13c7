/*
 * A dialog that records one test on demand. Operator ids from tsd_op and SmartLog addresses from
 * cSmartLogs fill two drop-down lists. Pass or Fail then builds a key=value record from the
 * current selections and the clock. It hands the record to cTXESD.parseDemo and then save, and the
 * label reports the outcome.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Adds one ESD test, pass or fail, for the chosen operator at the chosen SmartLog at the
    /// current time, saved as a test received from a SmartLog is.
    /// </summary>
    public partial class dlg_DebugLogTest : Form
    {
        cG g;
        cDB db;
        cPref p;
        cSmartLogs sls;

        public dlg_DebugLogTest(ref cG pG, ref cDB pDB, ref cPref pP, Form pOwner)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            Owner = pOwner;
            DataTable dt = new DataTable();
            db.getDA("select id from tsd_op order by id").Fill(dt);
            foreach (DataRow r in dt.Rows) cbOp.Items.Add(r["id"].ToString());
            sls = new cSmartLogs(ref g, ref db, ref p);
            foreach (cSmartLog sl in sls.sls) cbSL.Items.Add(sl.ip);
            // If either list is empty its box stays unselected, its Text is empty, and the record
            // is built with an empty id1 or ip.
            if (cbOp.Items.Count > 0) cbOp.SelectedIndex = 0;
            if (cbSL.Items.Count > 0) cbSL.SelectedIndex = 0;
        }

        private void btnPass_Click(object sender, EventArgs e) { save(true); }
        private void btnFail_Click(object sender, EventArgs e) { save(false); }

        private void save(bool pPass)
        {
            // One DateTime is read once, so the record's dt field and the status timestamp always
            // match; "yyMMddHHmmss" gives twelve digits, two each for year, month, day, hour,
            // minute and second.
            DateTime dt = DateTime.Now;
            cTXESD tx = new cTXESD(ref g, ref db, ref p);
            // The pass and fail strings differ only in e1, e2 and overall, and id2 is always left
            // empty.
            tx.parseDemo("type=ESD,dt=" + dt.ToString("yyMMddHHmmss") + ",ids=keypad,id1=" + cbOp.Text + ",id2=,ip=" + cbSL.Text
                + (pPass ? ",e1=2,e2=2,el=0,er=0,eq=1,overall=Pass" : ",e1=1,e2=1,el=0,er=0,eq=1,overall=Fail"));
            // The error text from tx.err is shown only when save returns false.
            lStatus.Text = (tx.save() ? "Saved " : "Not saved " + tx.err + " ") + cbOp.Text + " " + g.timeStamp(dt);
        }
    }
}
