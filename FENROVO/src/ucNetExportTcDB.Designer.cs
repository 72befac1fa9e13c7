namespace FENROVO
{
    partial class ucNetExportTcDB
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
            this.pnl = new System.Windows.Forms.Panel();
            this.ucSch = new FENROVO.ucSchedule();
            this.cbDays = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDSN = new System.Windows.Forms.Label();
            this.btnIDPW = new System.Windows.Forms.Label();
            this.btnTableName = new System.Windows.Forms.Label();
            this.tbCodeOUT = new System.Windows.Forms.Label();
            this.tbCodeIN = new System.Windows.Forms.Label();
            this.tbDSN = new System.Windows.Forms.Label();
            this.tbTableName = new System.Windows.Forms.Label();
            this.tbIDPW = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnManage = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCreateTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProcessHist = new System.Windows.Forms.ToolStripButton();
            this.cbxEna = new System.Windows.Forms.CheckBox();
            this.btnOracle = new System.Windows.Forms.ToolStripMenuItem();
            this.sepOracle = new System.Windows.Forms.ToolStripSeparator();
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
            this.pnl.Controls.Add(this.ucSch);
            this.pnl.Controls.Add(this.cbDays);
            this.pnl.Controls.Add(this.label1);
            this.pnl.Controls.Add(this.label5);
            this.pnl.Controls.Add(this.label3);
            this.pnl.Controls.Add(this.btnDSN);
            this.pnl.Controls.Add(this.btnIDPW);
            this.pnl.Controls.Add(this.btnTableName);
            this.pnl.Controls.Add(this.tbCodeOUT);
            this.pnl.Controls.Add(this.tbCodeIN);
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
            // ucSch
            // 
            this.ucSch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSch.Location = new System.Drawing.Point(16, 211);
            this.ucSch.Name = "ucSch";
            this.ucSch.Size = new System.Drawing.Size(588, 307);
            this.ucSch.TabIndex = 16;
            // 
            // cbDays
            // 
            this.cbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDays.FormattingEnabled = true;
            this.cbDays.Location = new System.Drawing.Point(327, 167);
            this.cbDays.Name = "cbDays";
            this.cbDays.Size = new System.Drawing.Size(136, 21);
            this.cbDays.TabIndex = 15;
            this.cbDays.SelectedIndexChanged += new System.EventHandler(this.cbDays_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Number of history days to retain in export table";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(163, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Clock OUT";
            this.label5.Click += new System.EventHandler(this.tbCodeOUT_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(19, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Clock IN";
            this.label3.Click += new System.EventHandler(this.tbCodeIN_Click);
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
            this.btnTableName.Size = new System.Drawing.Size(98, 13);
            this.btnTableName.TabIndex = 1;
            this.btnTableName.Text = "Export Table Name";
            this.btnTableName.Click += new System.EventHandler(this.btnTableName_Click);
            // 
            // tbCodeOUT
            // 
            this.tbCodeOUT.BackColor = System.Drawing.Color.White;
            this.tbCodeOUT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCodeOUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbCodeOUT.Location = new System.Drawing.Point(229, 166);
            this.tbCodeOUT.Name = "tbCodeOUT";
            this.tbCodeOUT.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbCodeOUT.Size = new System.Drawing.Size(73, 23);
            this.tbCodeOUT.TabIndex = 2;
            this.tbCodeOUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbCodeOUT.Click += new System.EventHandler(this.tbCodeOUT_Click);
            // 
            // tbCodeIN
            // 
            this.tbCodeIN.BackColor = System.Drawing.Color.White;
            this.tbCodeIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCodeIN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbCodeIN.Location = new System.Drawing.Point(73, 166);
            this.tbCodeIN.Name = "tbCodeIN";
            this.tbCodeIN.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbCodeIN.Size = new System.Drawing.Size(73, 23);
            this.tbCodeIN.TabIndex = 2;
            this.tbCodeIN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbCodeIN.Click += new System.EventHandler(this.tbCodeIN_Click);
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
            this.btnProcessHist});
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
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripSeparator2,
            this.btnCreateTable,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.sepOracle,
            this.btnOracle});
            this.btnManage.Image = global::FENROVO.Properties.Resources.img_gear;
            this.btnManage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnManage.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnManage.Name = "btnManage";
            this.btnManage.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnManage.Size = new System.Drawing.Size(138, 27);
            this.btnManage.Text = "Manage Export";
            this.btnManage.Click += new System.EventHandler(this.btnManage_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem2.Text = "Export Now";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.btnExportNow_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::FENROVO.Properties.Resources.img_view;
            this.toolStripMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem4.Text = "View Exported Data";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.btnViewExportData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(246, 6);
            // 
            // btnCreateTable
            // 
            this.btnCreateTable.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnCreateTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCreateTable.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCreateTable.Name = "btnCreateTable";
            this.btnCreateTable.Size = new System.Drawing.Size(249, 22);
            this.btnCreateTable.Text = "Create Export Table";
            this.btnCreateTable.Click += new System.EventHandler(this.btnCreateTable_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::FENROVO.Properties.Resources.img_select;
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem3.Text = "Manage Export Table";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.btnShowExpTable_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem1.Text = "Test Export Database Connection";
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
            this.cbxEna.Text = "time clock export to database";
            this.cbxEna.UseVisualStyleBackColor = false;
            this.cbxEna.Click += new System.EventHandler(this.cbxEna_Click);
            // 
            // btnOracle
            // 
            this.btnOracle.Name = "btnOracle";
            this.btnOracle.Size = new System.Drawing.Size(249, 22);
            this.btnOracle.Text = "Oracle";
            this.btnOracle.Click += new System.EventHandler(this.btnOracle_Click);
            // 
            // sepOracle
            // 
            this.sepOracle.Name = "sepOracle";
            this.sepOracle.Size = new System.Drawing.Size(246, 6);
            // 
            // ucNetExportTcDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucNetExportTcDB";
            this.Size = new System.Drawing.Size(625, 578);
            this.tlp.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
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
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnProcessHist;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnCreateTable;
        private System.Windows.Forms.ComboBox cbDays;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label tbCodeOUT;
        private System.Windows.Forms.Label tbCodeIN;
        private ucSchedule ucSch;
        private System.Windows.Forms.ToolStripSeparator sepOracle;
        private System.Windows.Forms.ToolStripMenuItem btnOracle;



    }
}
