using System.Windows.Forms;

namespace FENROVO {
    partial class dlgOpStatusFilter {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.cbxStatusPeriodic = new System.Windows.Forms.CheckBox();
            this.cbxStatusCertificationExpired = new System.Windows.Forms.CheckBox();
            this.cbxStatusFailHigh = new System.Windows.Forms.CheckBox();
            this.cbxStatusNotReq = new System.Windows.Forms.CheckBox();
            this.cbxStatusAll = new System.Windows.Forms.CheckBox();
            this.cbxStatusNeverTested = new System.Windows.Forms.CheckBox();
            this.cbxStatusNotTested = new System.Windows.Forms.CheckBox();
            this.cbxStatusNCI = new System.Windows.Forms.CheckBox();
            this.cbxStatusLeave = new System.Windows.Forms.CheckBox();
            this.cbxStatusFailLow = new System.Windows.Forms.CheckBox();
            this.cbxStatusTimeOut = new System.Windows.Forms.CheckBox();
            this.cbxStatusPass = new System.Windows.Forms.CheckBox();
            this.lFitlerStatus = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabsGroups = new System.Windows.Forms.TabControl();
            this.tpDept = new System.Windows.Forms.TabPage();
            this.cbxAllDept = new System.Windows.Forms.CheckBox();
            this.dgFDept = new System.Windows.Forms.DataGridView();
            this.tpShift = new System.Windows.Forms.TabPage();
            this.cbxAllShift = new System.Windows.Forms.CheckBox();
            this.dgFShift = new System.Windows.Forms.DataGridView();
            this.tpG1 = new System.Windows.Forms.TabPage();
            this.cbxAllG1 = new System.Windows.Forms.CheckBox();
            this.dgFG1 = new System.Windows.Forms.DataGridView();
            this.tpG2 = new System.Windows.Forms.TabPage();
            this.cbxAllG2 = new System.Windows.Forms.CheckBox();
            this.dgFG2 = new System.Windows.Forms.DataGridView();
            this.tpSL = new System.Windows.Forms.TabPage();
            this.cbxAllSL = new System.Windows.Forms.CheckBox();
            this.dgSL = new System.Windows.Forms.DataGridView();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnGet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnlGroup = new System.Windows.Forms.Panel();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.tabsGroups.SuspendLayout();
            this.tpDept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFDept)).BeginInit();
            this.tpShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFShift)).BeginInit();
            this.tpG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFG1)).BeginInit();
            this.tpG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFG2)).BeginInit();
            this.tpSL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSL)).BeginInit();
            this.ts.SuspendLayout();
            this.tlp.SuspendLayout();
            this.pnlGroup.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxStatusPeriodic
            // 
            this.cbxStatusPeriodic.AutoSize = true;
            this.cbxStatusPeriodic.Location = new System.Drawing.Point(405, 34);
            this.cbxStatusPeriodic.Name = "cbxStatusPeriodic";
            this.cbxStatusPeriodic.Size = new System.Drawing.Size(64, 17);
            this.cbxStatusPeriodic.TabIndex = 5;
            this.cbxStatusPeriodic.Text = "Periodic";
            this.cbxStatusPeriodic.UseVisualStyleBackColor = true;
            // 
            // cbxStatusCertificationExpired
            // 
            this.cbxStatusCertificationExpired.AutoSize = true;
            this.cbxStatusCertificationExpired.Location = new System.Drawing.Point(29, 34);
            this.cbxStatusCertificationExpired.Name = "cbxStatusCertificationExpired";
            this.cbxStatusCertificationExpired.Size = new System.Drawing.Size(119, 17);
            this.cbxStatusCertificationExpired.TabIndex = 5;
            this.cbxStatusCertificationExpired.Text = "Certification Expired";
            this.cbxStatusCertificationExpired.UseVisualStyleBackColor = true;
            // 
            // cbxStatusFailHigh
            // 
            this.cbxStatusFailHigh.AutoSize = true;
            this.cbxStatusFailHigh.Location = new System.Drawing.Point(29, 55);
            this.cbxStatusFailHigh.Name = "cbxStatusFailHigh";
            this.cbxStatusFailHigh.Size = new System.Drawing.Size(67, 17);
            this.cbxStatusFailHigh.TabIndex = 5;
            this.cbxStatusFailHigh.Text = "Fail High";
            this.cbxStatusFailHigh.UseVisualStyleBackColor = true;
            // 
            // cbxStatusNotReq
            // 
            this.cbxStatusNotReq.AutoSize = true;
            this.cbxStatusNotReq.Location = new System.Drawing.Point(155, 77);
            this.cbxStatusNotReq.Name = "cbxStatusNotReq";
            this.cbxStatusNotReq.Size = new System.Drawing.Size(135, 17);
            this.cbxStatusNotReq.TabIndex = 5;
            this.cbxStatusNotReq.Text = "No ESD Test Required";
            this.cbxStatusNotReq.UseVisualStyleBackColor = true;
            // 
            // cbxStatusAll
            // 
            this.cbxStatusAll.AutoSize = true;
            this.cbxStatusAll.Location = new System.Drawing.Point(29, 13);
            this.cbxStatusAll.Name = "cbxStatusAll";
            this.cbxStatusAll.Size = new System.Drawing.Size(37, 17);
            this.cbxStatusAll.TabIndex = 5;
            this.cbxStatusAll.Text = "All";
            this.cbxStatusAll.UseVisualStyleBackColor = true;
            this.cbxStatusAll.Click += new System.EventHandler(this.cbxStatusAll_Click);
            // 
            // cbxStatusNeverTested
            // 
            this.cbxStatusNeverTested.AutoSize = true;
            this.cbxStatusNeverTested.Location = new System.Drawing.Point(155, 55);
            this.cbxStatusNeverTested.Name = "cbxStatusNeverTested";
            this.cbxStatusNeverTested.Size = new System.Drawing.Size(91, 17);
            this.cbxStatusNeverTested.TabIndex = 5;
            this.cbxStatusNeverTested.Text = "Never Tested";
            this.cbxStatusNeverTested.UseVisualStyleBackColor = true;
            // 
            // cbxStatusNotTested
            // 
            this.cbxStatusNotTested.AutoSize = true;
            this.cbxStatusNotTested.Location = new System.Drawing.Point(295, 55);
            this.cbxStatusNotTested.Name = "cbxStatusNotTested";
            this.cbxStatusNotTested.Size = new System.Drawing.Size(79, 17);
            this.cbxStatusNotTested.TabIndex = 5;
            this.cbxStatusNotTested.Text = "Not Tested";
            this.cbxStatusNotTested.UseVisualStyleBackColor = true;
            // 
            // cbxStatusNCI
            // 
            this.cbxStatusNCI.AutoSize = true;
            this.cbxStatusNCI.Location = new System.Drawing.Point(295, 34);
            this.cbxStatusNCI.Name = "cbxStatusNCI";
            this.cbxStatusNCI.Size = new System.Drawing.Size(99, 17);
            this.cbxStatusNCI.TabIndex = 5;
            this.cbxStatusNCI.Text = "Not Clocked ID";
            this.cbxStatusNCI.UseVisualStyleBackColor = true;
            // 
            // cbxStatusLeave
            // 
            this.cbxStatusLeave.AutoSize = true;
            this.cbxStatusLeave.Location = new System.Drawing.Point(155, 34);
            this.cbxStatusLeave.Name = "cbxStatusLeave";
            this.cbxStatusLeave.Size = new System.Drawing.Size(82, 17);
            this.cbxStatusLeave.TabIndex = 5;
            this.cbxStatusLeave.Text = "Leave Time";
            this.cbxStatusLeave.UseVisualStyleBackColor = true;
            // 
            // cbxStatusFailLow
            // 
            this.cbxStatusFailLow.AutoSize = true;
            this.cbxStatusFailLow.Location = new System.Drawing.Point(29, 77);
            this.cbxStatusFailLow.Name = "cbxStatusFailLow";
            this.cbxStatusFailLow.Size = new System.Drawing.Size(65, 17);
            this.cbxStatusFailLow.TabIndex = 5;
            this.cbxStatusFailLow.Text = "Fail Low";
            this.cbxStatusFailLow.UseVisualStyleBackColor = true;
            // 
            // cbxStatusTimeOut
            // 
            this.cbxStatusTimeOut.AutoSize = true;
            this.cbxStatusTimeOut.Location = new System.Drawing.Point(405, 55);
            this.cbxStatusTimeOut.Name = "cbxStatusTimeOut";
            this.cbxStatusTimeOut.Size = new System.Drawing.Size(69, 17);
            this.cbxStatusTimeOut.TabIndex = 5;
            this.cbxStatusTimeOut.Text = "Time Out";
            this.cbxStatusTimeOut.UseVisualStyleBackColor = true;
            // 
            // cbxStatusPass
            // 
            this.cbxStatusPass.AutoSize = true;
            this.cbxStatusPass.Location = new System.Drawing.Point(295, 77);
            this.cbxStatusPass.Name = "cbxStatusPass";
            this.cbxStatusPass.Size = new System.Drawing.Size(49, 17);
            this.cbxStatusPass.TabIndex = 5;
            this.cbxStatusPass.Text = "Pass";
            this.cbxStatusPass.UseVisualStyleBackColor = true;
            // 
            // lFitlerStatus
            // 
            this.lFitlerStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tlp.SetColumnSpan(this.lFitlerStatus, 3);
            this.lFitlerStatus.Location = new System.Drawing.Point(0, 0);
            this.lFitlerStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lFitlerStatus.Name = "lFitlerStatus";
            this.lFitlerStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lFitlerStatus.Size = new System.Drawing.Size(569, 35);
            this.lFitlerStatus.TabIndex = 6;
            this.lFitlerStatus.Text = "ESD Status Included on Report";
            this.lFitlerStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tlp.SetColumnSpan(this.label6, 3);
            this.label6.Location = new System.Drawing.Point(0, 145);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label6.Size = new System.Drawing.Size(569, 35);
            this.label6.TabIndex = 19;
            this.label6.Text = "Group Filters";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabsGroups
            // 
            this.tabsGroups.Controls.Add(this.tpDept);
            this.tabsGroups.Controls.Add(this.tpShift);
            this.tabsGroups.Controls.Add(this.tpG1);
            this.tabsGroups.Controls.Add(this.tpG2);
            this.tabsGroups.Controls.Add(this.tpSL);
            this.tabsGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsGroups.ItemSize = new System.Drawing.Size(100, 30);
            this.tabsGroups.Location = new System.Drawing.Point(0, 0);
            this.tabsGroups.Margin = new System.Windows.Forms.Padding(0);
            this.tabsGroups.Name = "tabsGroups";
            this.tabsGroups.Padding = new System.Drawing.Point(0, 0);
            this.tabsGroups.SelectedIndex = 0;
            this.tabsGroups.Size = new System.Drawing.Size(549, 277);
            this.tabsGroups.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsGroups.TabIndex = 20;
            // 
            // tpDept
            // 
            this.tpDept.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpDept.Controls.Add(this.cbxAllDept);
            this.tpDept.Controls.Add(this.dgFDept);
            this.tpDept.Location = new System.Drawing.Point(4, 34);
            this.tpDept.Margin = new System.Windows.Forms.Padding(0);
            this.tpDept.Name = "tpDept";
            this.tpDept.Size = new System.Drawing.Size(541, 239);
            this.tpDept.TabIndex = 0;
            this.tpDept.Text = "Department";
            // 
            // cbxAllDept
            // 
            this.cbxAllDept.AutoSize = true;
            this.cbxAllDept.Location = new System.Drawing.Point(3, 3);
            this.cbxAllDept.Name = "cbxAllDept";
            this.cbxAllDept.Size = new System.Drawing.Size(15, 14);
            this.cbxAllDept.TabIndex = 13;
            this.cbxAllDept.UseVisualStyleBackColor = true;
            this.cbxAllDept.Click += new System.EventHandler(this.cbxAllDept_Click);
            // 
            // dgFDept
            // 
            this.dgFDept.BackgroundColor = System.Drawing.Color.White;
            this.dgFDept.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgFDept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFDept.Location = new System.Drawing.Point(0, 0);
            this.dgFDept.Margin = new System.Windows.Forms.Padding(0);
            this.dgFDept.Name = "dgFDept";
            this.dgFDept.Size = new System.Drawing.Size(541, 239);
            this.dgFDept.TabIndex = 12;
            this.dgFDept.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFDept_CellClick);
            // 
            // tpShift
            // 
            this.tpShift.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpShift.Controls.Add(this.cbxAllShift);
            this.tpShift.Controls.Add(this.dgFShift);
            this.tpShift.Location = new System.Drawing.Point(4, 34);
            this.tpShift.Margin = new System.Windows.Forms.Padding(0);
            this.tpShift.Name = "tpShift";
            this.tpShift.Size = new System.Drawing.Size(541, 249);
            this.tpShift.TabIndex = 1;
            this.tpShift.Text = "Shift";
            // 
            // cbxAllShift
            // 
            this.cbxAllShift.AutoSize = true;
            this.cbxAllShift.Location = new System.Drawing.Point(3, 3);
            this.cbxAllShift.Name = "cbxAllShift";
            this.cbxAllShift.Size = new System.Drawing.Size(15, 14);
            this.cbxAllShift.TabIndex = 14;
            this.cbxAllShift.UseVisualStyleBackColor = true;
            this.cbxAllShift.Click += new System.EventHandler(this.cbxAllShift_Click);
            // 
            // dgFShift
            // 
            this.dgFShift.BackgroundColor = System.Drawing.Color.White;
            this.dgFShift.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgFShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFShift.Location = new System.Drawing.Point(0, 0);
            this.dgFShift.Margin = new System.Windows.Forms.Padding(0);
            this.dgFShift.Name = "dgFShift";
            this.dgFShift.Size = new System.Drawing.Size(541, 249);
            this.dgFShift.TabIndex = 13;
            this.dgFShift.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFShift_CellClick);
            // 
            // tpG1
            // 
            this.tpG1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpG1.Controls.Add(this.cbxAllG1);
            this.tpG1.Controls.Add(this.dgFG1);
            this.tpG1.Location = new System.Drawing.Point(4, 34);
            this.tpG1.Margin = new System.Windows.Forms.Padding(0);
            this.tpG1.Name = "tpG1";
            this.tpG1.Size = new System.Drawing.Size(541, 249);
            this.tpG1.TabIndex = 2;
            this.tpG1.Text = "Group 1";
            // 
            // cbxAllG1
            // 
            this.cbxAllG1.AutoSize = true;
            this.cbxAllG1.Location = new System.Drawing.Point(3, 3);
            this.cbxAllG1.Name = "cbxAllG1";
            this.cbxAllG1.Size = new System.Drawing.Size(15, 14);
            this.cbxAllG1.TabIndex = 14;
            this.cbxAllG1.UseVisualStyleBackColor = true;
            this.cbxAllG1.Click += new System.EventHandler(this.cbxAllG1_Click);
            // 
            // dgFG1
            // 
            this.dgFG1.BackgroundColor = System.Drawing.Color.White;
            this.dgFG1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgFG1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFG1.Location = new System.Drawing.Point(0, 0);
            this.dgFG1.Margin = new System.Windows.Forms.Padding(0);
            this.dgFG1.Name = "dgFG1";
            this.dgFG1.Size = new System.Drawing.Size(541, 249);
            this.dgFG1.TabIndex = 13;
            this.dgFG1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFG1_CellClick);
            // 
            // tpG2
            // 
            this.tpG2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpG2.Controls.Add(this.cbxAllG2);
            this.tpG2.Controls.Add(this.dgFG2);
            this.tpG2.Location = new System.Drawing.Point(4, 34);
            this.tpG2.Margin = new System.Windows.Forms.Padding(0);
            this.tpG2.Name = "tpG2";
            this.tpG2.Size = new System.Drawing.Size(541, 249);
            this.tpG2.TabIndex = 3;
            this.tpG2.Text = "Group 2";
            // 
            // cbxAllG2
            // 
            this.cbxAllG2.AutoSize = true;
            this.cbxAllG2.Location = new System.Drawing.Point(3, 3);
            this.cbxAllG2.Name = "cbxAllG2";
            this.cbxAllG2.Size = new System.Drawing.Size(15, 14);
            this.cbxAllG2.TabIndex = 14;
            this.cbxAllG2.UseVisualStyleBackColor = true;
            this.cbxAllG2.Click += new System.EventHandler(this.cbxAllG2_Click);
            // 
            // dgFG2
            // 
            this.dgFG2.BackgroundColor = System.Drawing.Color.White;
            this.dgFG2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgFG2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFG2.Location = new System.Drawing.Point(0, 0);
            this.dgFG2.Margin = new System.Windows.Forms.Padding(0);
            this.dgFG2.Name = "dgFG2";
            this.dgFG2.Size = new System.Drawing.Size(541, 249);
            this.dgFG2.TabIndex = 13;
            this.dgFG2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFG2_CellClick);
            // 
            // tpSL
            // 
            this.tpSL.Controls.Add(this.cbxAllSL);
            this.tpSL.Controls.Add(this.dgSL);
            this.tpSL.Location = new System.Drawing.Point(4, 34);
            this.tpSL.Margin = new System.Windows.Forms.Padding(0);
            this.tpSL.Name = "tpSL";
            this.tpSL.Size = new System.Drawing.Size(541, 249);
            this.tpSL.TabIndex = 4;
            this.tpSL.Text = "SmartLogs";
            this.tpSL.UseVisualStyleBackColor = true;
            // 
            // cbxAllSL
            // 
            this.cbxAllSL.AutoSize = true;
            this.cbxAllSL.Location = new System.Drawing.Point(3, 14);
            this.cbxAllSL.Name = "cbxAllSL";
            this.cbxAllSL.Size = new System.Drawing.Size(15, 14);
            this.cbxAllSL.TabIndex = 1;
            this.cbxAllSL.UseVisualStyleBackColor = true;
            this.cbxAllSL.Click += new System.EventHandler(this.cbxAllSL_Click);
            // 
            // dgSL
            // 
            this.dgSL.BackgroundColor = System.Drawing.Color.White;
            this.dgSL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgSL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSL.Location = new System.Drawing.Point(0, 0);
            this.dgSL.Margin = new System.Windows.Forms.Padding(0);
            this.dgSL.Name = "dgSL";
            this.dgSL.Size = new System.Drawing.Size(541, 249);
            this.dgSL.TabIndex = 0;
            this.dgSL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSL_CellClick);
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCancel,
            this.btnGet,
            this.toolStripSeparator1,
            this.btnClear,
            this.toolStripSeparator2});
            this.ts.Location = new System.Drawing.Point(0, 467);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(569, 35);
            this.ts.TabIndex = 21;
            this.ts.Text = "toolStrip1";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::FENROVO.Properties.Resources.img_close;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Margin = new System.Windows.Forms.Padding(15, 1, 10, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 32);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnGet
            // 
            this.btnGet.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnGet.Image = global::FENROVO.Properties.Resources.img_filter;
            this.btnGet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGet.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnGet.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnGet.Name = "btnGet";
            this.btnGet.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnGet.Size = new System.Drawing.Size(141, 32);
            this.btnGet.Text = "Get Filtered Status";
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::FENROVO.Properties.Resources.img_filterclear;
            this.btnClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnClear.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnClear.Size = new System.Drawing.Size(107, 32);
            this.btnClear.Text = "Clear Filters";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.pnlGroup, 1, 4);
            this.tlp.Controls.Add(this.pnlStatus, 1, 1);
            this.tlp.Controls.Add(this.label6, 0, 2);
            this.tlp.Controls.Add(this.lFitlerStatus, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 6;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlp.Size = new System.Drawing.Size(569, 467);
            this.tlp.TabIndex = 22;
            // 
            // pnlGroup
            // 
            this.pnlGroup.Controls.Add(this.tabsGroups);
            this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGroup.Location = new System.Drawing.Point(10, 185);
            this.pnlGroup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(549, 277);
            this.pnlGroup.TabIndex = 23;
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.cbxStatusNCI);
            this.pnlStatus.Controls.Add(this.cbxStatusLeave);
            this.pnlStatus.Controls.Add(this.cbxStatusPeriodic);
            this.pnlStatus.Controls.Add(this.cbxStatusFailLow);
            this.pnlStatus.Controls.Add(this.cbxStatusCertificationExpired);
            this.pnlStatus.Controls.Add(this.cbxStatusTimeOut);
            this.pnlStatus.Controls.Add(this.cbxStatusFailHigh);
            this.pnlStatus.Controls.Add(this.cbxStatusNotTested);
            this.pnlStatus.Controls.Add(this.cbxStatusNotReq);
            this.pnlStatus.Controls.Add(this.cbxStatusPass);
            this.pnlStatus.Controls.Add(this.cbxStatusAll);
            this.pnlStatus.Controls.Add(this.cbxStatusNeverTested);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatus.Location = new System.Drawing.Point(10, 35);
            this.pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(549, 110);
            this.pnlStatus.TabIndex = 23;
            // 
            // dlgOpStatusFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(569, 502);
            this.ControlBox = false;
            this.Controls.Add(this.tlp);
            this.Controls.Add(this.ts);
            this.Name = "dlgOpStatusFilter";
            this.Text = "Operator Status Filter";
            this.Shown += new System.EventHandler(this.dlgOpStatusFilter_Shown);
            this.tabsGroups.ResumeLayout(false);
            this.tpDept.ResumeLayout(false);
            this.tpDept.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFDept)).EndInit();
            this.tpShift.ResumeLayout(false);
            this.tpShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFShift)).EndInit();
            this.tpG1.ResumeLayout(false);
            this.tpG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFG1)).EndInit();
            this.tpG2.ResumeLayout(false);
            this.tpG2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFG2)).EndInit();
            this.tpSL.ResumeLayout(false);
            this.tpSL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSL)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.pnlGroup.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox cbxStatusPeriodic;
        private CheckBox cbxStatusCertificationExpired;
        private CheckBox cbxStatusFailHigh;
        private CheckBox cbxStatusNotReq;
        private CheckBox cbxStatusAll;
        private CheckBox cbxStatusNeverTested;
        private CheckBox cbxStatusNotTested;
        private CheckBox cbxStatusNCI;
        private CheckBox cbxStatusLeave;
        private CheckBox cbxStatusFailLow;
        private CheckBox cbxStatusTimeOut;
        private CheckBox cbxStatusPass;
        private Label lFitlerStatus;
        private Label label6;
        private TabControl tabsGroups;
        private TabPage tpDept;
        private TabPage tpShift;
        private TabPage tpG1;
        private TabPage tpG2;
        private CheckBox cbxAllDept;
        private DataGridView dgFDept;
        private CheckBox cbxAllShift;
        private DataGridView dgFShift;
        private CheckBox cbxAllG1;
        private DataGridView dgFG1;
        private CheckBox cbxAllG2;
        private DataGridView dgFG2;
        private ToolStrip ts;
        private ToolStripButton btnCancel;
        private ToolStripButton btnGet;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnClear;
        private ToolStripSeparator toolStripSeparator2;
        private TabPage tpSL;
        private CheckBox cbxAllSL;
        private DataGridView dgSL;
        private TableLayoutPanel tlp;
        private Panel pnlGroup;
        private Panel pnlStatus;
    }
}
