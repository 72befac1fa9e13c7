namespace FENROVO
{
    partial class ucLogESD
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefreshFromArchive = new System.Windows.Forms.ToolStripMenuItem();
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
            this.tlp.Size = new System.Drawing.Size(779, 321);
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
            this.lTitle.Size = new System.Drawing.Size(779, 36);
            this.lTitle.TabIndex = 6;
            this.lTitle.Text = "ESD Test Log";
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
            this.toolStripMenuItem5,
            this.btnRefreshFromArchive,
            this.btnDBG});
            this.menu.Location = new System.Drawing.Point(0, 36);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(779, 40);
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
            this.btnShowZeros.Click += new System.EventHandler(this.btnShoeZeros_Click);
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
            this.btnFilterClear.Image = global::FENROVO.Properties.Resources.img_filterclear;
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
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem5.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(14, 40);
            this.toolStripMenuItem5.Text = "toolStripMenuItem1";
            // 
            // btnRefreshFromArchive
            // 
            this.btnRefreshFromArchive.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefreshFromArchive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefreshFromArchive.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefreshFromArchive.Name = "btnRefreshFromArchive";
            this.btnRefreshFromArchive.Size = new System.Drawing.Size(74, 40);
            this.btnRefreshFromArchive.Text = "Archive";
            this.btnRefreshFromArchive.Click += new System.EventHandler(this.btnRefreshFromArchive_Click);
            // 
            // pnlDG
            // 
            this.pnlDG.Controls.Add(this.cbxAll);
            this.pnlDG.Controls.Add(this.dg);
            this.pnlDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDG.Location = new System.Drawing.Point(0, 76);
            this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDG.Name = "pnlDG";
            this.pnlDG.Size = new System.Drawing.Size(779, 224);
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
            this.dg.Size = new System.Drawing.Size(776, 220);
            this.dg.TabIndex = 1;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            this.dg.Sorted += new System.EventHandler(this.dg_Sorted);
            // 
            // lCount
            // 
            this.lCount.AutoSize = true;
            this.lCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCount.Location = new System.Drawing.Point(0, 300);
            this.lCount.Margin = new System.Windows.Forms.Padding(0);
            this.lCount.Name = "lCount";
            this.lCount.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lCount.Size = new System.Drawing.Size(779, 21);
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
            // ucLogESD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Name = "ucLogESD";
            this.Size = new System.Drawing.Size(779, 321);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnlDG.ResumeLayout(false);
            this.pnlDG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem miData;
        private System.Windows.Forms.ToolStripMenuItem btnFilter;
        private System.Windows.Forms.ToolStripMenuItem btnFilterClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnSort;
        private System.Windows.Forms.ToolStripMenuItem btnSortDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem btnSearch;
        private System.Windows.Forms.ToolStripMenuItem lDateRange;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnDateRange;
        private System.Windows.Forms.ToolStripMenuItem btnRefresh;
        private System.Windows.Forms.Panel pnlDG;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Label lCount;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.ToolStripMenuItem miExport;
        private System.Windows.Forms.ToolStripMenuItem btnEmail;
        private System.Windows.Forms.ToolStripMenuItem btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
        private System.Windows.Forms.ToolStripMenuItem btnCopy;
        private System.Windows.Forms.ToolStripMenuItem miPref;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowHideCols;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowAllCols;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem btnPrefFreeze;
        private System.Windows.Forms.ToolStripMenuItem btnPrefUnfreeze;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnShowZeros;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem btnRefreshFromArchive;
        private System.Windows.Forms.ToolStripMenuItem btnDBG;

        public void _debugVis()
        {
            btnDBG.Visible = g.appDebug;
        }


    }

}
