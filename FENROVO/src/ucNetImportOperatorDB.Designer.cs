namespace FENROVO
{
    partial class ucNetImportOperatorDB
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucNetImportOperatorDB));
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnl = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.cbxAutoAddGroup2 = new System.Windows.Forms.CheckBox();
            this.cbxAutoAddGroup1 = new System.Windows.Forms.CheckBox();
            this.cbxAutoAddShifts = new System.Windows.Forms.CheckBox();
            this.cbxAutoAddDepts = new System.Windows.Forms.CheckBox();
            this.cbxDeleteCurNotInImportTable = new System.Windows.Forms.CheckBox();
            this.cbxTableIsView = new System.Windows.Forms.CheckBox();
            this.btnDSN = new System.Windows.Forms.Label();
            this.btnIDPW = new System.Windows.Forms.Label();
            this.btnTableName = new System.Windows.Forms.Label();
            this.tbDSN = new System.Windows.Forms.Label();
            this.tbTableName = new System.Windows.Forms.Label();
            this.tbIDPW = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnManage = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnImportNow = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewImportData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCreateTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sepOracle = new System.Windows.Forms.ToolStripSeparator();
            this.btnOracle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProcessHist = new System.Windows.Forms.ToolStripButton();
            this.btnDBGMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.debugCreateTableAndDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDebugTableView = new System.Windows.Forms.ToolStripMenuItem();
            this.nullMiddleNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.debugProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbxEna = new System.Windows.Forms.CheckBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cbxAutoDisable = new System.Windows.Forms.CheckBox();
            this.ucSch = new FENROVO.ucSchedule();
            this.tlp.SuspendLayout();
            this.pnl.SuspendLayout();
            this.ts.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.pnl, 0, 2);
            this.tlp.Controls.Add(this.ts, 0, 1);
            this.tlp.Controls.Add(this.pnlTop, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(625, 578);
            this.tlp.TabIndex = 2;
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.ucSch);
            this.pnl.Controls.Add(this.label32);
            this.pnl.Controls.Add(this.cbxAutoAddGroup2);
            this.pnl.Controls.Add(this.cbxAutoAddGroup1);
            this.pnl.Controls.Add(this.cbxAutoAddShifts);
            this.pnl.Controls.Add(this.cbxAutoAddDepts);
            this.pnl.Controls.Add(this.cbxDeleteCurNotInImportTable);
            this.pnl.Controls.Add(this.cbxTableIsView);
            this.pnl.Controls.Add(this.btnDSN);
            this.pnl.Controls.Add(this.btnIDPW);
            this.pnl.Controls.Add(this.btnTableName);
            this.pnl.Controls.Add(this.tbDSN);
            this.pnl.Controls.Add(this.tbTableName);
            this.pnl.Controls.Add(this.tbIDPW);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 60);
            this.pnl.Margin = new System.Windows.Forms.Padding(0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(625, 518);
            this.pnl.TabIndex = 9;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(319, 113);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(239, 13);
            this.label32.TabIndex = 39;
            this.label32.Text = "Automatically add new values for for the following";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxAutoAddGroup2
            // 
            this.cbxAutoAddGroup2.AutoSize = true;
            this.cbxAutoAddGroup2.Checked = true;
            this.cbxAutoAddGroup2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAutoAddGroup2.Location = new System.Drawing.Point(541, 133);
            this.cbxAutoAddGroup2.Name = "cbxAutoAddGroup2";
            this.cbxAutoAddGroup2.Size = new System.Drawing.Size(64, 17);
            this.cbxAutoAddGroup2.TabIndex = 33;
            this.cbxAutoAddGroup2.Text = "Group 2";
            this.cbxAutoAddGroup2.UseVisualStyleBackColor = true;
            this.cbxAutoAddGroup2.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxAutoAddGroup1
            // 
            this.cbxAutoAddGroup1.AutoSize = true;
            this.cbxAutoAddGroup1.Checked = true;
            this.cbxAutoAddGroup1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAutoAddGroup1.Location = new System.Drawing.Point(446, 133);
            this.cbxAutoAddGroup1.Name = "cbxAutoAddGroup1";
            this.cbxAutoAddGroup1.Size = new System.Drawing.Size(64, 17);
            this.cbxAutoAddGroup1.TabIndex = 34;
            this.cbxAutoAddGroup1.Text = "Group 1";
            this.cbxAutoAddGroup1.UseVisualStyleBackColor = true;
            this.cbxAutoAddGroup1.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxAutoAddShifts
            // 
            this.cbxAutoAddShifts.AutoSize = true;
            this.cbxAutoAddShifts.Checked = true;
            this.cbxAutoAddShifts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAutoAddShifts.Location = new System.Drawing.Point(385, 133);
            this.cbxAutoAddShifts.Name = "cbxAutoAddShifts";
            this.cbxAutoAddShifts.Size = new System.Drawing.Size(47, 17);
            this.cbxAutoAddShifts.TabIndex = 35;
            this.cbxAutoAddShifts.Text = "Shift";
            this.cbxAutoAddShifts.UseVisualStyleBackColor = true;
            this.cbxAutoAddShifts.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxAutoAddDepts
            // 
            this.cbxAutoAddDepts.AutoSize = true;
            this.cbxAutoAddDepts.Checked = true;
            this.cbxAutoAddDepts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAutoAddDepts.Location = new System.Drawing.Point(319, 133);
            this.cbxAutoAddDepts.Name = "cbxAutoAddDepts";
            this.cbxAutoAddDepts.Size = new System.Drawing.Size(49, 17);
            this.cbxAutoAddDepts.TabIndex = 36;
            this.cbxAutoAddDepts.Text = "Dept";
            this.cbxAutoAddDepts.UseVisualStyleBackColor = true;
            this.cbxAutoAddDepts.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxDeleteCurNotInImportTable
            // 
            this.cbxDeleteCurNotInImportTable.AutoSize = true;
            this.cbxDeleteCurNotInImportTable.Location = new System.Drawing.Point(319, 33);
            this.cbxDeleteCurNotInImportTable.Name = "cbxDeleteCurNotInImportTable";
            this.cbxDeleteCurNotInImportTable.Size = new System.Drawing.Size(257, 17);
            this.cbxDeleteCurNotInImportTable.TabIndex = 37;
            this.cbxDeleteCurNotInImportTable.Text = "Delete Operators in TEAM not in the import table.";
            this.cbxDeleteCurNotInImportTable.UseVisualStyleBackColor = true;
            this.cbxDeleteCurNotInImportTable.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxTableIsView
            // 
            this.cbxTableIsView.AutoSize = true;
            this.cbxTableIsView.Location = new System.Drawing.Point(319, 82);
            this.cbxTableIsView.Name = "cbxTableIsView";
            this.cbxTableIsView.Size = new System.Drawing.Size(287, 17);
            this.cbxTableIsView.TabIndex = 38;
            this.cbxTableIsView.Text = "The Import table is a view, do not delete after importing.";
            this.cbxTableIsView.UseVisualStyleBackColor = true;
            this.cbxTableIsView.Click += new System.EventHandler(this.control_Click);
            // 
            // btnDSN
            // 
            this.btnDSN.AutoSize = true;
            this.btnDSN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDSN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDSN.Location = new System.Drawing.Point(13, 11);
            this.btnDSN.Name = "btnDSN";
            this.btnDSN.Size = new System.Drawing.Size(82, 13);
            this.btnDSN.TabIndex = 1;
            this.btnDSN.Text = "Database DSN ";
            this.btnDSN.Click += new System.EventHandler(this.btnDSN_Click);
            // 
            // btnIDPW
            // 
            this.btnIDPW.AutoSize = true;
            this.btnIDPW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIDPW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIDPW.Location = new System.Drawing.Point(15, 113);
            this.btnIDPW.Name = "btnIDPW";
            this.btnIDPW.Size = new System.Drawing.Size(75, 13);
            this.btnIDPW.TabIndex = 1;
            this.btnIDPW.Text = "ID / Password";
            this.btnIDPW.Click += new System.EventHandler(this.btnIDPW_Click);
            // 
            // btnTableName
            // 
            this.btnTableName.AutoSize = true;
            this.btnTableName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTableName.Location = new System.Drawing.Point(15, 61);
            this.btnTableName.Name = "btnTableName";
            this.btnTableName.Size = new System.Drawing.Size(97, 13);
            this.btnTableName.TabIndex = 1;
            this.btnTableName.Text = "Import Table Name";
            this.btnTableName.Click += new System.EventHandler(this.btnTableName_Click);
            // 
            // tbDSN
            // 
            this.tbDSN.BackColor = System.Drawing.Color.White;
            this.tbDSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDSN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbDSN.Location = new System.Drawing.Point(13, 30);
            this.tbDSN.Name = "tbDSN";
            this.tbDSN.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbDSN.Size = new System.Drawing.Size(287, 23);
            this.tbDSN.TabIndex = 2;
            this.tbDSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbDSN.Click += new System.EventHandler(this.btnDSN_Click);
            // 
            // tbTableName
            // 
            this.tbTableName.BackColor = System.Drawing.Color.White;
            this.tbTableName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTableName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbTableName.Location = new System.Drawing.Point(15, 79);
            this.tbTableName.Name = "tbTableName";
            this.tbTableName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbTableName.Size = new System.Drawing.Size(287, 23);
            this.tbTableName.TabIndex = 2;
            this.tbTableName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbTableName.Click += new System.EventHandler(this.btnTableName_Click);
            // 
            // tbIDPW
            // 
            this.tbIDPW.BackColor = System.Drawing.Color.White;
            this.tbIDPW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIDPW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbIDPW.Location = new System.Drawing.Point(15, 131);
            this.tbIDPW.Name = "tbIDPW";
            this.tbIDPW.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbIDPW.Size = new System.Drawing.Size(287, 23);
            this.tbIDPW.TabIndex = 2;
            this.tbIDPW.Text = "Not Required";
            this.tbIDPW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbIDPW.Click += new System.EventHandler(this.btnIDPW_Click);
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnManage,
            this.toolStripSeparator6,
            this.btnProcessHist,
            this.btnDBGMenu});
            this.ts.Location = new System.Drawing.Point(0, 30);
            this.ts.Name = "ts";
            this.ts.Padding = new System.Windows.Forms.Padding(0);
            this.ts.Size = new System.Drawing.Size(625, 30);
            this.ts.TabIndex = 14;
            this.ts.Text = "toolStrip1";
            // 
            // btnManage
            // 
            this.btnManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportNow,
            this.btnViewImportData,
            this.toolStripSeparator2,
            this.btnCreateTable,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.sepOracle,
            this.btnOracle});
            this.btnManage.Image = global::FENROVO.Properties.Resources.img_gear;
            this.btnManage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnManage.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnManage.Margin = new System.Windows.Forms.Padding(0);
            this.btnManage.Name = "btnManage";
            this.btnManage.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnManage.Size = new System.Drawing.Size(140, 30);
            this.btnManage.Text = "Manage Import";
            // 
            // btnImportNow
            // 
            this.btnImportNow.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnImportNow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImportNow.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnImportNow.Name = "btnImportNow";
            this.btnImportNow.Size = new System.Drawing.Size(251, 22);
            this.btnImportNow.Text = "Import Now";
            this.btnImportNow.Click += new System.EventHandler(this.btnImporttNow_Click);
            // 
            // btnViewImportData
            // 
            this.btnViewImportData.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnViewImportData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnViewImportData.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnViewImportData.Name = "btnViewImportData";
            this.btnViewImportData.Size = new System.Drawing.Size(251, 22);
            this.btnViewImportData.Text = "View Data to Import";
            this.btnViewImportData.Click += new System.EventHandler(this.btnViewImporttData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(248, 6);
            // 
            // btnCreateTable
            // 
            this.btnCreateTable.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnCreateTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCreateTable.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCreateTable.Name = "btnCreateTable";
            this.btnCreateTable.Size = new System.Drawing.Size(251, 22);
            this.btnCreateTable.Text = "Create Import Table";
            this.btnCreateTable.Click += new System.EventHandler(this.btnCreateTable_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::FENROVO.Properties.Resources.img_select;
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem3.Text = "Manage Import Table";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.btnShowExpTable_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem1.Text = "Test Import Database Connection";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // sepOracle
            // 
            this.sepOracle.Name = "sepOracle";
            this.sepOracle.Size = new System.Drawing.Size(248, 6);
            // 
            // btnOracle
            // 
            this.btnOracle.CheckOnClick = true;
            this.btnOracle.Name = "btnOracle";
            this.btnOracle.Size = new System.Drawing.Size(251, 22);
            this.btnOracle.Text = "Oracle";
            this.btnOracle.Click += new System.EventHandler(this.btnOracle_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 30);
            // 
            // btnProcessHist
            // 
            this.btnProcessHist.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnProcessHist.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnProcessHist.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnProcessHist.Margin = new System.Windows.Forms.Padding(0);
            this.btnProcessHist.Name = "btnProcessHist";
            this.btnProcessHist.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnProcessHist.Size = new System.Drawing.Size(155, 30);
            this.btnProcessHist.Text = "View Process History";
            this.btnProcessHist.Click += new System.EventHandler(this.btnHist_Click);
            // 
            // btnDBGMenu
            // 
            this.btnDBGMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBGMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugCreateTableAndDataToolStripMenuItem,
            this.btnDebugTableView,
            this.nullMiddleNamesToolStripMenuItem,
            this.toolStripSeparator1,
            this.debugProcessToolStripMenuItem});
            this.btnDBGMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnDBGMenu.Image")));
            this.btnDBGMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBGMenu.Name = "btnDBGMenu";
            this.btnDBGMenu.Size = new System.Drawing.Size(55, 27);
            this.btnDBGMenu.Text = "Debug";
            // 
            // debugCreateTableAndDataToolStripMenuItem
            // 
            this.debugCreateTableAndDataToolStripMenuItem.Name = "debugCreateTableAndDataToolStripMenuItem";
            this.debugCreateTableAndDataToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
            this.debugCreateTableAndDataToolStripMenuItem.Text = "Debug - Create Table and Data";
            this.debugCreateTableAndDataToolStripMenuItem.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // btnDebugTableView
            // 
            this.btnDebugTableView.Name = "btnDebugTableView";
            this.btnDebugTableView.Size = new System.Drawing.Size(313, 22);
            this.btnDebugTableView.Text = "Debug - Table View";
            this.btnDebugTableView.Click += new System.EventHandler(this.btnDBGTableView_Click);
            // 
            // nullMiddleNamesToolStripMenuItem
            // 
            this.nullMiddleNamesToolStripMenuItem.Name = "nullMiddleNamesToolStripMenuItem";
            this.nullMiddleNamesToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
            this.nullMiddleNamesToolStripMenuItem.Text = "Update Import Table - Set Null Middle Names";
            this.nullMiddleNamesToolStripMenuItem.Click += new System.EventHandler(this.nullMiddleNamesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(310, 6);
            // 
            // debugProcessToolStripMenuItem
            // 
            this.debugProcessToolStripMenuItem.Name = "debugProcessToolStripMenuItem";
            this.debugProcessToolStripMenuItem.Size = new System.Drawing.Size(313, 22);
            this.debugProcessToolStripMenuItem.Text = "Debug - Process";
            this.debugProcessToolStripMenuItem.Click += new System.EventHandler(this.btnDBGProcess_Click);
            // 
            // cbxEna
            // 
            this.cbxEna.AutoSize = true;
            this.cbxEna.BackColor = System.Drawing.Color.Transparent;
            this.cbxEna.Location = new System.Drawing.Point(4, 7);
            this.cbxEna.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEna.Name = "cbxEna";
            this.cbxEna.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEna.Size = new System.Drawing.Size(126, 17);
            this.cbxEna.TabIndex = 0;
            this.cbxEna.Text = "op import database";
            this.cbxEna.UseVisualStyleBackColor = false;
            this.cbxEna.Click += new System.EventHandler(this.cbxEna_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTop.Controls.Add(this.cbxAutoDisable);
            this.pnlTop.Controls.Add(this.cbxEna);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(625, 30);
            this.pnlTop.TabIndex = 15;
            // 
            // cbxAutoDisable
            // 
            this.cbxAutoDisable.AutoSize = true;
            this.cbxAutoDisable.BackColor = System.Drawing.Color.Transparent;
            this.cbxAutoDisable.Location = new System.Drawing.Point(275, 7);
            this.cbxAutoDisable.Margin = new System.Windows.Forms.Padding(0);
            this.cbxAutoDisable.Name = "cbxAutoDisable";
            this.cbxAutoDisable.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxAutoDisable.Size = new System.Drawing.Size(115, 17);
            this.cbxAutoDisable.TabIndex = 0;
            this.cbxAutoDisable.Text = "Disable on errors";
            this.cbxAutoDisable.UseVisualStyleBackColor = false;
            this.cbxAutoDisable.Click += new System.EventHandler(this.cbxAutoDisable_Click);
            // 
            // ucSch
            // 
            this.ucSch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ucSch.Location = new System.Drawing.Point(16, 172);
            this.ucSch.Name = "ucSch";
            this.ucSch.Size = new System.Drawing.Size(593, 343);
            this.ucSch.TabIndex = 40;
            // 
            // ucNetImportOperatorDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucNetImportOperatorDB";
            this.Size = new System.Drawing.Size(625, 578);
            this.tlp.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label btnDSN;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.CheckBox cbxEna;
        private System.Windows.Forms.Label tbIDPW;
        private System.Windows.Forms.Label tbDSN;
        private System.Windows.Forms.Label btnIDPW;
        private System.Windows.Forms.Label tbTableName;
        private System.Windows.Forms.Label btnTableName;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripDropDownButton btnManage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnImportNow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnProcessHist;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnCreateTable;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox cbxAutoAddGroup2;
        private System.Windows.Forms.CheckBox cbxAutoAddGroup1;
        private System.Windows.Forms.CheckBox cbxAutoAddShifts;
        private System.Windows.Forms.CheckBox cbxAutoAddDepts;
        private System.Windows.Forms.CheckBox cbxDeleteCurNotInImportTable;
        private System.Windows.Forms.CheckBox cbxTableIsView;
        private ucSchedule ucSch;
        private System.Windows.Forms.ToolStripMenuItem btnViewImportData;
        private System.Windows.Forms.ToolStripSeparator sepOracle;
        private System.Windows.Forms.ToolStripMenuItem btnOracle;
        private System.Windows.Forms.ToolStripDropDownButton btnDBGMenu;
        private System.Windows.Forms.ToolStripMenuItem debugCreateTableAndDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnDebugTableView;
        private System.Windows.Forms.ToolStripMenuItem debugProcessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nullMiddleNamesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.CheckBox cbxAutoDisable;
    }
}
