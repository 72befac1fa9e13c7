/*
 * Lists shifts in an upper grid and the operators of the checked shift in a lower grid, and edits
 * each shift's name, start time, end time and days through dialogs opened from cell clicks. A
 * checkbox column marks one shift at a time; checking it runs _refresh, which rebuilds the shift
 * grid through _init, re-checks that shift and loads its operators from tsd_op into dtOps.
 * Renaming, deleting, adding shifts and reassigning operators write through cShift and cOp objects
 * and then raise _opUpdate. _init must run before the grids are used; it sets isLoaded, which the
 * splitter and resize handlers wait for.
 */
namespace FENROVO {
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Collections.Generic;

    public partial class ucAdminShifts : UserControl {
        private cG g;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Raised after a rename, a delete, a new shift confirmed with OK, and an operator
        /// reassignment, with this control as sender.
        /// </summary>
        public event EventHandler _opUpdate;

        /// <summary>
        /// Operators of the checked shift, filled by _refresh, emptied on delete, and refilled from
        /// the database in btnSelectOperators_Click before reassigning.
        /// </summary>
        private global::DataSet.cbxDataTable dtOps;
        private cShift shift;
        private cShifts shifts;
        /// <summary>
        /// Name of the shift being acted on, taken from the checked row or from the clicked row,
        /// depending on the caller.
        /// </summary>
        private string shiftName = "";
        private List<string> opIDs = new List<string>();
        /// <summary>
        /// Stays false until _init completes, so SplitterMoved and Resize raised before then
        /// neither resize the grids nor store a splitter position.
        /// </summary>
        private bool isLoaded = false;
        private DataGridView dgShift;
        private TableLayoutPanel tlpShifts;
        private ToolStrip tsShift;
        private ToolStripButton btnDelete;
        private ToolStripButton btnNew;
        private TableLayoutPanel tlpOps;
        private DataGridView dgOp;
        private SplitContainer split;
        private ToolStripLabel lStatusShifts;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip tsOps;
        private ToolStripLabel lStatusOps;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnSelectOperators;
        private TableLayoutPanel tlp;
        private Label label1;
        private ToolStripButton btnDBG;

        #region UC
        /// <summary>
        /// The control name given here is the key under which the splitter position is read in
        /// _init and stored in split_SplitterMoved.
        /// </summary>
        public ucAdminShifts(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            this.Name = pName;
            lStatusOps.Text = "Operators";
        }
        #endregion

        public void _debugVis() {
            btnDBG.Visible = g.appDebug;
        }

        public void _init() {
            btnDBG.Visible = g.appDebug;
            g.tsInit(tsOps);
            g.tsInit(tsShift);
            // A new cShifts is built on every call and its dtShifts is bound, so each _init
            // rebinds the shift grid; the splitter is set up under this control's name, with 150
            // passed along.
            p.splitInit(this.Name, split, 150);        shifts = new cShifts(ref g, ref db);
            dgShift.DataSource = shifts.dtShifts;

            // Every row starts unchecked after rebinding; _refresh re-checks the remembered shift
            // afterwards.
            cbxClear();
            g.dgInit(dgShift);
            g.dgColHeaderText(dgShift, "name", "Shift");
            g.dgColHeaderText(dgShift);
            g.dgColVisibleSet(dgShift, "dow", false);            g.dgColVisibleSet(dgShift, "teci", false);
            // Each row's readable day column is filled from the hidden dow value, which stays the
            // stored form that dlgDOW edits.
            foreach (DataGridViewRow r in dgShift.Rows) {
                g.dgSetVal(r, "dowstr", g.dowNosToNamesShort(g.dgGetValS(r, "dow")));
            }
            // With the grid read-only, values change only through the dialogs in the CellClick
            // handler and through code such as dgSetVal.
            dgShift.ReadOnly = true;

            summary();
            g.dgFillLastCol(dgShift);
            g.dgRowPad(dgShift);
            g.dgColWidthSet(dgShift, "cbx", 50);
            isLoaded = true;

            g.dgDockFillResize(dgShift);
            g.dgDockFillResize(dgOp);
        }

