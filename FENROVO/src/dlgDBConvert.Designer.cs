namespace FENROVO {
    partial class dlgDBConvert {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDBConvert));
            this.cbxDoSmartLogs = new System.Windows.Forms.CheckBox();
            this.cbxExport = new System.Windows.Forms.CheckBox();
            this.cbxDoLeaveTypes = new System.Windows.Forms.CheckBox();
            this.cbxDoOperators = new System.Windows.Forms.CheckBox();
            this.cbxDoTXTC = new System.Windows.Forms.CheckBox();
            this.cbxDoTXESD = new System.Windows.Forms.CheckBox();
            this.cbxDoTXAC = new System.Windows.Forms.CheckBox();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnConvert = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnCopyStatusReport = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.dgStatus = new System.Windows.Forms.DataGridView();
            this.pnlCurrent = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tpSLP = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cbxV5SLP = new System.Windows.Forms.CheckBox();
            this.cntV5SLP = new System.Windows.Forms.Label();
            this.cbxDoSmartLogsSLP = new System.Windows.Forms.CheckBox();
            this.cntSLPSLP = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tpTEAM5 = new System.Windows.Forms.TabPage();
            this.pnlTEAM5 = new System.Windows.Forms.Panel();
            this.cbxV5 = new System.Windows.Forms.CheckBox();
            this.btnReCalc = new System.Windows.Forms.Label();
            this.countEmailReports = new System.Windows.Forms.Label();
            this.countWeb = new System.Windows.Forms.Label();
            this.countNetApps = new System.Windows.Forms.Label();
            this.countShutdownRestart = new System.Windows.Forms.Label();
            this.countBackups = new System.Windows.Forms.Label();
            this.countImport = new System.Windows.Forms.Label();
            this.countDataExportImport = new System.Windows.Forms.Label();
            this.countSLPro = new System.Windows.Forms.Label();
            this.countSLV5 = new System.Windows.Forms.Label();
            this.countLeaveType = new System.Windows.Forms.Label();
            this.countOPT5 = new System.Windows.Forms.Label();
            this.cbxEmailedReports = new System.Windows.Forms.CheckBox();
            this.cbxWeb = new System.Windows.Forms.CheckBox();
            this.cbxNetApps = new System.Windows.Forms.CheckBox();
            this.cbxShutdownRestart = new System.Windows.Forms.CheckBox();
            this.cbxBackups = new System.Windows.Forms.CheckBox();
            this.cbxImport = new System.Windows.Forms.CheckBox();
            this.countTXTC = new System.Windows.Forms.Label();
            this.countTXESD = new System.Windows.Forms.Label();
            this.countTXAC = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbDTFirstTX = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lMaxMinTX = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbCurrentData = new System.Windows.Forms.TabPage();
            this.tlp1 = new System.Windows.Forms.TableLayoutPanel();
            this.tpStatus = new System.Windows.Forms.TabPage();
            this.tlpStatus = new System.Windows.Forms.TableLayoutPanel();
            this.tabsStatus = new System.Windows.Forms.TabControl();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.tp2 = new System.Windows.Forms.TabPage();
            this.tlpError = new System.Windows.Forms.TableLayoutPanel();
            this.ts2 = new System.Windows.Forms.ToolStrip();
            this.btnCopyExceptions = new System.Windows.Forms.ToolStripButton();
            this.dge = new System.Windows.Forms.DataGridView();
            this.lElapsedTime = new System.Windows.Forms.Label();
            this.ts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgStatus)).BeginInit();
            this.pnlCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlp.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tpSLP.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpTEAM5.SuspendLayout();
            this.pnlTEAM5.SuspendLayout();
            this.tbCurrentData.SuspendLayout();
            this.tlp1.SuspendLayout();
            this.tpStatus.SuspendLayout();
            this.tlpStatus.SuspendLayout();
            this.tabsStatus.SuspendLayout();
            this.tp1.SuspendLayout();
            this.tp2.SuspendLayout();
            this.tlpError.SuspendLayout();
            this.ts2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dge)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxDoSmartLogs
            // 
            this.cbxDoSmartLogs.AutoSize = true;
            this.cbxDoSmartLogs.Location = new System.Drawing.Point(334, 97);
            this.cbxDoSmartLogs.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDoSmartLogs.Name = "cbxDoSmartLogs";
            this.cbxDoSmartLogs.Size = new System.Drawing.Size(95, 17);
            this.cbxDoSmartLogs.TabIndex = 1;
            this.cbxDoSmartLogs.Text = "SmartLog Pros";
            this.cbxDoSmartLogs.UseVisualStyleBackColor = true;
            this.cbxDoSmartLogs.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxExport
            // 
            this.cbxExport.AutoSize = true;
            this.cbxExport.Location = new System.Drawing.Point(80, 95);
            this.cbxExport.Margin = new System.Windows.Forms.Padding(2);
            this.cbxExport.Name = "cbxExport";
            this.cbxExport.Size = new System.Drawing.Size(82, 17);
            this.cbxExport.TabIndex = 1;
            this.cbxExport.Text = "Data Export";
            this.cbxExport.UseVisualStyleBackColor = true;
            this.cbxExport.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxDoLeaveTypes
            // 
            this.cbxDoLeaveTypes.AutoSize = true;
            this.cbxDoLeaveTypes.Location = new System.Drawing.Point(80, 304);
            this.cbxDoLeaveTypes.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDoLeaveTypes.Name = "cbxDoLeaveTypes";
            this.cbxDoLeaveTypes.Size = new System.Drawing.Size(88, 17);
            this.cbxDoLeaveTypes.TabIndex = 1;
            this.cbxDoLeaveTypes.Text = "Leave Types";
            this.cbxDoLeaveTypes.UseVisualStyleBackColor = true;
            this.cbxDoLeaveTypes.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxDoOperators
            // 
            this.cbxDoOperators.AutoSize = true;
            this.cbxDoOperators.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbxDoOperators.Location = new System.Drawing.Point(80, 279);
            this.cbxDoOperators.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDoOperators.Name = "cbxDoOperators";
            this.cbxDoOperators.Size = new System.Drawing.Size(72, 17);
            this.cbxDoOperators.TabIndex = 1;
            this.cbxDoOperators.Text = "Operators";
            this.cbxDoOperators.UseVisualStyleBackColor = true;
            this.cbxDoOperators.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxDoTXTC
            // 
            this.cbxDoTXTC.AutoSize = true;
            this.cbxDoTXTC.Location = new System.Drawing.Point(338, 306);
            this.cbxDoTXTC.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDoTXTC.Name = "cbxDoTXTC";
            this.cbxDoTXTC.Size = new System.Drawing.Size(149, 17);
            this.cbxDoTXTC.TabIndex = 1;
            this.cbxDoTXTC.Text = "Transactions - Time Clock";
            this.cbxDoTXTC.UseVisualStyleBackColor = true;
            this.cbxDoTXTC.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxDoTXESD
            // 
            this.cbxDoTXESD.AutoSize = true;
            this.cbxDoTXESD.Location = new System.Drawing.Point(338, 282);
            this.cbxDoTXESD.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDoTXESD.Name = "cbxDoTXESD";
            this.cbxDoTXESD.Size = new System.Drawing.Size(142, 17);
            this.cbxDoTXESD.TabIndex = 1;
            this.cbxDoTXESD.Text = "Transactions - ESD Test";
            this.cbxDoTXESD.UseVisualStyleBackColor = true;
            this.cbxDoTXESD.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxDoTXAC
            // 
            this.cbxDoTXAC.AutoSize = true;
            this.cbxDoTXAC.Location = new System.Drawing.Point(338, 258);
            this.cbxDoTXAC.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDoTXAC.Name = "cbxDoTXAC";
            this.cbxDoTXAC.Size = new System.Drawing.Size(167, 17);
            this.cbxDoTXAC.TabIndex = 1;
            this.cbxDoTXAC.Text = "Transactions - Access Control";
            this.cbxDoTXAC.UseVisualStyleBackColor = true;
            this.cbxDoTXAC.Click += new System.EventHandler(this.cbx_Click);
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnConvert,
            this.btnDBG,
            this.btnCancel,
            this.btnCopyStatusReport,
            this.btnClose});
            this.ts.Location = new System.Drawing.Point(0, 430);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(572, 27);
            this.ts.TabIndex = 1;
            this.ts.Text = "toolStrip1";
            // 
            // btnConvert
            // 
            this.btnConvert.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnConvert.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnConvert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnConvert.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.btnConvert.Size = new System.Drawing.Size(110, 24);
            this.btnConvert.Text = "Convert Data";
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 24);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 24);
            this.btnCancel.Text = "Cancel Import";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCopyStatusReport
            // 
            this.btnCopyStatusReport.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopyStatusReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopyStatusReport.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopyStatusReport.Name = "btnCopyStatusReport";
            this.btnCopyStatusReport.Size = new System.Drawing.Size(113, 24);
            this.btnCopyStatusReport.Text = "Copy Status Data";
            this.btnCopyStatusReport.Visible = false;
            this.btnCopyStatusReport.Click += new System.EventHandler(this.btnCopyStatusReport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Image = global::FENROVO.Properties.Resources.img_close;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.btnClose.Size = new System.Drawing.Size(65, 24);
            this.btnClose.Text = "Close";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgStatus
            // 
            this.dgStatus.BackgroundColor = System.Drawing.Color.White;
            this.dgStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgStatus.Location = new System.Drawing.Point(3, 3);
            this.dgStatus.Margin = new System.Windows.Forms.Padding(2);
            this.dgStatus.Name = "dgStatus";
            this.dgStatus.RowTemplate.Height = 28;
            this.dgStatus.Size = new System.Drawing.Size(530, 303);
            this.dgStatus.TabIndex = 1;
            // 
            // pnlCurrent
            // 
            this.pnlCurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCurrent.Controls.Add(this.cbxAll);
            this.pnlCurrent.Controls.Add(this.dg);
            this.pnlCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCurrent.Location = new System.Drawing.Point(0, 30);
            this.pnlCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCurrent.Name = "pnlCurrent";
            this.pnlCurrent.Size = new System.Drawing.Size(544, 342);
            this.pnlCurrent.TabIndex = 0;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Checked = true;
            this.cbxAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAll.Location = new System.Drawing.Point(18, 9);
            this.cbxAll.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 4;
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
            this.dg.Margin = new System.Windows.Forms.Padding(2);
            this.dg.Name = "dg";
            this.dg.RowTemplate.Height = 28;
            this.dg.Size = new System.Drawing.Size(544, 342);
            this.dg.TabIndex = 2;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(544, 30);
            this.label3.TabIndex = 3;
            this.label3.Text = "Select TEAM6 data to delete before Importing TEAM5 data";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Controls.Add(this.tabs, 1, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tlp.Size = new System.Drawing.Size(572, 457);
            this.tlp.TabIndex = 16;
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tpSLP);
            this.tabs.Controls.Add(this.tpTEAM5);
            this.tabs.Controls.Add(this.tbCurrentData);
            this.tabs.Controls.Add(this.tpStatus);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.ItemSize = new System.Drawing.Size(160, 30);
            this.tabs.Location = new System.Drawing.Point(10, 10);
            this.tabs.Margin = new System.Windows.Forms.Padding(0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(552, 410);
            this.tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabs.TabIndex = 3;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tpSLP
            // 
            this.tpSLP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpSLP.Controls.Add(this.panel1);
            this.tpSLP.Controls.Add(this.label10);
            this.tpSLP.Location = new System.Drawing.Point(4, 34);
            this.tpSLP.Name = "tpSLP";
            this.tpSLP.Padding = new System.Windows.Forms.Padding(3);
            this.tpSLP.Size = new System.Drawing.Size(544, 372);
            this.tpSLP.TabIndex = 3;
            this.tpSLP.Text = "TEAM5 Data to Import";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cbxV5SLP);
            this.panel1.Controls.Add(this.cntV5SLP);
            this.panel1.Controls.Add(this.cbxDoSmartLogsSLP);
            this.panel1.Controls.Add(this.cntSLPSLP);
            this.panel1.Location = new System.Drawing.Point(140, 125);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 111);
            this.panel1.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label11.Location = new System.Drawing.Point(9, 14);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(225, 20);
            this.label11.TabIndex = 6;
            this.label11.Text = "Test Machines";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxV5SLP
            // 
            this.cbxV5SLP.AutoSize = true;
            this.cbxV5SLP.Checked = true;
            this.cbxV5SLP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxV5SLP.Location = new System.Drawing.Point(65, 46);
            this.cbxV5SLP.Margin = new System.Windows.Forms.Padding(2);
            this.cbxV5SLP.Name = "cbxV5SLP";
            this.cbxV5SLP.Size = new System.Drawing.Size(87, 17);
            this.cbxV5SLP.TabIndex = 7;
            this.cbxV5SLP.Text = "SmartLog V5";
            this.cbxV5SLP.UseVisualStyleBackColor = true;
            // 
            // cntV5SLP
            // 
            this.cntV5SLP.Location = new System.Drawing.Point(18, 47);
            this.cntV5SLP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cntV5SLP.Name = "cntV5SLP";
            this.cntV5SLP.Size = new System.Drawing.Size(37, 13);
            this.cntV5SLP.TabIndex = 11;
            this.cntV5SLP.Text = "0";
            this.cntV5SLP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxDoSmartLogsSLP
            // 
            this.cbxDoSmartLogsSLP.AutoSize = true;
            this.cbxDoSmartLogsSLP.Checked = true;
            this.cbxDoSmartLogsSLP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxDoSmartLogsSLP.Location = new System.Drawing.Point(65, 73);
            this.cbxDoSmartLogsSLP.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDoSmartLogsSLP.Name = "cbxDoSmartLogsSLP";
            this.cbxDoSmartLogsSLP.Size = new System.Drawing.Size(95, 17);
            this.cbxDoSmartLogsSLP.TabIndex = 8;
            this.cbxDoSmartLogsSLP.Text = "SmartLog Pros";
            this.cbxDoSmartLogsSLP.UseVisualStyleBackColor = true;
            // 
            // cntSLPSLP
            // 
            this.cntSLPSLP.Location = new System.Drawing.Point(18, 73);
            this.cntSLPSLP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cntSLPSLP.Name = "cntSLPSLP";
            this.cntSLPSLP.Size = new System.Drawing.Size(37, 13);
            this.cntSLPSLP.TabIndex = 10;
            this.cntSLPSLP.Text = "0";
            this.cntSLPSLP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Location = new System.Drawing.Point(3, 3);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label10.Size = new System.Drawing.Size(538, 23);
            this.label10.TabIndex = 9;
            this.label10.Text = "Select Data to Import from TEAM5";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpTEAM5
            // 
            this.tpTEAM5.Controls.Add(this.pnlTEAM5);
            this.tpTEAM5.Location = new System.Drawing.Point(4, 34);
            this.tpTEAM5.Margin = new System.Windows.Forms.Padding(2);
            this.tpTEAM5.Name = "tpTEAM5";
            this.tpTEAM5.Padding = new System.Windows.Forms.Padding(2);
            this.tpTEAM5.Size = new System.Drawing.Size(544, 372);
            this.tpTEAM5.TabIndex = 1;
            this.tpTEAM5.Text = "TEAM5 Data to Import";
            this.tpTEAM5.UseVisualStyleBackColor = true;
            // 
            // pnlTEAM5
            // 
            this.pnlTEAM5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTEAM5.Controls.Add(this.cbxV5);
            this.pnlTEAM5.Controls.Add(this.cbxDoSmartLogs);
            this.pnlTEAM5.Controls.Add(this.cbxDoLeaveTypes);
            this.pnlTEAM5.Controls.Add(this.btnReCalc);
            this.pnlTEAM5.Controls.Add(this.countEmailReports);
            this.pnlTEAM5.Controls.Add(this.countWeb);
            this.pnlTEAM5.Controls.Add(this.countNetApps);
            this.pnlTEAM5.Controls.Add(this.countShutdownRestart);
            this.pnlTEAM5.Controls.Add(this.countBackups);
            this.pnlTEAM5.Controls.Add(this.countImport);
            this.pnlTEAM5.Controls.Add(this.countDataExportImport);
            this.pnlTEAM5.Controls.Add(this.countSLPro);
            this.pnlTEAM5.Controls.Add(this.countSLV5);
            this.pnlTEAM5.Controls.Add(this.countLeaveType);
            this.pnlTEAM5.Controls.Add(this.countOPT5);
            this.pnlTEAM5.Controls.Add(this.cbxEmailedReports);
            this.pnlTEAM5.Controls.Add(this.cbxWeb);
            this.pnlTEAM5.Controls.Add(this.cbxNetApps);
            this.pnlTEAM5.Controls.Add(this.cbxShutdownRestart);
            this.pnlTEAM5.Controls.Add(this.cbxBackups);
            this.pnlTEAM5.Controls.Add(this.cbxImport);
            this.pnlTEAM5.Controls.Add(this.cbxExport);
            this.pnlTEAM5.Controls.Add(this.countTXTC);
            this.pnlTEAM5.Controls.Add(this.countTXESD);
            this.pnlTEAM5.Controls.Add(this.cbxDoTXTC);
            this.pnlTEAM5.Controls.Add(this.countTXAC);
            this.pnlTEAM5.Controls.Add(this.label5);
            this.pnlTEAM5.Controls.Add(this.cbxDoOperators);
            this.pnlTEAM5.Controls.Add(this.cbxDoTXESD);
            this.pnlTEAM5.Controls.Add(this.cbDTFirstTX);
            this.pnlTEAM5.Controls.Add(this.cbxDoTXAC);
            this.pnlTEAM5.Controls.Add(this.label7);
            this.pnlTEAM5.Controls.Add(this.label8);
            this.pnlTEAM5.Controls.Add(this.label6);
            this.pnlTEAM5.Controls.Add(this.label1);
            this.pnlTEAM5.Controls.Add(this.lMaxMinTX);
            this.pnlTEAM5.Controls.Add(this.label4);
            this.pnlTEAM5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTEAM5.Location = new System.Drawing.Point(2, 2);
            this.pnlTEAM5.Margin = new System.Windows.Forms.Padding(2);
            this.pnlTEAM5.Name = "pnlTEAM5";
            this.pnlTEAM5.Size = new System.Drawing.Size(540, 368);
            this.pnlTEAM5.TabIndex = 0;
            // 
            // cbxV5
            // 
            this.cbxV5.AutoSize = true;
            this.cbxV5.Location = new System.Drawing.Point(334, 70);
            this.cbxV5.Margin = new System.Windows.Forms.Padding(2);
            this.cbxV5.Name = "cbxV5";
            this.cbxV5.Size = new System.Drawing.Size(87, 17);
            this.cbxV5.TabIndex = 1;
            this.cbxV5.Text = "SmartLog V5";
            this.cbxV5.UseVisualStyleBackColor = true;
            this.cbxV5.Click += new System.EventHandler(this.cbx_Click);
            // 
            // btnReCalc
            // 
            this.btnReCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReCalc.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnReCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReCalc.Location = new System.Drawing.Point(313, 231);
            this.btnReCalc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnReCalc.Name = "btnReCalc";
            this.btnReCalc.Size = new System.Drawing.Size(163, 15);
            this.btnReCalc.TabIndex = 6;
            this.btnReCalc.Text = "Re-Calc Transaction Counts";
            this.btnReCalc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReCalc.Click += new System.EventHandler(this.btnReCalc_Click);
            // 
            // countEmailReports
            // 
            this.countEmailReports.Location = new System.Drawing.Point(34, 147);
            this.countEmailReports.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countEmailReports.Name = "countEmailReports";
            this.countEmailReports.Size = new System.Drawing.Size(37, 13);
            this.countEmailReports.TabIndex = 5;
            this.countEmailReports.Text = "0";
            this.countEmailReports.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countWeb
            // 
            this.countWeb.Location = new System.Drawing.Point(34, 222);
            this.countWeb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countWeb.Name = "countWeb";
            this.countWeb.Size = new System.Drawing.Size(37, 13);
            this.countWeb.TabIndex = 5;
            this.countWeb.Text = "0";
            this.countWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countNetApps
            // 
            this.countNetApps.Location = new System.Drawing.Point(34, 172);
            this.countNetApps.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countNetApps.Name = "countNetApps";
            this.countNetApps.Size = new System.Drawing.Size(37, 13);
            this.countNetApps.TabIndex = 5;
            this.countNetApps.Text = "0";
            this.countNetApps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countShutdownRestart
            // 
            this.countShutdownRestart.Location = new System.Drawing.Point(34, 197);
            this.countShutdownRestart.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countShutdownRestart.Name = "countShutdownRestart";
            this.countShutdownRestart.Size = new System.Drawing.Size(37, 13);
            this.countShutdownRestart.TabIndex = 5;
            this.countShutdownRestart.Text = "0";
            this.countShutdownRestart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countBackups
            // 
            this.countBackups.Location = new System.Drawing.Point(34, 72);
            this.countBackups.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countBackups.Name = "countBackups";
            this.countBackups.Size = new System.Drawing.Size(37, 13);
            this.countBackups.TabIndex = 5;
            this.countBackups.Text = "0";
            this.countBackups.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countImport
            // 
            this.countImport.Location = new System.Drawing.Point(34, 122);
            this.countImport.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countImport.Name = "countImport";
            this.countImport.Size = new System.Drawing.Size(37, 13);
            this.countImport.TabIndex = 5;
            this.countImport.Text = "0";
            this.countImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countDataExportImport
            // 
            this.countDataExportImport.Location = new System.Drawing.Point(34, 97);
            this.countDataExportImport.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countDataExportImport.Name = "countDataExportImport";
            this.countDataExportImport.Size = new System.Drawing.Size(37, 13);
            this.countDataExportImport.TabIndex = 5;
            this.countDataExportImport.Text = "0";
            this.countDataExportImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countSLPro
            // 
            this.countSLPro.Location = new System.Drawing.Point(287, 97);
            this.countSLPro.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countSLPro.Name = "countSLPro";
            this.countSLPro.Size = new System.Drawing.Size(37, 13);
            this.countSLPro.TabIndex = 5;
            this.countSLPro.Text = "0";
            this.countSLPro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countSLV5
            // 
            this.countSLV5.Location = new System.Drawing.Point(287, 71);
            this.countSLV5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countSLV5.Name = "countSLV5";
            this.countSLV5.Size = new System.Drawing.Size(37, 13);
            this.countSLV5.TabIndex = 5;
            this.countSLV5.Text = "0";
            this.countSLV5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countLeaveType
            // 
            this.countLeaveType.Location = new System.Drawing.Point(34, 306);
            this.countLeaveType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countLeaveType.Name = "countLeaveType";
            this.countLeaveType.Size = new System.Drawing.Size(37, 13);
            this.countLeaveType.TabIndex = 5;
            this.countLeaveType.Text = "0";
            this.countLeaveType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countOPT5
            // 
            this.countOPT5.Location = new System.Drawing.Point(34, 281);
            this.countOPT5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countOPT5.Name = "countOPT5";
            this.countOPT5.Size = new System.Drawing.Size(37, 13);
            this.countOPT5.TabIndex = 5;
            this.countOPT5.Text = "0";
            this.countOPT5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxEmailedReports
            // 
            this.cbxEmailedReports.AutoSize = true;
            this.cbxEmailedReports.Location = new System.Drawing.Point(80, 145);
            this.cbxEmailedReports.Margin = new System.Windows.Forms.Padding(2);
            this.cbxEmailedReports.Name = "cbxEmailedReports";
            this.cbxEmailedReports.Size = new System.Drawing.Size(103, 17);
            this.cbxEmailedReports.TabIndex = 1;
            this.cbxEmailedReports.Text = "Emailed Reports";
            this.cbxEmailedReports.UseVisualStyleBackColor = true;
            this.cbxEmailedReports.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxWeb
            // 
            this.cbxWeb.AutoSize = true;
            this.cbxWeb.Location = new System.Drawing.Point(80, 220);
            this.cbxWeb.Margin = new System.Windows.Forms.Padding(2);
            this.cbxWeb.Name = "cbxWeb";
            this.cbxWeb.Size = new System.Drawing.Size(92, 17);
            this.cbxWeb.TabIndex = 1;
            this.cbxWeb.Text = "Web Monitors";
            this.cbxWeb.UseVisualStyleBackColor = true;
            this.cbxWeb.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxNetApps
            // 
            this.cbxNetApps.AutoSize = true;
            this.cbxNetApps.Location = new System.Drawing.Point(80, 170);
            this.cbxNetApps.Margin = new System.Windows.Forms.Padding(2);
            this.cbxNetApps.Name = "cbxNetApps";
            this.cbxNetApps.Size = new System.Drawing.Size(126, 17);
            this.cbxNetApps.TabIndex = 1;
            this.cbxNetApps.Text = "Network Applications";
            this.cbxNetApps.UseVisualStyleBackColor = true;
            this.cbxNetApps.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxShutdownRestart
            // 
            this.cbxShutdownRestart.AutoSize = true;
            this.cbxShutdownRestart.Location = new System.Drawing.Point(80, 195);
            this.cbxShutdownRestart.Margin = new System.Windows.Forms.Padding(2);
            this.cbxShutdownRestart.Name = "cbxShutdownRestart";
            this.cbxShutdownRestart.Size = new System.Drawing.Size(119, 17);
            this.cbxShutdownRestart.TabIndex = 1;
            this.cbxShutdownRestart.Text = "Shutdown / Restart";
            this.cbxShutdownRestart.UseVisualStyleBackColor = true;
            this.cbxShutdownRestart.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxBackups
            // 
            this.cbxBackups.AutoSize = true;
            this.cbxBackups.Location = new System.Drawing.Point(80, 70);
            this.cbxBackups.Margin = new System.Windows.Forms.Padding(2);
            this.cbxBackups.Name = "cbxBackups";
            this.cbxBackups.Size = new System.Drawing.Size(68, 17);
            this.cbxBackups.TabIndex = 1;
            this.cbxBackups.Text = "Backups";
            this.cbxBackups.UseVisualStyleBackColor = true;
            this.cbxBackups.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxImport
            // 
            this.cbxImport.AutoSize = true;
            this.cbxImport.Location = new System.Drawing.Point(80, 120);
            this.cbxImport.Margin = new System.Windows.Forms.Padding(2);
            this.cbxImport.Name = "cbxImport";
            this.cbxImport.Size = new System.Drawing.Size(81, 17);
            this.cbxImport.TabIndex = 1;
            this.cbxImport.Text = "Data Import";
            this.cbxImport.UseVisualStyleBackColor = true;
            this.cbxImport.Click += new System.EventHandler(this.cbx_Click);
            // 
            // countTXTC
            // 
            this.countTXTC.Location = new System.Drawing.Point(271, 307);
            this.countTXTC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countTXTC.Name = "countTXTC";
            this.countTXTC.Size = new System.Drawing.Size(57, 13);
            this.countTXTC.TabIndex = 5;
            this.countTXTC.Text = "0";
            this.countTXTC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countTXESD
            // 
            this.countTXESD.Location = new System.Drawing.Point(271, 283);
            this.countTXESD.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countTXESD.Name = "countTXESD";
            this.countTXESD.Size = new System.Drawing.Size(57, 13);
            this.countTXESD.TabIndex = 5;
            this.countTXESD.Text = "0";
            this.countTXESD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countTXAC
            // 
            this.countTXAC.Location = new System.Drawing.Point(271, 259);
            this.countTXAC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.countTXAC.Name = "countTXAC";
            this.countTXAC.Size = new System.Drawing.Size(57, 13);
            this.countTXAC.TabIndex = 5;
            this.countTXAC.Text = "0";
            this.countTXAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label5.Size = new System.Drawing.Size(540, 23);
            this.label5.TabIndex = 4;
            this.label5.Text = "Select Data to Import from TEAM5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDTFirstTX
            // 
            this.cbDTFirstTX.CustomFormat = "dd-MMM-yyyy";
            this.cbDTFirstTX.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cbDTFirstTX.Location = new System.Drawing.Point(341, 203);
            this.cbDTFirstTX.Margin = new System.Windows.Forms.Padding(2);
            this.cbDTFirstTX.Name = "cbDTFirstTX";
            this.cbDTFirstTX.Size = new System.Drawing.Size(106, 20);
            this.cbDTFirstTX.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label7.Location = new System.Drawing.Point(27, 38);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(225, 20);
            this.label7.TabIndex = 0;
            this.label7.Text = "Automation";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label8.Location = new System.Drawing.Point(278, 38);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(225, 20);
            this.label8.TabIndex = 0;
            this.label8.Text = "Test Machines";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label6.Location = new System.Drawing.Point(27, 249);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(225, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Operator Data";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point(278, 126);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Transactions";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lMaxMinTX
            // 
            this.lMaxMinTX.Location = new System.Drawing.Point(281, 153);
            this.lMaxMinTX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMaxMinTX.Name = "lMaxMinTX";
            this.lMaxMinTX.Size = new System.Drawing.Size(222, 29);
            this.lMaxMinTX.TabIndex = 0;
            this.lMaxMinTX.Text = "min /max";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(311, 185);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Date of First Transaction to Import";
            // 
            // tbCurrentData
            // 
            this.tbCurrentData.Controls.Add(this.tlp1);
            this.tbCurrentData.Location = new System.Drawing.Point(4, 34);
            this.tbCurrentData.Margin = new System.Windows.Forms.Padding(0);
            this.tbCurrentData.Name = "tbCurrentData";
            this.tbCurrentData.Size = new System.Drawing.Size(544, 372);
            this.tbCurrentData.TabIndex = 0;
            this.tbCurrentData.Text = "Current TEAM6 Data";
            this.tbCurrentData.UseVisualStyleBackColor = true;
            // 
            // tlp1
            // 
            this.tlp1.ColumnCount = 1;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp1.Controls.Add(this.label3, 0, 0);
            this.tlp1.Controls.Add(this.pnlCurrent, 0, 1);
            this.tlp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp1.Location = new System.Drawing.Point(0, 0);
            this.tlp1.Margin = new System.Windows.Forms.Padding(0);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 2;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp1.Size = new System.Drawing.Size(544, 372);
            this.tlp1.TabIndex = 1;
            // 
            // tpStatus
            // 
            this.tpStatus.Controls.Add(this.tlpStatus);
            this.tpStatus.Location = new System.Drawing.Point(4, 34);
            this.tpStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(544, 372);
            this.tpStatus.TabIndex = 2;
            this.tpStatus.Text = "Import Status";
            this.tpStatus.UseVisualStyleBackColor = true;
            // 
            // tlpStatus
            // 
            this.tlpStatus.ColumnCount = 1;
            this.tlpStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStatus.Controls.Add(this.tabsStatus, 0, 0);
            this.tlpStatus.Controls.Add(this.lElapsedTime, 0, 1);
            this.tlpStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStatus.Location = new System.Drawing.Point(0, 0);
            this.tlpStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tlpStatus.Name = "tlpStatus";
            this.tlpStatus.RowCount = 2;
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpStatus.Size = new System.Drawing.Size(544, 372);
            this.tlpStatus.TabIndex = 4;
            // 
            // tabsStatus
            // 
            this.tabsStatus.Controls.Add(this.tp1);
            this.tabsStatus.Controls.Add(this.tp2);
            this.tabsStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsStatus.ItemSize = new System.Drawing.Size(150, 25);
            this.tabsStatus.Location = new System.Drawing.Point(0, 5);
            this.tabsStatus.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabsStatus.Name = "tabsStatus";
            this.tabsStatus.Padding = new System.Drawing.Point(0, 0);
            this.tabsStatus.SelectedIndex = 0;
            this.tabsStatus.Size = new System.Drawing.Size(544, 342);
            this.tabsStatus.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsStatus.TabIndex = 3;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.dgStatus);
            this.tp1.Location = new System.Drawing.Point(4, 29);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(536, 309);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "Status";
            this.tp1.UseVisualStyleBackColor = true;
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.tlpError);
            this.tp2.Location = new System.Drawing.Point(4, 29);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new System.Windows.Forms.Padding(3);
            this.tp2.Size = new System.Drawing.Size(536, 309);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "Exceptions";
            this.tp2.UseVisualStyleBackColor = true;
            // 
            // tlpError
            // 
            this.tlpError.ColumnCount = 1;
            this.tlpError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpError.Controls.Add(this.ts2, 0, 1);
            this.tlpError.Controls.Add(this.dge, 0, 0);
            this.tlpError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpError.Location = new System.Drawing.Point(3, 3);
            this.tlpError.Margin = new System.Windows.Forms.Padding(0);
            this.tlpError.Name = "tlpError";
            this.tlpError.RowCount = 2;
            this.tlpError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpError.Size = new System.Drawing.Size(530, 303);
            this.tlpError.TabIndex = 9;
            // 
            // ts2
            // 
            this.ts2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts2.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopyExceptions});
            this.ts2.Location = new System.Drawing.Point(0, 273);
            this.ts2.Name = "ts2";
            this.ts2.Size = new System.Drawing.Size(530, 30);
            this.ts2.TabIndex = 0;
            this.ts2.Text = "toolStrip1";
            // 
            // btnCopyExceptions
            // 
            this.btnCopyExceptions.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCopyExceptions.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopyExceptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopyExceptions.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopyExceptions.Name = "btnCopyExceptions";
            this.btnCopyExceptions.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.btnCopyExceptions.Size = new System.Drawing.Size(126, 27);
            this.btnCopyExceptions.Text = "Copy Exceptions";
            this.btnCopyExceptions.Click += new System.EventHandler(this.btnCopyExceptions_Click);
            // 
            // dge
            // 
            this.dge.BackgroundColor = System.Drawing.Color.White;
            this.dge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dge.Location = new System.Drawing.Point(3, 3);
            this.dge.Name = "dge";
            this.dge.Size = new System.Drawing.Size(524, 267);
            this.dge.TabIndex = 2;
            // 
            // lElapsedTime
            // 
            this.lElapsedTime.AutoSize = true;
            this.lElapsedTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lElapsedTime.Location = new System.Drawing.Point(0, 347);
            this.lElapsedTime.Margin = new System.Windows.Forms.Padding(0);
            this.lElapsedTime.Name = "lElapsedTime";
            this.lElapsedTime.Size = new System.Drawing.Size(544, 25);
            this.lElapsedTime.TabIndex = 4;
            this.lElapsedTime.Text = "lElapsedTime";
            this.lElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dlgDBConvert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(572, 457);
            this.ControlBox = false;
            this.Controls.Add(this.tlp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDBConvert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Convert TEAM5 Data to TEAM6";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgDBConvert_FormClosing);
            this.Shown += new System.EventHandler(this.dlgDBConvert_Shown);
            this.ResizeEnd += new System.EventHandler(this.dlgDBConvert_ResizeEnd);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgStatus)).EndInit();
            this.pnlCurrent.ResumeLayout(false);
            this.pnlCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlp.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.tpSLP.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpTEAM5.ResumeLayout(false);
            this.pnlTEAM5.ResumeLayout(false);
            this.pnlTEAM5.PerformLayout();
            this.tbCurrentData.ResumeLayout(false);
            this.tlp1.ResumeLayout(false);
            this.tpStatus.ResumeLayout(false);
            this.tlpStatus.ResumeLayout(false);
            this.tlpStatus.PerformLayout();
            this.tabsStatus.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            this.tp2.ResumeLayout(false);
            this.tlpError.ResumeLayout(false);
            this.tlpError.PerformLayout();
            this.ts2.ResumeLayout(false);
            this.ts2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dge)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.CheckBox cbxDoTXTC;
        private System.Windows.Forms.CheckBox cbxDoTXESD;
        private System.Windows.Forms.CheckBox cbxDoTXAC;
        private System.Windows.Forms.CheckBox cbxDoOperators;
        private System.Windows.Forms.CheckBox cbxExport;
        private System.Windows.Forms.CheckBox cbxDoLeaveTypes;
        private System.Windows.Forms.CheckBox cbxDoSmartLogs;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnConvert;
        private System.Windows.Forms.Panel pnlCurrent;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tbCurrentData;
        private System.Windows.Forms.TabPage tpTEAM5;
        private System.Windows.Forms.Panel pnlTEAM5;
        private System.Windows.Forms.DateTimePicker cbDTFirstTX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tpStatus;
        private System.Windows.Forms.Label countTXTC;
        private System.Windows.Forms.Label countTXESD;
        private System.Windows.Forms.Label countTXAC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label countOPT5;
        private System.Windows.Forms.Label btnReCalc;
        private System.Windows.Forms.Label countLeaveType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbxV5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label countSLPro;
        private System.Windows.Forms.Label countSLV5;
        private System.Windows.Forms.TableLayoutPanel tlp1;
        private System.Windows.Forms.DataGridView dgStatus;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnCopyStatusReport;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.CheckBox cbxEmailedReports;
        private System.Windows.Forms.CheckBox cbxShutdownRestart;
        private System.Windows.Forms.CheckBox cbxBackups;
        private System.Windows.Forms.Label countEmailReports;
        private System.Windows.Forms.Label countShutdownRestart;
        private System.Windows.Forms.Label countBackups;
        private System.Windows.Forms.Label countDataExportImport;
        private System.Windows.Forms.Label countWeb;
        private System.Windows.Forms.Label countNetApps;
        private System.Windows.Forms.CheckBox cbxWeb;
        private System.Windows.Forms.CheckBox cbxNetApps;
        private System.Windows.Forms.Label countImport;
        private System.Windows.Forms.CheckBox cbxImport;
        private System.Windows.Forms.TabControl tabsStatus;
        private System.Windows.Forms.TabPage tp1;
        private System.Windows.Forms.TabPage tp2;
        private System.Windows.Forms.TableLayoutPanel tlpError;
        private System.Windows.Forms.ToolStrip ts2;
        private System.Windows.Forms.ToolStripButton btnCopyExceptions;
        private System.Windows.Forms.DataGridView dge;
        private System.Windows.Forms.Label lMaxMinTX;
        private System.Windows.Forms.TableLayoutPanel tlpStatus;
        private System.Windows.Forms.Label lElapsedTime;
        private System.Windows.Forms.TabPage tpSLP;
        private System.Windows.Forms.CheckBox cbxV5SLP;
        private System.Windows.Forms.CheckBox cbxDoSmartLogsSLP;
        private System.Windows.Forms.Label cntSLPSLP;
        private System.Windows.Forms.Label cntV5SLP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel1;
    }
}
