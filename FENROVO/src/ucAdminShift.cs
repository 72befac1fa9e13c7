/*
 * Shows the shifts in a top grid and, for the one checked shift, its operators and managers in
 * tabbed grids below. The host builds the control, then must call _init, which loads every
 * tsd_shift row, restores the saved splitter and tab, and sets isLoaded; until then the resize and
 * preference-saving handlers do nothing. Checking a shift's box makes it the only checked row,
 * stores its name in shiftName and runs _opRefresh, which loads that shift's operators and then
 * calls _mgrRefresh for its managers. Clicking a name cell renames the shift and raises _opUpdate
 * so subscribers can reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAdminShift : UserControl
    {
        private cG g;
        private cDB db;
        private cPref p;
        private DataSet.cbxDataTable dtShifts;
        private DataSet.cbxDataTable dtOps;
        private DataSet.cbxDataTable dtMgr;
        /// <summary>
        /// Set by getShift to a cDept built from the checked shift's name.
        /// </summary>
        private cDept dept = null;
        /// <summary>
        /// Name of the checked shift, rewritten by _opRefresh, isSelected, getShift and the
        /// cell-click handler and read by _mgrRefresh, so it must be set before _mgrRefresh runs.
        /// </summary>
        private string shiftName = "";
        private List<string> opIDs = new List<string>();
        private List<string> mgrIDs = new List<string>();
        /// <summary>
        /// False until _init has finished, so layout and preference events raised during setup are
        /// ignored.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// Raised after a shift rename and by the move-operators menu item.
        /// </summary>
        public event EventHandler _opUpdate;

        /// <summary>
        /// Name is taken from pName because it is the key under which the splitter position and
        /// selected tab are saved and restored.
        /// </summary>
        public ucAdminShift(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            Name = pName;
        }
        public void _debugVis()
        {
            // Shows the debug button from g.appDebug, while _init uses g.appDev for the same
            // button.
            btnDBG.Visible = g.appDebug;
        }

        public void _init()
        {
            btnDBG.Visible = g.appDev;   //Dev testing

            g.tsInit(tsShifts);
            g.tsInit(tsOps);
            g.tsInit(tsMgr);

            dtShifts = new DataSet.cbxDataTable();
            db.getDA("select * from tsd_shift order by name").Fill(dtShifts);
            dgShift.DataSource = dtShifts;
            // Starts with no shift checked, so the operator and manager grids stay empty until one
            // is picked.
            cbxClear();

            g.dgInit(dgShift);
            dgShift.ColumnHeadersVisible = false;
            dgShift.ReadOnly = true;

            // Restores the saved splitter and tab for this Name; isLoaded is set only afterwards
            // so the handlers don't write these values back during setup.
            p.splitInit(Name, split, 150);
            p.tabInit(Name, tabsShift, 0);
            g.dgRowPad(dgShift);
            g.dgColWidthSet(dgShift, "cbx", 50);
            isLoaded = true;
            dgResize();
        }

        public void _opRefresh()
        {
            lOpCount.Text = "";
            btnSelectOperators.Visible = false;
            // An empty result means no row is checked, and only the cleared labels remain.
            shiftName = g.dgCheckedAllRowCellVals(dgShift, "name").ToString();
            if (shiftName != "")
            {
                foreach (DataGridViewRow row in dgShift.Rows)
                {
                    if (g.dgGetValS(row, "name") == shiftName)
                    {
                        g.dgSetVal(row, "cbx", true);
                        dtOps = new DataSet.cbxDataTable();
                        // Loads tsd_op rows whose shift equals the checked name, with quotes
                        // doubled by sqlStr.
                        db.getDA("select * from tsd_op where shift = '" + sqlStr(shiftName) + "'").Fill(dtOps);
                        dgOp.DataSource = dtOps;
                        g.dgInit(dgOp);
                        g.dgColsShow(dgOp, "ln,fn,mn,id,id2,shift,g1,g2");
                        g.dgColHeaderText(dgOp);
                        // Placing each column at display index 1 in turn pushes the earlier ones
                        // right, so the final order from index 1 is ln, fn, mn, shift, dept.
                        string[] ord = "dept,shift,mn,fn,ln".Split(new char[] { ',' });
                        foreach (string col in ord)
                        {
                            g.dgColDisplayIndexSet(dgOp, col, 1);
                        }
                        g.dgFillLastCol(dgOp);
                    }
                }
                // The count is the grid's row count after the load, shown both in the strip label
                // and on the tab.
                string ops = dgOp.RowCount.ToString();
                lOpCount.Text = "Shift: " + shiftName + ", " + ops + " Operator(s)";
                lOpCount.Visible = true;

                tpOps.Text = ops + " Operators";
                btnSelectOperators.Visible = true;
                // Managers are reloaded only when a shift is checked.
                _mgrRefresh();
            }
            dgResize();
        }

        public void _mgrRefresh()
        {
            g.cursorWait(this);
            lMgrCount.Text = "";
            btnSelectManagers.Visible = false;

            dtMgr = new DataSet.cbxDataTable();
            // Managers are tsd_op rows whose id appears in tsd_shiftmgr for this shift, so they
            // use the same columns as operators.
            db.getDA("select * from tsd_op where id in (select id from tsd_shiftmgr where shift = '" + sqlStr(shiftName) + "')").Fill(dtMgr);
            dgMgr.DataSource = dtMgr;
            g.dgInit(dgMgr);
            g.dgColsShow(dgMgr, "ln,fn,mn,id,id2,shift,g1,g2");
            g.dgColHeaderText(dgMgr);
            string[] ord = "dept,shift,mn,fn,ln".Split(new char[] { ',' });
            foreach (string col in ord)
            {
                g.dgColDisplayIndexSet(dgMgr, col, 1);
            }
            g.dgFillLastCol(dgMgr);

            string mgrs = dgMgr.RowCount.ToString();
            lMgrCount.Text = "Shift: " + shiftName + ", " + mgrs + " Manager(s)";
            lMgrCount.Visible = true;

            tpManagers.Text = mgrs + " Managers";
            btnSelectManagers.Visible = true;

            g.cursorArrow(this);
            dgResize();
        }

        /// <summary>
        /// Makes a value safe to place inside a quoted SQL literal: O'Neil becomes O''Neil, and
        /// null becomes an empty string.
        /// </summary>
        private static string sqlStr(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void cbxClear()
        {
            foreach (DataGridViewRow row in dgShift.Rows)
            {
                g.dgSetVal(row, "cbx", false);
            }
        }

        private void dgShift_SelectionChanged(object sender, EventArgs e)
        {
            // Removes row highlighting so the checkbox is the only sign of which shift is chosen.
            dgShift.ClearSelection();
        }

        private void dgShift_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int ri = e.RowIndex;
            if (ri < 0) { return; }     //headder
            int ci = e.ColumnIndex;
            object val = dgShift.Rows[ri].Cells[ci].Value;
            DataGridViewCell dgc = dgShift.Rows[ri].Cells[e.ColumnIndex];
            switch (dgShift.Columns[e.ColumnIndex].Name)
            {
                case "cbx":
                    g.cursorWait(this);
                    // Clicking an already checked box does nothing, which keeps one shift checked;
                    // an unchecked box first clears every other row.
                    if (val.Equals(false))
                    {
                        cbxClear();
                        g.dgSetVal(dgShift.Rows[ri], "cbx", true);
                        shiftName = g.dgCheckedAllRowCellVals(dgShift, "name").ToString();
                        _opRefresh();
                    }
                    g.cursorArrow(this);
                    break;
                case "name":
                    shiftName = val.ToString();
                    dlgTextEdit de = new dlgTextEdit(ref g, "Shift Name", shiftName, false);
                    if (de.ShowDialog(this) == DialogResult.OK)
                    {
                        string newName = de._val;
                        if (newName.ToLower() == shiftName.ToLower()) { return; }       //no change
                        // The duplicate check compares the new name as typed against tsd_shift.
                        int t = db.selInt("select count(*) from tsd_shift where name = '" + sqlStr(newName) + "'");
                        if (t > 0)
                        {
                            g.mb("Duplicate Shift name.", "Error");
                            return;
                        }
                        // Counts operators still on the old name; the user is asked only when
                        // there are some, and declining cancels the whole rename.
                        t = db.selInt("select count(*) from tsd_op where shift = '" + sqlStr(shiftName) + "'");
                        if (t > 0)
                        {
                            DialogResult dr = g.mbyesno("Do you want to update " + t + " operators with the new shift name?", "Confirm Update");
                            if (dr != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        // cDept is built from the old name and then renamed; the grid cell is
                        // updated in place instead of reloading dtShifts.
                        cDept u = new cDept(ref g, ref db, ref p, shiftName);
                        u.changeName(newName);
                        dgc.Value = newName;
                        if (t > 0)
                        {
                            g.mb(t + " operator(s) updated  with the new Shift name.", "Update Complete");
                        }
                        _opUpdate(this, e);     //refresh operators user control
                    }
                    break;
                default:
                    break;
            }
        }

        //this is the "true section check
        private bool isSelected
        {
            get
            {
                // Refreshes shiftName from the checked row as a side effect and tells the user
                // when nothing is checked.
                shiftName = g.dgCheckedAllRowCellVals(dgShift, "name").ToString();
                if (shiftName == "")
                {
                    g.mb("Select a Shift", "Nothing Selected");
                    return false;
                }
                else
                    return true;
            }
        }

        #region  handlers ***********************************************

        private void btnDelete_Click(object sender, EventArgs e)
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
        }

        private void btnSelectOperators_Click(object sender, EventArgs e)
        {
        }

        private void btnSelectManagers_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region resize ***********************************************

        private void tabsShift_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the chosen tab under this control's Name once setup is done.
            if (!isLoaded) { return; }
            p.tabSet(Name, tabsShift, tabsShift.SelectedIndex);
        }

        private void split_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (!isLoaded) { return; }
            // SplitY is used because the split is horizontal, with the panels stacked.
            p.splitSet(Name, split, e.SplitY);
            dgResize();
        }

        private void ucAdminShift_Resize(object sender, EventArgs e)
        {
            if (!isLoaded) { return; }
            dgResize();
        }

        private void dgResize()
        {
            // Resizes all three grids together, since moving the splitter or resizing the control
            // changes both panels.
            g.dgDockFillResize(dgShift);
            g.dgDockFillResize(dgOp);
            g.dgDockFillResize(dgMgr);
        }
        #endregion
        private bool getShift()
        {
            // Like isSelected, but on success also builds dept from the checked shift's name.
            shiftName = g.dgCheckedAllRowCellVals(dgShift, "name").ToString();
            if (shiftName == "")
            {
                g.mb("Select a Department", "Nothing Selected");
                return false;
            }
            else
            {
                dept = new cDept(ref g, ref db, ref p, shiftName);
                return true;
            }
        }

        private void btnMoveOperators_Click(object sender, EventArgs e)
        {
            // Only raises _opUpdate for subscribers; no data in this control changes.
            _opUpdate(this, e);
        }

        private void btnSyncShifts_Click(object sender, EventArgs e)
        {
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
        }
    }
}