        /// <summary>
        /// The checked name is captured before _init, because _init clears every checkbox. If no
        /// shift was checked, the name is empty and the operator grid and status keep whatever they
        /// last showed.
        /// </summary>
        public void _refresh() {
            lStatusOps.Text = "Operators";
            shiftName = g.dgCheckedAllRowCellVals(dgShift, "name").ToString();
            _init();
            if(shiftName != "") {
                foreach(DataGridViewRow r in dgShift.Rows) {
                    if(g.dgGetValS(r, "name") == shiftName) {
                        g.dgSetVal(r, "cbx", true);

                        dtOps = new global::DataSet.cbxDataTable();
                        // Single quotes are doubled, so a shift named O'Neil is sent inside the
                        // literal as O''Neil.
                        db.getDA("select * from tsd_op where shift = '" + shiftName.Replace("'", "''") + "'").Fill(dtOps);
                        dgOp.DataSource = dtOps;
                        g.dgInit(dgOp);
                        g.dgColsShow(dgOp, "ln,fn,mn,id,id2,dept,g1,g2");
                        g.dgColHeaderText(dgOp);
                        // Putting mn, then fn, then ln at display index 0 leaves the order ln, fn,
                        // mn: after mn the order is mn; fn pushes mn to 1; ln pushes fn to 1 and
                        // mn to 2.
                        foreach(string s in "mn,fn,ln".Split(',')) {
                            g.dgColDisplayIndexSet(dgOp, s, 0);
                        }
                        g.dgFillLastCol(dgOp);
                    }
                }
                
                lStatusOps.Text = shiftName + ", " + dgOp.RowCount.ToString() + " Operator(s)";
                summary();
            }
        }

        private void summary() {
            lStatusShifts.Text = dgShift.RowCount.ToString() + " Shifts";
        }

        /// <summary>
        /// Wired to both grids and always clears dgShift's selection, so no highlighted row appears
        /// there and the checkbox column is the only marker of the chosen shift.
        /// </summary>
        private void dg_SelectionChanged(object sender, EventArgs e) {
            dgShift.ClearSelection();
        }

        private void cbxClear() {
            foreach (DataGridViewRow r in dgShift.Rows) {
                g.dgSetVal(r, "cbx", false);
            }
        }

