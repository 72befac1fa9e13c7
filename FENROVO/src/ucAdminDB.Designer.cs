namespace FENROVO {
    partial class ucAdminDB {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminDB));
            this.pnlCompact = new System.Windows.Forms.Panel();
            this.tsCompact = new System.Windows.Forms.ToolStrip();
            this.btnCompact = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRepair = new System.Windows.Forms.ToolStripButton();
            this.lCompact = new System.Windows.Forms.Label();
            this.lCompactTitle = new System.Windows.Forms.Label();
            this.pnlImport = new System.Windows.Forms.Panel();
            this.tsImport = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lImport = new System.Windows.Forms.Label();
            this.pnlArchive = new System.Windows.Forms.Panel();
            this.tsArchive = new System.Windows.Forms.ToolStrip();
            this.btnAchive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnViewTotals = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnViewTableRecordCounts = new System.Windows.Forms.ToolStripButton();
            this.lArchive = new System.Windows.Forms.Label();
            this.lArchiveTitle = new System.Windows.Forms.Label();
            this.tsDBU = new System.Windows.Forms.ToolStrip();
            this.btnDBUCopy = new System.Windows.Forms.ToolStripButton();
            this.btnDBURefresh = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.lDBUTitle = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.tlpDBU = new System.Windows.Forms.TableLayoutPanel();
            this.dg = new System.Windows.Forms.DataGridView();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnConvert = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportFromFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnExportToFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTransactionToTEAM5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCompact.SuspendLayout();
            this.tsCompact.SuspendLayout();
            this.pnlImport.SuspendLayout();
            this.tsImport.SuspendLayout();
            this.pnlArchive.SuspendLayout();
            this.tsArchive.SuspendLayout();
            this.tsDBU.SuspendLayout();
            this.tlp.SuspendLayout();
            this.tlpDBU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCompact
            // 
            this.pnlCompact.BackColor = System.Drawing.Color.White;
            this.pnlCompact.Controls.Add(this.tsCompact);
            this.pnlCompact.Controls.Add(this.lCompact);
            this.pnlCompact.Controls.Add(this.lCompactTitle);
            this.pnlCompact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCompact.Location = new System.Drawing.Point(0, 0);
            this.pnlCompact.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCompact.Name = "pnlCompact";
            this.pnlCompact.Size = new System.Drawing.Size(1039, 100);
            this.pnlCompact.TabIndex = 2;
            // 
            // tsCompact
            // 
            this.tsCompact.AutoSize = false;
            this.tsCompact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsCompact.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCompact.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCompact,
            this.toolStripSeparator6,
            this.btnRepair});
            this.tsCompact.Location = new System.Drawing.Point(0, 30);
            this.tsCompact.Name = "tsCompact";
            this.tsCompact.Size = new System.Drawing.Size(1039, 70);
            this.tsCompact.TabIndex = 11;
            this.tsCompact.Text = "toolStrip1";
            // 
            // btnCompact
            // 
            this.btnCompact.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnCompact.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCompact.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCompact.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnCompact.Name = "btnCompact";
            this.btnCompact.Size = new System.Drawing.Size(75, 67);
            this.btnCompact.Text = "Compact";
            this.btnCompact.Click += new System.EventHandler(this.btnCompact_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 70);
            // 
            // btnRepair
            // 
            this.btnRepair.Image = global::FENROVO.Properties.Resources.img_dbRestore;
            this.btnRepair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRepair.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRepair.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(64, 67);
            this.btnRepair.Text = "Repair";
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // lCompact
            // 
            this.lCompact.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lCompact.Location = new System.Drawing.Point(10, 37);
            this.lCompact.Name = "lCompact";
            this.lCompact.Size = new System.Drawing.Size(1027, 29);
            this.lCompact.TabIndex = 4;
            this.lCompact.Text = "Compact reduces database size.\r\nRepair attempts to copy all data to a new database.";
            // 
            // lCompactTitle
            // 
            this.lCompactTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lCompactTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lCompactTitle.Location = new System.Drawing.Point(0, 0);
            this.lCompactTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lCompactTitle.Name = "lCompactTitle";
            this.lCompactTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lCompactTitle.Size = new System.Drawing.Size(1039, 30);
            this.lCompactTitle.TabIndex = 0;
            this.lCompactTitle.Text = "Compact / Repair Database";
            this.lCompactTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlImport
            // 
            this.pnlImport.BackColor = System.Drawing.Color.White;
            this.pnlImport.Controls.Add(this.tsImport);
            this.pnlImport.Controls.Add(this.lImport);
            this.pnlImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImport.Location = new System.Drawing.Point(0, 230);
            this.pnlImport.Margin = new System.Windows.Forms.Padding(0);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new System.Drawing.Size(1039, 60);
            this.pnlImport.TabIndex = 2;
            // 
            // tsImport
            // 
            this.tsImport.AutoSize = false;
            this.tsImport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsImport.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsImport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripSeparator3,
            this.toolStripDropDownButton2});
            this.tsImport.Location = new System.Drawing.Point(0, 33);
            this.tsImport.Name = "tsImport";
            this.tsImport.Size = new System.Drawing.Size(1039, 27);
            this.tsImport.TabIndex = 11;
            this.tsImport.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // lImport
            // 
            this.lImport.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.lImport.Location = new System.Drawing.Point(0, 0);
            this.lImport.Margin = new System.Windows.Forms.Padding(0);
            this.lImport.Name = "lImport";
            this.lImport.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lImport.Size = new System.Drawing.Size(1039, 30);
            this.lImport.TabIndex = 0;
            this.lImport.Text = "Import / Export Transaction Data";
            this.lImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlArchive
            // 
            this.pnlArchive.BackColor = System.Drawing.Color.White;
            this.pnlArchive.Controls.Add(this.tsArchive);
            this.pnlArchive.Controls.Add(this.lArchive);
            this.pnlArchive.Controls.Add(this.lArchiveTitle);
            this.pnlArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlArchive.Location = new System.Drawing.Point(0, 110);
            this.pnlArchive.Margin = new System.Windows.Forms.Padding(0);
            this.pnlArchive.Name = "pnlArchive";
            this.pnlArchive.Size = new System.Drawing.Size(1039, 110);
            this.pnlArchive.TabIndex = 2;
            // 
            // tsArchive
            // 
            this.tsArchive.AutoSize = false;
            this.tsArchive.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsArchive.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsArchive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAchive,
            this.toolStripSeparator1,
            this.btnViewTotals,
            this.toolStripSeparator2,
            this.btnViewTableRecordCounts});
            this.tsArchive.Location = new System.Drawing.Point(0, 83);
            this.tsArchive.Name = "tsArchive";
            this.tsArchive.Size = new System.Drawing.Size(1039, 27);
            this.tsArchive.TabIndex = 11;
            this.tsArchive.Text = "toolStrip1";
            // 
            // btnAchive
            // 
            this.btnAchive.Image = global::FENROVO.Properties.Resources.img_dbArchive;
            this.btnAchive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAchive.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnAchive.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnAchive.Name = "btnAchive";
            this.btnAchive.Size = new System.Drawing.Size(111, 24);
            this.btnAchive.Text = "Archive Data";
            this.btnAchive.Click += new System.EventHandler(this.btnAchive_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btnViewTotals
            // 
            this.btnViewTotals.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnViewTotals.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnViewTotals.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewTotals.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnViewTotals.Name = "btnViewTotals";
            this.btnViewTotals.Size = new System.Drawing.Size(262, 24);
            this.btnViewTotals.Text = "View Current and Archive Transaction Totals.";
            this.btnViewTotals.Click += new System.EventHandler(this.btnViewTotals_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btnViewTableRecordCounts
            // 
            this.btnViewTableRecordCounts.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnViewTableRecordCounts.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnViewTableRecordCounts.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewTableRecordCounts.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnViewTableRecordCounts.Name = "btnViewTableRecordCounts";
            this.btnViewTableRecordCounts.Size = new System.Drawing.Size(165, 24);
            this.btnViewTableRecordCounts.Text = "View Table Record Counts";
            this.btnViewTableRecordCounts.Click += new System.EventHandler(this.btnViewTableRecordCounts_Click);
            // 
            // lArchive
            // 
            this.lArchive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lArchive.Location = new System.Drawing.Point(10, 37);
            this.lArchive.Name = "lArchive";
            this.lArchive.Size = new System.Drawing.Size(1027, 40);
            this.lArchive.TabIndex = 4;
            this.lArchive.Text = "Moves data from the current database to an archive database.\r\nArchiving data may improve performance when database size nears operating system limts or transaction records exceed one million.";
            // 
            // lArchiveTitle
            // 
            this.lArchiveTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lArchiveTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lArchiveTitle.Location = new System.Drawing.Point(0, 0);
            this.lArchiveTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lArchiveTitle.Name = "lArchiveTitle";
            this.lArchiveTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lArchiveTitle.Size = new System.Drawing.Size(1039, 30);
            this.lArchiveTitle.TabIndex = 0;
            this.lArchiveTitle.Text = "Archive Data";
            this.lArchiveTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsDBU
            // 
            this.tsDBU.AutoSize = false;
            this.tsDBU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsDBU.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDBU.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDBUCopy,
            this.btnDBURefresh,
            this.btnDBG});
            this.tsDBU.Location = new System.Drawing.Point(0, 225);
            this.tsDBU.Name = "tsDBU";
            this.tsDBU.Size = new System.Drawing.Size(1039, 30);
            this.tsDBU.TabIndex = 11;
            this.tsDBU.Text = "toolStrip1";
            // 
            // btnDBUCopy
            // 
            this.btnDBUCopy.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDBUCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnDBUCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDBUCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBUCopy.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnDBUCopy.Name = "btnDBUCopy";
            this.btnDBUCopy.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnDBUCopy.Size = new System.Drawing.Size(71, 27);
            this.btnDBUCopy.Text = "Copy";
            this.btnDBUCopy.Click += new System.EventHandler(this.btnDBUCopy_Click);
            // 
            // btnDBURefresh
            // 
            this.btnDBURefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnDBURefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDBURefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBURefresh.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnDBURefresh.Name = "btnDBURefresh";
            this.btnDBURefresh.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnDBURefresh.Size = new System.Drawing.Size(85, 27);
            this.btnDBURefresh.Text = "Refresh";
            this.btnDBURefresh.Click += new System.EventHandler(this.btnDBURefresh_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 27);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // lDBUTitle
            // 
            this.lDBUTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lDBUTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDBUTitle.Location = new System.Drawing.Point(0, 0);
            this.lDBUTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lDBUTitle.Name = "lDBUTitle";
            this.lDBUTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lDBUTitle.Size = new System.Drawing.Size(1039, 30);
            this.lDBUTitle.TabIndex = 0;
            this.lDBUTitle.Text = "Database Update History";
            this.lDBUTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.pnlImport, 0, 4);
            this.tlp.Controls.Add(this.pnlCompact, 0, 0);
            this.tlp.Controls.Add(this.pnlArchive, 0, 2);
            this.tlp.Controls.Add(this.tlpDBU, 0, 6);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 7;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(1039, 555);
            this.tlp.TabIndex = 3;
            // 
            // tlpDBU
            // 
            this.tlpDBU.ColumnCount = 1;
            this.tlpDBU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDBU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDBU.Controls.Add(this.lDBUTitle, 0, 0);
            this.tlpDBU.Controls.Add(this.tsDBU, 0, 2);
            this.tlpDBU.Controls.Add(this.dg, 0, 1);
            this.tlpDBU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDBU.Location = new System.Drawing.Point(0, 300);
            this.tlpDBU.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDBU.Name = "tlpDBU";
            this.tlpDBU.RowCount = 3;
            this.tlpDBU.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDBU.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDBU.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDBU.Size = new System.Drawing.Size(1039, 255);
            this.tlpDBU.TabIndex = 3;
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 30);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(1039, 195);
            this.dg.TabIndex = 12;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnConvert,
            this.btnImportFromFile2});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 24);
            this.toolStripDropDownButton1.Text = "Import Transactions";
            // 
            // btnConvert
            // 
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(251, 22);
            this.btnConvert.Text = "Import from TEAM5";
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnImportFromFile2
            // 
            this.btnImportFromFile2.Name = "btnImportFromFile2";
            this.btnImportFromFile2.Size = new System.Drawing.Size(251, 22);
            this.btnImportFromFile2.Text = "Import ESD Transactions from File";
            this.btnImportFromFile2.Click += new System.EventHandler(this.btnImportFromFile_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportTransactionToTEAM5ToolStripMenuItem,
            this.btnExportToFile2});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(122, 24);
            this.toolStripDropDownButton2.Text = "Export Transactions";
            // 
            // btnExportToFile2
            // 
            this.btnExportToFile2.Name = "btnExportToFile2";
            this.btnExportToFile2.Size = new System.Drawing.Size(274, 22);
            this.btnExportToFile2.Text = "Export ESD Transactions to TEAM6 File";
            this.btnExportToFile2.Click += new System.EventHandler(this.btnExportToFile_Click);
            // 
            // exportTransactionToTEAM5ToolStripMenuItem
            // 
            this.exportTransactionToTEAM5ToolStripMenuItem.Name = "exportTransactionToTEAM5ToolStripMenuItem";
            this.exportTransactionToTEAM5ToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.exportTransactionToTEAM5ToolStripMenuItem.Text = "Export ESD Transactions to TEAM5 File";
            this.exportTransactionToTEAM5ToolStripMenuItem.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ucAdminDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucAdminDB";
            this.Size = new System.Drawing.Size(1039, 555);
            this.pnlCompact.ResumeLayout(false);
            this.tsCompact.ResumeLayout(false);
            this.tsCompact.PerformLayout();
            this.pnlImport.ResumeLayout(false);
            this.tsImport.ResumeLayout(false);
            this.tsImport.PerformLayout();
            this.pnlArchive.ResumeLayout(false);
            this.tsArchive.ResumeLayout(false);
            this.tsArchive.PerformLayout();
            this.tsDBU.ResumeLayout(false);
            this.tsDBU.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.tlpDBU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCompact;
        private System.Windows.Forms.ToolStrip tsCompact;
        private System.Windows.Forms.ToolStripButton btnCompact;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnRepair;
        private System.Windows.Forms.Label lCompact;
        private System.Windows.Forms.Label lCompactTitle;
        private System.Windows.Forms.Panel pnlImport;
        private System.Windows.Forms.ToolStrip tsImport;
        private System.Windows.Forms.Label lImport;
        private System.Windows.Forms.Panel pnlArchive;
        private System.Windows.Forms.ToolStrip tsArchive;
        private System.Windows.Forms.Label lArchive;
        private System.Windows.Forms.Label lArchiveTitle;
        private System.Windows.Forms.ToolStripButton btnAchive;
        private System.Windows.Forms.ToolStripButton btnViewTotals;
        private System.Windows.Forms.ToolStrip tsDBU;
        private System.Windows.Forms.ToolStripButton btnDBUCopy;
        private System.Windows.Forms.Label lDBUTitle;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.TableLayoutPanel tlpDBU;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.ToolStripButton btnDBURefresh;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnViewTableRecordCounts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnConvert;
        private System.Windows.Forms.ToolStripMenuItem btnImportFromFile2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem exportTransactionToTEAM5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnExportToFile2;
    }
}
