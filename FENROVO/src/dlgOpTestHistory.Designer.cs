namespace FENROVO {
    partial class dlgOpTestHistory {
        System.ComponentModel.IContainer components=null;

        protected override void Dispose(bool disposing) {
            if(disposing&&(components!=null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOpTestHistory));
            this.dg = new System.Windows.Forms.DataGridView();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.tlpLeft = new System.Windows.Forms.TableLayoutPanel();
            this.dgOp = new System.Windows.Forms.DataGridView();
            this.tlpDG = new System.Windows.Forms.TableLayoutPanel();
            this.lCount = new System.Windows.Forms.Label();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.miPref = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowHideCols = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrefFreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefUnfreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.miData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilterClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSort = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.lDateRange = new System.Windows.Forms.ToolStripLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlp.SuspendLayout();
            this.tlpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).BeginInit();
            this.tlpDG.SuspendLayout();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.RowTemplate.Height = 28;
            this.dg.Size = new System.Drawing.Size(640, 171);
            this.dg.TabIndex = 0;
            this.dg.Sorted += new System.EventHandler(this.dg_Sorted);
            // 
            // tlp
            // 
            this.tlp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlp.ColumnCount = 5;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.tlpLeft, 1, 3);
            this.tlp.Controls.Add(this.tlpDG, 3, 3);
            this.tlp.Controls.Add(this.menu, 1, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 5;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Size = new System.Drawing.Size(913, 264);
            this.tlp.TabIndex = 1;
            // 
            // tlpLeft
            // 
            this.tlpLeft.ColumnCount = 1;
            this.tlpLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLeft.Controls.Add(this.dgOp, 0, 0);
            this.tlpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLeft.Location = new System.Drawing.Point(10, 58);
            this.tlpLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlpLeft.Name = "tlpLeft";
            this.tlpLeft.RowCount = 2;
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeft.Size = new System.Drawing.Size(250, 196);
            this.tlpLeft.TabIndex = 2;
            // 
            // dgOp
            // 
            this.dgOp.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgOp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOp.Location = new System.Drawing.Point(0, 0);
            this.dgOp.Margin = new System.Windows.Forms.Padding(0);
            this.dgOp.Name = "dgOp";
            this.tlpLeft.SetRowSpan(this.dgOp, 2);
            this.dgOp.RowTemplate.Height = 28;
            this.dgOp.Size = new System.Drawing.Size(250, 196);
            this.dgOp.TabIndex = 3;
            // 
            // tlpDG
            // 
            this.tlpDG.ColumnCount = 1;
            this.tlpDG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDG.Controls.Add(this.lCount, 0, 1);
            this.tlpDG.Controls.Add(this.dg, 0, 0);
            this.tlpDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDG.Location = new System.Drawing.Point(263, 58);
            this.tlpDG.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDG.Name = "tlpDG";
            this.tlpDG.RowCount = 2;
            this.tlpDG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDG.Size = new System.Drawing.Size(640, 196);
            this.tlpDG.TabIndex = 4;
            // 
            // lCount
            // 
            this.lCount.AutoSize = true;
            this.lCount.BackColor = System.Drawing.Color.White;
            this.lCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCount.Location = new System.Drawing.Point(0, 171);
            this.lCount.Margin = new System.Windows.Forms.Padding(0);
            this.lCount.Name = "lCount";
            this.lCount.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lCount.Size = new System.Drawing.Size(640, 25);
            this.lCount.TabIndex = 0;
            this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlp.SetColumnSpan(this.menu, 3);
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
            this.miExport});
            this.menu.Location = new System.Drawing.Point(10, 10);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(893, 43);
            this.menu.TabIndex = 2;
            this.menu.Text = "menu";
            // 
            // miPref
            // 
            this.miPref.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miPref.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrefShowHideCols,
            this.btnPrefShowAllCols,
            this.toolStripSeparator4,
            this.btnPrefFreeze,
            this.btnPrefUnfreeze});
            this.miPref.Name = "miPref";
            this.miPref.Size = new System.Drawing.Size(80, 43);
            this.miPref.Text = "Preferences";
            // 
            // btnPrefShowHideCols
            // 
            this.btnPrefShowHideCols.Name = "btnPrefShowHideCols";
            this.btnPrefShowHideCols.Size = new System.Drawing.Size(190, 22);
            this.btnPrefShowHideCols.Text = "Show / Hide Columns";
            this.btnPrefShowHideCols.Click += new System.EventHandler(this.btnPrefShowHideCols_Click);
            // 
            // btnPrefShowAllCols
            // 
            this.btnPrefShowAllCols.Name = "btnPrefShowAllCols";
            this.btnPrefShowAllCols.Size = new System.Drawing.Size(190, 22);
            this.btnPrefShowAllCols.Text = "Show All Columns";
            this.btnPrefShowAllCols.Click += new System.EventHandler(this.btnPrefShowAllCols_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(187, 6);
            // 
            // btnPrefFreeze
            // 
            this.btnPrefFreeze.Name = "btnPrefFreeze";
            this.btnPrefFreeze.Size = new System.Drawing.Size(190, 22);
            this.btnPrefFreeze.Text = "Freeze Column";
            this.btnPrefFreeze.Click += new System.EventHandler(this.btnPrefFreeze_Click);
            // 
            // btnPrefUnfreeze
            // 
            this.btnPrefUnfreeze.Name = "btnPrefUnfreeze";
            this.btnPrefUnfreeze.Size = new System.Drawing.Size(190, 22);
            this.btnPrefUnfreeze.Text = "Unfreeze";
            this.btnPrefUnfreeze.Click += new System.EventHandler(this.btnPrefUnfreeze_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem3.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(14, 43);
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
            this.miData.Size = new System.Drawing.Size(71, 43);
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
            this.lDateRange.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDateRange.Name = "lDateRange";
            this.lDateRange.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lDateRange.Size = new System.Drawing.Size(53, 40);
            this.lDateRange.Text = "status";
            this.lDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(14, 43);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // btnDateRange
            // 
            this.btnDateRange.Image = global::FENROVO.Properties.Resources.img_dateSelect;
            this.btnDateRange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDateRange.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDateRange.Name = "btnDateRange";
            this.btnDateRange.Size = new System.Drawing.Size(129, 43);
            this.btnDateRange.Text = "Select Date Range";
            this.btnDateRange.Click += new System.EventHandler(this.btnDateRange_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem2.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(14, 43);
            this.toolStripMenuItem2.Text = "toolStripMenuItem1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(73, 43);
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
            this.toolStripMenuItem4.Size = new System.Drawing.Size(14, 43);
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
            this.miExport.Size = new System.Drawing.Size(53, 43);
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
            // dlgOpTestHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(913, 264);
            this.Controls.Add(this.tlp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(472, 246);
            this.Name = "dlgOpTestHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Operator Test History";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgOpTestHistory_FormClosing);
            this.Shown += new System.EventHandler(this.dlgOpTestHistory_Shown);
            this.Resize += new System.EventHandler(this.dlgOpTestHistory_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.tlpLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).EndInit();
            this.tlpDG.ResumeLayout(false);
            this.tlpDG.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem miPref;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowHideCols;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowAllCols;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem btnPrefFreeze;
        private System.Windows.Forms.ToolStripMenuItem btnPrefUnfreeze;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem miData;
        private System.Windows.Forms.ToolStripMenuItem btnFilter;
        private System.Windows.Forms.ToolStripMenuItem btnFilterClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnSort;
        private System.Windows.Forms.ToolStripMenuItem btnSortDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem btnSearch;
        private System.Windows.Forms.ToolStripLabel lDateRange;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnDateRange;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem btnRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem miExport;
        private System.Windows.Forms.ToolStripMenuItem btnCopy;
        private System.Windows.Forms.ToolStripMenuItem btnEmail;
        private System.Windows.Forms.ToolStripMenuItem btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
        private System.Windows.Forms.DataGridView dgOp;
        private System.Windows.Forms.TableLayoutPanel tlpDG;
        private System.Windows.Forms.Label lCount;
        private System.Windows.Forms.TableLayoutPanel tlpLeft;

    }
}
