/*
 * Loads rows of the tsd_oph table whose dt value falls inside a start and end time, shows them in
 * a grid, and offers menu actions for the date range, refresh, filter, sort, search, column
 * visibility and export. The constructor sets the range from the first of the current month to
 * now, but loads at once only when g.licSLP is true; otherwise the first load waits for Refresh or
 * a date-range choice. refresh() builds a new typed table, rewrites each property value through
 * g.colText, applies sortLast and binds the grid, and later actions work on that table's
 * DefaultView. Most actions check gotData first, so they only show a message until a load has
 * produced rows. Sort choices are saved under this control's Name and applied back through dgSort.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucLogOpChangeHist : UserControl
    {
        //=============================================================
        private cG     g;
        private cGDlg  gd;
        private cDB    db;
        private cPref  p;

        /// <summary>
        /// Both bounds are inclusive in the query; Refresh moves dtEnd to the current time, and the
        /// date dialog passes its end date through g.dt2359.
        /// </summary>
        private DateTime                    dtStart;
        private DateTime                    dtEnd;
        /// <summary>
        /// Replaced on every refresh, so a filter set on the old DefaultView is gone after a reload
        /// while the sort is carried over through sortLast.
        /// </summary>
        private DataSet.opChangeHistoryDataTable dt;

        private string reportName  = "Operator Change History";
        /// <summary>
        /// Used when the stored sort is empty and by Sort (Default): ascending on the dt column.
        /// </summary>
        private string sortDefault = "dt asc";
        /// <summary>
        /// Applied to each freshly built table, so a reload keeps the order chosen last; read from
        /// the stored value in the constructor and updated by dgSort.
        /// </summary>
        private string sortLast    = "";
        /// <summary>
        /// Column names that Show All Columns leaves hidden, also handed to the filter and
        /// show/hide dialogs.
        /// </summary>
        private string hiddenColumns = ""; 

        //=============================================================
        public ucLogOpChangeHist(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            // Must run first, because the lines below write to lTitle, lCount and menu.
            InitializeComponent();

            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);

            db = pDB;
            p  = pP;

            lTitle.Text = reportName;
            this.Name = pName;
            lCount.Text = "";
            // Name must already be set here since it is the key; sortDefault is the fallback value
            // passed along.
            sortLast = p.sortGet(this.Name, sortDefault);

            // Example: at 14:30 on the 17th, the range runs from 00:00 on the 1st of that month to
            // 14:30 on the 17th.
            dtEnd   = DateTime.Now;
            dtStart = new DateTime(dtEnd.Year,
                                   dtEnd.Month,
                                   1, 0, 0, 0);

            g.menuInit(menu);

            if (g.licSLP)
            {
                dtEnd = DateTime.Now;
                refresh();
            }
        }

        //=============================================================
        public void _showDTRange()
        {
            // The labels "Start " and "  End " are the same length, so the two timestamps line up
            // in the fixed-width Consolas font.
            lDateRange.Text = "Start " + p.timeStamp(dtStart) +
                            "\n  End " + p.timeStamp(dtEnd);
            // Repaints the menu now, so the new range is visible before the query below runs.
            menu.Update();
        }

        //=============================================================
        private void btnDateRange_Click(object sender, EventArgs e)
        {
            dlgDateRange dlg = new dlgDateRange(ref g, dtStart, dtEnd);
            // On cancel the range and the loaded rows stay as they were.
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }

            dtStart = dlg._dts;
            dtEnd   = g.dt2359(dlg._dte);
            refresh();
        }

        //=============================================================
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dtEnd = DateTime.Now;
            refresh();
        }

        //=============================================================
        private void refresh()
        {
            _showDTRange();

            dt = new DataSet.opChangeHistoryDataTable();
            // The bounds go into the SQL text as each DateTime's default ToString output.
            db.getDA("select *" +
                      " from tsd_oph " +
                      "where dt >= '" + dtStart.ToString() + "' " +
                      " and dt <= '" + dtEnd.ToString() + "'").Fill(dt);

            // Done before binding, so the grid, filter, search and exports all see the rewritten
            // property text.
            foreach (DataSet.opChangeHistoryRow r in dt.Rows)
            {
                r.property = g.colText(r.property);
            }

            // Set before binding, so the grid first appears in the last chosen order.
            dt.DefaultView.Sort = sortLast;
            dg.DataSource = dt;
            g.dgInit(dg);

            g.dgColFormat(dg, "dt", g.dtTimeStamp);
            g.dgColFont(dg, "dt",   g.fontNonProp);

            g.dgColHeaderText(dg);

            summary();

            dg.AutoResizeColumns();
            // The message appears only when no rows came back and g.licSLP is false.
            if ((dg.RowCount < 1) && (!g.licSLP))
            {
                g.mb("No Operator changes for the date range\n\n" +
                    g.timeStamp(dtStart) + "\nto\n" + g.timeStamp(dtEnd), "No Changes");
            }

            g.dgDockFillResize(dg);
        }

        //=============================================================
        public void summary()
        {
        }

        //=============================================================
        private bool gotData
        {
            get
            {
                // The message is shown on every read while the grid is empty; dgSort reads this
                // again after its callers have already checked it.
                if (dg.RowCount < 1) { g.mb("Refresh Data First", "No Data"); }
                return (dg.RowCount > 0);
            }
        }

        //=============================================================
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }

            dlgFilter dlg = new dlgFilter(ref g, ref p, ref dg, hiddenColumns, this.Name);
            dlg.ShowDialog(this);
            summary();     
        }

        //=============================================================
        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }

            // Clears only the filter; the current sort stays in place.
            dt.DefaultView.RowFilter = "";
            summary();
        }

        //=============================================================
        private void dg_Sorted(object sender, EventArgs e)
        {
            summary();
        }

        //=============================================================
        private void btnSort_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }

            dlgSort dlg = new dlgSort(ref g,
                                      ref p,
                                      ref dg,
                                      g.dgColsVisible(dg));
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            // Saved before dgSort, which reads it back with sortGet under the same Name.
            p.sortSet(this.Name, dlg._sortNew);
            dgSort();
        }

        //=============================================================
        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }

            p.sortSet(this.Name, sortDefault);
            dgSort();
        }

        //=============================================================
        private void dgSort()
        {
            if (!gotData) { return; }

            string s = p.sortGet(this.Name);
            try
            {
                // If the assignment throws, for example because the expression names a column the
                // table lacks, the catch falls back to "ln asc" and stores that too, so the next
                // call does not fail the same way.
                dt.DefaultView.Sort = s == "" ? sortDefault : s;
            }
            catch
            {
                dt.DefaultView.Sort = "ln asc";
                p.sortSet(this.Name, "ln asc");
            }
            // Keeps the applied sort so the next refresh reuses it.
            sortLast = dt.DefaultView.Sort;

            summary();
            // Scrolls back to row 0 in the first visible column; gotData guarantees row 0 exists.
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (c.Visible)
                {
                    dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index];
                    break;
                }
            }
        }

        //=============================================================
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }

            dlgSearch dlg = new dlgSearch(ref g, ref p, ref dg, this.Name);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
        }

        //=============================================================
        private void colVisRestore()
        {
            // The stored value is a comma list of column indexes; the trailing comma written by
            // the show/hide handler gives an empty last entry, which ends the loop. Example:
            // "2,5," hides columns 2 and 5, and entries that fail are skipped by the empty catch.
            string[] ss = p.get(p.colHide + this.Name).Split(',');
            foreach (string s in ss)
            {
                if (s == "") { break; }
                try
                {
                    dg.Columns[g.toInt(s)].Visible = false;
                }
                catch { }
            }
            g.dgFillLastCol(dg);
        }

        //=============================================================
        private void colWidthRestore()
        {
            foreach (DataGridViewColumn c in dg.Columns)
            {
                // Every column is reset to size by its displayed cells before the last column is
                // handed to g.dgFillLastCol.
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            g.dgFillLastCol(dg);
        }

        //=============================================================
        private void btnPrefShowAllCols_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }

            foreach (DataGridViewColumn c in dg.Columns)
            {
                // Columns with empty header text, or whose name appears in hiddenColumns, stay
                // hidden.
                if ((c.HeaderText != "") && (!hiddenColumns.Contains(c.Name)))
                {
                    c.Visible = true;
                }
            }

            // Clears the stored hide list so it matches the grid, where every shown column is now
            // visible.
            p.set(p.colHide + this.Name, "");
            colWidthRestore();
        }

        //=============================================================
        private void btnPrefShowHideCols_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }

            dlgDGShowHideCols dlg = new dlgDGShowHideCols(ref g,
                                                          dg,
                                                          hiddenColumns,
                                                          Control.MousePosition);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }

            // Reads the grid after the dialog closes; for example, hidden columns 1 and 4 give
            // "1,4,", the format colVisRestore parses.
            string hidden = "";
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (!c.Visible)
                {
                    hidden += c.Index.ToString() + ",";
                }
            }
            p.set(p.colHide + this.Name, hidden);

            colWidthRestore();
        }

        //=============================================================
        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }

        //=============================================================
        private void btnEmail_Click(object sender, EventArgs e)
        {
            dlgExportEmail dlg = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
            try { dlg.ShowDialog(this); }
            catch { }
        }

        //=============================================================
        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgExportPrint dlg = new dlgExportPrint(ref g, ref p, dg, reportName, string.Empty, false);
            try { dlg.ShowDialog(this); }
            catch { }
        }

        //=============================================================
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Unlike email and print, this dialog gets a log type rather than reportName.
            dlgExportSaveAs dlg = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.OperatorChangeHistory, false);
            dlg.ShowDialog(this);
        }
    }
}
