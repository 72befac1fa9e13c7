/*
 * Shows one row per operator who has leave in a chosen date range, with that operator's leave
 * dates joined into one wrapped cell. refresh runs the leave queries into typed tables, binds them
 * to the grid and reapplies the stored sort and column freeze. The menu handlers then act on the
 * bound grid: filter, sort, search, column visibility, leading zeros and export. Sort order and
 * hidden columns are saved in p under keys built from the control's Name, so each instance keeps
 * its own settings.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucLogLeave : UserControl {
        //====================================//
        // Form level declarations            //
        //====================================//
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;
        private string reportName = "Operator Leave Dates";
        /// <summary>
        /// Applied by dgSort and the Sort (Default) item when no other sort is stored.
        /// </summary>
        private string sortDefault = "lnfstr asc";
        /// <summary>
        /// The sort string for dt's view, loaded from preferences in the constructor and reapplied
        /// by each refresh before binding.
        /// </summary>
        private string sortLast = "";
        /// <summary>
        /// Passed to the filter and show/hide dialogs and skipped by Show All Columns; it stays
        /// empty in this code.
        /// </summary>
        private string hiddenColumns = "";
        DateTime dtStart, dtEnd;
        

        DataSet.idsDataTable dtIDs;
        DataSet.leaveDataTable dtL;
        /// <summary>
        /// Bound to dg; filters and sorts act on its DefaultView.
        /// </summary>
        DataSet.logLeaveDataTable dt;
        
        //====================================//
        // Form Code                          //
        //====================================//
        public ucLogLeave(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
            InitializeComponent();

            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            Name = pName;
            
            lDateRange.Text = "";
            lCount.Text = "";

            // The default range is the current day; dt0000 and dt2359 set the bounds.
            dtStart = g.dt0000(DateTime.Now);
            dtEnd = g.dt2359(DateTime.Now);

            showDTRange();
            // Must be read before any refresh, since refresh applies it to the new table.
            sortLast = p.sortGet(Name, sortDefault);

            g.menuInit(menu);

            // With licSLP the range ends at the current time and data loads at once; otherwise the
            // grid stays empty until Refresh or a date range is chosen.
            if (g.licSLP) {
                dtEnd = DateTime.Now;
                refresh();
            }
            
            // debug
            btnDBG.Visible = g.appDebug;
        }
        public void _debugVis() { btnDBG.Visible= g.appDebug; }
        //====================================//
        // Menu                               //
        //====================================//
        private void showDTRange() {
            // Two lines, start over end, shown as a menu label; Update repaints the menu at once
            // so the label changes before a slow load starts.
            lDateRange.Text = "Start " + g.dateStamp(dtStart) + "\n  End " + g.dateStamp(dtEnd);
            menu.Update();
        }
        private void btnDateRange_Click(object sender, EventArgs e) {
            dlgDateRange dlg = new dlgDateRange(ref g, dtStart, dtEnd);
            // Cancelling keeps the old range and does not reload.
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            dtStart = g.dt0000(dlg._dts);
            dtEnd = g.dt2359(dlg._dte);
            refresh();
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            refresh();
        }

        //====================================//
        // Form Code                          //
        //====================================//
        private void refresh() {
            showDTRange();

            dtIDs = new DataSet.idsDataTable();
            // First collects the distinct operator ids with leave inside the range; each id then
            // gets its own query below.
            db.getDA("select distinct(id) from tsd_opleave where dt >= '" + dtStart.ToString() + "'  and dt <= '" + dtEnd.ToString() + "'").Fill(dtIDs);

            dt = new DataSet.logLeaveDataTable();
            foreach (DataSet.idsRow dr in dtIDs.Rows) {
                // Each id is loaded into a cOp to supply the name, department, shift and other
                // columns of its row.
                cOp op = new cOp(ref g, ref db, dr.id, 1);
                string l = "";
                dtL = new DataSet.leaveDataTable();
                string opId = (op.id == null) ? "" : op.id.Replace("'", "''");
                db.getDA("select * from tsd_opleave where id = '" + opId + "' and dt >= '" + dtStart.ToString() + "'  and dt <= '" + dtEnd.ToString() + "'").Fill(dtL);
                foreach (DataSet.leaveRow d in dtL.Rows) {
                    // Each leave record adds one "stamp type" line, so two records give "stamp1
                    // typeA\nstamp2 typeB\n"; the Trim below drops the trailing newline.
                    l += g.dateStamp(d.dt) + " " + d.typ + "\n";
                }
                dt.AddlogLeaveRow(op.lnf.Trim(), l.Trim(), op.id2.Trim(), op.id.Trim(), op.dept.Trim(), op.shift.Trim(), op.g1.Trim(), op.g2.Trim(), "");
            }

            // show data
            dt.DefaultView.Sort = sortLast;
            // A new table is built and bound on every refresh, so any filter set on the old view
            // is gone.
            dg.DataSource = dt;

            g.dgInit(dg);
            g.dgColHeaderText(dg);
            foreach (DataGridViewColumn c in dg.Columns) {
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            }
            summary();
            g.dgRowPad(dg);

            // prefs for datagrid size and freeze
            g.colFreeze(dg, p.get(p.colFreeze + Name));
            
            // set the datagridviews
            g.dgCellWrapMode(dg, "leavedts", DataGridViewTriState.False);
            dg.AutoResizeColumns();
            g.dgFillLastVisibleCol(dg);

            // The empty-range message is shown only without licSLP.
            if (dg.RowCount < 1 && !g.licSLP) {
                g.mb("No Leave Dates for the date range\n\n" 
                    + g.timeStamp(dtStart) 
                    + "\nto\n" 
                    + g.timeStamp(dtEnd)
                    , "No Leave Dates");
            }

            g.dgDockFillResize(dg);
        }
        /// <summary>
        /// Expects the grid to be bound so the leavedts column exists. RowCount follows the view,
        /// so after a filter the label gives only the rows that pass, e.g. "3 Operators".
        /// </summary>
        public void summary() {
            // count for summary label
            DataGridViewColumn c = dg.Columns["leavedts"];
            c.HeaderText = "Leave Dates";
            c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            g.dgColFont(dg, c.Name, g.fontNonProp);
            // Rows are resized after wrapping is turned on so each multi-line leave cell shows all
            // its lines.
            dg.AutoResizeRows();

            lCount.Text = dg.RowCount.ToString() + " Operators";
        }
        //====================================//
        // DataGridView Support               //
        //====================================//
        private bool gotData {
            // Each time it finds the grid empty it shows a message box, so every guarded handler
            // tells the user to refresh first.
            get {
                if (dg.RowCount < 1) { g.mb("Refresh Data First", "No Data"); }
                return dg.RowCount > 0;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e) {
            if (!gotData) { return; }
            dlgFilter dlg = new dlgFilter(ref g, ref p, ref dg, hiddenColumns, Name);
            dlg.ShowDialog(this);
            summary();
        }
        private void btnFilterClear_Click(object sender, EventArgs e) {
            if (!gotData) { return; }
            // Clearing the view's filter brings back every row of the current table.
            dt.DefaultView.RowFilter = "";
            summary();
        }

        private void btnPrefFreeze_Click(object sender, EventArgs e) {  }
        private void btnPrefUnfreeze_Click(object sender, EventArgs e) {  }

        /// <summary>
        /// Runs after a column-header sort so the leave column keeps its wrap, font and row
        /// heights.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e) {
            summary();
        }

        private void btnSort_Click(object sender, EventArgs e) {
            if (!gotData) { return; }

            dlgSort dlg = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
            if (dlg.ShowDialog(this) != DialogResult.OK) {
                return;
            }
            // The chosen sort is stored first; dgSort then reads it back and applies it.
            p.sortSet(Name, dlg._sortNew);
            dgSort();
        }
        private void btnSortDefault_Click(object sender, EventArgs e) {
            if (!gotData) { return; }
            p.sortSet(Name, sortDefault);
            dgSort();
        }
        private void dgSort() {
            if (!gotData) { return; }
            string s = p.sortGet(Name);
            // A stored sort that names a column the view lacks throws; the catch falls back to "ln
            // asc" and saves it so the bad value is not retried.
            try {
                dt.DefaultView.Sort = (s == "") ? sortDefault : s;
            } catch {
                dt.DefaultView.Sort = "ln asc";
                p.sortSet(Name, "ln asc");
            }
            sortLast = dt.DefaultView.Sort;
            summary();

            // reset the current record to the first one in the list after sorting
            foreach (DataGridViewColumn c in dg.Columns) {
                if (!c.Visible) { continue; }
                dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index];
                break;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            if (!gotData) { return; }
            dlgSearch dlg = new dlgSearch(ref g, ref p, ref dg, Name);

            if (dlg.ShowDialog(this) != DialogResult.OK) return;

        }
        private void colVisRestore() {
            // Reads the comma-ended index list written by the show/hide handler, e.g. "2,5,"
            // splits into "2", "5", "", and the empty last entry ends the loop. Indexes that fail
            // are ignored.
            string[] s = p.get(p.colHide + Name).Split(',');
            foreach (string ss in s) {
                if (ss == "") break;
                try { dg.Columns[g.toInt(ss)].Visible = false; } catch { }
            }
            g.dgFillLastCol(dg);
        }
        private void colWidthRestore() {
            foreach (DataGridViewColumn c in dg.Columns) {
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
            g.dgFillLastCol(dg);
        }
        private void btnPrefShowAllCols_Click(object sender, EventArgs e) {
            if (!gotData) { return; }
            foreach (DataGridViewColumn c in dg.Columns) {
                // Columns with an empty header stay hidden.
                if (c.HeaderText != "" && !hiddenColumns.Contains(c.Name)) { c.Visible = true; }
            }
            // Clearing the stored list means no columns are hidden when the settings are next
            // restored.
            p.set(p.colHide + Name, "");
            colWidthRestore();
        }
        private void btnPrefShowHideCols_Click(object sender, EventArgs e) {
            if (!gotData) { return; }
            dlgDGShowHideCols dlg = new dlgDGShowHideCols(ref g, dg, hiddenColumns, MousePosition);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }

            string s = "";
            // Saves the indexes of hidden columns as "i,j," for colVisRestore to read.
            foreach (DataGridViewColumn c in dg.Columns) {
                if (c.Visible) continue;
                s += c.Index.ToString() + ",";
            }
            p.set(p.colHide + Name, s);
            colWidthRestore();
        }

        // show test id with leading zeros
        private void btnShowZeros_Click(object sender, EventArgs e) {
            if (!gotData) { return; }
            showLeadingZeros();
            // CheckOnClick has already flipped Checked when Click fires, so the new state is what
            // gets stored.
            p.set(cPref.gps.leadingZerosShow.ToString() + Name, btnShowZeros.Checked);
        }
        private void showLeadingZeros() {
            object o;
            foreach (DataGridViewRow r in dg.Rows) {
                o = g.dgGetValO(r, "id2");
                // Rows whose id2 converts to zero are left as they are.
                if (g.toInt(o) == 0) { continue; }
                // When checked the value is padded to eight digits, e.g. "123" becomes "00000123";
                // otherwise it goes through g.toInt and back to text.
                g.dgSetVal(r, "id2", (btnShowZeros.Checked) ? o.ToString().PadLeft(8, '0') : g.toInt(o.ToString()).ToString());
            }
        }

        private void btnCopy_Click(object sender, EventArgs e) {
            gd.dgCopy(dg);
        }
        private void btnEmail_Click(object sender, EventArgs e) {
            dlgExportEmail dlg = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
            // Any exception thrown while the export dialog is open is caught here, so it does not
            // reach the caller.
            try {
                dlg.ShowDialog(this);
            } catch { }
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            dlgExportPrint dlg = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);
            try {
                dlg.ShowDialog(this);
            } catch { }
        }

        private void btnSaveAs_Click(object sender, EventArgs e) {
            // Unlike email and print, saving is given the log type and the current date range
            // along with the grid.
            dlgExportSaveAs dlg = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.LeaveTimeLog, dtStart, dtEnd, "", false);
            try {
                dlg.ShowDialog(this);
            } catch { }
        }
    }
}
