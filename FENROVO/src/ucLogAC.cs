/*
 * Shows one log table's rows for a date range in a grid and lets the user filter, sort, search,
 * hide or freeze columns and export what is shown. refresh queries the table between dtStart and
 * dtEnd into a new typed table. dgInit then binds it, applies the sort in sortLast, hides columns,
 * restores saved column choices and freezing, and calls summary to fill the display strings and
 * the row count. Preferences are saved with p.set or p.sortSet under keys ending in this.Name, so
 * each page instance keeps its own. Most menu handlers first read gotData and stop when the grid
 * is empty.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;

namespace FENROVO
{
    public class ucLogAC : UserControl
    {
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;

        /// <summary>
        /// The range starts at g.dt0000 of now and ends now when the page opens. refresh queries
        /// it, _showDTRange displays it and Save As receives it.
        /// </summary>
        private DateTime dtStart;
        private DateTime dtEnd;

        /// <summary>
        /// Replaced on every refresh. After each load, summary writes codestr, lnfstr and
        /// idsourcestr into its rows.
        /// </summary>
        private DataSet.logAcTcDataTable dt;
        private TableLayoutPanel tlp;
        private MenuStrip menu;
        private ToolStripMenuItem miData;
        private ToolStripMenuItem btnFilter;
        private ToolStripMenuItem btnFilterClear;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem btnSort;
        private ToolStripMenuItem btnSortDefault;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem btnSearch;
        private ToolStripMenuItem lDateRange;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem btnDateRange;
        private ToolStripMenuItem btnRefresh;
        private Panel pnlDG;
        private DataGridView dg;
        private Label lCount;
        private Label lTitle;
        private CheckBox cbxAll;
        private ToolStripMenuItem miExport;
        private ToolStripMenuItem btnEmail;
        private ToolStripMenuItem btnPrint;
        private ToolStripMenuItem btnSaveAs;
        private ToolStripMenuItem btnCopy;
        private ToolStripMenuItem miPref;
        private ToolStripMenuItem btnPrefShowHideCols;
        private ToolStripMenuItem btnPrefShowAllCols;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem btnPrefFreeze;
        private ToolStripMenuItem btnPrefUnfreeze;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem btnShowZeros;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem btnDBG;

        public void _debugVis() { btnDBG.Visible = g.appDebug; }

        private string reportName = "Access Control Log";
        private string table = "tsd_logac";
        private cG.logType logType;
        /// <summary>
        /// Newest rows first. Used when no sort is saved and by Sort (Default).
        /// </summary>
        private string sortDefault = "dt desc";
        /// <summary>
        /// Loaded from the saved sort in the constructor and changed only by dgSort. dgInit applies
        /// it to each new table, so a refresh keeps the last chosen sort.
        /// </summary>
        private string sortLast = ""; 
        /// <summary>
        /// Columns named here stay hidden and are passed to the dialogs.
        /// </summary>
        private string hiddenColumns = "txid,code,idsource,txid,slid,raw,ln,fn,mn";

        /// <summary>
        /// The public page always shows tsd_logac with logType AccessControlLog.
        /// </summary>
        public ucLogAC(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
            : this(ref pG, ref pDB, ref pP, pName, "tsd_logac", "Access Control Log", cG.logType.AccessControlLog) { }

        /// <summary>
        /// ucLogTC shows tsd_logtc, which has the same columns as tsd_logac, through this page.
        /// </summary>
        protected ucLogAC(ref cG pG, ref cDB pDB, ref cPref pP, string pName, string pTable, string pReportName, cG.logType pLogType)
        {
            // The fields are set before InitializeComponent, and the designer's fixed title text
            // is replaced below from reportName.
            table = pTable;
            reportName = pReportName;
            logType = pLogType;
            InitializeComponent();

            g = pG; g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            lTitle.Text = reportName;
            this.Name = pName;
            lDateRange.Text = "";
            lCount.Text = "";
            dtStart = g.dt0000(DateTime.Now);
            dtEnd = DateTime.Now;
            _showDTRange(); 
            sortLast =  p.sortGet(this.Name, sortDefault);
            g.menuInit(menu);
            // Data loads on open only when g.licSLP is set. Otherwise the grid stays empty until
            // Refresh.
            if (g.licSLP) { dtEnd = DateTime.Now;  refresh(); }
            btnDBG.Visible = g.appDebug;
        }

        public void _showDTRange()
        {
            // "  End" is padded to line up under "Start" in the label's Consolas font.
            lDateRange.Text = "Start " + p.timeStamp(dtStart) + "\n  End " + p.timeStamp(dtEnd);
            menu.Update();
        }

        private void btnDateRange_Click(object sender, EventArgs e)
        {
            dlgDateRange dlg = new dlgDateRange(ref g, dtStart, dtEnd);
            // Cancelling leaves the range and the grid unchanged.
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            dtStart = dlg._dts;
            // The chosen end is passed through g.dt2359 before querying.
            dtEnd = g.dt2359(dlg._dte); 
            refresh();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh always moves the end of the range to the current time, even after a range
            // was picked in the dialog.
            dtEnd = DateTime.Now;           
            refresh();
            // Only this handler reports an empty range. Loads started from the constructor or the
            // date dialog stay silent.
            if (dg.RowCount < 1)
            {
                g.mb("No transactions for the date range\n\n" + g.timeStamp(dtStart) + "\nto\n" + g.timeStamp(dtEnd), "No Transactions");
            }
        }

        /// <summary>
        /// Reapplies p.dateTimeFormat to the dt column and redraws the range label. dgInit calls it
        /// on every load.
        /// </summary>
        public void _dtFormat()
        {
            _showDTRange();
            // Formatting errors are ignored, for example when there is no "dt" column.
            try { g.dgColFormat(dg, "dt", p.dateTimeFormat); }
            catch { }
        }

        private void refresh()
        {
            _showDTRange();
            // A new table each time means no rows or filled strings carry over from the previous
            // load.
            dt = new DataSet.logAcTcDataTable();
            // Both bounds are inclusive, so a row stamped exactly at dtEnd is listed. The values
            // go in as parameters rather than being joined into the SQL text.
            var da = db.getDA("select * from " + table + " where dt >= @dts and dt <= @dte");
            addParam(da, "@dts", dtStart);
            addParam(da, "@dte", dtEnd);
            da.Fill(dt);
            dgInit();
        }

        /// <summary>
        /// Being internal static, it can be called from other types in the assembly without a page
        /// instance.
        /// </summary>
        internal static void addParam(IDbDataAdapter da, string name, object value)
        {
            // The parameter comes from the command itself, so it matches the provider in use.
            IDbDataParameter prm = da.SelectCommand.CreateParameter();
            prm.ParameterName = name;
            prm.Value = value;
            da.SelectCommand.Parameters.Add(prm);
        }

        private void dgInit()
        {
            // The sort is set before binding, so the grid first appears in that order.
            dt.DefaultView.Sort = sortLast;
            dg.DataSource = dt;
            
            g.dgColsHide(dg, hiddenColumns);
            g.dgInit(dg);
            
            _dtFormat(); 
            g.dgColFont(dg, "dt", g.fontNonProp);
            // hiddenColumns is applied again after g.dgInit, the date format and the font change,
            // so it is the last visibility setting before colVisRestore adds the saved choices.
            g.dgColsHide(dg, hiddenColumns);
            g.dgColHeaderText(dg);
            // Column visibility is stored as column indexes, not names, so changing the column
            // order of tsd_logac changes which columns a saved preference hides.
            colVisRestore();

            // summary runs before AutoResizeColumns, so the widths take in the strings it has just
            // filled.
            summary();
            dg.AutoResizeColumns();       
            // The saved freeze column is read again on every load.
            g.colFreeze(dg, p.get(p.colFreeze + this.Name));  
            g.dgDockFillResize(dg); 
        }

        /// <summary>
        /// Runs after each load, filter, sort and header-click sort, so the count always matches
        /// the grid.
        /// </summary>
        public void summary()
        {
            // This walks every row in the table, not only the filtered view. The filter only
            // changes the count shown.
            foreach (DataSet.logAcTcRow r in dt.Rows)
            {
                // The code is lowered before the lookup, so the lookup sees the same text whatever
                // case is stored.
                r.codestr = g.acTxDescription(r.code.ToLower());
                // A last name of "u" is shown as "Unknown". An empty middle name is left out: ln
                // "Ames", fn "Jo", mn "" gives "Ames, Jo".
                r.lnfstr = r.ln.ToLower() == "u" ? "Unknown" : r.ln + ", " + r.fn + (r.mn == "" ? "" : " " + r.mn);
                r.idsourcestr = g.idTypeCodeToString(r.idsource);
            }
            // dg.RowCount follows the current filter, so the count is the number of visible rows.
            lCount.Text = dg.RowCount.ToString() + " Transactions";
        }

        /// <summary>
        /// Reading this shows a message box whenever the grid is empty, so read it once per action.
        /// </summary>
        private bool gotData { get { if (dg.RowCount < 1) { g.mb("Refresh Data First", "No Data"); } return dg.RowCount > 0; } }

        /// <summary>
        /// The dialog's result is not checked. summary always runs afterwards to update the count.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; } 
            dlgFilter dlg = new dlgFilter(ref g, ref p, ref dg, hiddenColumns, this.Name);
            dlg.ShowDialog(this);
            summary();
        }

        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; } 
            // Only the view's RowFilter is cleared. The rows in dt and the current sort stay as
            // they are.
            dt.DefaultView.RowFilter = "";
            summary();
        }

        private void btnPrefFreeze_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; } 
            dlgDGColFreeze dlg = new dlgDGColFreeze(ref g, dg, this.Height);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            // The column is saved first, so later refreshes apply it again through dgInit.
            p.set(p.colFreeze + this.Name, dlg._frozeCol);
            g.colFreeze(dg, dlg._frozeCol);
        }

        private void btnPrefUnfreeze_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; } 
            // Only the grid changes here. The saved freeze column is applied again by dgInit on
            // the next refresh.
            g.colFreezeNone(dg);
        }

        /// <summary>
        /// Clicking a column header sorts the grid and raises this event. That sort is not written
        /// to sortLast or the saved sort, so the next refresh goes back to sortLast.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e)
        {
            summary();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; } 
            // Only the currently visible columns are offered for sorting.
            dlgSort dlg = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            // The new sort is saved before dgSort runs, because dgSort reads it back from the
            // saved preferences.
            p.sortSet(this.Name, dlg._sortNew);
            dgSort();
        }

        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; } 
            p.sortSet(this.Name, sortDefault);
            dgSort();
        }

        private void dgSort()
        {
            if (!gotData) { return; } 
            var sort = p.sortGet(this.Name);
            // An empty saved sort means sortDefault. If the view rejects the sort text, for
            // example because it names a column the table lacks, the page falls back to "ln asc"
            // and saves that, so the rejected value is not tried again.
            try { dt.DefaultView.Sort = sort == "" ? sortDefault : sort; }
            catch { dt.DefaultView.Sort = "ln asc"; p.sortSet(this.Name, "ln asc"); }
            // Kept so the next refresh binds the new table in the same order.
            sortLast = dt.DefaultView.Sort;
            summary(); 

            // Rows[0] exists because gotData returned true above. This scrolls to the top row's
            // first visible column.
            foreach (DataGridViewColumn c in dg.Columns) { if (c.Visible) { dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index]; break; } }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            dlgSearch dlg = new dlgSearch(ref g, ref p, ref dg, this.Name);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
        }

        private void colVisRestore()
        {
            // restore column visible
            foreach (string c in p.get(p.colHide + this.Name).Split(','))
            {
                // Saved lists end with a comma: hiding columns 3 and 5 saves "3,5,", which splits
                // to "3","5","". The empty last item ends the loop.
                if (c == "") { break; }
                // An index that no longer exists is ignored.
                try { dg.Columns[g.toInt(c)].Visible = false; }
                catch { }
            }
            g.dgFillLastCol(dg);            
        }

        /// <summary>
        /// Sets every column to size from its displayed cells, then calls g.dgFillLastCol.
        /// </summary>
        private void colWidthRestore()
        {
            foreach (DataGridViewColumn c in dg.Columns) { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells; }
            g.dgFillLastCol(dg);
        }

        private void btnPrefShowAllCols_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            // Columns with empty header text or listed in hiddenColumns stay hidden. The saved
            // hidden list is cleared.
            foreach (DataGridViewColumn c in dg.Columns) { if (c.HeaderText != "" && !hiddenColumns.Contains(c.Name)) { c.Visible = true; } }
            p.set(p.colHide + this.Name, "");
            colWidthRestore();
        }

        private void btnPrefShowHideCols_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            dlgDGShowHideCols dlg = new dlgDGShowHideCols(ref g, dg, hiddenColumns, Control.MousePosition);
            if (dlg.ShowDialog(this) != DialogResult.OK) { return; }
            // Indexes are written in column order, each followed by a comma, which is the form
            // colVisRestore parses.
            string hidden = "" ;
            // The saved list also includes the always-hidden columns, because they are invisible
            // too.
            foreach (DataGridViewColumn c in dg.Columns) { if (!c.Visible) { hidden = hidden + c.Index.ToString() + ","; } }
            p.set(p.colHide + this.Name, hidden);
            colWidthRestore();
        }

        private void btnShowZeros_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            showLeadingZeros();
            // The new Checked state is saved under leadingZerosShow plus this.Name.
            p.set(cPref.gps.leadingZerosShow.ToString() + this.Name, btnShowZeros.Checked);
        }

        private void showLeadingZeros()
        {
            object o;
            // Walks dg.Rows, so rows hidden by the current filter are not changed.
            foreach (DataGridViewRow r in dg.Rows)
            {
                o = g.dgGetValO(r, "opid2");
                // Rows whose opid2 converts to 0 are left untouched.
                if (g.toInt(o) == 0) { continue; }
                // CheckOnClick has already flipped Checked before this runs. When checked, 123
                // becomes "00000123"; when unchecked, "00000123" becomes "123". Values of 8 or
                // more digits are left as they are.
                g.dgSetVal(r, "opid2", 
                    !btnShowZeros.Checked ? g.toInt(o.ToString()).ToString() ?? "" : o.ToString().PadLeft(8,'0') ?? ""
                    );
            }
        }

        private void btnCopy_Click(object sender, EventArgs e) { gd.dgCopy(dg); }
        /// <summary>
        /// Each export action hands the grid to its dialog, and any exception from ShowDialog is
        /// caught and ignored. Save As also receives logType and the current range.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e) { dlgExportEmail dlg = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false); try { dlg.ShowDialog(this); } catch { } }
        private void btnPrint_Click(object sender, EventArgs e) { dlgExportPrint dlg = new dlgExportPrint(ref g, ref p, dg, reportName, "", false); try { dlg.ShowDialog(this); } catch { } }
        private void btnSaveAs_Click(object sender, EventArgs e) { dlgExportSaveAs dlg = new dlgExportSaveAs(ref g, ref p, dg, logType, dtStart, dtEnd, "", false); try { dlg.ShowDialog(this); } catch { } }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        /// <summary>
        /// tlp stacks four rows: the title (36 px), the menu (40 px), the grid panel taking the
        /// rest, and the count label (21 px). Menu items whose Alignment is Right sit at the right
        /// end of the strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.lTitle = new System.Windows.Forms.Label();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.miPref = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowHideCols = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrefFreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefUnfreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowZeros = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.miData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilterClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSort = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.lDateRange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDateRange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.miExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDG = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.lCount = new System.Windows.Forms.Label();
            this.btnDBG = new System.Windows.Forms.ToolStripMenuItem();
            this.tlp.SuspendLayout();
            this.menu.SuspendLayout();
            this.pnlDG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.BackColor = System.Drawing.Color.White;
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.lTitle, 0, 0);
            this.tlp.Controls.Add(this.menu, 0, 1);
            this.tlp.Controls.Add(this.pnlDG, 0, 2);
            this.tlp.Controls.Add(this.lCount, 0, 3);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlp.Size = new System.Drawing.Size(782, 446);
            this.tlp.TabIndex = 5;
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lTitle.Size = new System.Drawing.Size(782, 36);
            this.lTitle.TabIndex = 6;
            this.lTitle.Text = "Access Control Log";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPref,
            this.toolStripMenuItem3,
            this.miData,
            this.lDateRange,
            this.toolStripMenuItem1,
            this.btnDateRange,
            this.toolStripMenuItem2,
            this.btnRefresh,
            this.toolStripMenuItem4,
            this.miExport,
            this.btnDBG});
            this.menu.Location = new System.Drawing.Point(0, 36);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(782, 40);
            this.menu.TabIndex = 1;
            // 
            // miPref
            // 
            this.miPref.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miPref.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrefShowHideCols,
            this.btnPrefShowAllCols,
            this.toolStripSeparator4,
            this.btnPrefFreeze,
            this.btnPrefUnfreeze,
            this.toolStripSeparator1,
            this.btnShowZeros});
            this.miPref.Name = "miPref";
            this.miPref.Size = new System.Drawing.Size(80, 40);
            this.miPref.Text = "Preferences";
            // 
            // btnPrefShowHideCols
            // 
            this.btnPrefShowHideCols.Name = "btnPrefShowHideCols";
            this.btnPrefShowHideCols.Size = new System.Drawing.Size(243, 22);
            this.btnPrefShowHideCols.Text = "Show / Hide Columns";
            this.btnPrefShowHideCols.Click += new System.EventHandler(this.btnPrefShowHideCols_Click);
            // 
            // btnPrefShowAllCols
            // 
            this.btnPrefShowAllCols.Name = "btnPrefShowAllCols";
            this.btnPrefShowAllCols.Size = new System.Drawing.Size(243, 22);
            this.btnPrefShowAllCols.Text = "Show All Columns";
            this.btnPrefShowAllCols.Click += new System.EventHandler(this.btnPrefShowAllCols_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(240, 6);
            // 
            // btnPrefFreeze
            // 
            this.btnPrefFreeze.Name = "btnPrefFreeze";
            this.btnPrefFreeze.Size = new System.Drawing.Size(243, 22);
            this.btnPrefFreeze.Text = "Freeze Column";
            this.btnPrefFreeze.Click += new System.EventHandler(this.btnPrefFreeze_Click);
            // 
            // btnPrefUnfreeze
            // 
            this.btnPrefUnfreeze.Name = "btnPrefUnfreeze";
            this.btnPrefUnfreeze.Size = new System.Drawing.Size(243, 22);
            this.btnPrefUnfreeze.Text = "Unfreeze";
            this.btnPrefUnfreeze.Click += new System.EventHandler(this.btnPrefUnfreeze_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(240, 6);
            // 
            // btnShowZeros
            // 
            this.btnShowZeros.CheckOnClick = true;
            this.btnShowZeros.Name = "btnShowZeros";
            this.btnShowZeros.Size = new System.Drawing.Size(243, 22);
            this.btnShowZeros.Text = "Show Test ID with Leading Zeros";
            this.btnShowZeros.Click += new System.EventHandler(this.btnShowZeros_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem3.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(14, 40);
            this.toolStripMenuItem3.Text = "toolStripMenuItem1";
            // 
            // miData
            // 
            this.miData.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFilter,
            this.btnFilterClear,
            this.toolStripSeparator2,
            this.btnSort,
            this.btnSortDefault,
            this.toolStripSeparator3,
            this.btnSearch});
            this.miData.Name = "miData";
            this.miData.Size = new System.Drawing.Size(71, 40);
            this.miData.Text = "Data View";
            // 
            // btnFilter
            // 
            this.btnFilter.Image = global::FENROVO.Properties.Resources.img_filter;
            this.btnFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(144, 26);
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnFilterClear
            // 
            this.btnFilterClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFilterClear.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnFilterClear.Name = "btnFilterClear";
            this.btnFilterClear.Size = new System.Drawing.Size(144, 26);
            this.btnFilterClear.Text = "Filter (Clear)";
            this.btnFilterClear.Click += new System.EventHandler(this.btnFilterClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(141, 6);
            // 
            // btnSort
            // 
            this.btnSort.Image = global::FENROVO.Properties.Resources.img_sort;
            this.btnSort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSort.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(144, 26);
            this.btnSort.Text = "Sort";
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnSortDefault
            // 
            this.btnSortDefault.Name = "btnSortDefault";
            this.btnSortDefault.Size = new System.Drawing.Size(144, 26);
            this.btnSortDefault.Text = "Sort (Default)";
            this.btnSortDefault.Click += new System.EventHandler(this.btnSortDefault_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(141, 6);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::FENROVO.Properties.Resources.img_search;
            this.btnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(144, 26);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lDateRange
            // 
            this.lDateRange.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDateRange.Name = "lDateRange";
            this.lDateRange.Size = new System.Drawing.Size(82, 40);
            this.lDateRange.Text = "DateRange";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(14, 40);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // btnDateRange
            // 
            this.btnDateRange.Image = global::FENROVO.Properties.Resources.img_dateSelect;
            this.btnDateRange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDateRange.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDateRange.Name = "btnDateRange";
            this.btnDateRange.Size = new System.Drawing.Size(129, 40);
            this.btnDateRange.Text = "Select Date Range";
            this.btnDateRange.Click += new System.EventHandler(this.btnDateRange_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem2.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(14, 40);
            this.toolStripMenuItem2.Text = "toolStripMenuItem1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(73, 40);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem4.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(14, 40);
            this.toolStripMenuItem4.Text = "toolStripMenuItem1";
            // 
            // miExport
            // 
            this.miExport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopy,
            this.btnEmail,
            this.btnPrint,
            this.btnSaveAs});
            this.miExport.Name = "miExport";
            this.miExport.Size = new System.Drawing.Size(53, 40);
            this.miExport.Text = "Export";
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(171, 22);
            this.btnCopy.Text = "Copy to Clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Image = global::FENROVO.Properties.Resources.img_email;
            this.btnEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmail.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(171, 22);
            this.btnEmail.Text = "Email";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::FENROVO.Properties.Resources.img_print;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(171, 22);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(171, 22);
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // pnlDG
            // 
            this.pnlDG.Controls.Add(this.cbxAll);
            this.pnlDG.Controls.Add(this.dg);
            this.pnlDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDG.Location = new System.Drawing.Point(0, 76);
            this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDG.Name = "pnlDG";
            this.pnlDG.Size = new System.Drawing.Size(782, 349);
            this.pnlDG.TabIndex = 3;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(3, 12);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 2;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Visible = false;
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.MinimumSize = new System.Drawing.Size(100, 103);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(779, 346);
            this.dg.TabIndex = 1;
            this.dg.Sorted += new System.EventHandler(this.dg_Sorted);
            // 
            // lCount
            // 
            this.lCount.AutoSize = true;
            this.lCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCount.Location = new System.Drawing.Point(0, 425);
            this.lCount.Margin = new System.Windows.Forms.Padding(0);
            this.lCount.Name = "lCount";
            this.lCount.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lCount.Size = new System.Drawing.Size(782, 21);
            this.lCount.TabIndex = 4;
            this.lCount.Text = "Count";
            this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDBG
            // 
            this.btnDBG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(40, 40);
            this.btnDBG.Text = "dbg";
            // 
            // ucLogAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Name = "ucLogAC";
            this.Size = new System.Drawing.Size(782, 446);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnlDG.ResumeLayout(false);
            this.pnlDG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
