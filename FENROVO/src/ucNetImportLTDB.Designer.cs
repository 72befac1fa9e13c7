namespace FENROVO
{
    partial class ucNetImportLTDB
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
            this.pnl = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Label();
            this.cbDefaultLeaveType = new System.Windows.Forms.ComboBox();
            this.cbxNoImportUnknownLeaveTypes = new System.Windows.Forms.CheckBox();
            this.cbxTableIsView = new System.Windows.Forms.CheckBox();
            this.ucSch = new FENROVO.ucSchedule();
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
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProcessHist = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.cbxEna = new System.Windows.Forms.CheckBox();
            this.tlp.SuspendLayout();
            this.pnl.SuspendLayout();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.pnl, 0, 2);
            this.tlp.Controls.Add(this.ts, 0, 1);
            this.tlp.Controls.Add(this.cbxEna, 0, 0);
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
            this.pnl.Controls.Add(this.btnNew);
            this.pnl.Controls.Add(this.cbDefaultLeaveType);
            this.pnl.Controls.Add(this.cbxNoImportUnknownLeaveTypes);
            this.pnl.Controls.Add(this.cbxTableIsView);
            this.pnl.Controls.Add(this.ucSch);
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
            // btnNew
            // 
            this.btnNew.AutoSize = true;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::FENROVO.Properties.Resources.img_new;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(319, 112);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(119, 13);
            this.btnNew.TabIndex = 20;
            this.btnNew.Text = "      Default Leave Type";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // cbDefaultLeaveType
            // 
            this.cbDefaultLeaveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDefaultLeaveType.FormattingEnabled = true;
            this.cbDefaultLeaveType.Location = new System.Drawing.Point(319, 131);
            this.cbDefaultLeaveType.Name = "cbDefaultLeaveType";
            this.cbDefaultLeaveType.Size = new System.Drawing.Size(286, 21);
            this.cbDefaultLeaveType.TabIndex = 21;
            this.cbDefaultLeaveType.Click += new System.EventHandler(this.cbControl_Click);
            // 
            // cbxNoImportUnknownLeaveTypes
            // 
            this.cbxNoImportUnknownLeaveTypes.AutoSize = true;
            this.cbxNoImportUnknownLeaveTypes.Location = new System.Drawing.Point(319, 158);
            this.cbxNoImportUnknownLeaveTypes.Name = "cbxNoImportUnknownLeaveTypes";
            this.cbxNoImportUnknownLeaveTypes.Size = new System.Drawing.Size(196, 17);
            this.cbxNoImportUnknownLeaveTypes.TabIndex = 19;
            this.cbxNoImportUnknownLeaveTypes.Text = "Do not import unknown leave types.";
            this.cbxNoImportUnknownLeaveTypes.UseVisualStyleBackColor = true;
            this.cbxNoImportUnknownLeaveTypes.Click += new System.EventHandler(this.cbControl_Click);
            // 
            // cbxTableIsView
            // 
            this.cbxTableIsView.AutoSize = true;
            this.cbxTableIsView.Location = new System.Drawing.Point(319, 82);
            this.cbxTableIsView.Name = "cbxTableIsView";
            this.cbxTableIsView.Size = new System.Drawing.Size(287, 17);
            this.cbxTableIsView.TabIndex = 18;
            this.cbxTableIsView.Text = "The Import table is a view, do not delete after importing.";
            this.cbxTableIsView.UseVisualStyleBackColor = true;
            this.cbxTableIsView.Click += new System.EventHandler(this.cbxTableIsView_Click);
            // 
            // ucSch
            // 
            this.ucSch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSch.Location = new System.Drawing.Point(16, 186);
            this.ucSch.Name = "ucSch";
            this.ucSch.Size = new System.Drawing.Size(589, 329);
            this.ucSch.TabIndex = 3;
            this.ucSch.Click += new System.EventHandler(this.btnNew_Click);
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
            this.btnDBG});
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
            this.toolStripMenuItem1});
            this.btnManage.Image = global::FENROVO.Properties.Resources.img_gear;
            this.btnManage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnManage.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnManage.Name = "btnManage";
            this.btnManage.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnManage.Size = new System.Drawing.Size(140, 27);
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
            this.btnProcessHist.Name = "btnProcessHist";
            this.btnProcessHist.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnProcessHist.Size = new System.Drawing.Size(155, 27);
            this.btnProcessHist.Text = "View Process History";
            this.btnProcessHist.Click += new System.EventHandler(this.btnHist_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDBG.Image = global::FENROVO.Properties.Resources.img_Debug;
            this.btnDBG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(23, 27);
            this.btnDBG.Text = "toolStripButton1";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // cbxEna
            // 
            this.cbxEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxEna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEna.Location = new System.Drawing.Point(0, 0);
            this.cbxEna.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEna.Name = "cbxEna";
            this.cbxEna.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEna.Size = new System.Drawing.Size(625, 30);
            this.cbxEna.TabIndex = 0;
            this.cbxEna.Text = "leave import from database";
            this.cbxEna.UseVisualStyleBackColor = false;
            this.cbxEna.Click += new System.EventHandler(this.cbxEna_Click);
            // 
            // ucNetImportLTDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucNetImportLTDB";
            this.Size = new System.Drawing.Size(625, 578);
            this.tlp.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);

        }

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
        private ucSchedule ucSch;
        private System.Windows.Forms.ToolStripMenuItem btnViewImportData;
        private System.Windows.Forms.CheckBox cbxTableIsView;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.Label btnNew;
        private System.Windows.Forms.ComboBox cbDefaultLeaveType;
        private System.Windows.Forms.CheckBox cbxNoImportUnknownLeaveTypes;
    }
}
