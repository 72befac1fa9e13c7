/*
 * Loads every row of tsd_smartlog into a typed SmartLog table, binds it to a grid, and colours
 * each calibration-expiry date by status, with the counts shown in a footer line. refresh binds a
 * new table, dgInit lays out the columns, and summary recolours and recounts; summary runs again
 * after each filter, filter clear, sort and grid Sorted event. The sort order and the frozen
 * column are stored in p under the control's Name, and sortLast carries the last applied sort into
 * the next reload. Each menu handler first checks gotData, then hands the grid to a filter, sort,
 * search, freeze or export dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Linq;
using Microsoft.Win32;
using System.Drawing;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace FENROVO
{
    public class ucLogCal : UserControl
    {
        /// <summary>
        /// g, db and p come from the constructor, and g is handed on to each dialog this control
        /// opens.
        /// </summary>
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;
        /// <summary>
        /// The grid's data source. Filter (Clear) and the sort methods work on its DefaultView
        /// rather than on the grid itself.
        /// </summary>
        private DataSet.smartLogsDataTable dt;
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
        private ToolStripMenuItem btnRefresh;
        private Panel pnlDG;
        private CheckBox cbxAll;
        private DataGridView dg;
        private Label lCount;
        private Label lTitle;
        private ToolStripMenuItem miExport;
        private ToolStripMenuItem btnEmail;
        private ToolStripMenuItem btnPrint;
        private ToolStripMenuItem btnSaveAs;
        private ToolStripMenuItem lOK;
        private ToolStripMenuItem lExpired;
        private ToolStripMenuItem lExpiring;
        private ToolStripMenuItem btnCopy;
        private ToolStripMenuItem btnDBG;
        /// <summary>
        /// Sets the debug menu item's visibility from g.appDebug again, the same check the
        /// constructor makes as its last step.
        /// </summary>
        public void _debugVis()
        {
            this.btnDBG.Visible = this.g.appDebug;
        }

        /// <summary>
        /// Shown as the title and passed as the report name to the email and print dialogs.
        /// </summary>
        private string reportName = "SmartLog Calibration Log";
        /// <summary>
        /// Used by Sort (Default), as the fallback when no sort is stored for Name, and when dgSort
        /// reads an empty stored sort.
        /// </summary>
        private string sortDefault = "loc asc";
        /// <summary>
        /// The sort last applied to the view. refresh puts it on each new table so the order
        /// survives a reload.
        /// </summary>
        private string sortLast = "";
        /// <summary>
        /// Empty until dgInit has run at least once.
        /// </summary>
        private string hiddenColumns = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Name is the key for the stored sort and freeze settings, so controls created with the
        /// same pName share them.
        /// </summary>
        public ucLogCal(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            // Builds the child controls first, so the fields set below already exist.
            InitializeComponent();

            g = pG;
            g.initUserControl(this);

            // gd is used only by Copy to Clipboard.
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            Name = pName;


            lTitle.Text = reportName;
            lCount.Text = "";
            // Loaded here so the first refresh already applies the saved order.
            sortLast = p.sortGet(Name, sortDefault);



            // The three legend items start hidden and are shown by summary once rows exist.
            lOK.Visible = false;
            lOK.ForeColor = g.colGreen;
            lExpired.Visible = false;
            lExpired.ForeColor = g.colRed;
            lExpiring.Visible = false;
            lExpiring.ForeColor = g.colOrange;

            g.cursorArrow(this);
            g.menuInit(menu);


            // Without this licence dt stays null and the grid stays unbound until refresh() runs.
            // Handlers that touch dt return through gotData first, because an unbound grid has no
            // rows.
            if (g.licSLP)
            {
                //set up datatable
                dt = new DataSet.smartLogsDataTable();
                // dgInit reads dg.Columns["calexp"], which exists only after a table with that
                // column is bound, so the empty table is bound first.
                dg.DataSource = dt;

                //init datagrid
                dgInit();
            }

            btnDBG.Visible = g.appDebug;
            
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            refresh();
        }

        /// <summary>
        /// A failure while formatting is ignored so the rest of the grid setup still runs.
        /// </summary>
        public void _dtFormat()
        {
            try
            {
                g.dgColFormat(dg, "calexp", p.dateTimeFormat);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The wait cursor set here is reset to the arrow inside dgInit.
        /// </summary>
        private void refresh()
        {
            g.cursorWait(this);

            // A new table comes with a fresh DefaultView, so a RowFilter set on the previous
            // table's view does not carry over.
            dt = new DataSet.smartLogsDataTable();
            // The whole table is read on every refresh. Narrowing happens afterwards on the
            // client, through the view's RowFilter.
            db.getDA("select * from tsd_smartlog").Fill(dt);
            // The stored sort is set before binding so the grid opens in the saved order.
            dt.DefaultView.Sort = sortLast;
            dg.DataSource = dt;
            dgInit();
        }

        /// <summary>
        /// Runs after every bind. It applies formats, visible columns, colouring and counts, the
        /// saved freeze, then the calexp placement and the column widths, in that order.
        /// </summary>
        private void dgInit()
        {
            g.dgInit(dg);
            _dtFormat();
            g.dgColFont(dg, "calexp", g.fontNonProp);
            g.dgColHeaderText(dg);
            // The names of the columns this hides are kept and passed to the filter dialog.
            hiddenColumns = g.dgColsShow(dg, "ena,model,loc,ip,calexp,sn");

            // summary auto-resizes all columns, so it runs before the width settings below, which
            // then take precedence.
            summary();
            
            // Reapplies the freeze column saved under this control's Name by btnPrefFreeze_Click.
            g.colFreeze(dg, p.get(p.colFreeze + Name));
            g.dgColHeaderText(dg);

            //comes last to override any other formats

            DataGridViewColumn dgc = dg.Columns["calexp"];
            // DisplayIndex 0 shows calexp leftmost without changing its index in dg.Columns.
            dgc.DisplayIndex = 0;
            dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgc.HeaderCell.Style.WrapMode = DataGridViewTriState.False;



            g.cursorArrow(this);



            g.dgRowPad(dg);



            g.dgColWidthSet(dg, "cbx", 50);
            g.dgColWidthSet(dg, "ena", 50);
            g.dgColWidthSet(dg, "model", 50);

            // cbx, ena and model keep the 50-pixel widths set just above, and the other columns
            // auto-size.
            foreach (DataGridViewColumn dgcc in dg.Columns)
                if (!"cbx,ena,model".Contains(dgcc.Name))
                    g.dgColWidthAuto(dg, dgcc.Name, 50);


            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);
        }

        /// <summary>
        /// Walks every displayed row, colours calexp by expiry status and the other cells by the
        /// ena flag, then rewrites the footer. The colours are set on row cell styles, so the
        /// method is re-run whenever the rows are re-sorted or filtered.
        /// </summary>
        public void summary()
        {
            g.cursorWait(this);

            int ok = 0;
            int expired = 0;
            int expiring = 0;

            foreach (DataGridViewRow dgr in dg.Rows)
            {
                cSmartLog sl = new cSmartLog(ref g, ref db, ref p, g.dgGetValS(dgr, "id"));

                //calexp formats
                if (g.dgGetValS(dgr, "calexp")!="")
                {
                    DateTime xDT = g.dgGetValDT(dgr, "calexp");

                    // Dates before now count as expired (red), dates within the next 30 days as
                    // expiring (orange), the rest as valid (green). A date 20 days ahead is
                    // expiring and one 31 days ahead is valid. Rows with an empty calexp are
                    // counted in none of the three, so the three counts can sum to less than the
                    // row count.
                    if (xDT < DateTime.Now)
                    {
                        g.dgCellForeColor(dgr, "calexp", g.colRed);
                        expired++;
                    }
                    else if (xDT < DateTime.Now.AddDays(30))
                    {
                        g.dgCellForeColor(dgr, "calexp", g.colOrange);
                        expiring++;
                    }
                    else
                    {
                        g.dgCellForeColor(dgr, "calexp", g.colGreen);
                        ok++;
                    }
                }


                //color row values
                bool ena = g.dgGetValB(dgr, "ena");

                // The calexp cell is skipped so its status colour is not overwritten by the black
                // or grey used for enabled and disabled rows.
                foreach (DataGridViewCell dgc in dgr.Cells)
                    if (dgc.ColumnIndex != g.dgColIndex(dg,"calexp"))
                        dgc.Style.ForeColor = ena == true ? g.colBlack : g.colGray;
            }

            // RowCount counts only the rows the view shows, so a filter narrows it, e.g. "12
            // SmartLogs - Calibration Counts:  8 Valid,  3 Expiring,  1 Expired".
            lCount.Text = dg.RowCount + " SmartLogs - Calibration Counts:  " + ok + " Valid,  " + expiring + " Expiring,  " + expired + " Expired";

            //autoset coumn properties


            DataGridViewColumn dgc2 = dg.Columns["calexp"];
            // calexp is centred and set to AllCells again here because summary also runs on its
            // own after filters and sorts, not only from dgInit.
            dgc2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgc2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dg.AutoResizeColumns();

            // The colour legend items appear only when at least one row is listed.
            lOK.Visible = dg.RowCount > 0;
            lExpired.Visible = dg.RowCount > 0;
            lExpiring.Visible = dg.RowCount > 0;

            // Row padding, last-column fill and dock resizing are repeated after the resize above,
            // as dgInit does.
            g.dgRowPad(dg);
            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);
            g.cursorArrow(this);
        }

        private bool gotData
        {
            get
            {
                // Reading this property shows a message box whenever the grid is empty, so each
                // handler reads it once at the start and returns.
                if (dg.RowCount < 1)
                    g.mb("Refresh Data First", "No Data");

                return dg.RowCount > 0;
            }
        }

        /// <summary>
        /// summary runs whatever the dialog returns, so the counts match whichever filter the
        /// dialog leaves on the grid.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            dlgFilter f = new dlgFilter(ref g, ref p, ref dg, hiddenColumns, Name);
            f.ShowDialog(this);

            summary();
        }

        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            // Emptying the view's RowFilter brings back all loaded rows without reading the
            // database again.
            dt.DefaultView.RowFilter = "";
            summary();
        }

        private void btnPrefFreeze_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            dlgDGColFreeze d = new dlgDGColFreeze(ref g, dg, Height);

            if (d.ShowDialog(this) != DialogResult.OK)
            { return; }
            else
            {
                p.set(p.colFreeze + Name, d._frozeCol);
                g.colFreeze(dg, d._frozeCol);
            }
        }

        private void btnPrefUnfreeze_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            // Unfreezing is not saved, so the stored freeze column returns at the next refresh
            // through dgInit.
            g.colFreezeNone(dg);
        }

        /// <summary>
        /// Re-runs summary so colours and counts are reapplied after the grid re-sorts.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e)
        {
            summary();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            // Only the currently visible columns are offered for sorting.
            dlgSort dlg = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));

            if (dlg.ShowDialog(this) != DialogResult.OK)
            { return; }
            else
            {
                // The new sort is saved first, and dgSort reads it back from p, so the stored
                // value and the view stay in step.
                p.sortSet(Name, dlg._sortNew);
                dgSort();
            }
        }

        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            // Saving sortDefault and letting dgSort read it back keeps the stored sort and the
            // view in agreement.
            p.sortSet(Name, sortDefault);
            dgSort();
        }

        /// <summary>
        /// Applies the sort stored for Name to the view, records the result in sortLast for the
        /// next refresh, recolours, and scrolls to the top.
        /// </summary>
        private void dgSort()
        {
            if (!gotData) return;

            string sortNew = p.sortGet(Name);

            // An empty stored sort falls back to sortDefault ("loc asc").
            try { dt.DefaultView.Sort = sortNew == "" ? sortDefault : sortNew; }
            catch
            {
                // If the view rejects the stored sort string, "ln asc" is used and saved so the
                // rejected value is not tried again.
                dt.DefaultView.Sort = "ln asc";
                p.sortSet(Name, "ln asc");
            }
            // Read back from the view, so sortLast holds whichever of the default, the stored
            // value or "ln asc" actually took effect.
            sortLast = dt.DefaultView.Sort;

            summary();

            foreach (DataGridViewColumn dgc in dg.Columns)
                if (dgc.Visible)
                {
                    // Scrolls back to the first row in the first visible column. Rows[0] exists
                    // here because gotData passed above.
                    dg.FirstDisplayedCell = dg.Rows[0].Cells[dgc.Index];
                    break;
                }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!gotData) return;


            // summary is not called after the search dialog closes, so the counts and colours are
            // left as they were.
            dlgSearch f = new dlgSearch(ref g, ref p, ref dg, Name);

            if (f.ShowDialog(this) != DialogResult.OK)
            { ;} // user cancelled, don't do anything
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            gd.dgCopy(dg);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            // Any exception while the dialog is shown is caught and dropped, so nothing is
            // reported to the user if it fails.
            dlgExportEmail f = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);

            try
            {
                f.ShowDialog(this);
            }
            catch
            { ;}
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            // As with email, exceptions raised while the print dialog is shown are caught and
            // dropped.
            dlgExportPrint f = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);

            try
            {
                f.ShowDialog(this);
            }
            catch
            { ;}
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            if (!gotData) return;

            // Unlike email and print, this dialog is not wrapped in try, so its exceptions reach
            // the caller.
            dlgExportSaveAs f = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.SmartLogCalibration, false);
            f.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the control out as a four-row table: a 36-pixel title, a 40-pixel menu bar, the
        /// grid panel taking the remaining height, and a 21-pixel count line. The three legend
        /// items sit in the menu bar after Export, cbxAll is created hidden, and the grid's Sorted
        /// event is wired to dg_Sorted here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.lTitle = new System.Windows.Forms.Label();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.miData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilterClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSort = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.miExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.lOK = new System.Windows.Forms.ToolStripMenuItem();
            this.lExpired = new System.Windows.Forms.ToolStripMenuItem();
            this.lExpiring = new System.Windows.Forms.ToolStripMenuItem();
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
            this.tlp.Size = new System.Drawing.Size(642, 446);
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
            this.lTitle.Size = new System.Drawing.Size(642, 36);
            this.lTitle.TabIndex = 6;
            this.lTitle.Text = "SmartLog Calibration Log";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miData,
            this.btnRefresh,
            this.miExport,
            this.lOK,
            this.lExpired,
            this.lExpiring,
            this.btnDBG});
            this.menu.Location = new System.Drawing.Point(0, 36);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(642, 40);
            this.menu.TabIndex = 1;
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
            // btnRefresh
            // 
            this.btnRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Size = new System.Drawing.Size(65, 40);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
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
            // lOK
            // 
            this.lOK.Name = "lOK";
            this.lOK.Padding = new System.Windows.Forms.Padding(0);
            this.lOK.Size = new System.Drawing.Size(100, 40);
            this.lOK.Text = "Calibration Valid,";
            // 
            // lExpired
            // 
            this.lExpired.Name = "lExpired";
            this.lExpired.Padding = new System.Windows.Forms.Padding(0);
            this.lExpired.Size = new System.Drawing.Size(53, 40);
            this.lExpired.Text = "Expired,";
            // 
            // lExpiring
            // 
            this.lExpiring.Name = "lExpiring";
            this.lExpiring.Padding = new System.Windows.Forms.Padding(0);
            this.lExpiring.Size = new System.Drawing.Size(108, 40);
            this.lExpiring.Text = "Expiring < 30 Days";
            // 
            // pnlDG
            // 
            this.pnlDG.Controls.Add(this.cbxAll);
            this.pnlDG.Controls.Add(this.dg);
            this.pnlDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDG.Location = new System.Drawing.Point(0, 76);
            this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDG.Name = "pnlDG";
            this.pnlDG.Size = new System.Drawing.Size(642, 349);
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
            this.dg.Size = new System.Drawing.Size(639, 346);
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
            this.lCount.Size = new System.Drawing.Size(642, 21);
            this.lCount.TabIndex = 4;
            this.lCount.Text = "Count";
            this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDBG
            // 
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(40, 40);
            this.btnDBG.Text = "dbg";
            // 
            // ucLogCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Name = "ucLogCal";
            this.Size = new System.Drawing.Size(642, 446);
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
