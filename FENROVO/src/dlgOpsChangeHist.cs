/*
 * Shows operator change rows from tsd_oph for a date range, which starts as the span from g.dt0000
 * to g.dt2359 of the current time, in a grid bound to a typed table. The constructor fills the
 * table. The Shown handler restores saved bounds, then binds and formats the grid. Choosing a new
 * range refills and rebinds it. Filter, sort and search act on the grid and its view, and sort
 * choices are stored per form name in the preferences object. Export items pass the grid and a
 * header built from the date-range label to copy, email, print and save dialogs. Position and size
 * are saved on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Lists operator record changes for the range dtStart to dtEnd. The grid is bound to dt, so
    /// filter and sort act on dt.DefaultView.
    /// </summary>
    public class dlgOpsChangeHist : Form
    {
        /// <summary>
        /// g must be assigned before formInit and before cGDlg is built, since both receive it.
        /// </summary>
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Replaced by a new table on every get call, so the grid must be rebound through dgInit
        /// afterwards or it keeps showing the old table.
        /// </summary>
        private DataSet.opsChangeHistoryDataTable dt;
        /// <summary>
        /// dtStart and dtEnd drive the query, the range label and the save-as export.
        /// </summary>
        private DateTime dtStart;
        private DateTime dtEnd;

        private DataGridView dg;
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
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem btnDateRange;
        private ToolStripMenuItem miExport;
        private ToolStripMenuItem btnCopy;
        private ToolStripMenuItem btnEmail;
        private ToolStripMenuItem btnPrint;
        private ToolStripMenuItem btnSaveAs;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripLabel lDateRange;

        /// <summary>
        /// Report title handed to the email and print dialogs.
        /// </summary>
        private string reportName = "Operator Change History";
        /// <summary>
        /// Used when the saved sort is empty and by Sort (Default).
        /// </summary>
        private string sortDefault = "dt desc";

        private IContainer components = null;

        /// <summary>
        /// Preference key for the "x,y,w,h" window bounds string.
        /// </summary>
        private enum valType
        {
            dlgOpsChangeHistPos,
        }

        /// <summary>
        /// Loads the rows before the form is shown. The grid is bound in the Shown handler, after
        /// the saved window bounds are applied.
        /// </summary>
        public dlgOpsChangeHist(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            // Runs after g is assigned and before the other fields are set, since formInit is
            // called on g.
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            dtStart = g.dt0000(DateTime.Now);
            dtEnd = g.dt2359(DateTime.Now);
            get(dtStart, dtEnd);
        }

        /// <summary>
        /// Stores the range, refreshes the label, then fills a fresh table. It does not touch the
        /// grid, so each caller binds afterwards: the Shown handler for the first load,
        /// btnDateRange_Click for later ones.
        /// </summary>
        private void get(DateTime pDtStart, DateTime pDtEnd)
        {
            dtStart = pDtStart;
            dtEnd = pDtEnd;
            showDTRange();
            dt = new DataSet.opsChangeHistoryDataTable();
            // Both ends of the range are inclusive.
            db.getDA("select * from tsd_oph where dt >= '" + dtStart.ToString() + "' and dt <='" + dtEnd.ToString() + "'").Fill(dt);
            // Replaces each stored property value with the text g.colText returns for it, so the
            // grid and exports show that text.
            foreach (DataSet.opsChangeHistoryRow r in dt.Rows)
            {
                r.property = g.colText(r.property);
            }
        }

        private void dlgOpsChangeHist_Shown(object sender, EventArgs e)
        {
            try
            {
                // Stored as "x,y,w,h" by FormClosing. If the value is missing or short, the
                // exception is swallowed and the designer bounds stay. If only the size part
                // fails, the restored location is kept.
                string[] l = p.get(valType.dlgOpsChangeHistPos).Split(',');
                this.Location = new Point(g.toInt(l[0]), g.toInt(l[1]));
                this.Size = new Size(g.toInt(l[2]), g.toInt(l[3]));
            }
            catch
            {
            }
            // Binding happens here rather than in the constructor, so formResize sizes the form
            // from the restored bounds.
            dgInit();
            g.dgRowPad(dg);
            dg.AutoResizeColumns();
            g.formResize(this, dg);
            g.menuInit(menu);
            // Runs last, so the message reflects the bound grid's row count.
            showNoChangeMessage();
        }

        private void showNoChangeMessage()
        {
            if (dg.RowCount < 1)
            {
                // The label's "\n  End" becomes "\n End". For example, "Start A\n  End B" is shown
                // as "Start A\n End B".
                g.mb("No changes for the date range:\n\n" + g.replace(lDateRange.Text, "\n ", "\n"), "No Changes");
            }
        }

        private void dlgOpsChangeHist_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keep this field order; the Shown handler reads it back by index.
            p.set(valType.dlgOpsChangeHistPos, this.Location.X.ToString() + "," + this.Location.Y.ToString() + "," + this.Size.Width.ToString() + "," + this.Size.Height.ToString());
        }

        /// <summary>
        /// Built from the label's current text, so it follows the most recent showDTRange call. The
        /// email, print and save-as dialogs receive it.
        /// </summary>
        private string headerText
        {
            get
            {
                // Drops the newline so the header fits on one line. "Start A\n  End B" becomes
                // "Start A  End B".
                return "Operator Changes: " + lDateRange.Text.Replace("\n", "");
            }
        }

        private void showDTRange()
        {
            // "  End" is padded to the width of "Start" so both lines align in the monospaced
            // label font.
            lDateRange.Text = "Start " + g.timeStamp(dtStart) + "\n  End " + g.timeStamp(dtEnd);
            // Forces the menu strip to repaint at once, so the new label text appears without
            // waiting for the next paint cycle.
            menu.Update();
        }

        private void btnDateRange_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current range. Cancelling returns before get, so the loaded
            // rows and range stay unchanged.
            dlgDateRange d = new dlgDateRange(ref g, dtStart, dtEnd);
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            get(d._dts, d._dte);
            // Needed because get created a new dt. The rest repeats the Shown sequence, except for
            // AutoResizeColumns.
            dgInit();
            g.dgRowPad(dg);
            g.formResize(this, dg);
            g.menuInit(menu);
            showNoChangeMessage();
        }

        /// <summary>
        /// Binds dt and applies the shared grid setup. The dt column gets the timestamp format and
        /// a width of 120, the last column fills the remaining width, and the id header uses the
        /// text for "opid". The saved sort is not applied here; only the sort menu items call
        /// dgSort.
        /// </summary>
        private void dgInit()
        {
            dg.DataSource = dt;
            g.dgInit(dg);
            g.dgColHeaderText(dg);
            g.dgColFormat(dg, "dt", g.dtTimeStamp);
            g.dgColsWidth(dg, "dt", 120);
            g.dgFillLastCol(dg);
            g.dgColHeaderText(dg, "id", g.colText("opid"));
            showDTRange();
        }

        private void summary()
        {
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The dialog receives the grid by reference along with this form's name.
            dlgFilter f = new dlgFilter(ref g, ref p, ref dg, "", this.Name);
            f.ShowDialog(this);
            summary();
        }

        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            // An empty RowFilter on dt's default view shows every loaded row again, and the bound
            // grid follows.
            dt.DefaultView.RowFilter = "";
            summary();
        }

        private void dg_Sorted(object sender, EventArgs e)
        {
            summary();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            // Only visible columns are offered. On OK the new sort is saved under the form name
            // and then applied by dgSort.
            dlgSort d = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));
            if (d.ShowDialog(this) != DialogResult.OK) { return; }
            p.sortSet(this.Name, d._sortNew);
            dgSort();
        }

        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            p.sortSet(this.Name, sortDefault);
            dgSort();
        }

        private void dgSort()
        {
            // Keyed by this.Name, so the saved sort is shared by every instance of this form.
            string sort = p.sortGet(this.Name);
            try
            {
                // An empty saved sort uses sortDefault. A sort the view rejects throws, and "ln
                // asc" is then applied and saved over it.
                dt.DefaultView.Sort = (sort == "") ? sortDefault : sort;
            }
            catch
            {
                dt.DefaultView.Sort = "ln asc";
                p.sortSet(this.Name, "ln asc");
            }
            summary();
            // Scrolls back to the first row at the first visible column, since FirstDisplayedCell
            // needs a visible cell. Skipped when the grid has no rows.
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (c.Visible && dg.RowCount > 0) { dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index]; break; }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search covers only the propertystr, valold and valnew columns.
            dlgSearch f = new dlgSearch(ref g, ref p, ref dg, this.Name, "propertystr,valold,valnew");
            if (f.ShowDialog(this) != DialogResult.OK) { return; }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            dlgExportEmail d = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, headerText, true);
            d.ShowDialog(this);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dlgExportPrint d = new dlgExportPrint(ref g, ref p, dg, reportName, headerText, false);
            // Any exception thrown while the print dialog runs is swallowed, leaving this form
            // open.
            try { d.ShowDialog(this); } catch { }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Unlike print and email, save-as also receives the log type and the raw range dates.
            dlgExportSaveAs d = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.OperatorChangeHistory, dtStart, dtEnd, headerText, true);
            try { d.ShowDialog(this); } catch { }
        }

        private void dlgOpsChangeHist_Resize(object sender, EventArgs e)
        {
            // Keeps the grid filling its cell after the form changes size.
            g.dgDockFillResize(dg);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when it exists and disposal is explicit, then
            // always defers to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 4x3 table with 20-pixel border rows and columns, placing the menu in row 1
        /// and the grid in the stretching row 2. Clicking the range label opens the same date-range
        /// dialog as its button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgOpsChangeHist));
            this.dg = new DataGridView();
            this.tlp = new TableLayoutPanel();
            this.menu = new MenuStrip();
            this.miData = new ToolStripMenuItem();
            this.btnFilter = new ToolStripMenuItem();
            this.btnFilterClear = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnSort = new ToolStripMenuItem();
            this.btnSortDefault = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnSearch = new ToolStripMenuItem();
            this.lDateRange = new ToolStripLabel();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.btnDateRange = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.miExport = new ToolStripMenuItem();
            this.btnCopy = new ToolStripMenuItem();
            this.btnEmail = new ToolStripMenuItem();
            this.btnPrint = new ToolStripMenuItem();
            this.btnSaveAs = new ToolStripMenuItem();
            ((ISupportInitialize)(this.dg)).BeginInit();
            this.tlp.SuspendLayout();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg.BackgroundColor = Color.WhiteSmoke;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Location = new Point(20, 63);
            this.dg.Margin = new Padding(0);
            this.dg.Name = "dg";
            this.dg.RowTemplate.Height = 28;
            this.dg.Size = new Size(665, 78);
            this.dg.TabIndex = 0;
            this.dg.CellClick += (s, e) => g.dgCBXToggle(dg, e.RowIndex); // a click ticks the row the exports write
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlp.Controls.Add(this.menu, 1, 1);
            this.tlp.Controls.Add(this.dg, 1, 2);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new Point(0, 0);
            this.tlp.Margin = new Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlp.Size = new Size(705, 161);
            this.tlp.TabIndex = 1;
            // 
            // menu
            // 
            this.menu.BackColor = Color.WhiteSmoke;
            this.menu.Dock = DockStyle.Fill;
            this.menu.GripMargin = new Padding(0);
            this.menu.Items.AddRange(new ToolStripItem[] {
                this.miData,
                this.lDateRange,
                this.toolStripMenuItem1,
                this.btnDateRange,
                this.toolStripMenuItem2,
                this.miExport});
            this.menu.Location = new Point(20, 20);
            this.menu.Name = "menu";
            this.menu.Padding = new Padding(0);
            this.menu.Size = new Size(665, 43);
            this.menu.TabIndex = 2;
            this.menu.Text = "";
            // 
            // miData
            // 
            this.miData.Alignment = ToolStripItemAlignment.Right;
            this.miData.DropDownItems.AddRange(new ToolStripItem[] {
                this.btnFilter,
                this.btnFilterClear,
                this.toolStripSeparator2,
                this.btnSort,
                this.btnSortDefault,
                this.toolStripSeparator3,
                this.btnSearch});
            this.miData.Margin = new Padding(0, 0, 10, 0);
            this.miData.Name = "miData";
            this.miData.Size = new Size(71, 43);
            this.miData.Text = "Data View";
            // 
            // btnFilter
            // 
            this.btnFilter.Image = Properties.Resources.img_filter;
            this.btnFilter.ImageScaling = ToolStripItemImageScaling.None;
            this.btnFilter.ImageTransparentColor = Color.WhiteSmoke;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(144, 26);
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // btnFilterClear
            // 
            this.btnFilterClear.ImageScaling = ToolStripItemImageScaling.None;
            this.btnFilterClear.ImageTransparentColor = Color.WhiteSmoke;
            this.btnFilterClear.Name = "btnFilterClear";
            this.btnFilterClear.Size = new Size(144, 26);
            this.btnFilterClear.Text = "Filter (Clear)";
            this.btnFilterClear.Click += new EventHandler(this.btnFilterClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(141, 6);
            // 
            // btnSort
            // 
            this.btnSort.Image = Properties.Resources.img_sort;
            this.btnSort.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSort.ImageTransparentColor = Color.WhiteSmoke;
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new Size(144, 26);
            this.btnSort.Text = "Sort";
            this.btnSort.Click += new EventHandler(this.btnSort_Click);
            // 
            // btnSortDefault
            // 
            this.btnSortDefault.Name = "btnSortDefault";
            this.btnSortDefault.Size = new Size(144, 26);
            this.btnSortDefault.Text = "Sort (Default)";
            this.btnSortDefault.Click += new EventHandler(this.btnSortDefault_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(141, 6);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Properties.Resources.img_search;
            this.btnSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSearch.ImageTransparentColor = Color.WhiteSmoke;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(144, 26);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lDateRange
            // 
            this.lDateRange.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lDateRange.Name = "lDateRange";
            this.lDateRange.Padding = new Padding(10, 0, 0, 0);
            this.lDateRange.Size = new Size(53, 40);
            this.lDateRange.Text = "status";
            this.lDateRange.TextAlign = ContentAlignment.MiddleRight;
            this.lDateRange.Click += new EventHandler(this.btnDateRange_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.Image = Properties.Resources.imgSeparator;
            this.toolStripMenuItem1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(14, 43);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // btnDateRange
            // 
            this.btnDateRange.Image = Properties.Resources.img_dateSelect;
            this.btnDateRange.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDateRange.ImageTransparentColor = Color.WhiteSmoke;
            this.btnDateRange.Name = "btnDateRange";
            this.btnDateRange.Size = new Size(129, 43);
            this.btnDateRange.Text = "Select Date Range";
            this.btnDateRange.Click += new EventHandler(this.btnDateRange_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripMenuItem2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem2.Image = Properties.Resources.imgSeparator;
            this.toolStripMenuItem2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(14, 43);
            this.toolStripMenuItem2.Text = "toolStripMenuItem1";
            // 
            // miExport
            // 
            this.miExport.Alignment = ToolStripItemAlignment.Right;
            this.miExport.DropDownItems.AddRange(new ToolStripItem[] {
                this.btnCopy,
                this.btnEmail,
                this.btnPrint,
                this.btnSaveAs});
            this.miExport.Name = "miExport";
            this.miExport.Size = new Size(53, 43);
            this.miExport.Text = "Export";
            // 
            // btnCopy
            // 
            this.btnCopy.Image = Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = Color.WhiteSmoke;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(171, 22);
            this.btnCopy.Text = "Copy to Clipboard";
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Image = Properties.Resources.img_email;
            this.btnEmail.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEmail.ImageTransparentColor = Color.WhiteSmoke;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new Size(171, 22);
            this.btnEmail.Text = "Email";
            this.btnEmail.Click += new EventHandler(this.btnEmail_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Properties.Resources.img_print;
            this.btnPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = Color.WhiteSmoke;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(171, 22);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = Properties.Resources.img_save;
            this.btnSaveAs.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSaveAs.ImageTransparentColor = Color.WhiteSmoke;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new Size(171, 22);
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new EventHandler(this.btnSaveAs_Click);
            // 
            // dlgOpsChangeHist
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(705, 161);
            this.Controls.Add(this.tlp);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgOpsChangeHist";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Operators Change History - All Operators";
            this.FormClosing += new FormClosingEventHandler(this.dlgOpsChangeHist_FormClosing);
            this.Shown += new EventHandler(this.dlgOpsChangeHist_Shown);
            this.Resize += new EventHandler(this.dlgOpsChangeHist_Resize);
            ((ISupportInitialize)(this.dg)).EndInit();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
