/*
 * Shows alert-log rows for a chosen time range in a grid and lets the user filter, sort, search
 * and export them. _init stores the shared helpers and preferences, and loads data only when
 * g.licSLP is set; refresh then queries the range, binds a new table and calls summary. summary
 * rewrites the display cells after every load, filter or sort, and recipientsResolved makes sure
 * recipient ids are turned into list names once per load. The sort string lives in the preferences
 * under this control's Name and is copied into sortLast, which the next refresh applies.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENROVO.Properties;

namespace FENROVO
{
    public partial class ucAlert_Log : UserControl
    {
        #region " declarations "

        cG g;
        cGDlg gd;
        cDB db;
        cPref p;

        DateTime dtStart;
        DateTime dtEnd;

        DataSet.alertlogDataTable dt;
        string reportName = "Alert Log";
        string sortDefault = "dt desc";
        string sortLast = "";
        bool recipientsResolved = false;

        #endregion

        public void _debugVis() { btnDBG.Visible = g.appDebug; }

        #region " init "

        public ucAlert_Log()
        {
            InitializeComponent();
            lDateRange.Text = "";
            lCount.Text = "";
        }

        /// <summary>
        /// Must run before any toolbar action, because every handler relies on g, db and p. The
        /// saved sort is read here so the first load uses it.
        /// </summary>
        public void _init(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;

            dtStart = g.dt0000(DateTime.Now);
            dtEnd = DateTime.Now;

            sortLast = p.sortGet(this.Name, sortDefault);

            showDTRange();

            btnDBG.Visible = g.appDebug;
            g.menuInit(menu);

            // Without this flag the grid stays empty until the user picks a range or refreshes.
            if (g.licSLP)
            {
                dtEnd = DateTime.Now;
                refresh();
            }
        }

        public void _update()
        {
            dg.AutoResizeColumns();
            showDTRange();
        }

        private void showDTRange()
        {
            // A null g means _init has not run yet. A start earlier than g.dtFirst shows a blank
            // label instead of a range.
            if (g == null || dtStart < g.dtFirst) { lDateRange.Text = ""; return; }

            try
            {
                // Errors from formatting are swallowed, so the label keeps its previous text.
                lDateRange.Text =
                    "Start " + p.timeStamp(dtStart) +
                    "\n  End " + p.timeStamp(dtEnd);
            }
            catch {; }
            menu.Update();
        }

        #endregion

        #region " toolbar "

        private void btnDateRange_Click(object sender, EventArgs e)
        {
            dlgDateRange f = new dlgDateRange(ref g, dtStart, dtEnd);
            if (f.ShowDialog(this) != DialogResult.OK) return;

            dtStart = f._dts;
            dtEnd = f._dte;
            refresh();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            g.cursorWait(this);
            // Only the end moves to now; the start chosen earlier is kept.
            dtEnd = DateTime.Now;
            refresh();
            g.mb(dg.RowCount.ToString() + " alerts for this date range.", "Refreshed");
            g.cursorArrow(this);
        }

        /// <summary>
        /// A fresh table replaces the old one, so the recipients flag is reset to force them to be
        /// resolved again.
        /// </summary>
        private void refresh()
        {
            dt = new DataSet.alertlogDataTable();
            recipientsResolved = false;

            // The range bounds go into the SQL as text, in DateTime.ToString's current-culture
            // format, and both ends are inclusive.
            db.getDA(
                    "select * from tsd_alertlog where dt >= '" + dtStart.ToString() + "' " +
                    " and dt <= '" + dtEnd.ToString() + "'"
                    ).Fill(dt);

            // The sort is set before binding, so the grid rows already follow sortLast when they
            // are numbered.
            dt.DefaultView.Sort = sortLast;
            dg.DataSource = dt;

            // Numbers rows 1..n in display order. For example, with three rows, the newest gets 1
            // under the default "dt desc" sort.
            int i = 0;
            foreach (DataGridViewRow r in dg.Rows)
            {
                i += 1; g.dgSetVal(r, "no", i);
            }

            g.dgInit(dg);

            // Each column is looked up by name, so the table must contain dt, no, typ, desc, msg
            // and recipients.
            DataGridViewColumn col = dg.Columns["dt"];
            col.HeaderText = "Time Stamp";
            col.DefaultCellStyle.Font = g.fontNonProp;
            g.dgColFormat(dg, col.Name, g.dtTimeStamp);

            col = dg.Columns["no"];
            col.HeaderText = "#";
            col.HeaderCell.Style.Padding = g.colHeadPadding;

            col = dg.Columns["typ"];
            col.Visible = false;

            col = dg.Columns["desc"];
            col.HeaderText = "Alert Type";

            col = dg.Columns["msg"];
            col.HeaderText = "Status";

            col = dg.Columns["recipients"];
            col.HeaderText = "Recipients";

            summary();

            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);
        }

        /// <summary>
        /// Runs after every load, filter, sort and header-click sort, so each step here must give
        /// the same result when repeated.
        /// </summary>
        private void summary()
        {
            cEmailLists el = new cEmailLists(ref g, ref db);

            foreach (DataGridViewRow r in dg.Rows)
            {
                g.dgSetVal(r, "typ", g.dgGetValS(r, "typ"));
                g.dgSetVal(r, "desc", g.alertDesc(g.dgGetValS(r, "typ")));

                // After the first pass the recipients cells hold names joined by line breaks, not
                // ids, so resolving them again would pass names to getListName.
                if (!recipientsResolved)
                {
                    string sRec = "";
                    string sTo = g.dgGetValS(r, "recipients");
                    // For example, "3, 7" becomes "A, B, " after the lookups, then "A, B" after
                    // trimming, and finally "A" and "B" on separate lines.
                    foreach (string sr in sTo.Split(','))
                    {
                        sRec += el.getListName(sr.Trim()) + ", ";
                    }
                    g.dgSetVal(r, "recipients", g.trimEndChar(sRec.TrimEnd(' '), ",").Replace(",", g.crlf));
                }

                // Once the commas are replaced, later calls find none and leave the text as it is.
                g.dgSetVal(r, "msg", g.dgGetValS(r, "msg").Replace(",", g.crlf));
            }
            recipientsResolved = true;

            showDTRange();
            lCount.Text = dg.RowCount.ToString() + " Alerts";

            g.dgColWidthSet(dg, "msg", 200);
            g.dgColWidthSet(dg, "recipients", 200);

            foreach (DataGridViewRow r in dg.Rows)
            {
                r.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                r.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            }

            // Works by position, so it assumes the first four grid columns are the ones to fit to
            // their content.
            for (int i = 0; i < 4; i++)
            {
                dg.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            dg.AutoResizeRows();
        }

        public void resize()
        {
            g.dgDockFillResize(dg);
        }

        #endregion

        #region " dg inspection/filter/sort/search "
        /// <summary>
        /// Reading this property also tells the user to refresh when the grid has no rows, so each
        /// check on an empty grid shows one message box.
        /// </summary>
        bool gotData
        {
            get
            {
                if (dg.RowCount < 1) g.mb("Refresh Data First", "No Data");
                return dg.RowCount > 0;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            dlgFilter f = new dlgFilter(ref g, ref p, ref dg, "", this.Name);
            f.ShowDialog(this);
            summary();
        }

        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            dt.DefaultView.RowFilter = "";
            summary();
        }

        /// <summary>
        /// A sort from a column-header click bypasses dgSort, so the cell formatting is reapplied
        /// here.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e)
        {
            summary();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            dlgSort d = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
            if (d.ShowDialog(this) != DialogResult.OK) return;

            p.sortSet(this.Name, d._sortNew);
            dgSort();
        }

        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            if (!gotData) return;
            p.sortSet(this.Name, sortDefault);
            dgSort();
        }

        /// <summary>
        /// Reads the sort back from the preferences, so callers save it first. The empty-grid check
        /// also guarantees that row 0 exists for the scroll below.
        /// </summary>
        private void dgSort()
        {
            if (!gotData) return;

            string sort = p.sortGet(this.Name);

            try
            {
                // An empty saved sort falls back to the default.
                dt.DefaultView.Sort = (sort == "") ? sortDefault : sort;
            }
            catch
            {
                // A sort string that the DataView rejects is replaced by the default, both in the
                // view and in the stored preference.
                dt.DefaultView.Sort = sortDefault;
                p.sortSet(this.Name, sortDefault);
            }
            // Kept so that the next refresh keeps this order.
            sortLast = dt.DefaultView.Sort;

            summary();

            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (c.Visible) { dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index]; break; }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            dlgSearch f = new dlgSearch(ref g, ref p, ref dg, this.Name);
            if (f.ShowDialog(this) != DialogResult.OK) { return; };
        }
        #endregion

        #region " export "
        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            dlgExportEmail f = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);
            // Any exception from the dialog is swallowed and the control stays as it was.
            try { f.ShowDialog(this); } catch { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgExportPrint f = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);
            try { f.ShowDialog(this); } catch { }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            dlgExportSaveAs f = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.AlertLog, dtStart, dtEnd, "", false);
            try { f.ShowDialog(this); } catch { }
        }
        #endregion

        #region " dbg"

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void btnDBG_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