        /// <summary>
        /// Acts on the clicked column's name in dgShift; header clicks, with a row index of -1,
        /// return at once.
        /// </summary>
        private void dgShifts_CellClick(object sender, DataGridViewCellEventArgs e) {
            int r = e.RowIndex;
            if (r < 0) { return; }
            int c = e.ColumnIndex;
            object cellVal = g.dgGetValO(dgShift.Rows[r], c);
            shiftName = g.dgGetValS(dgShift.Rows[r], "name");
            DataGridViewCell cell = dgShift.Rows[r].Cells[e.ColumnIndex];
            dlgTextEdit dlgText;
            dlgTOD dlgTOD;
            dlgDOW dlgDOW;
            string nName, dow;

            switch (dgShift.Columns[e.ColumnIndex].Name) {
                case "cbx":
                    // Only an unchecked box reacts: the others are cleared first, so at most one
                    // shift is checked, and clicking an already checked box does nothing.
                    if (cellVal.Equals(false)) {
                        cbxClear();
                        g.dgSetVal(dgShift.Rows[r], "cbx", true);
                        shiftName = g.dgCheckedAllRowCellVals(dgShift, "name").ToString();
                        _refresh();
                    }
                    break;
                case "name":
                    dlgText = new dlgTextEdit(ref g, "Shift Name", shiftName, false);
                    if (dlgText.ShowDialog(this) == DialogResult.OK) {
                        nName = dlgText._val;
                        // The comparison ignores case, so a rename that changes only
                        // capitalisation, such as day to Day, is dropped without saving.
                        if (shiftName.ToLower() == nName.ToLower()) { break; }
                        int exist = db.selInt("select count(*) from tsd_shift where name = '" + nName.Replace("'", "''") + "'");
                        if (exist > 0) {
                            g.mb("Duplicate shift name.", "Error");
                            break;
                        }

                        // The count covers operators still holding the old name; if operators
                        // exist and the user answers No, the rename is abandoned before anything
                        // is written.
                        int count = db.selInt("select count(*) from tsd_op where shift = '" + shiftName.Replace("'", "''") + "'");
                        if (count > 0) {
                            if (g.mbyesno("Do you want to update " + count.ToString() + " operators with the new shift name?", "Confirm Update") == DialogResult.Yes) {
                            } else {
                                break;
                            }
                        }
                        shift = new cShift(ref g, ref db, shiftName);
                        shift.changeName(nName);
                        cell.Value = nName;
                        if(count > 0) { g.mb(count.ToString() + " operator(s) updated  with the new shift name.", "Update Complete"); }
                        _opUpdate(this, e);
                    }
                    break;
                case "ts":
                    // The time dialog uses one-minute steps. On OK the cell shows the new value,
                    // and a cShift loaded by name stores it with save.
                    dlgTOD = new dlgTOD(ref g, ref p, cellVal.ToString(), ctrlTOD.minuteInterval.oneMinute, "Start Time");
                    if (dlgTOD.ShowDialog(this) == DialogResult.OK) {
                        cell.Value = dlgTOD._tod;
                        shift = new cShift(ref g, ref db, shiftName);
                        shift.ts = dlgTOD._tod;
                        shift.save();
                    }
                    break;
                case "te":
                    dlgTOD = new dlgTOD(ref g, ref p, cellVal.ToString(), ctrlTOD.minuteInterval.oneMinute, "End Time");
                    if (dlgTOD.ShowDialog(this) == DialogResult.OK) {
                        cell.Value = dlgTOD._tod;
                        shift = new cShift(ref g, ref db, shiftName);
                        shift.te = dlgTOD._tod;
                        shift.save();
                    }
                    break;
                case "dowstr":
                    dow = g.dgGetValS(dgShift.Rows[r], "dow");
                    dlgDOW = new dlgDOW(ref g, dow, shiftName + " Days");
                    if (dlgDOW.ShowDialog(this) == DialogResult.OK) {
                        string ndow = dlgDOW._dow;
                        // An unchanged selection writes nothing, and an empty one is refused.
                        // Otherwise both the hidden dow value and its short day-name text are
                        // updated.
                        if (dow == ndow) { break; }
                        if(ndow == "") { g.mb("No Days Selected", "Error"); break; }
                        shift = new cShift(ref g, ref db, shiftName);
                        shift.dow = ndow;
                        shift.save();
                        g.dgSetVal(dgShift.Rows[r], "dow", ndow);
                        cell.Value = g.dowNosToNamesShort(ndow);
                    }
                    break;
            }
        }

        /// <summary>
        /// Reading this property has side effects: it sets shiftName from the checked row and shows
        /// a message when none is checked. The button handlers read it before they use shiftName.
        /// </summary>
        private bool isSelected {
            get {
                shiftName = g.dgCheckedAllRowCellVals(dgShift, "name").ToString();
                if (shiftName == "") {
                    g.mb("Select a Shift", "Nothing Selected");
                    return false;
                } else {
                    return true;
                }
            }
        }

        /// <summary>
        /// The confirmation text depends on whether dtOps has rows. After confirming, each operator
        /// in dtOps has its shift cleared and is saved, the shift is deleted, both operator tables
        /// are replaced with empty ones, and _init rebuilds the grid with no shift checked.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            if (!isSelected) { return; }
            if (dtOps.Count > 0) {
                if (g.mbyesno("Do you want to remove " + dtOps.Rows.Count.ToString() + " operators(s) from " + shiftName + "?", "Confirm Delete") == DialogResult.Yes) {
                } else {
                    return;
                }
            } else {
                if (g.mbyesno("Do you want to remove " + shiftName + "?", "Confirm Delete") == DialogResult.Yes) {
                } else {
                    return;
                }
            }
            foreach (DataRow r in dtOps.Rows) {
                string id = r.Field<string>("id").ToString();
                cOp op = new cOp(ref g, ref db, id, 1);
                op.shift = "";
                op.save();
            }
            cShift shift = new cShift(ref g, ref db, shiftName);
            shift.delete();
            dtOps = new global::DataSet.cbxDataTable();
            dgOp.DataSource = new global::DataSet.cbxDataTable();
            shifts = new cShifts(ref g, ref db);
            _init();

