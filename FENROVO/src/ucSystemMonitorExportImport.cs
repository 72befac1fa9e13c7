/*
 * Shows the rows of the tsd_proc table in a grid, with an Export menu (copy, email, print, save
 * as), a refresh button and a toggle that hides rows whose ena value is false. The host must call
 * _init first: it stores the shared objects, binds an empty typed table so the named columns
 * exist, reads the saved toggle state and sets isLoaded. _refresh then loads data through
 * reloadDataTable, which ends in summary. summary runs again after every reload, sort, toggle and
 * dbg click, so row visibility and colours follow the current data and preference.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics;

namespace FENROVO
{
    public partial class ucSystemMonitorExportImport : UserControl
    {
        private cG g;
        private cGDlg gd;
        private cPref p;
        private cDB db;
        /// <summary>
        /// Replaced by a new table on every reload, so a reference taken earlier keeps the old
        /// rows.
        /// </summary>
        private DataSet.procDataTable dt;

        // columns to hide
        private string hiddenColumns = "pid,statuscnt";

        // columns that are protected
        private string[] pMsg = new string[]
        {
        };

        /// <summary>
        /// Set true only at the end of _init; dg_Sorted checks it so summary never runs before the
        /// grid and g are set up.
        /// </summary>
        private bool isLoaded = false;
        private bool hideDisabled = false;
        /// <summary>
        /// Key under which btnShowHide_Click saves the toggle with p.set and _init reads it back
        /// with p.getB.
        /// </summary>
        private string hideDisabledPref = "SystemMonitorEI:hidedisabled";
        /// <summary>
        /// Passed to the email and print dialogs; Save As does not receive it.
        /// </summary>
        private string reportName = "Export Import Status";

        public ucSystemMonitorExportImport()
        {
            InitializeComponent();
        }

        public void _debugVis()
        {
            this.btnDBG.Visible = this.g.appDebug;
        }

        /// <summary>
        /// The order matters: gd is built from g, and initDataTable and every later line use g, so
        /// g must be assigned first. The whole control is left disabled unless g.licServer is true.
        /// </summary>
        public void _init(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            this.g = pG;
            this.gd = new cGDlg(ref this.g);
            this.db = pDB;
            this.p = pP;

            this.initDataTable();

            this.btnDBG.Visible = this.g.appDebug;
            this.isLoaded = true;

            // hide disable defaults to false
            this.hideDisabled = this.p.getB(this.hideDisabledPref, false);

            this.Enabled = this.g.licServer;

            this.g.menuInit(this.menu);
        }

        /// <summary>
        /// Binds an empty table so the grid creates its columns before they are looked up by name;
        /// if a name is missing, Columns[name] returns null and the next property access throws.
        /// </summary>
        private void initDataTable()
        {
            this.dt = new DataSet.procDataTable();
            dg.DataSource = dt;
            g.dgInit(this.dg);

            // set hidden columns
            g.dgColsHide(this.dg, this.hiddenColumns);

            this.dg.RowsDefaultCellStyle.Padding = new Padding(4, 4, 4, 4);
            foreach (DataGridViewColumn c in this.dg.Columns)
            {
                // Every column sizes to its cells at first; status is then switched to Fill so it
                // takes the remaining width.
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            DataGridViewColumn col;

            // This header stays blank; summary later fixes this column at 50 pixels, centred.
            col = this.dg.Columns["sel"];
            col.HeaderText = "";
            
            col = this.dg.Columns["dt"];
            col.HeaderText = "Last Time Processed";
            col.DefaultCellStyle.Format = this.g.dtTimeStamp;

            col = this.dg.Columns["ena"];
            col.HeaderText = "Enabled";
        
            col = this.dg.Columns["pid"];
            col.HeaderText = "Process ID";

            col = this.dg.Columns["typ"];
            col.HeaderText = "Process Type";

            col = this.dg.Columns["name"];
            col.HeaderText = "Process Name";
            
            col = this.dg.Columns["sec"];
            // The line breaks give a three-line header, which shows in full because header height
            // is auto-sized in the designer.
            col.HeaderText = "Process\nDuration\n(seconds)";
            // One decimal place, e.g. 12.34 seconds shows as 12.3.
            col.DefaultCellStyle.Format = "0.0";

            col = this.dg.Columns["reccnt"];
            col.HeaderText = "Record Count";

            col = this.dg.Columns["status"];
            col.HeaderText = "Last Status";
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        public void _shown()
        {
            this.g.dgDockFillResize(this.dg);
        }

        public void _refresh()
        {
            this.reloadDataTable();
        }

        /// <summary>
        /// Fills a fresh table with every column of tsd_proc, rebinds it, then reapplies visibility
        /// and colours through summary.
        /// </summary>
        private void reloadDataTable()
        {
            this.dt = new DataSet.procDataTable();
            this.db.getDA("select * from tsd_proc").Fill(this.dt);
            this.dg.DataSource = this.dt;
            this.summary();
        }

        /// <summary>
        /// Writes an empty string into the sel cell of each row.
        /// </summary>
        public void clearCursor()
        {
            foreach (DataGridViewRow r in this.dg.Rows)
            {
                this.g.dgSetVal(r, "sel", "");
            }
        }

        /// <summary>
        /// With hideDisabled on, rows whose ena is false are hidden; otherwise they stay visible in
        /// gray, and enabled rows are black. A status starting with "error" in any case, e.g.
        /// "Error: timeout", turns dark red.
        /// </summary>
        public void summary()
        {
            // update the button text
            this.btnShowHide.Text = this.hideDisabled ? "Show All" : "Show Enabled Only";

            // A bound grid will not hide the row at the currency manager's current position, so
            // binding is suspended before a row is hidden and resumed once after the loop.
            CurrencyManager cm = (CurrencyManager)BindingContext[this.dg.DataSource];
            foreach (DataGridViewRow r in this.dg.Rows)
            {
                bool ena = this.g.dgGetValB(r, "ena");
                if (this.hideDisabled && ena == false)
                {
                    cm.SuspendBinding();
                    r.Visible = false;
                }
                else
                {
                    r.Visible = true;
                    this.g.dgRowColor(this.dg, r.Index, ena ? this.g.colBlack : this.g.colGray);
                }

                this.g.dgCellForeColor(r, "status", this.g.dgGetValS(r,"status").ToLower().StartsWith("error") ? this.g.colDarkRed : this.g.colBlack);
            }
            cm.ResumeBinding();

            this.dg.RowsDefaultCellStyle.Padding = new Padding(5, 5, 5, 5);
            this.dg.AutoResizeColumns();
            this.dg.AutoResizeRows();

            // Set after AutoResizeColumns so the automatic resize does not undo the fixed width.
            DataGridViewColumn col = this.dg.Columns["sel"];
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col.Width = 50;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        public void resize()
        {
            this.g.dgDockFillResize(this.dg);
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            this.summary();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a row index of -1 and are ignored.
            if (e.RowIndex < 0) return;

            string col = this.dg.Columns[e.ColumnIndex].Name;
            switch (col)
            {
                // Clicks on cbx and ena fall through with no action.
                case "cbx":
                    break;

                case "ena":
                    break;

                case "status":
                    try
                    {
                        // Opens the history for this row's pid, converted by g.eiSToType; any
                        // exception from building or showing the dialog is swallowed.
                        dlgProcessHistory d = new dlgProcessHistory(
                            ref this.g,
                            ref this.db,
                            ref this.p,
                            this.g.eiSToType(
                                this.g.dgGetValS(this.dg.Rows[e.RowIndex], "pid")
                            )
                        );
                        d.ShowDialog(this);
                    }
                    catch
                    {
                    }
                    break;
            }   // switch
        }

        private void dg_Sorted(object sender, EventArgs e)
        {
            // Sorting can fire before _init completes; summary is skipped then.
            if (this.isLoaded == false) return;
            this.summary();
        }

        private void dg_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells always show the arrow; only status data cells show the hand, marking
            // them as clickable.
            if (e.RowIndex < 0)
            {
                this.Cursor = this.g.CursorArrow;
                return;
            }

            try
            {
                switch (this.dg.Columns[e.ColumnIndex].Name.ToLower())
                {
                    case "status":
                        this.Cursor = this.g.CursorHand;
                        break;

                    default:
                        this.Cursor = this.g.CursorArrow;
                        break;
                }   // switch
            }
            catch
            {
            }
        }

        private void dg_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = this.g.CursorArrow;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown while the table reloads and summary runs.
            this.g.cursorWait(this);
            this._refresh();
            this.g.cursorArrow(this);
        }

        private void btnShowHide_Click(object sender, EventArgs e)
        {
            // The new state is saved at once, so it survives until the next _init reads it.
            hideDisabled = !hideDisabled;
            p.set(hideDisabledPref, hideDisabled);
            this.summary();
        }

        // EXPORT
        private void btnCopy_Click(object sender, EventArgs e)
        {
            this.gd.dgCopy(this.dg);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Gets the grid itself, so what is exported depends on the grid's current rows and
            // columns.
            dlgExportEmail f = new dlgExportEmail(
                ref this.g,
                ref this.db,
                ref this.p,
                this.dg,
                this.reportName,
                false  // export raw
            );
            try
            {
                f.ShowDialog(this);
            }
            catch
            {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Receives an empty string as its fifth argument, unlike the email dialog, which gets
            // no such value.
            dlgExportPrint f = new dlgExportPrint(
                ref this.g,
                ref this.p,
                this.dg,
                this.reportName,
                "",
                false  // export raw
            );
            try
            {
                f.ShowDialog(this);
            }
            catch
            {
            }
        }
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Receives the SystemLog log type and the current time instead of the report name.
            dlgExportSaveAs f = new dlgExportSaveAs(
                ref this.g,
                ref this.p,
                this.dg,
                cG.logType.SystemLog,
                DateTime.Now,
                "",
                false  // export raw
            );
            try
            {
                f.ShowDialog(this);
            }
            catch
            {
            }
        }
    }
}
