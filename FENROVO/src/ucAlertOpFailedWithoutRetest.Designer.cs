namespace FENROVO {
    partial class ucAlertOpFailedWithoutRetest {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pnl1 = new System.Windows.Forms.Panel();
            this.cbxPreventUnknown = new System.Windows.Forms.CheckBox();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.btnCheckAlert = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxAlertLow = new System.Windows.Forms.CheckBox();
            this.cbxAlertHigh = new System.Windows.Forms.CheckBox();
            this.cbxAlertTimeout = new System.Windows.Forms.CheckBox();
            this.cbxShowID2 = new System.Windows.Forms.CheckBox();
            this.cbxShowID = new System.Windows.Forms.CheckBox();
            this.cbxSMSOperator = new System.Windows.Forms.CheckBox();
            this.cbxEmailOperator = new System.Windows.Forms.CheckBox();
            this.cbxDeptMgr = new System.Windows.Forms.CheckBox();
            this.cbxEmailList = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMaxHours = new System.Windows.Forms.ComboBox();
            this.cbTimeLimit = new System.Windows.Forms.ComboBox();
            this.cbxEnable = new System.Windows.Forms.CheckBox();
            this.tlpOps = new System.Windows.Forms.TableLayoutPanel();
            this.tsOps = new System.Windows.Forms.ToolStrip();
            this.lStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectEmailLists = new System.Windows.Forms.ToolStripButton();
            this.dg = new System.Windows.Forms.DataGridView();
            this.tlpAlert = new System.Windows.Forms.TableLayoutPanel();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReset = new System.Windows.Forms.ToolStripButton();
            this.pnl1.SuspendLayout();
            this.tsTop.SuspendLayout();
            this.tlpOps.SuspendLayout();
            this.tsOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlpAlert.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.Color.White;
            this.pnl1.Controls.Add(this.cbxPreventUnknown);
            this.pnl1.Controls.Add(this.tsTop);
            this.pnl1.Controls.Add(this.label5);
            this.pnl1.Controls.Add(this.label3);
            this.pnl1.Controls.Add(this.label2);
            this.pnl1.Controls.Add(this.cbxAlertLow);
            this.pnl1.Controls.Add(this.cbxAlertHigh);
            this.pnl1.Controls.Add(this.cbxAlertTimeout);
            this.pnl1.Controls.Add(this.cbxShowID2);
            this.pnl1.Controls.Add(this.cbxShowID);
            this.pnl1.Controls.Add(this.cbxSMSOperator);
            this.pnl1.Controls.Add(this.cbxEmailOperator);
            this.pnl1.Controls.Add(this.cbxDeptMgr);
            this.pnl1.Controls.Add(this.cbxEmailList);
            this.pnl1.Controls.Add(this.label4);
            this.pnl1.Controls.Add(this.label6);
            this.pnl1.Controls.Add(this.label1);
            this.pnl1.Controls.Add(this.cbMaxHours);
            this.pnl1.Controls.Add(this.cbTimeLimit);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl1.Location = new System.Drawing.Point(0, 0);
            this.pnl1.Margin = new System.Windows.Forms.Padding(0);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(621, 333);
            this.pnl1.TabIndex = 1;
            // 
            // cbxPreventUnknown
            // 
            this.cbxPreventUnknown.AutoSize = true;
            this.cbxPreventUnknown.Location = new System.Drawing.Point(248, 227);
            this.cbxPreventUnknown.Name = "cbxPreventUnknown";
            this.cbxPreventUnknown.Size = new System.Drawing.Size(175, 17);
            this.cbxPreventUnknown.TabIndex = 17;
            this.cbxPreventUnknown.Text = "Prevent Alerts for Unknown IDs";
            this.cbxPreventUnknown.UseVisualStyleBackColor = true;
            this.cbxPreventUnknown.Click += new System.EventHandler(this.control_Click);
            // 
            // tsTop
            // 
            this.tsTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tsTop.AutoSize = false;
            this.tsTop.Dock = System.Windows.Forms.DockStyle.None;
            this.tsTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCheckAlert,
            this.btnDBG,
            this.toolStripSeparator1,
            this.btnReset});
            this.tsTop.Location = new System.Drawing.Point(0, 106);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(621, 30);
            this.tsTop.TabIndex = 16;
            // 
            // btnCheckAlert
            // 
            this.btnCheckAlert.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnCheckAlert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCheckAlert.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCheckAlert.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.btnCheckAlert.Name = "btnCheckAlert";
            this.btnCheckAlert.Size = new System.Drawing.Size(115, 27);
            this.btnCheckAlert.Text = "Check Alert Now";
            this.btnCheckAlert.Click += new System.EventHandler(this.btnCheckAlert_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 27);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(311, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Alert conditions are checked once per minute when polling is on.";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Location = new System.Drawing.Point(0, 253);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(621, 30);
            this.label3.TabIndex = 7;
            this.label3.Text = "Delivery Options";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(0, 136);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(621, 30);
            this.label2.TabIndex = 7;
            this.label2.Text = "Alert Options";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxAlertLow
            // 
            this.cbxAlertLow.AutoSize = true;
            this.cbxAlertLow.Location = new System.Drawing.Point(18, 202);
            this.cbxAlertLow.Name = "cbxAlertLow";
            this.cbxAlertLow.Size = new System.Drawing.Size(165, 17);
            this.cbxAlertLow.TabIndex = 5;
            this.cbxAlertLow.Text = "Alert on ESD Test Failed Low";
            this.cbxAlertLow.UseVisualStyleBackColor = true;
            this.cbxAlertLow.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxAlertHigh
            // 
            this.cbxAlertHigh.AutoSize = true;
            this.cbxAlertHigh.Location = new System.Drawing.Point(18, 176);
            this.cbxAlertHigh.Name = "cbxAlertHigh";
            this.cbxAlertHigh.Size = new System.Drawing.Size(167, 17);
            this.cbxAlertHigh.TabIndex = 5;
            this.cbxAlertHigh.Text = "Alert on ESD Test Failed High";
            this.cbxAlertHigh.UseVisualStyleBackColor = true;
            this.cbxAlertHigh.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxAlertTimeout
            // 
            this.cbxAlertTimeout.AutoSize = true;
            this.cbxAlertTimeout.Location = new System.Drawing.Point(18, 227);
            this.cbxAlertTimeout.Name = "cbxAlertTimeout";
            this.cbxAlertTimeout.Size = new System.Drawing.Size(157, 17);
            this.cbxAlertTimeout.TabIndex = 5;
            this.cbxAlertTimeout.Text = "Alert on ESD Test Time Out";
            this.cbxAlertTimeout.UseVisualStyleBackColor = true;
            this.cbxAlertTimeout.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxShowID2
            // 
            this.cbxShowID2.AutoSize = true;
            this.cbxShowID2.Location = new System.Drawing.Point(248, 200);
            this.cbxShowID2.Name = "cbxShowID2";
            this.cbxShowID2.Size = new System.Drawing.Size(180, 17);
            this.cbxShowID2.TabIndex = 5;
            this.cbxShowID2.Text = "Include Test / Badge ID on Alert";
            this.cbxShowID2.UseVisualStyleBackColor = true;
            this.cbxShowID2.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxShowID
            // 
            this.cbxShowID.AutoSize = true;
            this.cbxShowID.Location = new System.Drawing.Point(248, 176);
            this.cbxShowID.Name = "cbxShowID";
            this.cbxShowID.Size = new System.Drawing.Size(158, 17);
            this.cbxShowID.TabIndex = 5;
            this.cbxShowID.Text = "Include Operator ID on Alert";
            this.cbxShowID.UseVisualStyleBackColor = true;
            this.cbxShowID.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxSMSOperator
            // 
            this.cbxSMSOperator.AutoSize = true;
            this.cbxSMSOperator.Location = new System.Drawing.Point(380, 294);
            this.cbxSMSOperator.Name = "cbxSMSOperator";
            this.cbxSMSOperator.Size = new System.Drawing.Size(123, 17);
            this.cbxSMSOperator.TabIndex = 5;
            this.cbxSMSOperator.Text = "Text Operator (SMS)";
            this.cbxSMSOperator.UseVisualStyleBackColor = true;
            this.cbxSMSOperator.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxEmailOperator
            // 
            this.cbxEmailOperator.AutoSize = true;
            this.cbxEmailOperator.Location = new System.Drawing.Point(269, 294);
            this.cbxEmailOperator.Name = "cbxEmailOperator";
            this.cbxEmailOperator.Size = new System.Drawing.Size(95, 17);
            this.cbxEmailOperator.TabIndex = 5;
            this.cbxEmailOperator.Text = "Email Operator";
            this.cbxEmailOperator.UseVisualStyleBackColor = true;
            this.cbxEmailOperator.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxDeptMgr
            // 
            this.cbxDeptMgr.AutoSize = true;
            this.cbxDeptMgr.Location = new System.Drawing.Point(99, 294);
            this.cbxDeptMgr.Name = "cbxDeptMgr";
            this.cbxDeptMgr.Size = new System.Drawing.Size(159, 17);
            this.cbxDeptMgr.TabIndex = 5;
            this.cbxDeptMgr.Text = "Email Department Managers";
            this.cbxDeptMgr.UseVisualStyleBackColor = true;
            this.cbxDeptMgr.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxEmailList
            // 
            this.cbxEmailList.AutoSize = true;
            this.cbxEmailList.Location = new System.Drawing.Point(18, 294);
            this.cbxEmailList.Name = "cbxEmailList";
            this.cbxEmailList.Size = new System.Drawing.Size(70, 17);
            this.cbxEmailList.TabIndex = 5;
            this.cbxEmailList.Text = "Email List";
            this.cbxEmailList.UseVisualStyleBackColor = true;
            this.cbxEmailList.Click += new System.EventHandler(this.cbxEmailList_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(443, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Alert when operator fails an ESD Test and does not re-test and pass within a preset time limit.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(68, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(307, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "If system down, do not send Alerts for test older than NN hours. ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Time Limit to re-test (minutes)";
            // 
            // cbMaxHours
            // 
            this.cbMaxHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaxHours.FormattingEnabled = true;
            this.cbMaxHours.Location = new System.Drawing.Point(15, 78);
            this.cbMaxHours.Name = "cbMaxHours";
            this.cbMaxHours.Size = new System.Drawing.Size(44, 21);
            this.cbMaxHours.TabIndex = 2;
            this.cbMaxHours.SelectedIndexChanged += new System.EventHandler(this.control_Click);
            // 
            // cbTimeLimit
            // 
            this.cbTimeLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeLimit.FormattingEnabled = true;
            this.cbTimeLimit.Location = new System.Drawing.Point(15, 52);
            this.cbTimeLimit.Name = "cbTimeLimit";
            this.cbTimeLimit.Size = new System.Drawing.Size(44, 21);
            this.cbTimeLimit.TabIndex = 2;
            this.cbTimeLimit.SelectedIndexChanged += new System.EventHandler(this.control_Click);
            // 
            // cbxEnable
            // 
            this.cbxEnable.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEnable.Location = new System.Drawing.Point(0, 0);
            this.cbxEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEnable.Size = new System.Drawing.Size(621, 30);
            this.cbxEnable.TabIndex = 1;
            this.cbxEnable.Text = "Enable Operator Failed Without Retesting Alert";
            this.cbxEnable.UseVisualStyleBackColor = false;
            this.cbxEnable.Click += new System.EventHandler(this.control_Click);
            // 
            // tlpOps
            // 
            this.tlpOps.ColumnCount = 1;
            this.tlpOps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Controls.Add(this.tsOps, 0, 0);
            this.tlpOps.Controls.Add(this.dg, 0, 1);
            this.tlpOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOps.Location = new System.Drawing.Point(0, 333);
            this.tlpOps.Margin = new System.Windows.Forms.Padding(0);
            this.tlpOps.Name = "tlpOps";
            this.tlpOps.RowCount = 2;
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Size = new System.Drawing.Size(621, 250);
            this.tlpOps.TabIndex = 9;
            // 
            // tsOps
            // 
            this.tsOps.AutoSize = false;
            this.tsOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOps.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsOps.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lStatus,
            this.toolStripSeparator2,
            this.btnSelectEmailLists});
            this.tsOps.Location = new System.Drawing.Point(0, 0);
            this.tsOps.Name = "tsOps";
            this.tsOps.Size = new System.Drawing.Size(621, 27);
            this.tsOps.TabIndex = 9;
            this.tsOps.Text = "toolStrip1";
            // 
            // lStatus
            // 
            this.lStatus.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(89, 24);
            this.lStatus.Text = "Alert Recipients";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btnSelectEmailLists
            // 
            this.btnSelectEmailLists.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnSelectEmailLists.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelectEmailLists.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectEmailLists.Name = "btnSelectEmailLists";
            this.btnSelectEmailLists.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnSelectEmailLists.Size = new System.Drawing.Size(120, 24);
            this.btnSelectEmailLists.Text = "Select Email Lists";
            this.btnSelectEmailLists.Click += new System.EventHandler(this.btnSelectEmailLists_Click);
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 27);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(621, 223);
            this.dg.TabIndex = 0;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // tlpAlert
            // 
            this.tlpAlert.ColumnCount = 1;
            this.tlpAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAlert.Controls.Add(this.pnl1, 0, 0);
            this.tlpAlert.Controls.Add(this.tlpOps, 0, 1);
            this.tlpAlert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAlert.Location = new System.Drawing.Point(0, 30);
            this.tlpAlert.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAlert.Name = "tlpAlert";
            this.tlpAlert.RowCount = 2;
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 333F));
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAlert.Size = new System.Drawing.Size(621, 583);
            this.tlpAlert.TabIndex = 10;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.cbxEnable, 0, 0);
            this.tlp.Controls.Add(this.tlpAlert, 0, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(621, 613);
            this.tlp.TabIndex = 11;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btnReset
            // 
            this.btnReset.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReset.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnReset.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(190, 27);
            this.btnReset.Text = "Reset Alert Sent Flags for Today";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // ucAlertOpFailedWithoutRetest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Name = "ucAlertOpFailedWithoutRetest";
            this.Size = new System.Drawing.Size(621, 613);
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.tlpOps.ResumeLayout(false);
            this.tsOps.ResumeLayout(false);
            this.tsOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlpAlert.ResumeLayout(false);
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbTimeLimit;
        private System.Windows.Forms.CheckBox cbxEnable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlpOps;
        private System.Windows.Forms.ToolStrip tsOps;
        private System.Windows.Forms.ToolStripLabel lStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSelectEmailLists;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.TableLayoutPanel tlpAlert;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.CheckBox cbxEmailList;
        private System.Windows.Forms.CheckBox cbxShowID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxAlertTimeout;
        private System.Windows.Forms.CheckBox cbxShowID2;
        private System.Windows.Forms.CheckBox cbxEmailOperator;
        private System.Windows.Forms.CheckBox cbxDeptMgr;
        private System.Windows.Forms.CheckBox cbxAlertLow;
        private System.Windows.Forms.CheckBox cbxAlertHigh;
        private System.Windows.Forms.CheckBox cbxSMSOperator;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbMaxHours;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton btnCheckAlert;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.CheckBox cbxPreventUnknown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnReset;
    }
}
