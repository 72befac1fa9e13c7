/*
 * Loads an ESD test log for a date range through cRepESDTestLog and shows it in a grid, with menu
 * actions for filtering, sorting, searching, hiding and freezing columns, leading zeros and
 * export. refresh is the one path that rebinds dg and then reapplies hidden columns, date formats,
 * fonts, saved column visibility, colouring and the frozen column. Per-view settings are stored in
 * p under keys that end with Name, so sorts, hidden columns and freezes come back only if the same
 * name is passed in each time. summary has to run after anything that changes which rows are
 * shown, because it recolours the result cells and resets the count.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucLogESD : UserControl
    {
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        DateTime dtStart;
        DateTime dtEnd;
        /// <summary>
        /// Table bound to dg; the filter and sort actions work on its DefaultView.
        /// </summary>
        DataSet.txESDDataTable dt;
        string reportName = "ESD Test Log";
        /// <summary>
        /// Newest first by the dt column; used when no sort is saved and by Sort (Default).
        /// </summary>
        string sortDefault = "dt desc";
        /// <summary>
        /// Passed to getLog on each refresh so a reload keeps the current order; dgSort copies it
        /// back from the view.
        /// </summary>
        string sortLast = "";

        /// <summary>
        /// Comma list hidden after each bind and passed to the show/hide and filter dialogs; Show
        /// All Columns tests it with a substring match on the whole list.
        /// </summary>
        string hiddenColumns = "color,ln,fn,mn,type,raw,vals,slid,file";

        public ucLogESD(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;

            lTitle.Text = reportName;
            // Name must be set before sortGet, since every preference key here ends with it.
            Name = pName;
            lDateRange.Text = "";
            lCount.Text = "";
            // Default range runs from midnight today (through g.dt0000) to now.
            dtStart = g.dt0000(DateTime.Now);
            dtEnd = DateTime.Now;
            showDTRange();
            sortLast = p.sortGet(Name, sortDefault);

            g.menuInit(menu);
            // Loads at once only under g.licSLP; otherwise the grid stays empty until Refresh or a
            // date range is chosen.
            if (g.licSLP)
            {
                dtEnd = DateTime.Now;
                refresh(false);
            }
            
            btnDBG.Visible = g.appDebug;
        }

        /// <summary>
        /// show start and end dates in the menu
        /// </summary>
        private void showDTRange()
        {
            // Two lines in a monospaced font, Start above End; menu.Update repaints the label
            // before the load in refresh begins.
            lDateRange.Text = "Start " + g.timeStamp(dtStart) +
                              "\n  End " + g.timeStamp(dtEnd);
            menu.Update();
        }

        private void btnDateRange_Click(object sender, EventArgs e)
        {
            dlgDateRange x = new dlgDateRange(ref g, dtStart, dtEnd);
            if (x.ShowDialog(this) != DialogResult.OK) return;
            dtStart = x._dts;
            // The end is moved to the end of its day by g.dt2359 so the last chosen day is fully
            // included.
            dtEnd = g.dt2359(x._dte);
            refresh(false);

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh keeps the start date and only moves the end up to now.
            dtEnd = DateTime.Now;
            refresh(false);
        }

        private void btnRefreshFromArchive_Click(object sender, EventArgs e)
        {
            // Archive reload keeps both current dates.
            refresh(true);
        }

        public void _dtFormat()
        {
            // Each column is formatted in its own try, so a missing dt column does not stop dtexp
            // from being formatted.
            try { g.dgColFormat(dg, "dt", p.dateTimeFormat); } catch { }
            try { g.dgColFormat(dg, "dtexp", p.dateTimeFormat); } catch { }
        }

        /// <summary>
        /// refresh data from database
        /// </summary>
        private void refresh(bool pArhive)
        {
            // Order matters: the data is bound first, then layout is set, then colVisRestore
            // applies the user's hidden indexes, summary colours rows, and the saved frozen column
            // (default "req") is applied last.
            g.cursorWait(this);
            showDTRange();
            cRepESDTestLog r = new cRepESDTestLog(ref g, ref db, ref p);
            dt = r.getLog(dtStart, dtEnd, pArhive, sortLast);
            dg.DataSource = dt;
            g.dgColsHide(dg, hiddenColumns);
            g.dgInit(dg);
            _dtFormat();
            g.dgColFont(dg, "dt", g.fontNonProp);
            g.dgColFont(dg, "dtexp", g.fontNonProp);
            g.dgColsHide(dg, hiddenColumns);
            g.dgColHeaderText(dg);
            colVisRestore();
            summary();
            dg.AutoResizeColumns();
            g.colFreeze(dg, p.get(p.colFreeze + Name, "req"));
            g.cursorArrow(this);
            // The empty-result message shows only without g.licSLP, so the automatic load in the
            // constructor under that licence stays silent.
            if (dg.RowCount < 1)
            {
                if (!g.licSLP)
                {
                    g.mb("No transactions for the date range" +
                        "\n\n" + g.timeStamp(dtStart) + "\nto\n" + g.timeStamp(dtEnd), "No Transactions");
                }
            }
            g.dgDockFillResize(dg);

        }

        /// <summary>
        /// color the pass/fail column by result and show the row count
        /// </summary>
        public void summary()
        {
            // Colour comes from the hidden color column: "green" gives colGreen, "red" gives
            // colRed in bold, anything else black in the regular font.
            Color c = Color.Black;
            foreach( DataGridViewRow r in dg.Rows)
            {
                DataGridViewCell dgc = g.dgGetCell(r, "pfoverall");
                switch (g.dgGetValS(r, "color"))
                {
                    case "green":

                        c = g.colGreen;
                        break;
                    case "red":
                        c = g.colRed;
                        break;
                    default:
                        c = g.colBlack;
                        break;
                }
                dgc.Style.ForeColor = c;
                switch (g.dgGetValS(r, "color"))
                {
                    case "red":
                        dgc.Style.Font = g.fontBtnBold;
                        break;
                    default:
                        dgc.Style.Font = g.fontBtnReg;
                        break;
                }

            }
            
            // dg.RowCount counts only the rows left after a filter.
            lCount.Text = dg.RowCount.ToString() + " Transactions";

        }

        /// <summary>
        /// show message if no data refresh first
        /// </summary>
        private bool gotData { get { if (dg.RowCount < 1) { g.mb("Refresh Data First", "No Data"); } return (dg.RowCount > 0); } }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            dlgFilter x = new dlgFilter(ref g, ref p, ref dg, hiddenColumns, Name);
            x.ShowDialog(this);
            // Recolours after the dialog whatever its result, since the dialog works on dg
            // directly.
            summary();
        }

        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            dt.DefaultView.RowFilter = "";
            summary();
        }

        private void btnPrefFreeze_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            dlgDGColFreeze x = new dlgDGColFreeze(ref g, dg, Height);
            if (x.ShowDialog(this) != DialogResult.OK) return;
            // Saved under p.colFreeze + Name, which refresh reads back.
            p.set(p.colFreeze + Name, x._frozeCol);
            g.colFreeze(dg, x._frozeCol);
        }

        private void btnPrefUnfreeze_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            // Unfreezing is not saved, so the next refresh freezes the saved column again.
            g.colFreezeNone(dg);

        }


        /// <summary>
        /// Sorting by clicking a column header also reorders rows, so the colours are redone.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e)
        {
            summary();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            dlgSort x = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
            if (x.ShowDialog(this) != DialogResult.OK) return;
            p.sortSet(Name, x._sortNew);
            dgSort();
        }

        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            p.sortSet(Name, sortDefault);
            dgSort();
        }

        private void dgSort()
        {
            if (!gotData) return;
            string ss = p.sortGet(Name);
            // An empty saved sort falls back to sortDefault; an expression the view rejects is
            // replaced by "ln asc", which is also saved.
            try { dt.DefaultView.Sort = (ss == "") ? sortDefault : ss; }
            catch
            {
                dt.DefaultView.Sort = "ln asc";
                p.sortSet(Name, "ln asc");
            }
            sortLast = dt.DefaultView.Sort;
            summary();
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (c.Visible)
                {
                    // Scrolls to row 0 in the first visible column; gotData above ensures row 0
                    // exists.
                    dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index];
                    break;
                }
            }
        }

        /// <summary>
        /// search rows for selected string in displayed columns
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            // The dialog searches dg itself, so nothing is left to do here after OK.
            dlgSearch x = new dlgSearch(ref g, ref p, ref dg, Name);
            if (x.ShowDialog(this) != DialogResult.OK) return;
            
        }



        /// <summary>
        /// restore columns that were hidden by preferences
        /// </summary>
        private void colVisRestore()
        {
            // The saved value is a list of column indexes such as "3,7,"; the trailing comma gives
            // an empty item, and the loop stops at the first empty one.
            string[] ss = p.get(p.colHide + Name).Split(',');
            foreach(string s in ss)
            {
                if (s == "") break;
                try
                {
                    // Indexes that are not numbers or are out of range are skipped; they depend on
                    // the column order of the bound table.
                    dg.Columns[g.toInt(s)].Visible = false;
                }
                catch
                {

                }
            }
            g.dgFillLastCol(dg);
        }

        private void colWidthRestore()
        {
            foreach (DataGridViewColumn c in dg.Columns)
            {
                // Widths follow the displayed cells, and then the last column fills what is left.
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
            g.dgFillLastCol(dg);
        }



        private void btnPrefShowAllCols_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            foreach (DataGridViewColumn c in dg.Columns)
            {
                // Columns with no header text and those in hiddenColumns stay hidden; the saved
                // hide list is then cleared.
                if ((c.HeaderText != "") && (!hiddenColumns.Contains(c.Name))) c.Visible = true;
            }
            p.set(p.colHide + Name, "");
            colWidthRestore();

        }

        private void btnPrefShowHideCols_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            dlgDGShowHideCols x = new dlgDGShowHideCols(ref g, dg, hiddenColumns, System.Windows.Forms.Control.MousePosition);
            if (x.ShowDialog(this) != DialogResult.OK) return;
            string ss = "";
            foreach (DataGridViewColumn c in dg.Columns)
            {
                // Builds the "3,7," form that colVisRestore reads back.
                if (!c.Visible) ss = ss + c.Index.ToString() + ",";
            }
            p.set(p.colHide + Name, ss);
            colWidthRestore();
        }

        private void btnShoeZeros_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            showLeadingZeros();
            // btnShowZeros has CheckOnClick set, so Checked already holds the new state when this
            // is saved.
            p.set(cPref.gps.leadingZerosShow.ToString() + Name, btnShowZeros.Checked);
        }

        private void showLeadingZeros()
        {
            object v;
            foreach (DataGridViewRow r in dg.Rows)
            {
                v = g.dgGetValO(r, "opid2");
                // Zero values are left as they are; for example 1234 becomes "00001234" when
                // checked and goes back to "1234" through toInt.
                if (g.toInt(v) == 0) continue;
                g.dgSetVal(r, "opid2",
                    (btnShowZeros.Checked) ?
                        v.ToString().PadLeft(8, '0') : g.toInt(v.ToString()).ToString());
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Export actions do not check gotData.
            gd.dgCopy(dg);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            dlgExportEmail x = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
            // Any exception from the dialog is caught and dropped.
            try { x.ShowDialog(this); } catch { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgExportPrint x = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);
            try { x.ShowDialog(this); } catch { }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Save As is passed the log type and the current date range.
            dlgExportSaveAs x = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.ESDTestLog, 
                dtStart, dtEnd, "", false);
            try { x.ShowDialog(this); } catch { }
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored; any other cell opens the detail dialog for its
            // row.
            if (e.RowIndex < 0) return;
            try
            {
                dlgESDTX x = new dlgESDTX(ref g, ref dg, e.RowIndex);
                x.ShowDialog(this);
            }
            catch
            {

            }
        }
    }
}
