namespace FENROVO
{
    partial class ucSmartLogs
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

        private void InitializeComponent()
        {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.ts = new System.Windows.Forms.MenuStrip();
            this.lSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.miPref = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowHideCols = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowDefaultCols = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrefFreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefUnfreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.miData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSort = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.miExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMangeSmartlogs = new System.Windows.Forms.ToolStripMenuItem();
            this.addASmartLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditSmartLog = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.updateMultipleSmartLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSmartLogDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeSmartLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDBGDevRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChangeStateDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChangeStateEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChangeStatePowerDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChangeStateRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGlobal = new System.Windows.Forms.ToolStripMenuItem();
            this.sepSLP1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnIDListUtilities = new System.Windows.Forms.ToolStripMenuItem();
            this.btnIDUtilCount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnIDUtilTableDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.btnIDUtilUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.sepDownload = new System.Windows.Forms.ToolStripSeparator();
            this.btnIDUtilDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearchNetSLS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearchNetMAC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReports = new System.Windows.Forms.ToolStripMenuItem();
            this.compareWithSmartLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSettingsReportFromAllSmartLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSettingsReportFromSelectedSmartLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportReadFromDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetTime = new System.Windows.Forms.ToolStripMenuItem();
            this.sepSLP2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDownloads = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadDiagLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDownloadTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.sepDownloads = new System.Windows.Forms.ToolStripSeparator();
            this.btnUpdateSmartLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.updateSmartLogSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUpdateSmartLogSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.sepFactory = new System.Windows.Forms.ToolStripSeparator();
            this.btnFactory = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFactoryLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFactorySetup = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDBG = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.btnHours = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tlp.SuspendLayout();
            this.ts.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.ts, 0, 0);
            this.tlp.Controls.Add(this.panel1, 0, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(704, 179);
            this.tlp.TabIndex = 0;
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lSummary,
            this.toolStripMenuItem5,
            this.miPref,
            this.toolStripMenuItem12,
            this.miData,
            this.toolStripMenuItem8,
            this.miExport,
            this.menuMangeSmartlogs,
            this.toolStripMenuItem1,
            this.toolStripMenuItem11,
            this.btnDBG});
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(704, 40);
            this.ts.TabIndex = 3;
            // 
            // lSummary
            // 
            this.lSummary.Name = "lSummary";
            this.lSummary.Size = new System.Drawing.Size(51, 36);
            this.lSummary.Text = "Status";
            this.lSummary.Click += new System.EventHandler(this.lSummary_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem5.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(14, 36);
            this.toolStripMenuItem5.Text = "toolStripMenuItem4";
            // 
            // miPref
            // 
            this.miPref.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miPref.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrefShowHideCols,
            this.btnPrefShowAllCols,
            this.btnPrefShowDefaultCols,
            this.toolStripSeparator4,
            this.btnPrefFreeze,
            this.btnPrefUnfreeze});
            this.miPref.Name = "miPref";
            this.miPref.Size = new System.Drawing.Size(80, 36);
            this.miPref.Text = "Preferences";
            // 
            // btnPrefShowHideCols
            // 
            this.btnPrefShowHideCols.Name = "btnPrefShowHideCols";
            this.btnPrefShowHideCols.Size = new System.Drawing.Size(195, 22);
            this.btnPrefShowHideCols.Text = "Show / Hide Columns";
            this.btnPrefShowHideCols.Click += new System.EventHandler(this.btnPrefShowHideCols_Click);
            // 
            // btnPrefShowAllCols
            // 
            this.btnPrefShowAllCols.Name = "btnPrefShowAllCols";
            this.btnPrefShowAllCols.Size = new System.Drawing.Size(195, 22);
            this.btnPrefShowAllCols.Text = "Show All Columns";
            this.btnPrefShowAllCols.Click += new System.EventHandler(this.btnPrefShowAllCols_Click);
            // 
            // btnPrefShowDefaultCols
            // 
            this.btnPrefShowDefaultCols.Name = "btnPrefShowDefaultCols";
            this.btnPrefShowDefaultCols.Size = new System.Drawing.Size(195, 22);
            this.btnPrefShowDefaultCols.Text = "Show Default Columns";
            this.btnPrefShowDefaultCols.Click += new System.EventHandler(this.btnPrefShowDefaultCols_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(192, 6);
            // 
            // btnPrefFreeze
            // 
            this.btnPrefFreeze.Name = "btnPrefFreeze";
            this.btnPrefFreeze.Size = new System.Drawing.Size(195, 22);
            this.btnPrefFreeze.Text = "Freeze Column";
            this.btnPrefFreeze.Click += new System.EventHandler(this.btnPrefFreeze_Click);
            // 
            // btnPrefUnfreeze
            // 
            this.btnPrefUnfreeze.Name = "btnPrefUnfreeze";
            this.btnPrefUnfreeze.Size = new System.Drawing.Size(195, 22);
            this.btnPrefUnfreeze.Text = "Default Freeze";
            this.btnPrefUnfreeze.Click += new System.EventHandler(this.btnPrefUnfreeze_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem12.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem12.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(14, 36);
            this.toolStripMenuItem12.Text = "toolStripMenuItem4";
            // 
            // miData
            // 
            this.miData.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSort,
            this.btnSortDefault});
            this.miData.Name = "miData";
            this.miData.Size = new System.Drawing.Size(71, 36);
            this.miData.Text = "Data View";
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
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem8.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem8.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(14, 36);
            this.toolStripMenuItem8.Text = "toolStripMenuItem4";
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
            this.miExport.Size = new System.Drawing.Size(53, 36);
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
            // menuMangeSmartlogs
            // 
            this.menuMangeSmartlogs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addASmartLogToolStripMenuItem,
            this.btnEditSmartLog,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnCal,
            this.toolStripSeparator3,
            this.updateMultipleSmartLogsToolStripMenuItem,
            this.newSmartLogDefaultsToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeSmartLogsToolStripMenuItem,
            this.btnDBGDevRemove});
            this.menuMangeSmartlogs.Image = global::FENROVO.Properties.Resources.img_SmartLogMulti;
            this.menuMangeSmartlogs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuMangeSmartlogs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.menuMangeSmartlogs.Name = "menuMangeSmartlogs";
            this.menuMangeSmartlogs.Size = new System.Drawing.Size(139, 36);
            this.menuMangeSmartlogs.Text = "Manage SmartLogs";
            // 
            // addASmartLogToolStripMenuItem
            // 
            this.addASmartLogToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_SmartLogNew;
            this.addASmartLogToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.addASmartLogToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.addASmartLogToolStripMenuItem.Name = "addASmartLogToolStripMenuItem";
            this.addASmartLogToolStripMenuItem.Size = new System.Drawing.Size(224, 26);
            this.addASmartLogToolStripMenuItem.Text = "Add a SmartLog";
            this.addASmartLogToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEditSmartLog
            // 
            this.btnEditSmartLog.Image = global::FENROVO.Properties.Resources.img_SmartLogEdit;
            this.btnEditSmartLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEditSmartLog.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditSmartLog.Name = "btnEditSmartLog";
            this.btnEditSmartLog.Size = new System.Drawing.Size(224, 26);
            this.btnEditSmartLog.Text = "Edit a SmartLog";
            this.btnEditSmartLog.Click += new System.EventHandler(this.btnEditSmartLog_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(224, 26);
            this.btnRefresh.Text = "Refresh SmartLog List";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(221, 6);
            // 
            // btnCal
            // 
            this.btnCal.Image = global::FENROVO.Properties.Resources.img_dateSelect;
            this.btnCal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCal.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCal.Name = "btnCal";
            this.btnCal.Size = new System.Drawing.Size(224, 26);
            this.btnCal.Text = "Calibration Dates";
            this.btnCal.Click += new System.EventHandler(this.btnCal_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(221, 6);
            // 
            // updateMultipleSmartLogsToolStripMenuItem
            // 
            this.updateMultipleSmartLogsToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_SmartLogMulti;
            this.updateMultipleSmartLogsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.updateMultipleSmartLogsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.updateMultipleSmartLogsToolStripMenuItem.Name = "updateMultipleSmartLogsToolStripMenuItem";
            this.updateMultipleSmartLogsToolStripMenuItem.Size = new System.Drawing.Size(224, 26);
            this.updateMultipleSmartLogsToolStripMenuItem.Text = "Update Multiple SmartLogs";
            this.updateMultipleSmartLogsToolStripMenuItem.Click += new System.EventHandler(this.btnMulti_Click);
            // 
            // newSmartLogDefaultsToolStripMenuItem
            // 
            this.newSmartLogDefaultsToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_SmartLog;
            this.newSmartLogDefaultsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newSmartLogDefaultsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.newSmartLogDefaultsToolStripMenuItem.Name = "newSmartLogDefaultsToolStripMenuItem";
            this.newSmartLogDefaultsToolStripMenuItem.Size = new System.Drawing.Size(224, 26);
            this.newSmartLogDefaultsToolStripMenuItem.Text = "Edit SmartLog Defaults";
            this.newSmartLogDefaultsToolStripMenuItem.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // removeSmartLogsToolStripMenuItem
            // 
            this.removeSmartLogsToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_delete;
            this.removeSmartLogsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.removeSmartLogsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.removeSmartLogsToolStripMenuItem.Name = "removeSmartLogsToolStripMenuItem";
            this.removeSmartLogsToolStripMenuItem.Size = new System.Drawing.Size(224, 26);
            this.removeSmartLogsToolStripMenuItem.Text = "Remove SmartLogs";
            this.removeSmartLogsToolStripMenuItem.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnDBGDevRemove
            // 
            this.btnDBGDevRemove.Name = "btnDBGDevRemove";
            this.btnDBGDevRemove.Size = new System.Drawing.Size(224, 26);
            this.btnDBGDevRemove.Text = "DEV Remove";
            this.btnDBGDevRemove.Click += new System.EventHandler(this.btnDevRemove_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(14, 36);
            this.toolStripMenuItem1.Text = "toolStripMenuItem4";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCalculator,
            this.toolStripSeparator12,
            this.toolStripMenuItem14,
            this.toolStripSeparator11,
            this.btnGlobal,
            this.sepSLP1,
            this.btnHours,
            this.toolStripSeparator13,
            this.btnIDListUtilities,
            this.toolStripSeparator7,
            this.btnSearch,
            this.toolStripSeparator8,
            this.btnReports,
            this.toolStripSeparator9,
            this.btnSetTime,
            this.sepSLP2,
            this.btnDownloads,
            this.sepDownloads,
            this.btnUpdateSmartLogs,
            this.sepFactory,
            this.btnFactory});
            this.toolStripMenuItem11.Image = global::FENROVO.Properties.Resources.img_menu;
            this.toolStripMenuItem11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem11.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(74, 36);
            this.toolStripMenuItem11.Text = "Utilities";
            // 
            // btnCalculator
            // 
            this.btnCalculator.Image = global::FENROVO.Properties.Resources.img_calc;
            this.btnCalculator.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCalculator.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCalculator.Name = "btnCalculator";
            this.btnCalculator.Size = new System.Drawing.Size(252, 26);
            this.btnCalculator.Text = "Calculator (SmartLog Wait Time)";
            this.btnCalculator.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(249, 6);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChangeStateDisable,
            this.btnChangeStateEnable,
            this.toolStripSeparator20,
            this.btnChangeStatePowerDown,
            this.toolStripSeparator21,
            this.btnChangeStateRestart});
            this.toolStripMenuItem14.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.toolStripMenuItem14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem14.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(252, 26);
            this.toolStripMenuItem14.Text = "Change State";
            // 
            // btnChangeStateDisable
            // 
            this.btnChangeStateDisable.Name = "btnChangeStateDisable";
            this.btnChangeStateDisable.Size = new System.Drawing.Size(141, 22);
            this.btnChangeStateDisable.Text = "Disable";
            this.btnChangeStateDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnChangeStateEnable
            // 
            this.btnChangeStateEnable.Name = "btnChangeStateEnable";
            this.btnChangeStateEnable.Size = new System.Drawing.Size(141, 22);
            this.btnChangeStateEnable.Text = "Enable";
            this.btnChangeStateEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(138, 6);
            // 
            // btnChangeStatePowerDown
            // 
            this.btnChangeStatePowerDown.Name = "btnChangeStatePowerDown";
            this.btnChangeStatePowerDown.Size = new System.Drawing.Size(141, 22);
            this.btnChangeStatePowerDown.Text = "Power Down";
            this.btnChangeStatePowerDown.Click += new System.EventHandler(this.btnShutdown_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(138, 6);
            // 
            // btnChangeStateRestart
            // 
            this.btnChangeStateRestart.Name = "btnChangeStateRestart";
            this.btnChangeStateRestart.Size = new System.Drawing.Size(141, 22);
            this.btnChangeStateRestart.Text = "Restart";
            this.btnChangeStateRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(249, 6);
            // 
            // btnGlobal
            // 
            this.btnGlobal.Image = global::FENROVO.Properties.Resources.img_global;
            this.btnGlobal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGlobal.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnGlobal.Name = "btnGlobal";
            this.btnGlobal.Size = new System.Drawing.Size(252, 26);
            this.btnGlobal.Text = "Global Settings";
            this.btnGlobal.Click += new System.EventHandler(this.btnGlobal_Click);
            // 
            // sepSLP1
            // 
            this.sepSLP1.Name = "sepSLP1";
            this.sepSLP1.Size = new System.Drawing.Size(249, 6);
            // 
            // btnIDListUtilities
            // 
            this.btnIDListUtilities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIDUtilCount,
            this.toolStripSeparator18,
            this.btnIDUtilTableDelete,
            this.toolStripSeparator19,
            this.btnIDUtilUpload,
            this.sepDownload,
            this.btnIDUtilDownload});
            this.btnIDListUtilities.Image = global::FENROVO.Properties.Resources.img_operators;
            this.btnIDListUtilities.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnIDListUtilities.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnIDListUtilities.Name = "btnIDListUtilities";
            this.btnIDListUtilities.Size = new System.Drawing.Size(252, 26);
            this.btnIDListUtilities.Text = "Operator / ID List";
            // 
            // btnIDUtilCount
            // 
            this.btnIDUtilCount.Name = "btnIDUtilCount";
            this.btnIDUtilCount.Size = new System.Drawing.Size(180, 22);
            this.btnIDUtilCount.Text = "ID Counts";
            this.btnIDUtilCount.Click += new System.EventHandler(this.btnIDCount_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(177, 6);
            // 
            // btnIDUtilTableDelete
            // 
            this.btnIDUtilTableDelete.Name = "btnIDUtilTableDelete";
            this.btnIDUtilTableDelete.Size = new System.Drawing.Size(180, 22);
            this.btnIDUtilTableDelete.Text = "ID Table Delete";
            this.btnIDUtilTableDelete.Click += new System.EventHandler(this.btnIDTableDelete_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(177, 6);
            // 
            // btnIDUtilUpload
            // 
            this.btnIDUtilUpload.Name = "btnIDUtilUpload";
            this.btnIDUtilUpload.Size = new System.Drawing.Size(180, 22);
            this.btnIDUtilUpload.Text = "ID Upload";
            this.btnIDUtilUpload.Click += new System.EventHandler(this.btnIDUpload_Click);
            // 
            // sepDownload
            // 
            this.sepDownload.Name = "sepDownload";
            this.sepDownload.Size = new System.Drawing.Size(177, 6);
            // 
            // btnIDUtilDownload
            // 
            this.btnIDUtilDownload.Name = "btnIDUtilDownload";
            this.btnIDUtilDownload.Size = new System.Drawing.Size(180, 22);
            this.btnIDUtilDownload.Text = "ID Download";
            this.btnIDUtilDownload.Click += new System.EventHandler(this.btnIDUtilDownload_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(249, 6);
            // 
            // btnSearch
            // 
            this.btnSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearchNetSLS,
            this.toolStripSeparator6,
            this.btnSearchNetMAC});
            this.btnSearch.Image = global::FENROVO.Properties.Resources.img_search;
            this.btnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(252, 26);
            this.btnSearch.Text = "Search";
            // 
            // btnSearchNetSLS
            // 
            this.btnSearchNetSLS.Name = "btnSearchNetSLS";
            this.btnSearchNetSLS.Size = new System.Drawing.Size(162, 22);
            this.btnSearchNetSLS.Text = "by IP Address";
            this.btnSearchNetSLS.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(159, 6);
            // 
            // btnSearchNetMAC
            // 
            this.btnSearchNetMAC.Name = "btnSearchNetMAC";
            this.btnSearchNetMAC.Size = new System.Drawing.Size(162, 22);
            this.btnSearchNetMAC.Text = "by MAC Address";
            this.btnSearchNetMAC.Click += new System.EventHandler(this.btnSearchMAC_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(249, 6);
            // 
            // btnReports
            // 
            this.btnReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.compareWithSmartLogToolStripMenuItem,
            this.toolStripSeparator16,
            this.btnSettingsReportFromAllSmartLogs,
            this.btnSettingsReportFromSelectedSmartLogs,
            this.toolStripSeparator17,
            this.toolStripMenuItem2,
            this.reportReadFromDatabaseToolStripMenuItem});
            this.btnReports.Image = global::FENROVO.Properties.Resources.img_report;
            this.btnReports.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReports.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(252, 26);
            this.btnReports.Text = "Setting Reports";
            // 
            // compareWithSmartLogToolStripMenuItem
            // 
            this.compareWithSmartLogToolStripMenuItem.Name = "compareWithSmartLogToolStripMenuItem";
            this.compareWithSmartLogToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.compareWithSmartLogToolStripMenuItem.Text = "Compare with SmartLog";
            this.compareWithSmartLogToolStripMenuItem.Click += new System.EventHandler(this.btnSettingsCompare_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(280, 6);
            // 
            // btnSettingsReportFromAllSmartLogs
            // 
            this.btnSettingsReportFromAllSmartLogs.Name = "btnSettingsReportFromAllSmartLogs";
            this.btnSettingsReportFromAllSmartLogs.Size = new System.Drawing.Size(283, 22);
            this.btnSettingsReportFromAllSmartLogs.Text = "Read from All SmartLogs";
            this.btnSettingsReportFromAllSmartLogs.Click += new System.EventHandler(this.btnSettingsReportFromAllSmartLogs_Click);
            // 
            // btnSettingsReportFromSelectedSmartLogs
            // 
            this.btnSettingsReportFromSelectedSmartLogs.Name = "btnSettingsReportFromSelectedSmartLogs";
            this.btnSettingsReportFromSelectedSmartLogs.Size = new System.Drawing.Size(283, 22);
            this.btnSettingsReportFromSelectedSmartLogs.Text = "Read from Selected SmartLogs";
            this.btnSettingsReportFromSelectedSmartLogs.Click += new System.EventHandler(this.btnSettingsReportFromSelectedSmartLogs_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(280, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(283, 22);
            this.toolStripMenuItem2.Text = "Read from Database All Smartlogs";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.btnSettinsReportDBAllSLS_Click);
            // 
            // reportReadFromDatabaseToolStripMenuItem
            // 
            this.reportReadFromDatabaseToolStripMenuItem.Name = "reportReadFromDatabaseToolStripMenuItem";
            this.reportReadFromDatabaseToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.reportReadFromDatabaseToolStripMenuItem.Text = "Read from Database Selected Smartlogs";
            this.reportReadFromDatabaseToolStripMenuItem.Click += new System.EventHandler(this.btnSettinsReportDBSelectedSLS_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(249, 6);
            // 
            // btnSetTime
            // 
            this.btnSetTime.Image = global::FENROVO.Properties.Resources.img_stopwatch;
            this.btnSetTime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSetTime.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(252, 26);
            this.btnSetTime.Text = "Set Time /  Offset Hours";
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // sepSLP2
            // 
            this.sepSLP2.Name = "sepSLP2";
            this.sepSLP2.Size = new System.Drawing.Size(249, 6);
            // 
            // btnDownloads
            // 
            this.btnDownloads.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownloadDiagLogs,
            this.toolStripSeparator10,
            this.btnDownloadTransactions});
            this.btnDownloads.Image = global::FENROVO.Properties.Resources.img_SmartLogDownload;
            this.btnDownloads.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDownloads.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDownloads.Name = "btnDownloads";
            this.btnDownloads.Size = new System.Drawing.Size(252, 26);
            this.btnDownloads.Text = "Transaction / Log Downloads";
            // 
            // btnDownloadDiagLogs
            // 
            this.btnDownloadDiagLogs.Name = "btnDownloadDiagLogs";
            this.btnDownloadDiagLogs.Size = new System.Drawing.Size(158, 22);
            this.btnDownloadDiagLogs.Text = "Diagnostic Logs";
            this.btnDownloadDiagLogs.Click += new System.EventHandler(this.btnDownloadDiagLogs_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(155, 6);
            // 
            // btnDownloadTransactions
            // 
            this.btnDownloadTransactions.Name = "btnDownloadTransactions";
            this.btnDownloadTransactions.Size = new System.Drawing.Size(158, 22);
            this.btnDownloadTransactions.Text = "Transactions";
            this.btnDownloadTransactions.Click += new System.EventHandler(this.btnDownloadTransactions_Click);
            // 
            // sepDownloads
            // 
            this.sepDownloads.Name = "sepDownloads";
            this.sepDownloads.Size = new System.Drawing.Size(249, 6);
            // 
            // btnUpdateSmartLogs
            // 
            this.btnUpdateSmartLogs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateSmartLogSoftwareToolStripMenuItem,
            this.toolStripSeparator5,
            this.btnUpdateSmartLogSettings});
            this.btnUpdateSmartLogs.Image = global::FENROVO.Properties.Resources.img_SmartLogMulti;
            this.btnUpdateSmartLogs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdateSmartLogs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnUpdateSmartLogs.Name = "btnUpdateSmartLogs";
            this.btnUpdateSmartLogs.Size = new System.Drawing.Size(252, 26);
            this.btnUpdateSmartLogs.Text = "Update SmartLog(s)";
            // 
            // updateSmartLogSoftwareToolStripMenuItem
            // 
            this.updateSmartLogSoftwareToolStripMenuItem.Image = global::FENROVO.Properties.Resources.img_save;
            this.updateSmartLogSoftwareToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.updateSmartLogSoftwareToolStripMenuItem.Name = "updateSmartLogSoftwareToolStripMenuItem";
            this.updateSmartLogSoftwareToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.updateSmartLogSoftwareToolStripMenuItem.Text = "Software";
            this.updateSmartLogSoftwareToolStripMenuItem.Click += new System.EventHandler(this.btnUpdateSmartLogs_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(117, 6);
            // 
            // btnUpdateSmartLogSettings
            // 
            this.btnUpdateSmartLogSettings.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnUpdateSmartLogSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdateSmartLogSettings.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnUpdateSmartLogSettings.Name = "btnUpdateSmartLogSettings";
            this.btnUpdateSmartLogSettings.Size = new System.Drawing.Size(120, 22);
            this.btnUpdateSmartLogSettings.Text = "Settings";
            this.btnUpdateSmartLogSettings.Click += new System.EventHandler(this.btnUpdateSmartLogSettings_Click);
            // 
            // sepFactory
            // 
            this.sepFactory.Name = "sepFactory";
            this.sepFactory.Size = new System.Drawing.Size(249, 6);
            // 
            // btnFactory
            // 
            this.btnFactory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFactoryLogs,
            this.btnFactorySetup});
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Size = new System.Drawing.Size(252, 26);
            this.btnFactory.Text = "Factory";
            // 
            // btnFactoryLogs
            // 
            this.btnFactoryLogs.Name = "btnFactoryLogs";
            this.btnFactoryLogs.Size = new System.Drawing.Size(104, 22);
            this.btnFactoryLogs.Text = "Logs";
            this.btnFactoryLogs.Click += new System.EventHandler(this.btnFactoryLog_Click);
            // 
            // btnFactorySetup
            // 
            this.btnFactorySetup.Name = "btnFactorySetup";
            this.btnFactorySetup.Size = new System.Drawing.Size(104, 22);
            this.btnFactorySetup.Text = "Setup";
            this.btnFactorySetup.Click += new System.EventHandler(this.btnFactorySetup_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(40, 36);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxAll);
            this.panel1.Controls.Add(this.dg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 139);
            this.panel1.TabIndex = 2;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(3, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 1;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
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
            this.dg.Size = new System.Drawing.Size(704, 139);
            this.dg.TabIndex = 0;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            this.dg.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseEnter);
            this.dg.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseLeave);
            this.dg.Sorted += new System.EventHandler(this.dg_Sorted);
            // 
            // btnHours
            // 
            this.btnHours.Image = global::FENROVO.Properties.Resources.img_menu;
            this.btnHours.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHours.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHours.Name = "btnHours";
            this.btnHours.Size = new System.Drawing.Size(252, 26);
            this.btnHours.Text = "Hours of Operation";
            this.btnHours.Click += new System.EventHandler(this.btnHours_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(249, 6);
            // 
            // ucSmartLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucSmartLogs";
            this.Size = new System.Drawing.Size(704, 179);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.MenuStrip ts;
        private System.Windows.Forms.ToolStripMenuItem lSummary;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem miPref;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowHideCols;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowDefaultCols;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem btnPrefFreeze;
        private System.Windows.Forms.ToolStripMenuItem btnPrefUnfreeze;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem miExport;
        private System.Windows.Forms.ToolStripMenuItem btnCopy;
        private System.Windows.Forms.ToolStripMenuItem btnEmail;
        private System.Windows.Forms.ToolStripMenuItem btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem btnUpdateSmartLogs;
        private System.Windows.Forms.ToolStripMenuItem btnSetTime;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowAllCols;
        private System.Windows.Forms.ToolStripMenuItem miData;
        private System.Windows.Forms.ToolStripMenuItem btnSort;
        private System.Windows.Forms.ToolStripMenuItem btnSortDefault;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem btnDBG;
        private System.Windows.Forms.ToolStripMenuItem btnGlobal;
        private System.Windows.Forms.ToolStripMenuItem btnIDListUtilities;
        private System.Windows.Forms.ToolStripMenuItem btnIDUtilCount;
        private System.Windows.Forms.ToolStripMenuItem btnIDUtilTableDelete;
        private System.Windows.Forms.ToolStripMenuItem btnIDUtilUpload;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem btnChangeStateDisable;
        private System.Windows.Forms.ToolStripMenuItem btnChangeStateEnable;
        private System.Windows.Forms.ToolStripMenuItem btnChangeStatePowerDown;
        private System.Windows.Forms.ToolStripMenuItem btnChangeStateRestart;
        private System.Windows.Forms.ToolStripMenuItem btnSearch;
        private System.Windows.Forms.ToolStripMenuItem btnSearchNetSLS;
        private System.Windows.Forms.ToolStripMenuItem btnSearchNetMAC;
        private System.Windows.Forms.ToolStripMenuItem btnReports;
        private System.Windows.Forms.ToolStripMenuItem compareWithSmartLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnSettingsReportFromSelectedSmartLogs;
        private System.Windows.Forms.ToolStripMenuItem reportReadFromDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateSmartLogSoftwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnUpdateSmartLogSettings;
        private System.Windows.Forms.ToolStripSeparator sepFactory;
        private System.Windows.Forms.ToolStripMenuItem btnFactory;
        private System.Windows.Forms.ToolStripMenuItem btnFactoryLogs;
        private System.Windows.Forms.ToolStripMenuItem btnFactorySetup;
        private System.Windows.Forms.ToolStripMenuItem menuMangeSmartlogs;
        private System.Windows.Forms.ToolStripMenuItem addASmartLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateMultipleSmartLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSmartLogDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSmartLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnEditSmartLog;
        private System.Windows.Forms.ToolStripMenuItem btnCalculator;
        private System.Windows.Forms.ToolStripMenuItem btnCal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator sepSLP1;
        private System.Windows.Forms.ToolStripSeparator sepSLP2;
        private System.Windows.Forms.ToolStripSeparator sepDownloads;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem btnSettingsReportFromAllSmartLogs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem btnDBGDevRemove;
        private System.Windows.Forms.ToolStripSeparator sepDownload;
        private System.Windows.Forms.ToolStripMenuItem btnIDUtilDownload;
        private System.Windows.Forms.ToolStripMenuItem btnDownloads;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadDiagLogs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadTransactions;
        private System.Windows.Forms.ToolStripMenuItem btnRefresh;
        private System.Windows.Forms.ToolStripMenuItem btnHours;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
    }
}
