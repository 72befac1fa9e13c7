/*
 * Shows a monthly attendance grid with one row per operator and a column for each day of the
 * chosen month, where each day cell is the number of tsd_logESD records that operator has on that
 * day, followed by totals, pass and fail counts and a failure percentage. refresh builds the
 * attendance table from cOps and cOp, binds it to dg, shapes the 31 day columns for the month, and
 * then fills each grid row from that operator's records between dtStart and dtEnd. The menu
 * handlers open dialogs for filter, sort, search, column freeze, show/hide and export. They store
 * the user's choices in cPref under keys built from this.Name, and the restore methods reapply
 * those choices after every refresh. Most grid actions first check gotData, so on an empty grid
 * they only show a warning.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Data;
using System.Linq;

namespace FENROVO
{
    public partial class ucLogAttendance : UserControl
    {
        private cG g;
        private cGDlg gd;
        private cDB db;

        private cPref p;

        /// <summary>
        /// Only the year and month of dtMonth are used, both by refresh and by showMonth.
        /// </summary>
        private DateTime dtMonth;
        /// <summary>
        /// dtStart and dtEnd are set by refresh to the first and last day of the month, and Save As
        /// exports that range.
        /// </summary>
        private DateTime dtStart;
        private DateTime dtEnd;

        /// <summary>
        /// A new table is built on each refresh and bound to dg; its DefaultView holds the active
        /// sort and row filter.
        /// </summary>
        private DataSet.attendanceDataTable dt;
        private DataSet.attendancepfDataTable dtpf;
        private DataRow[] rows;

        private string reportName = "Operator Attendance";
        private string sortDefault = "lnf asc";
        private string sortLast = "";
        private string hiddenColumns = "";
        /// <summary>
        /// The constructor fills this with the day column names "1" to "31", so the filter, freeze
        /// and show/hide dialogs leave those columns out.
        /// </summary>
        private string excludeColumns = "";
        private string includeColumns = "lnf,id,id2,dept,shift,g1,g2,periodic,totaltests,countpass,countfail,pctfail";

        //====================================================================================================
        public ucLogAttendance(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            // The designer controls must exist before lTitle, lMonth and menu are touched below.
            InitializeComponent();

            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);

            db = pDB;
            p = pP;

            lTitle.Text = reportName;
            this.Name = pName;

            lMonth.Text = "";
            lCount.Text = "";

            dtMonth = DateTime.Now;
            showMonth();
            
            // The saved sort is read here, with sortDefault used when none is stored, and kept by
            // dgSort after a sort is picked. refresh applies it each time.
            sortLast = p.sortGet(this.Name, sortDefault);

            dtMonth = DateTime.Now;

            // This builds "1,2,...,31," and then trimEndChar drops the final comma.
            for (int i = 1; i < 32; i++)
            {
                excludeColumns = excludeColumns + i.ToString() + ",";
            }
            excludeColumns = g.trimEndChar(excludeColumns, ",");

            g.menuInit(menu);

            // Data loads at construction only when g.licSLP is set. Otherwise the grid stays empty
            // until Refresh is used, and gotData keeps warning.
            if (g.licSLP)
            {
                dtEnd = DateTime.Now;
                refresh();
            }
            btnDBG.Visible = g.appDebug;
        }

        public void _debugVis()
        {
            btnDBG.Visible = g.appDebug;
        }

        /***********************
         * BUTTONS             *
         ***********************/

        //===================================================
        //FILTER BY MONTH
        //===================================================
        private void showMonth()
        {
            // The format gives the full month name, a hyphen and a four-digit year; menu.Update
            // repaints it at once, before the slow refresh runs.
            lMonth.Text = dtMonth.ToString("MMMM-yyyy");
            menu.Update();
        }

        private void btnDateRange_Click(object sender, EventArgs e)
        {
            dlgAttendanceMonth dlg = new dlgAttendanceMonth(ref g, ref db, dtMonth);
            // On cancel, both the month and the grid stay as they were.
            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
            this.dtMonth = dlg._dtMonth;
            refresh();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            refresh();
        }

        //===================================================
        private void refresh()
        {
            g.cursorWait(this);

            // daysInMonth limits the per-row count loop, while the column loops always cover all
            // 31 day columns.
            int daysInMonth = g.daysInMonth(dtMonth);

            showMonth();

            // A fresh table drops the old rows and row filter; the sort is put back from sortLast.
            dt = new DataSet.attendanceDataTable();

            var ops = new cOps(ref g, ref db);
            foreach (string s in ops.opIDs)
            {
                var op = new cOp(ref g, ref db, s, 1);
                // Day cells start as empty strings and counts as zero; the real values are written
                // later through the grid cells.
                dt.AddattendanceRow(op.lnf, op.id, op.id2, op.dept, op.shift, op.g1, op.g2, op.periodic, 0, 0, 0, "0", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            }

            dt.DefaultView.Sort = sortLast;
            dg.DataSource = dt;

            hiddenColumns = "";
            // This resets every day column to white, visible and numbered. It assumes the table
            // has columns named "1" to "31", because dg.Columns[name] is used without a check.
            for (int i = 1; i < 32; i++)
            {
                DataGridViewColumn c = dg.Columns[i.ToString()];
                c.DefaultCellStyle.BackColor = Color.White;
                c.Visible = true;
                c.HeaderText = i.ToString();
                hiddenColumns = hiddenColumns + i.ToString() + ",";
            }
            hiddenColumns = g.trimEndChar(hiddenColumns, ",");

            g.dgInitNoAltRowColor(dg);
            g.dgColHeaderText(dg);

            // The string "yyyyMM01000000" is parsed by g.sToDt into midnight on the first of the
            // month.
            DateTime dtBOM = g.sToDt(dtMonth.ToString("yyyyMM") + "01" + "000000");

            // Column i stands for dtBOM plus i-1 days and is shown only if that day's start, by
            // g.dt0000, is earlier than now. For the current month, when today is the 10th,
            // columns 1 to 10 show and 11 to 31 are hidden. Shown headers are the weekday's first
            // letter, a newline and the day number.
            for (int i = 1; i <= 31; i++)
            {
                DateTime dt1 = dtBOM.AddDays(i - 1);

                DataGridViewColumn c = dg.Columns[i.ToString()];
                if (g.dt0000(dt1) < DateTime.Now )
                {
                    c.HeaderText = dt1.ToString("ddd").Substring(0, 1) + "\n" + i.ToString(); ;
                    c.Visible = true;
                    switch ((int)dt1.DayOfWeek)
                    {
                        // DayOfWeek 0 is Sunday and 6 is Saturday, so weekend columns get the
                        // g.colHead shade.
                        case 0:
                        case 6:
                            c.DefaultCellStyle.BackColor = g.colHead;
                            break;
                    }
                }
                else
                {
                    c.HeaderText = "";
                    c.Visible = false;
                }
            }
            dg.Refresh();
            
            bool opspf = db.selInt("select count(dt) from tsd_logac") > 0;
            bool opsgd = db.selInt("select count(dt) from tsd_logac") > 0;

            //create data for each row
            dtStart = new DateTime(dtMonth.Year, dtMonth.Month, 1, 0, 0, 0);
            // dtEnd is the last day of the month passed through g.dt2359, so records on that final
            // day fall inside the range.
            dtEnd = g.dt2359(dtStart.AddDays(daysInMonth - 1));

            // This walks the grid rows, not dt, and rebuilds each operator from the row's id cell.
            foreach (DataGridViewRow r in dg.Rows)
            {
                // Any exception stops work on that row only; it keeps whatever values were already
                // written, and the loop moves on.
                try
                {
                    var op = new cOp(ref g, ref db, g.dgGetValS(r, "id"), 1);

                    dtpf = new DataSet.attendancepfDataTable();
                    // Loads the operator's records for the month in date order. Quotes in the id
                    // are doubled, and the dates go into the SQL as DateTime.ToString() text.
                    db.getDA("select dt, pfoverall from tsd_logESD where opid ='" + ("" + op.id).Replace("'", "''") + "' and dt >= '" + dtStart.ToString() + "' and dt <= '" + dtEnd.ToString() + "' order by dt").Fill(dtpf);

                    for (int i = 1; i <= daysInMonth; i++)
                    {
                        DateTime dt2 = dtStart.AddDays(i - 1);
                        // A day's count is the number of records from that day's start through
                        // g.dt2359 of the same day.
                        rows = dtpf.Select("dt >='" + dt2.ToString() + "' and dt <='" + g.dt2359(dt2) + "'");
                        g.dgSetVal(r, i.ToString(), rows.Length.ToString());
                    }

                    int totalTests = dtpf.Rows.Count;
                    // Only pfoverall '2' counts as a pass, and every other value counts as a fail.
                    // For example, 8 tests with 6 passes gives 2 fails.
                    int totalPass = dtpf.Select("pfoverall='2'").Length;
                    int totalFail = totalTests - totalPass;
                    g.dgSetVal(r, "countpass", totalPass);
                    g.dgSetVal(r, "totaltests", totalTests);
                    g.dgSetVal(r, "countfail", totalTests - totalPass);

                    DataGridViewCell cFail = g.dgGetCell(r, "pctfail");
                    // With zero tests this avoids dividing by zero. Otherwise, 2 fails in 8 tests
                    // gives 25, and 1 in 3 gives 33.33, shown as "33" by the "0" format.
                    if (totalTests == 0 || totalFail == 0)
                    {
                        cFail.Value = "0";
                    }
                    else
                    {
                        cFail.Value = ((decimal)totalFail / (decimal)totalTests * 100).ToString("0");
                    }
                }
                catch { }
            }

            dt.DefaultView.Sort = sortLast;
            g.colFreeze(dg, p.get(p.colFreeze + this.Name, "lnf"));
            // The order matters: widths first, then the last visible column fills the grid, then
            // the stored hidden columns and the freeze are applied.
            colWidthRestore();
            g.dgFillLastVisibleCol(dg);
            colVisRestore();
            colFreezeRestore();
            g.cursorArrow(this);
            g.dgDockFillResize(dg);

            // The identity columns are auto-sized, and the count columns are centered at a fixed
            // width of 50, or 40 for pctfail.
            g.dgColWidthAuto(dg, "lnf", 50);
            g.dgColWidthAuto(dg, "id", 50);
            g.dgColWidthAuto(dg, "id2", 50);
            g.dgColWidthAuto(dg, "dept", 50);
            g.dgColWidthAuto(dg, "shift", 50);
            g.dgColWidthAuto(dg, "g1", 50);
            g.dgColWidthAuto(dg, "g2", 50);
            g.dgColCenter(dg, "periodic");
            g.dgColWidthSet(dg, "periodic", 50);
            g.dgColCenter(dg, "totaltests");
            g.dgColWidthSet(dg, "totaltests", 50);
            g.dgColCenter(dg, "countpass");
            g.dgColWidthSet(dg, "countpass", 50);
            g.dgColCenter(dg, "countfail");
            g.dgColWidthSet(dg, "countfail", 50);
            g.dgColCenter(dg, "pctfail");
            g.dgColWidthSet(dg, "pctfail", 40);
        }

        public void summary()
        {
        }

        /******************************
         * DATAGRID                   *
         ******************************/
        private bool gotData
        {
            // This getter has a side effect: on an empty grid it shows "Refresh Data First" each
            // time it is read.
            get
            {
                if (dg.RowCount < 1) g.mb("Refresh Data First", "No Data");
                return dg.RowCount > 0;
            }
        }

        //===================================================
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            dlgFilter dlg = new dlgFilter(ref g, ref p, ref dg, excludeColumns, this.Name);
            dlg.ShowDialog(this);
            summary();
        }

        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            // Clearing the RowFilter on the bound view brings back every row.
            dt.DefaultView.RowFilter = "";
            summary();
        }

        //===================================================
        private void btnPrefFreeze_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            dlgDGColFreeze dlg = new dlgDGColFreeze(ref g, dg, this.Height, excludeColumns);
            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            // The frozen column is stored per control under p.colFreeze plus this.Name, and
            // colFreezeRestore applies it.
            p.set(p.colFreeze + this.Name, dlg._frozeCol);
            colFreezeRestore();
        }

        private void btnPrefUnfreeze_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            p.set(p.colFreeze + this.Name, "");
            colFreezeRestore();
        }

        private void colFreezeRestore()
        {
            // When no freeze is stored, "lnf" is the default.
            g.colFreeze(dg, p.get(p.colFreeze + this.Name, "lnf"));
        }

        //===================================================
        private void dg_Sorted(object sender, EventArgs e)
        {
            summary();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            dlgSort dlg = new dlgSort(ref g, ref p, ref dg, includeColumns);
            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            // The chosen sort is stored first, and dgSort then reads it back and applies it.
            p.sortSet(this.Name, dlg._sortNew);
            dgSort();
        }

        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            p.sortSet(this.Name, sortDefault);
            dgSort();
        }

        private void dgSort()
        {
            if (!gotData) return;

            // An empty stored sort means the default. If the stored string is one DataView.Sort
            // rejects, the catch switches to the default and overwrites the stored value.
            string s = p.sortGet(this.Name);
            try
            {
                dt.DefaultView.Sort = s == "" ? sortDefault : s;
            }
            catch
            {
                dt.DefaultView.Sort = sortDefault;
                p.sortSet(this.Name, sortDefault);
            }
            // Keeping sortLast lets the next refresh reuse this sort.
            sortLast = dt.DefaultView.Sort;
            summary();

            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (c.Visible)
                {
                    // Scrolls back to the first row at its first visible column; gotData has
                    // already ensured that row 0 exists.
                    dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index];
                    break;
                }
            }
        }

        //===================================================
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            dlgSearch dlg = new dlgSearch(ref g, ref p, ref dg, this.Name, includeColumns);
            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
        }

        //===================================================
        private void colVisRestore()
        {
            // The stored list holds column indexes with a trailing comma, as written by
            // btnPrefShowHideCols. For "3,5,", columns 3 and 5 are hidden and the empty last entry
            // ends the loop; bad indexes are ignored.
            foreach (string s in p.get(p.colHide + this.Name).Split(','))
            {
                if (s == "") break;
                try
                {
                    dg.Columns[g.toInt(s)].Visible = false;
                }
                catch { }
            }
            colWidthRestore();
        }

        private void colWidthRestore()
        {
            // The count columns get width 50 and the day columns width 30.
            foreach (string s in "totaltests,countpass,countfail,pctfail".Split(','))
            {
                g.dgColsWidth(dg, s, 50);
            }

            for (int i = 1; i < 32; i++)
            {
                g.dgColsWidth(dg, i.ToString(), 30);
            }
        }

        private void btnPrefShowAllCols_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            foreach (DataGridViewColumn c in dg.Columns)
            {
                // Columns with an empty header, such as the hidden future days, are skipped. Names
                // found in hiddenColumns, which are the day columns, keep their current
                // visibility.
                if (c.HeaderText != "" && !hiddenColumns.Contains(c.Name)) c.Visible = true;
            }
            p.set(p.colHide + this.Name, "");

            g.dgFillLastVisibleCol(dg);
            colWidthRestore();
        }

        private void btnPrefShowHideCols_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            dlgDGShowHideCols dlg = new dlgDGShowHideCols(ref g, dg, excludeColumns, Control.MousePosition);
            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            // This records the indexes of hidden non-day columns, comma-terminated, for
            // colVisRestore to read.
            string s = "";
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (!g.stringToList(excludeColumns).Contains(c.Name))
                {
                    if (!c.Visible) s = s + c.Index.ToString() + ",";
                }
            }
            p.set(p.colHide + this.Name, s);
            colWidthRestore();
        }

        private void btnShowZeros_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            // CheckOnClick has already flipped Checked before Click runs, so the new state is
            // applied and then saved.
            showLeadingZeros();
            p.set(cPref.gps.leadingZerosShow.ToString() + this.Name, btnShowZeros.Checked);
        }

        private void showLeadingZeros()
        {
            object oID2;
            foreach (DataGridViewRow r in dg.Rows)
            {
                oID2 = g.dgGetValO(r, "id2");
                // Values that g.toInt reads as 0 are left as they are.
                if (g.toInt(oID2) == 0) continue;

                // When checked, 1234 becomes "00001234"; when unchecked, "00001234" goes back to
                // "1234".
                g.dgSetVal(r, "id2", btnShowZeros.Checked
                                        ? oID2.ToString().PadLeft(8, '0')
                                        : g.toInt(oID2.ToString()).ToString());
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Any exception from the export dialog is caught and ignored, so the control stays
            // open.
            dlgExportEmail dlg = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
            try { dlg.ShowDialog(this); }
            catch { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgExportPrint dlg = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);
            try { dlg.ShowDialog(this); }
            catch { }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            dlgExportSaveAs dlg = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.AttendanceLog, this.dtStart, this.dtEnd, "", false);
            try { dlg.ShowDialog(this); }
            catch { }
        }
    }
}
