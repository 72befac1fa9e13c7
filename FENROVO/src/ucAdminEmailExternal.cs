/*
 * Shows external email addresses in a grid with a checkbox column and lets the user add, edit and
 * delete them through a dialog. _init must run before any handler, because it sets the references
 * that get() and the handlers use. Each change goes to the cEmailExternals collection and is
 * followed by get(), which builds a new collection, rebinds the grid and resets the columns and
 * the count label.
 */
using System;
using System.Windows.Forms;
namespace FENROVO {
    public partial class ucAdminEmailExternal : UserControl {
        private cG g;
        private cDB db;
        private cPref p;
        private cEmailExternals ces;

        public ucAdminEmailExternal() {
            InitializeComponent();
        }
        public void _init(ref cG pG, ref cDB pDB, ref cPref pP) {
            g = pG; g.initUserControl(this);
            db = pDB;
            p = pP;
            get();
            g.dgDockFillResize(dg);
            g.tsInit(ts);
        }
        private void get() {
            ces = new cEmailExternals(ref g,ref db,ref p);
            dg.DataSource = ces.dt;
            g.dgInit(dg);
            // The bound table must contain email, cbx and name columns, because a missing name
            // gives a null column here and an exception on the next line.
            DataGridViewColumn dc = dg.Columns["email"];
            dc.HeaderText = "Email";
            dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dc = dg.Columns["cbx"];
            dc.HeaderText = "";
            dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dc.Width = 50;

            dc = dg.Columns["name"];
            dc.HeaderText = "Name";
            dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Adds "es" only when the count is above one: 0 and 1 stay singular, and 3 gives "3
            // External Email Addresses".
            lStat.Text = dg.RowCount.ToString() + " External Email Address" + 
                ((dg.RowCount > 1) ? "es" : "");
            g.dgRowPad(dg);
            g.dgColWidthSet(dg, "cbx", 50);
        }

        public void _enaDis(bool pEna) {
            ts.Enabled = pEna;
            g.dgEnaDis(dg, pEna);
        }
        private void btnNew_Click(object sender, EventArgs e) {
            dlgEmailExternal d = new dlgEmailExternal(ref g,ref db);
            if (d.ShowDialog(this) != DialogResult.OK)
                return;
            ces.add(d._ex);
            get();
        }
        private void btnDelete_Click(object sender, EventArgs e) {
            int c = g.dgCBXCount(dg);
            if (c < 1) {
                g.mb("Select one or more addresses to delete", "Error");
                return;
            }
            if (g.mbyesno("Do you want to delete " + c.ToString() +
              ((c > 1) ? " addresses?" : " address?"), "Confirm Delete") != DialogResult.Yes)
                return;
            // Deletes by the email value of each checked row, and the grid is reloaded once, after
            // the loop.
            foreach(DataGridViewRow dr in dg.Rows) {
                if (g.dgGetValB(dr,"cbx"))
                    ces.delete(g.dgGetValS(dr, "email"));
            }
            get();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Header clicks have a row index of -1 and are ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow dgr = dg.Rows[e.RowIndex];
            if (dg.Columns[e.ColumnIndex].Name == "cbx") {
                // A click in the checkbox column only toggles that row's mark and opens no dialog.
                g.dgSetVal(dg.Rows[e.RowIndex], "cbx", !g.dgCbxRowChecked(dgr));
                return;
            }
            //editing here
            cEmailExternal ce = new cEmailExternal(ref g,ref db,g.dgGetValS(dgr,"email"),g.dgGetValS(dgr,"name"));
            dlgEmailExternal d = new dlgEmailExternal(ref g,ref db,ce);
            if (d.ShowDialog(this) != DialogResult.OK)
                return;
            // If either field changed, the old entry is deleted by its original email before the
            // dialog result is added; if nothing changed, add is called without a delete.
            if ((d._ex.email != ce.email) ||
                (d._ex.name != ce.name))
                    ces.delete(ce.email);
            ces.add(d._ex);
            get();
        }
    }
}
