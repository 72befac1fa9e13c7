/*
 * Shows the rows of a date-range query in a grid, with a row count and copy, email, print and
 * save-as exports. The constructor stores the shared g, db and p objects, sets dtStart and dtEnd
 * from g.dt0000 and g.dt2359 of the current time, and shows the range. The date-range and refresh
 * buttons lead to refresh(), which runs sql with the range as parameters, calls the fill hook,
 * binds the table and formats the grid. Subclasses change the page by overriding reportName,
 * dtColumn, sql and fill.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Certification log: the operators whose ESD certification expires within the date range.
    /// The statistics pages show their own query through this page.
    /// </summary>
    public partial class ucLogCert : UserControl
    {
        protected cG g;
        private cGDlg gd;
        protected cDB db;
        protected cPref p;

        private DateTime dtStart;
        private DateTime dtEnd;
        /// <summary>
        /// A new table is built on every refresh() and becomes the grid's DataSource.
        /// </summary>
        private DataTable dt;

        protected virtual string reportName { get { return "Certification Log"; } }
        /// <summary>
        /// Names the column that _dtFormat formats with p.dateTimeFormat, so it should match a
        /// column in sql's result.
        /// </summary>
        protected virtual string dtColumn { get { return "cert"; } }

        public ucLogCert(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            lTitle.Text = reportName;
            Name = pName;
            lCount.Text = "";
            // The start goes through g.dt0000 and the end through g.dt2359, the same call used
            // later when the dialog returns an end.
            dtStart = g.dt0000(DateTime.Now);
            dtEnd = g.dt2359(DateTime.Now);
            _showDTRange();
            g.menuInit(menu);
        }

        public void _debugVis() { }

        public void _showDTRange()
        {
            // The label shows two lines, start above end, each formatted by p.timeStamp.
            lDateRange.Text = "Start " + p.timeStamp(dtStart) + "\n  End " + p.timeStamp(dtEnd);
            menu.Update();
        }

        public void _dtFormat()
        {
            _showDTRange();
            // If the column format call fails, the exception is ignored and the grid is left as
            // bound.
            try { g.dgColFormat(dg, dtColumn, p.dateTimeFormat); }
            catch { }
        }

        /// <summary>
        /// The query for the page; @dts and @dte are the range's start and end.
        /// </summary>
        protected virtual string sql { get { return "select id, id2, ln, fn, mn, dept, shift, g1, g2, cert from tsd_op where cert >= @dts and cert <= @dte"; } }

        private void refresh()
        {
            _showDTRange();
            dt = new DataTable();
            // The parameter names added below must match the @dts and @dte placeholders in sql,
            // including in overrides.
            var da = db.getDA(sql);
            ucLogAC.addParam(da, "@dts", dtStart);
            ucLogAC.addParam(da, "@dte", dtEnd);
            da.Fill(dt);
            // fill runs after the query and before binding, so the columns it adds are shown,
            // formatted and given header text like queried ones.
            fill(dt);
            dg.DataSource = dt;
            g.dgInit(dg);
            _dtFormat();
            g.dgColHeaderText(dg);
            // The grid does not allow user-added rows, so RowCount here equals the number of rows
            // in dt.
            lCount.Text = dg.RowCount.ToString() + " Rows";
            dg.AutoResizeColumns();
            g.dgDockFillResize(dg);
        }

        /// <summary>
        /// Adds the columns worked out from the queried ones.
        /// </summary>
        protected virtual void fill(DataTable pDT) { }

        private void btnDateRange_Click(object sender, EventArgs e)
        {
            dlgDateRange dlg = new dlgDateRange(ref g, dtStart, dtEnd);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            dtStart = dlg._dts;
            // Only the end goes through g.dt2359; the dialog's start is used as returned.
            dtEnd = g.dt2359(dlg._dte);
            refresh();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            refresh();
            // The no-data message comes only from this button, not after a new range is chosen.
            if (dg.RowCount < 1)
            {
                g.mb("No data for the date range\n\n" + g.timeStamp(dtStart) + "\nto\n" + g.timeStamp(dtEnd), "No Data");
            }
        }

        private void btnCopy_Click(object sender, EventArgs e) { gd.dgCopy(dg); }
        /// <summary>
        /// Each export dialog gets the grid itself and reportName, and any exception thrown while
        /// it is shown is ignored.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e) { dlgExportEmail dlg = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false); try { dlg.ShowDialog(this); } catch { } }
        private void btnPrint_Click(object sender, EventArgs e) { dlgExportPrint dlg = new dlgExportPrint(ref g, ref p, dg, reportName, "", false); try { dlg.ShowDialog(this); } catch { } }
        private void btnSaveAs_Click(object sender, EventArgs e) { dlgExportSaveAs dlg = new dlgExportSaveAs(ref g, ref p, dg, reportName); try { dlg.ShowDialog(this); } catch { } }
    }
}
