/*
 * Adds a new operator or edits an existing one through a form that reads from and writes to one
 * cOp object. The first constructor starts from new-operator defaults, and the second loads an
 * existing operator by ID. Both then call show, which fills the drop-down lists and copies the
 * operator's fields into the controls. When the form is shown, focus goes to the control named by
 * focusCol. Save copies the controls back into the operator and calls op.save, and the dialog
 * returns OK only when that save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Adds one operator (new-operator defaults filled in) or edits one. The ID of an existing
    /// operator stays as it is; a new ID must not already be in use. cOp.save checks the
    /// required fields and the badge ID.
    /// </summary>
    public partial class dlgOpEdit : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cOp op;
        /// <summary>
        /// Set only by the new-operator constructor, and it turns on the duplicate-ID check in
        /// btnSave_Click.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// The key of the control that gets focus in dlgOpEdit_Shown; a key missing from that
        /// dictionary leaves focus unchanged.
        /// </summary>
        private string focusCol = "id";

        public dlgOpEdit(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG; db = pDB; p = pP;
            g.formInit(this, true);
            isNew = true;
            op = new cOp(ref g, ref db);
            // Requirement and retest defaults are stored on the operator as strings, matching how
            // show and save read them back.
            cOpDefaults opd = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);
            op.dept = opd.dept;
            op.shift = opd.shift;
            op.g1 = opd.g1;
            op.g2 = opd.g2;
            op.req = opd.req.ToString();
            op.retest = opd.retest.ToString();
            op.periodic = opd.periodic;
            op.smock = opd.smock;
            // Each expiry date is set only for a positive day count; for example, certDays 365
            // gives now plus 365 days passed through g.dt2359, and 0 leaves the date unset.
            if (opd.certDays > 0) op.cert = g.dt2359(DateTime.Now.AddDays(opd.certDays));
            if (opd.idDays > 0) op.idexp = g.dt2359(DateTime.Now.AddDays(opd.idDays));
            if (opd.pinDays > 0) op.pinexp = g.dt2359(DateTime.Now.AddDays(opd.pinDays));
            Text = "New Operator";
            show();
        }
        public dlgOpEdit(ref cG pG, ref cDB pDB, ref cPref pP, string pID, string pFocusCol)
        {
            InitializeComponent();
            g = pG; db = pDB; p = pP;
            g.formInit(this, true);
            // Loads with mode 1, the same lookup btnSave_Click uses for its duplicate check, and
            // the ID box is locked so the stored ID can't change.
            op = new cOp(ref g, ref db, pID, 1);
            focusCol = pFocusCol;
            tbID.ReadOnly = true;
            Text = op.lnf + " - Edit Operator";
            show();
        }
        private void show()
        {
            lG1.Text = p.g1;
            lG2.Text = p.g2;
            cbDept.Items.AddRange(new cDepts(ref g, ref db).names.ToArray());
            cbShift.Items.AddRange(new cShifts(ref g, ref db).names.ToArray());
            cbG1.Items.AddRange(new cGroup1s(ref g, ref db).names.ToArray());
            cbG2.Items.AddRange(new cGroup2s(ref g, ref db).names.ToArray());
            // Adds seven entries for indices 0 to 6, so SelectedIndex equals the stored
            // requirement code.
            for (int i = 0; i < 7; i++) cbReq.Items.Add(g.ESDReqToString(i.ToString()));
            tbID.Text = op.id;
            tbID2.Text = op.id2;
            tbFN.Text = op.fn;
            tbLN.Text = op.ln;
            tbMN.Text = op.mn;
            cbDept.Text = op.dept;
            cbShift.Text = op.shift;
            cbG1.Text = op.g1;
            cbG2.Text = op.g2;
            tbEmail.Text = op.email;
            // A code outside 0 to 6 leaves nothing selected; for example, "9" gives -1, and saving
            // then writes an empty requirement.
            cbReq.SelectedIndex = g.toInt(op.req) >= 0 && g.toInt(op.req) < 7 ? g.toInt(op.req) : -1;
            // Clamps the retest value into 0 to 999, so "1500" shows as 999 and "-3" as 0.
            nudRetest.Value = Math.Max(0, Math.Min(999, g.toInt(op.retest)));
            // The date counts as set only when it is later than g.dtFirst; otherwise the picker
            // stays unchecked with its own value.
            dtpCert.Checked = op.cert > g.dtFirst;
            if (dtpCert.Checked) dtpCert.Value = op.cert;
            cbxPeriodic.Checked = op.periodic;
            cbxSmock.Checked = op.smock;
        }
        private void dlgOpEdit_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
            // Keys are operator column names; "reqstr" maps to the requirement box.
            Dictionary<string, Control> c = new Dictionary<string, Control> {
                { "id", tbID }, { "id2", tbID2 }, { "fn", tbFN }, { "ln", tbLN }, { "mn", tbMN }, { "dept", cbDept }, { "shift", cbShift },
                { "g1", cbG1 }, { "g2", cbG2 }, { "email", tbEmail }, { "reqstr", cbReq }, { "retest", nudRetest }, { "cert", dtpCert } };
            if (c.ContainsKey(focusCol)) c[focusCol].Focus();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            op.id = tbID.Text.Trim();
            // Runs only for a new, non-empty ID; an empty ID is left for op.save to reject.
            if (isNew && op.id != "" && !new cOp(ref g, ref db, op.id, 1).isUnknown)
            {
                g.mb("Operator ID " + op.id + " already exists", "Error");
                return;
            }
            op.id2 = tbID2.Text.Trim();
            op.fn = tbFN.Text.Trim();
            op.ln = tbLN.Text.Trim();
            op.mn = tbMN.Text.Trim();
            op.dept = cbDept.Text.Trim();
            op.shift = cbShift.Text.Trim();
            op.g1 = cbG1.Text.Trim();
            op.g2 = cbG2.Text.Trim();
            op.email = tbEmail.Text.Trim();
            op.req = cbReq.SelectedIndex < 0 ? "" : cbReq.SelectedIndex.ToString();
            op.retest = ((int)nudRetest.Value).ToString();
            // An unchecked picker stores new DateTime(), which is DateTime.MinValue.
            op.cert = dtpCert.Checked ? dtpCert.Value : new DateTime();
            op.periodic = cbxPeriodic.Checked;
            op.smock = cbxSmock.Checked;
            // On failure the dialog stays open with the user's edits intact.
            if (!op.save())
            {
                g.mb(op.err, "Error");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