            _opUpdate(this, e);
        }

        /// <summary>
        /// An empty name is passed to dlgShiftEdit. This handler does not reload the grid; it only
        /// raises _opUpdate when the dialog returns OK.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e) {
            dlgShiftEdit dlgShiftEdit = new dlgShiftEdit(ref g, ref p, ref db, "");
            if(dlgShiftEdit.ShowDialog(this) == DialogResult.OK) {
                _opUpdate(this, e);
            }
        }

        private void btnSelectOperators_Click(object sender, EventArgs e) {
            if (!isSelected) { return; }
            // Current operator ids are passed to the dialog as the starting selection.
            List<string> opsOld = new List<string>();
            foreach(DataGridViewRow r in dgOp.Rows) {
                opsOld.Add(g.dgGetValS(r, "id"));
            }
            dlgOpSelect dlgOps = new dlgOpSelect(ref g, ref db, ref p, opsOld, "Select " + shiftName + " Operators", true);
            if (dlgOps.ShowDialog(this) == DialogResult.OK) {
            } else {
                return;
            }
            // Operators in dtOps that are not in the dialog's result have their shift cleared.
            // Each chosen operator is saved only when its shift differs. For example, with A and B
            // assigned and B and C chosen, A is cleared, B is left alone and C is set.
            db.getDA("select id from tsd_op where shift = '" + shiftName.Replace("'", "''") + "'").Fill(dtOps);
            foreach(DataRow r in dtOps.Rows) {
                string sid = r["id"].ToString();
                if (dlgOps._ids.Contains(sid)) { continue; }
                cOp op = new cOp(ref g, ref db, sid, 1);
                op.shift = "";
                op.save();
            }
            foreach(string s in dlgOps._ids) {
                cOp op = new cOp(ref g, ref db, s, 1);
                if(op.shift != shiftName) { op.shift = shiftName; op.save(); }
            }
            _opUpdate(this, e);
        }

        /// <summary>
        /// The hand cursor shows over the start time, end time and days columns. Header rows and
        /// other columns get the arrow, and any exception while reading the column is ignored.
        /// </summary>
        private void dgShift_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) {
                this.Cursor = g.CursorArrow;
            } else {
                try {
                    switch (dgShift.Columns[e.ColumnIndex].Name.ToLower()) {
                        case "ts":
                        case "te":
                        case "dowstr":
                            this.Cursor = g.CursorHand;
                            break;
                        default:
                            this.Cursor = g.CursorArrow;
                            break;
                    }
                } catch { }
            }
        }

        private void dgShift_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
            this.Cursor = g.CursorArrow;
        }

        /// <summary>
        /// Stores the new splitter position under this control's name, then refits both grids.
        /// </summary>
        private void split_SplitterMoved(object sender, SplitterEventArgs e) {
            if (!isLoaded) { return; }
            p.splitSet(this.Name, split, e.SplitY);
            dgResize();
        }

        private void ucAdminShifts_Resize(object sender, EventArgs e) {
            if (!isLoaded) { return; }
            dgResize();            
        }

        private void dgResize() {
            g.dgDockFillResize(dgShift);
            g.dgDockFillResize(dgOp);

        }

        /// <summary>
        /// Visible only when g.appDebug is set, as applied in _init and _debugVis.
        /// </summary>
        private void btnDBG_Click(object sender, EventArgs e) {
            g.mb("No Debug code");
        }
    }
}
