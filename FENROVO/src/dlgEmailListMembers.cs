/*
 * Lets the user choose which operators and external addresses belong to one email list, then
 * rewrites that list's members. The constructor loads the list by id. get runs when the form is
 * shown: it fills the operator grid and the external grid, then ticks each row whose email is
 * already a list member. Cell clicks and the two select-all boxes toggle checkboxes and refresh
 * the count in lStatus. Saving clears the list's stored members, adds the ticked rows of both
 * grids, and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace FENROVO {
    public partial class dlgEmailListMembers : Form {
        private cG g;
        private cDB db;
        private cPref p;

        private cEmailList el;
        private DataSet.opEmailDataTable dtOp;
        private cEmailExternals exs;

        private cEmailListMembers elm;
        private string id ="";
        private Control owner;

        public dlgEmailListMembers(ref cG pG, ref cDB pDB, ref cPref pP, string pID, Control pOwner) {
            InitializeComponent();
            g = pG; g.formInit(this, true);

            db = pDB;
            p = pP;
            id = pID;

            el = new cEmailList(ref db, id);
            // The title changes only when el.id is non-empty; otherwise the designer title stays.
            if (el.id != "") { this.Text = el.name + " Members"; }

            owner = g.getParentRoot(pOwner);
        }

        private void dlgEmailListMembers_Shown(object sender, EventArgs e) {
            get();
        }

        private void get() {
            dtOp = new DataSet.opEmailDataTable();
            // Only operators with a non-empty email are loaded.
            db.getDA("select * from tsd_op where email <> ''").Fill(dtOp);
            exs = new cEmailExternals(ref g, ref db, ref p);

            elm = new cEmailListMembers(ref g, ref db, id);

            dgOp.DataSource = dtOp;
            g.dgInit(dgOp);
            g.dgColHeaderText(dgOp);
            g.dgColsShow(dgOp, "cbx, ln,fn,email");
            // The email column is moved next to the checkbox column and frozen, so it stays in
            // view when the grid scrolls sideways.
            DataGridViewColumn c = dgOp.Columns["email"];
            c.DisplayIndex = 1;
            c.Frozen = true;

            dgExt.DataSource = exs.dt;
            g.dgInit(dgExt);
            g.dgColHeaderText(dgExt);

            // Rows are matched to members by email text, so an operator is ticked when its email
            // equals any stored member address.
            cEmailListMembers listMembers = new cEmailListMembers(ref g, ref db, id);

            foreach (DataGridViewRow r in dgExt.Rows) {
                g.dgSetVal(r, "cbx", listMembers.emails.Contains(g.dgGetValS(r, "email")));
            }

            foreach (DataGridViewRow r in dgOp.Rows) {
                g.dgSetVal(r, "cbx", listMembers.emails.Contains(g.dgGetValS(r, "email")));
            }

            summary();
            g.tsInit(ts);

            g.dgColWidthSet(dgExt, "cbx", 50);
            dgExt.AutoResizeColumns();

            g.dgColWidthSet(dgOp, "cbx", 50);
            dgOp.AutoResizeColumns();
            g.formResize(this, dgOp);

            g.tsInit(ts);
            g.tsInit(tsOp);
            g.tsInit(tsExt);
            cbxAllLocate();
        }

        private void cbxAllLocate() {
            g.cbxAllLoc(dgOp, cbxOpAll);
            g.cbxAllLoc(dgExt, cbxExAll);
            g.cbxAllLoc(dgOp, cbxOpAll);
        }

        private void dgExt_CellClick(object sender, DataGridViewCellEventArgs e) {
            // RowIndex is -1 for the header row, so header clicks toggle nothing. Any other cell
            // in a row toggles that row's checkbox, not only the checkbox cell.
            if (e.RowIndex < 0) { return; }
            g.dgCBXToggle(dgExt, e.RowIndex);
            summary();
        }

        private void dgOp_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) { return; }
            g.dgCBXToggle(dgOp, e.RowIndex);
            summary();
        }

        private void btnShowHideCols_Click(object sender, EventArgs e) {
            dlgDGShowHideCols dlg = new dlgDGShowHideCols(ref g, dgOp, new List<string> { "id", "id2", "dept", "shift", "g1", "g2" });
            dlg.ShowDialog(this);
            // Columns the dialog shows are sized to their content, while cbx keeps the 50-pixel
            // width set in get.
            foreach (DataGridViewColumn c in dgOp.Columns) {
                if (c.Name != "cbx") { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; } 
            }
        }

        private void cbxOpAll_Click(object sender, EventArgs e) {
            g.cbxAll(dgOp, cbxOpAll.Checked);
            summary();
        }

        private void cbxExAll_Click(object sender, EventArgs e) {
            g.cbxAll(dgExt, cbxExAll.Checked);
            summary();
        }

        private void summary() {
            lStatus.Text = g.dgCBXCount(dgOp).ToString() + " Operators,  " + g.dgCBXCount(dgExt).ToString() + " External Addresses";
        }

        private void btnSave_Click(object sender, EventArgs e) {

            // Save is refused only when nothing is ticked and the list has no stored members. A
            // list that already has members can be saved with nothing ticked, which empties it.
            if (g.dgCBXCount(dgOp) == 0 && g.dgCBXCount(dgExt) == 0 && elm.dt.Rows.Count < 1) {
                g.mb("Select one or more members.", "Nothing Selected");
                return;
            }

            // A list with no id gets the highest stored id plus one; with stored ids 3 and 7, the
            // new id is "8".
            if (el.id == "") { el.id = (g.toInt(db.sel("select max(id) from tsd_emaillist"))+1).ToString(); }
            elm = new cEmailListMembers(ref g, ref db, el.id); 

            // Members are cleared before any are added, so the saved list holds only the rows
            // ticked now.
            elm.clearAll();

            foreach (DataGridViewRow r in dgExt.Rows) {
                string email = g.dgCheckedRowCellVal(r, "email").ToString();

                if (email!="") { elm.add(new cEmailExternal(ref g, ref db, email, g.dgGetValS(r, "name"))); }
            }

            foreach (DataGridViewRow r in dgOp.Rows) {
                string id = g.dgCheckedRowCellVal(r, "id").ToString();
                if (id != "") {
                    // Each ticked operator is loaded again by id and stored as an external entry
                    // with the operator's email and lnf.
                    cOp op = new cOp(ref g, ref db, id, 1);
                    elm.add(new cEmailExternal(ref g, ref db, op.email, op.lnf)); 
                }
            }

            this.DialogResult = DialogResult.OK; 
            this.Close();
        }

        private void dlgEmailListMembers_Resize(object sender, EventArgs e) {
            g.dgDockFillResize(dgOp); 
            g.dgDockFillResize(dgExt);
        }
    }
}
