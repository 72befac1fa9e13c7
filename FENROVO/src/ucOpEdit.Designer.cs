namespace FENROVO
{
    partial class ucOpEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.miPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFontAndCellPadding = new System.Windows.Forms.ToolStripMenuItem();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrefShowHideCols = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrefFreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefUnfreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowZeros = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.miData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilterClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSort = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.miExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miImport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportCert = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportLeaveTime = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportOperators = new System.Windows.Forms.ToolStripMenuItem();
            this.miManageOperators = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewOperator = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditOperator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnID2Length = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.newOperatorDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiOperatorUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.changeHistoruAllOperatorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.removeOperatorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDBG = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dbgEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBot = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lSummary = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lStat = new System.Windows.Forms.ToolStripLabel();
            this.lDebug = new System.Windows.Forms.ToolStripLabel();
            this.pnlDG = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.tlp.SuspendLayout();
            this.menu.SuspendLayout();
            this.pnlBot.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlDG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.BackColor = System.Drawing.Color.White;
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.menu, 0, 0);
            this.tlp.Controls.Add(this.pnlBot, 0, 2);
            this.tlp.Controls.Add(this.pnlDG, 0, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(7, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.Size = new System.Drawing.Size(670, 217);
            this.tlp.TabIndex = 3;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.White;
            this.menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPreferences,
            this.toolStripMenuItem7,
            this.miData,
            this.toolStripMenuItem6,
            this.miExport,
            this.toolStripMenuItem1,
            this.miImport,
            this.miManageOperators,
            this.btnDBG});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(670, 40);
            this.menu.TabIndex = 1;
            // 
            // miPreferences
            // 
            this.miPreferences.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miPreferences.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFontAndCellPadding,
            this.sep1,
            this.btnPrefShowHideCols,
            this.btnPrefShowAllCols,
            this.toolStripSeparator4,
            this.btnPrefFreeze,
            this.btnPrefUnfreeze,
            this.toolStripSeparator1,
            this.btnShowZeros});
            this.miPreferences.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.miPreferences.Name = "miPreferences";
            this.miPreferences.Size = new System.Drawing.Size(76, 40);
            this.miPreferences.Text = "Preferences";
            // 
            // btnFontAndCellPadding
            // 
            this.btnFontAndCellPadding.Name = "btnFontAndCellPadding";
            this.btnFontAndCellPadding.Size = new System.Drawing.Size(232, 22);
            this.btnFontAndCellPadding.Text = "Font and Cell Padding";
            this.btnFontAndCellPadding.Click += new System.EventHandler(this.btnCellPadding_Click);
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(229, 6);
            // 
            // btnPrefShowHideCols
            // 
            this.btnPrefShowHideCols.Name = "btnPrefShowHideCols";
            this.btnPrefShowHideCols.Size = new System.Drawing.Size(232, 22);
            this.btnPrefShowHideCols.Text = "Show / Hide Columns";
            this.btnPrefShowHideCols.Click += new System.EventHandler(this.btnPrefShowHideCols_Click);
            // 
            // btnPrefShowAllCols
            // 
            this.btnPrefShowAllCols.Name = "btnPrefShowAllCols";
            this.btnPrefShowAllCols.Size = new System.Drawing.Size(232, 22);
            this.btnPrefShowAllCols.Text = "Show All Columns";
            this.btnPrefShowAllCols.Click += new System.EventHandler(this.btnPrefShowAllCols_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(229, 6);
            // 
            // btnPrefFreeze
            // 
            this.btnPrefFreeze.Name = "btnPrefFreeze";
            this.btnPrefFreeze.Size = new System.Drawing.Size(232, 22);
            this.btnPrefFreeze.Text = "Freeze Column";
            this.btnPrefFreeze.Click += new System.EventHandler(this.btnPrefFreeze_Click);
            // 
            // btnPrefUnfreeze
            // 
            this.btnPrefUnfreeze.Name = "btnPrefUnfreeze";
            this.btnPrefUnfreeze.Size = new System.Drawing.Size(232, 22);
            this.btnPrefUnfreeze.Text = "Unfreeze";
            this.btnPrefUnfreeze.Click += new System.EventHandler(this.btnPrefUnfreeze_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(229, 6);
            // 
            // btnShowZeros
            // 
            this.btnShowZeros.CheckOnClick = true;
            this.btnShowZeros.Name = "btnShowZeros";
            this.btnShowZeros.Size = new System.Drawing.Size(232, 22);
            this.btnShowZeros.Text = "Show Test ID with Leading Zeros";
            this.btnShowZeros.Click += new System.EventHandler(this.btnShoeZeros_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem7.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(14, 40);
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
            this.miData.Size = new System.Drawing.Size(68, 40);
            this.miData.Text = "Data View";
            // 
            // btnFilter
            // 
            this.btnFilter.Image = global::FENROVO.Properties.Resources.img_filter;
            this.btnFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(136, 26);
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnFilterClear
            // 
            this.btnFilterClear.Name = "btnFilterClear";
            this.btnFilterClear.Size = new System.Drawing.Size(136, 26);
            this.btnFilterClear.Text = "Filter (Clear)";
            this.btnFilterClear.Click += new System.EventHandler(this.btnFilterClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // btnSort
            // 
            this.btnSort.Image = global::FENROVO.Properties.Resources.img_sort;
            this.btnSort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSort.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(136, 26);
            this.btnSort.Text = "Sort";
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnSortDefault
            // 
            this.btnSortDefault.Name = "btnSortDefault";
            this.btnSortDefault.Size = new System.Drawing.Size(136, 26);
            this.btnSortDefault.Text = "Sort (Default)";
            this.btnSortDefault.Click += new System.EventHandler(this.btnSortDefault_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(133, 6);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::FENROVO.Properties.Resources.img_search;
            this.btnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(136, 26);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem6.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(14, 40);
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
            this.miExport.Size = new System.Drawing.Size(49, 40);
            this.miExport.Text = "Export";
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(157, 22);
            this.btnCopy.Text = "Copy to Clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Image = global::FENROVO.Properties.Resources.img_email;
            this.btnEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmail.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(157, 22);
            this.btnEmail.Text = "Email";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::FENROVO.Properties.Resources.img_print;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(157, 22);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(157, 22);
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(14, 40);
            // 
            // miImport
            // 
            this.miImport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportCert,
            this.btnImportLeaveTime,
            this.btnImportOperators});
            this.miImport.Name = "miImport";
            this.miImport.Size = new System.Drawing.Size(48, 40);
            this.miImport.Text = "Import";
            // 
            // btnImportCert
            // 
            this.btnImportCert.Name = "btnImportCert";
            this.btnImportCert.Size = new System.Drawing.Size(134, 22);
            this.btnImportCert.Text = "Certifications";
            this.btnImportCert.Click += new System.EventHandler(this.btnImportCert_Click);
            // 
            // btnImportLeaveTime
            // 
            this.btnImportLeaveTime.Name = "btnImportLeaveTime";
            this.btnImportLeaveTime.Size = new System.Drawing.Size(134, 22);
            this.btnImportLeaveTime.Text = "Leave Time";
            this.btnImportLeaveTime.Click += new System.EventHandler(this.btnImportLeaveTime_Click);
            // 
            // btnImportOperators
            // 
            this.btnImportOperators.Name = "btnImportOperators";
            this.btnImportOperators.Size = new System.Drawing.Size(134, 22);
            this.btnImportOperators.Text = "Operators";
            this.btnImportOperators.Click += new System.EventHandler(this.btnImportOperators_Click);
            // 
            // miManageOperators
            // 
            this.miManageOperators.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewOperator,
            this.btnEditOperator,
            this.toolStripSeparator10,
            this.btnRefresh,
            this.toolStripSeparator9,
            this.btnID2Length,
            this.toolStripSeparator8,
            this.newOperatorDefaultsToolStripMenuItem,
            this.multiOperatorUpdateToolStripMenuItem,
            this.toolStripSeparator6,
            this.cToolStripMenuItem,
            this.changeHistoruAllOperatorsToolStripMenuItem,
            this.toolStripSeparator7,
            this.removeOperatorsToolStripMenuItem});
            this.miManageOperators.Image = global::FENROVO.Properties.Resources.img_menu;
            this.miManageOperators.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miManageOperators.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.miManageOperators.Name = "miManageOperators";
            this.miManageOperators.Size = new System.Drawing.Size(123, 40);
            this.miManageOperators.Text = "Manage Operators";
            // 
            // btnNewOperator
            // 
            this.btnNewOperator.Image = global::FENROVO.Properties.Resources.img_operatoNewDefaults;
            this.btnNewOperator.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewOperator.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNewOperator.Name = "btnNewOperator";
            this.btnNewOperator.Size = new System.Drawing.Size(222, 24);
            this.btnNewOperator.Text = "New Operator";
            this.btnNewOperator.Click += new System.EventHandler(this.btnNewOperator_Click);
            // 
            // btnEditOperator
            // 
            this.btnEditOperator.Image = global::FENROVO.Properties.Resources.img_operatorEdit;
            this.btnEditOperator.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEditOperator.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditOperator.Name = "btnEditOperator";
            this.btnEditOperator.Size = new System.Drawing.Size(222, 24);
            this.btnEditOperator.Text = "Edit Operator";
            this.btnEditOperator.Click += new System.EventHandler(this.btnEditOperator_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(219, 6);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(222, 24);
            this.btnRefresh.Text = "Refresh List";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(219, 6);
            // 
            // btnID2Length
            // 
            this.btnID2Length.Image = global::FENROVO.Properties.Resources.img_edit;
            this.btnID2Length.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnID2Length.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnID2Length.Name = "btnID2Length";
            this.btnID2Length.Size = new System.Drawing.Size(222, 24);
            this.btnID2Length.Text = "Badge ID Length =";
            this.btnID2Length.Click += new System.EventHandler(this.btnID2Length_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(219, 6);
            // 
            // newOperatorDefaultsToolStripMenuItem
            // 
            this.newOperatorDefaultsToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_new;
            this.newOperatorDefaultsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newOperatorDefaultsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.newOperatorDefaultsToolStripMenuItem.Name = "newOperatorDefaultsToolStripMenuItem";
            this.newOperatorDefaultsToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.newOperatorDefaultsToolStripMenuItem.Text = "New Operator Defaults";
            this.newOperatorDefaultsToolStripMenuItem.Click += new System.EventHandler(this.btnNewOpDefaults_Click);
            // 
            // multiOperatorUpdateToolStripMenuItem
            // 
            this.multiOperatorUpdateToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_operators;
            this.multiOperatorUpdateToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.multiOperatorUpdateToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.multiOperatorUpdateToolStripMenuItem.Name = "multiOperatorUpdateToolStripMenuItem";
            this.multiOperatorUpdateToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.multiOperatorUpdateToolStripMenuItem.Text = "Multi Operator Update";
            this.multiOperatorUpdateToolStripMenuItem.Click += new System.EventHandler(this.btnMultiOperatorUpdate_Click);
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_operator;
            this.cToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.cToolStripMenuItem.Text = "Change History Single Operator";
            this.cToolStripMenuItem.Click += new System.EventHandler(this.btnHistOneOperator_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(219, 6);
            // 
            // changeHistoruAllOperatorsToolStripMenuItem
            // 
            this.changeHistoruAllOperatorsToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_operator_change;
            this.changeHistoruAllOperatorsToolStripMenuItem.Name = "changeHistoruAllOperatorsToolStripMenuItem";
            this.changeHistoruAllOperatorsToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.changeHistoruAllOperatorsToolStripMenuItem.Text = "Change History All Operators";
            this.changeHistoruAllOperatorsToolStripMenuItem.Click += new System.EventHandler(this.bntHistAllOperators_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(219, 6);
            // 
            // removeOperatorsToolStripMenuItem
            // 
            this.removeOperatorsToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_delete;
            this.removeOperatorsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.removeOperatorsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.removeOperatorsToolStripMenuItem.Name = "removeOperatorsToolStripMenuItem";
            this.removeOperatorsToolStripMenuItem.Size = new System.Drawing.Size(222, 24);
            this.removeOperatorsToolStripMenuItem.Text = "Remove Operator(s)";
            this.removeOperatorsToolStripMenuItem.Click += new System.EventHandler(this.btnRemoveOperator_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugToolStripMenuItem,
            this.dbgEmail});
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(37, 40);
            this.btnDBG.Text = "dbg";
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.debugToolStripMenuItem.Text = "debug";
            this.debugToolStripMenuItem.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // dbgEmail
            // 
            this.dbgEmail.Name = "dbgEmail";
            this.dbgEmail.Size = new System.Drawing.Size(170, 22);
            this.dbgEmail.Text = "make email staff";
            this.dbgEmail.Click += new System.EventHandler(this.dbgEmail_Click);
            // 
            // pnlBot
            // 
            this.pnlBot.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBot.Controls.Add(this.toolStrip1);
            this.pnlBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBot.Location = new System.Drawing.Point(0, 192);
            this.pnlBot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(670, 25);
            this.pnlBot.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lSummary,
            this.toolStripSeparator5,
            this.lStat,
            this.lDebug});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(670, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lSummary
            // 
            this.lSummary.Name = "lSummary";
            this.lSummary.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lSummary.Size = new System.Drawing.Size(44, 22);
            this.lSummary.Text = "Total:";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // lStat
            // 
            this.lStat.Name = "lStat";
            this.lStat.Size = new System.Drawing.Size(28, 22);
            this.lStat.Text = "lStat";
            // 
            // lDebug
            // 
            this.lDebug.Name = "lDebug";
            this.lDebug.Size = new System.Drawing.Size(71, 22);
            this.lDebug.Text = "Elapsed Time";
            this.lDebug.Click += new System.EventHandler(this.lDebug_Click);
            // 
            // pnlDG
            // 
            this.pnlDG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDG.Controls.Add(this.cbxAll);
            this.pnlDG.Controls.Add(this.dg);
            this.pnlDG.Location = new System.Drawing.Point(0, 40);
            this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDG.Name = "pnlDG";
            this.pnlDG.Size = new System.Drawing.Size(670, 152);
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
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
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
            this.dg.Location = new System.Drawing.Point(3, 12);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.MinimumSize = new System.Drawing.Size(100, 103);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(668, 149);
            this.dg.TabIndex = 1;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            this.dg.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseEnter);
            this.dg.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseLeave);
            this.dg.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_ColumnHeaderMouseClick);
            this.dg.SelectionChanged += new System.EventHandler(this.dg_SelectionChanged);
            this.dg.Sorted += new System.EventHandler(this.dg_Sorted);
            // 
            // ucOpEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucOpEdit";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.Size = new System.Drawing.Size(677, 217);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnlBot.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlDG.ResumeLayout(false);
            this.pnlDG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Panel pnlBot;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem miData;
        private System.Windows.Forms.ToolStripMenuItem btnFilter;
        private System.Windows.Forms.ToolStripMenuItem btnSort;
        private System.Windows.Forms.ToolStripMenuItem btnSearch;
        private System.Windows.Forms.ToolStripMenuItem miExport;
        private System.Windows.Forms.ToolStripMenuItem btnEmail;
        private System.Windows.Forms.ToolStripMenuItem btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
        private System.Windows.Forms.ToolStripMenuItem miPreferences;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowHideCols;
        private System.Windows.Forms.ToolStripMenuItem btnPrefFreeze;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnShowZeros;
        private System.Windows.Forms.ToolStripMenuItem miImport;
        private System.Windows.Forms.ToolStripMenuItem btnImportCert;
        private System.Windows.Forms.ToolStripMenuItem btnImportLeaveTime;
        private System.Windows.Forms.ToolStripMenuItem btnImportOperators;
        private System.Windows.Forms.ToolStripMenuItem btnFilterClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnSortDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem btnPrefUnfreeze;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowAllCols;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lSummary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel lStat;
        private System.Windows.Forms.Panel pnlDG;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.ToolStripMenuItem btnCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripLabel lDebug;
        private System.Windows.Forms.ToolStripMenuItem miManageOperators;
        private System.Windows.Forms.ToolStripMenuItem btnNewOperator;
        private System.Windows.Forms.ToolStripMenuItem newOperatorDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiOperatorUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeHistoruAllOperatorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem removeOperatorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnEditOperator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem btnID2Length;
        private System.Windows.Forms.ToolStripMenuItem btnDBG;
        private System.Windows.Forms.ToolStripMenuItem btnFontAndCellPadding;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem btnRefresh;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dbgEmail;
    }
}
