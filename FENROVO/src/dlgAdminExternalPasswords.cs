/*
 * Lets an administrator view and change the login ID and password used by five ODBC export and
 * import processes. The constructor creates one object for each process, loaded with its DSN, ID
 * and password. The combo box chooses which object the form shows. Save copies the two text boxes
 * back into the selected object and calls its save(true).
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// The login IDs and passwords the database exports and imports use for their ODBC data
    /// sources; each is saved with its own process.
    /// </summary>
    public partial class dlgAdminExternalPasswords : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cNetExportESDLogDB led;
        private cNetExportESDStatusDB sed;
        private cNetImportACDB aid;
        private cNetImportLTDB lid;
        private cNetImportOpDB oid;

        public dlgAdminExternalPasswords(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            led = new cNetExportESDLogDB(ref g, ref db, ref p);
            sed = new cNetExportESDStatusDB(ref g, ref db, ref p);
            aid = new cNetImportACDB(ref g, ref db, ref p);
            lid = new cNetImportLTDB(ref g, ref db, ref p);
            oid = new cNetImportOpDB(ref g, ref db, ref p);
            // The position of each item is the index that both switches use. Adding or reordering
            // items needs matching case changes in cb_SelectedIndexChanged and btnSave_Click.
            cb.Items.AddRange("ESD Test Log Export,ESD Status Export,Access Control Import,Leave Time Import,Operator Import".Split(','));
            // Setting the index from -1 to 0 raises SelectedIndexChanged, so the first process's
            // values show when the dialog opens. This line must therefore come after the five
            // objects are created.
            cb.SelectedIndex = 0;
        }

        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cb.SelectedIndex)
            {
                case 0: show(led.dsn, led.id, led.pw); break;
                case 1: show(sed.dsn, sed.id, sed.pw); break;
                case 2: show(aid.dsn, aid.id, aid.pw); break;
                case 3: show(lid.dsn, lid.id, lid.pw); break;
                case 4: show(oid.dsn, oid.id, oid.pw); break;
            }
        }

        /// <summary>
        /// Fills the form from one process's stored values. The DSN is shown only as label text and
        /// cannot be edited.
        /// </summary>
        private void show(string pDSN, string pID, string pPW)
        {
            lDSN.Text = "DSN: " + pDSN;
            tbID.Text = pID;
            tbPW.Text = pPW;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            switch (cb.SelectedIndex)
            {
                // Only id and pw are replaced. The DSN stays as it was loaded.
                case 0: led.id = tbID.Text; led.pw = tbPW.Text; led.save(true); break;
                case 1: sed.id = tbID.Text; sed.pw = tbPW.Text; sed.save(true); break;
                case 2: aid.id = tbID.Text; aid.pw = tbPW.Text; aid.save(true); break;
                case 3: lid.id = tbID.Text; lid.pw = tbPW.Text; lid.save(true); break;
                case 4: oid.id = tbID.Text; oid.pw = tbPW.Text; oid.save(true); break;
            }
            // This message is shown after whichever save ran. cb.Text supplies the name of the
            // selected process.
            g.mb("Saved", cb.Text);
        }
    }
}
