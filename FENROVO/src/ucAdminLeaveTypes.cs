/*
 * Shows the rows of tsd_leavetype in a read-only grid with a checkbox per row, and lets the user
 * add, rename and delete leave types. _refresh reloads the table and rebinds the grid. The
 * isSelected getter stores the checked name in the shared leaveType field, which the edit and
 * delete handlers then read. Renames and deletes change matching tsd_opleave rows before the
 * tsd_leavetype row. Each change raises _opUpdate so subscribers can reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucAdminLeaveTypes : UserControl {
        cG g;
        cDB db;

        /// <summary>
        /// Replaced by a new table on each _refresh, so the grid always binds to freshly loaded
        /// rows.
        /// </summary>
        DataSet.cbxDataTable dt;

        /// <summary>
        /// Invoked directly after a successful add, rename or delete, so a handler must be attached
        /// before any of those actions runs.
        /// </summary>
        public event EventHandler _opUpdate;

        public ucAdminLeaveTypes(ref cG pG, ref cDB pDB, string pName) {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            Name = pName;
            // This runs after InitializeComponent because ts only exists once the designer code
            // has created it.
            g.tsInit(ts);
        }
        public void _debugVis() {
            btnDBG.Visible = g.appDebug;
        }
        public void _init() {
            _refresh();
        }
        /// <summary>
        /// Makes btnDBG visible only when g.appDebug is set.
        /// </summary>
        public void _refresh() {
            btnDBG.Visible = g.appDebug;
            dt = new DataSet.cbxDataTable();
            db.getDA("select * from tsd_leavetype").Fill(dt);
            dg.DataSource = dt;
            g.dgInit(dg);
            dg.ColumnHeadersVisible = false;
            dg.ReadOnly = true;
            // Clears every row's checkbox, so a reload starts with nothing selected.
            for (int i = 0; i < dg.RowCount; i++) {
                g.dgSetVal(dg.Rows[i], "cbx", false);
            }
            g.dgColWidthSet(dg, "cbx", 50);
            g.dgFillLastVisibleCol(dg);
            g.dgRowPad(dg);
            summary();
        }
        /// <summary>
        /// Reading this property has a side effect: it sets leaveType. It returns false and shows a
        /// message when no row is checked.
        /// </summary>
        private bool isSelected {
            get {
                leaveType = g.dgCheckedAllRowCellVals(dg, "name").ToString();
                if (leaveType == "") {
                    g.mb("Select a Leave Type", "Nothing Selected");
                    return false;
                }
                return true;
            }
        }
        void summary() {
            lStat.Text = dg.RowCount.ToString() + " Leave Type(s)";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        static string sqlStr(string s) {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void btnNew_Click(object sender, EventArgs e) {
            dlgTextEdit d = new dlgTextEdit(ref g, "New Leave Type", "", false);
            if (d.ShowDialog(this) != DialogResult.OK) {
                return;
            }
            cLeaveTypes l = new cLeaveTypes(ref g, ref db);
            // A name already in the list is not added again, but the grid still refreshes and
            // _opUpdate still fires.
            if (!l.leaveTypes.Contains(d._val)) {
                l.add(d._val);
            }
            _refresh();
            _opUpdate(this, e);
        }

        /// <summary>
        /// Set only by the isSelected getter; btnDelete_Click and btnEdit_Click read it right after
        /// that check.
        /// </summary>
        string leaveType = "";
        private void btnDelete_Click(object sender, EventArgs e) {
            if (!isSelected) {
                return;
            }
            DataTable t = new DataTable();
            // Counts distinct operator ids that have leave of this type; with three operators, the
            // prompt says "3 Operator(s)".
            db.getDA("select distinct(id) from tsd_opleave where typ = '" + sqlStr(leaveType) + "'").Fill(t);
            int r = t.Rows.Count;
            if (r > 0) {
                if (g.mbyesno(r.ToString() + " Operator(s) have " + leaveType + " dates assigned.\n\n" +
                        "Do you want to delete these " + leaveType + " dates?", "Confirm Update") != DialogResult.Yes) {
                    return;
                }
            }
            // Operator leave rows are removed before the type itself; the grid is not reloaded
            // here.
            db.sqlExe("delete from tsd_opleave where typ = '" + sqlStr(leaveType) + "'");
            db.sqlExe("delete from tsd_leavetype where name = '" + sqlStr(leaveType) + "'");
            _opUpdate(this, e);

            g.mb(leaveType + " removed", "Delete Complete");
        }
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
            int r = e.RowIndex;
            // A negative row index means the header was clicked, so it is ignored.
            if (r < 0) {
                return;
            }
            DataGridViewColumn dgC = dg.Columns[e.ColumnIndex];
            DataGridViewCell dgR = dg.Rows[r].Cells[e.ColumnIndex];
            switch (dgC.Name) {
                case "cbx":
                    //toggle individual checkboxes
                    g.dgCBXToggle(dg, e.RowIndex);
                    break;

                case "name":
                    editLeave(dgR.Value.ToString());
                    break;
            }
        }
        private void btnEdit_Click(object sender, EventArgs e) {
            if (!isSelected) {
                return;
            }
            editLeave(leaveType);
        }

        void editLeave(string pLeaveType) {
            dlgTextEdit d = new dlgTextEdit(ref g, "Leave Type", pLeaveType, false);
            if (d.ShowDialog(this) != DialogResult.OK) {
                return;
            }
            string newV = d._val;
            // If the new name matches an existing row, including the unchanged current name, the
            // rename stops here.
            int n = db.selInt("select count(name) from tsd_leavetype where name = '" + sqlStr(newV) + "'");
            if (n > 0) {
                g.mb("Duplicate Leave Type name.", "Error");
                return;
            }

            DataTable t = new DataTable();
            db.getDA("select distinct(id) from tsd_opleave where typ = '" + sqlStr(pLeaveType) + "'").Fill(t);
            n = t.Rows.Count;

            if (n > 0) {
                if (g.mbyesno(n.ToString() + " Operator(s) have " + pLeaveType + " dates assigned.\n\n" +
                    "Do you want to change " + pLeaveType + " to " + newV + "?", "Confirm Update") != DialogResult.Yes) {
                    return;
                }
            }

            // Operator leave rows are renamed first, then the type row. The grid cells are then
            // updated in place instead of reloaded.
            db.sqlExe("update tsd_opleave set typ = '" + sqlStr(newV) + "' where typ = '" + sqlStr(pLeaveType) + "'");
            db.sqlExe("update tsd_leavetype set name = '" + sqlStr(newV) + "' where name = '" + sqlStr(pLeaveType) + "'");
            foreach (DataGridViewRow r in dg.Rows) {
                if (g.dgGetValS(r, "name") == pLeaveType) {
                    g.dgSetVal(r, "name", newV);
                }
            }

            // A completion message appears only when operators were affected.
            if (n > 0) {
                g.mb("Leave type changed from " + pLeaveType + " to " + newV, "Update Complete");
            }
            _opUpdate(this, new EventArgs());
        }
        private void dg_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
            g.cursorArrow(this);
        }

        private void dg_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e) {
            // Shows a hand cursor only over the second column.
            Cursor = (e.ColumnIndex == 1) ? g.CursorHand : g.CursorArrow;
        }

        private void btnDBG_Click(object sender, EventArgs e) {
            g.mb("No Debug code");
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            g.cursorWait(this);
            _refresh();
            g.cursorArrow(this);
        }

    }
}
