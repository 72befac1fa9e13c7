/*
 * Loads the Enroll application's preferences into a cNetEnrollPrefs, shows them in the controls,
 * and on Save copies the controls back into the same object and calls save. The department list
 * comes from cDepts and is stored in ape before the combo box is filled, so the saved department
 * can be shown among the listed ones.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Options of the Enroll application, saved as its pref file (cNetEnrollPrefs).
    /// </summary>
    public partial class dlgEnrollAppOptions : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cNetEnrollPrefs ape;

        public dlgEnrollAppOptions(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            ape = new cNetEnrollPrefs(ref g, new cCipher(), true, true);
            ape.depts = new cDepts(ref g, ref db).names;
            cbDept.Items.AddRange(ape.depts.ToArray());
            cbDept.Text = ape.dept;
            cbESDReq.Items.AddRange(g.esdReqList());
            cbESDReq.Text = g.ESDReqToString(ape.esdreq);
            tbAdminCode.Text = ape.adminCode;
            nudIDLength.Value = ape.idLength;
            nudIDStart.Value = ape.idStart;
            nudTimeout.Value = ape.timeout;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check runs before any field of ape is changed, so a rejected Admin Code leaves
            // the loaded preferences untouched.
            if (!g.isNumeric(tbAdminCode.Text)) { g.mb("The Admin Code must be numeric", "Error"); return; }
            ape.dept = cbDept.Text;
            // The list index is stored as text, so the third entry gives "2". With nothing
            // selected, the earlier value is kept.
            ape.esdreq = cbESDReq.SelectedIndex < 0 ? ape.esdreq : cbESDReq.SelectedIndex.ToString();
            ape.adminCode = tbAdminCode.Text;
            ape.idLength = (int)nudIDLength.Value;
            ape.idStart = (int)nudIDStart.Value;
            ape.timeout = (int)nudTimeout.Value;
            ape.save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
