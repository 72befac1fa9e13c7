/*
 * After a yes/no confirmation, runs each statement from db.opsClearSQL through db.sqlExe in the
 * order given and reports whether any failed. A failing statement does not stop the rest from
 * running.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Clears the operator data and transaction logs (cDB.opsClearSQL) after a confirmation.
    /// </summary>
    public partial class dlgDBClear : Form
    {
        private cG g;
        private cDB db;

        public dlgDBClear(ref cG pG, ref cDB pDB)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (g.mbyesno("All operators, departments, groups, e-mail lists and transaction logs will be removed.\n\nDo you want to continue?", "Confirm Clear Data") != DialogResult.Yes) return;
            g.cursorWait(this);
            int err = 0;
            // err counts failed statements; for example, two failures out of five give err = 2,
            // and the message then appends db.err.
            foreach (string s in db.opsClearSQL()) err += db.sqlExe(s) ? 0 : 1;
            g.cursorArrow(this);
            g.mb(err == 0 ? "Data Cleared" : "Data Cleared with errors:\n" + db.err, "Clear Data");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
