/*
 * Applies one set of operator default values to a list of operator IDs, changing only the ticked
 * fields. The constructor loads the multi-operator defaults into the ucOpDefaults control and
 * ticks the list from their updt flags. On save, the ticks are written back and the defaults saved
 * before any operator is touched, so they persist even if operator saves fail. Each operator is
 * then loaded, changed and saved in turn, with failures collected and shown together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Writes the ticked values of the multi-operator defaults to every given operator. The
    /// values and ticks are kept for next time.
    /// </summary>
    public partial class dlgOpUpdateMulti : Form
    {
        private cG g;
        private cDB db;
        private List<string> ids;

        public dlgOpUpdateMulti(ref cG pG, ref cDB pDB, ref cPref pP, List<string> pIDs)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            ids = pIDs;
            Text = "Update " + ids.Count + " Operator(s)";
            od._init(ref g, ref db, ref pP, cOpDefaults.defaultType.multiOp);
            cOpDefaults o = od._opd;
            // The item order must match the flag array below and the index reads in btnSave_Click.
            // The g1 and g2 labels come from preferences.
            clbUpdate.Items.AddRange(new object[] { "Department", "Shift", pP.g1, pP.g2, "ESD Test Required", "Retest (Hours)", "Certification", "Periodic" });
            bool[] b = { o.updtDept, o.updtShift, o.updtG1, o.updtG2, o.updtReq, o.updtRetest, o.updtCert, o.updtPeriodic };
            for (int i = 0; i < b.Length; i++) clbUpdate.SetItemChecked(i, b[i]);
        }
        private void dlgOpUpdateMulti_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (clbUpdate.CheckedItems.Count < 1) { g.mb("Select one or more items to update", "Nothing to Update"); return; }
            cOpDefaults o = od._opd;
            o.updtDept = clbUpdate.GetItemChecked(0);
            o.updtShift = clbUpdate.GetItemChecked(1);
            o.updtG1 = clbUpdate.GetItemChecked(2);
            o.updtG2 = clbUpdate.GetItemChecked(3);
            o.updtReq = clbUpdate.GetItemChecked(4);
            o.updtRetest = clbUpdate.GetItemChecked(5);
            o.updtCert = clbUpdate.GetItemChecked(6);
            o.updtPeriodic = clbUpdate.GetItemChecked(7);
            o.save();
            g.cursorWait(this);
            string errs = "";
            foreach (string id in ids)
            {
                cOp op = new cOp(ref g, ref db, id, 1);
                if (o.updtDept) op.dept = o.dept;
                if (o.updtShift) op.shift = o.shift;
                if (o.updtG1) op.g1 = o.g1;
                if (o.updtG2) op.g2 = o.g2;
                if (o.updtReq) op.req = o.req.ToString();
                if (o.updtRetest) op.retest = o.retest.ToString();
                // Certification becomes certDays from now through g.dt2359; for example, certDays
                // 30 gives a date 30 days ahead. Zero or less clears it to the default DateTime.
                if (o.updtCert) op.cert = o.certDays > 0 ? g.dt2359(DateTime.Now.AddDays(o.certDays)) : new DateTime();
                if (o.updtPeriodic) op.periodic = o.periodic;
                // One failed save doesn't stop the rest, and the dialog still closes with OK
                // afterwards.
                if (!op.save()) errs += op.lnf + ": " + op.err + "\n";
            }
            g.cursorArrow(this);
            if (errs != "") g.mb(errs, "Update Errors");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
