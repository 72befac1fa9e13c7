namespace FENROVO
{
    partial class ucAlertOpMaxConsecutiveFails
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAlertOpMaxConsecutiveFails));
            this.pnl1 = new System.Windows.Forms.Panel();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.btnCheckAlert = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.cbxSMSOperator = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxShowID2 = new System.Windows.Forms.CheckBox();
            this.cbxShowID = new System.Windows.Forms.CheckBox();
            this.cbxOperator = new System.Windows.Forms.CheckBox();
            this.cbxDeptMgr = new System.Windows.Forms.CheckBox();
            this.cbxEmailList = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMaxFails = new System.Windows.Forms.ComboBox();
            this.cbxEnable = new System.Windows.Forms.CheckBox();
            this.tlpAlert = new System.Windows.Forms.TableLayoutPanel();
            this.tlpOps = new System.Windows.Forms.TableLayoutPanel();
            this.tsOps = new System.Windows.Forms.ToolStrip();
            this.lStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectEmailLists = new System.Windows.Forms.ToolStripButton();
            this.dg = new System.Windows.Forms.DataGridView();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.cbxPreventUnknown = new System.Windows.Forms.CheckBox();
            this.pnl1.SuspendLayout();
            this.tsTop.SuspendLayout();
            this.tlpAlert.SuspendLayout();
            this.tlpOps.SuspendLayout();
            this.tsOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.Color.White;
            this.pnl1.Controls.Add(this.cbxPreventUnknown);
            this.pnl1.Controls.Add(this.tsTop);
            this.pnl1.Controls.Add(this.cbxSMSOperator);
            this.pnl1.Controls.Add(this.label3);
            this.pnl1.Controls.Add(this.label2);
            this.pnl1.Controls.Add(this.cbxShowID2);
            this.pnl1.Controls.Add(this.cbxShowID);
            this.pnl1.Controls.Add(this.cbxOperator);
            this.pnl1.Controls.Add(this.cbxDeptMgr);
            this.pnl1.Controls.Add(this.cbxEmailList);
            this.pnl1.Controls.Add(this.label5);
            this.pnl1.Controls.Add(this.label4);
            this.pnl1.Controls.Add(this.label1);
            this.pnl1.Controls.Add(this.cbMaxFails);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl1.Location = new System.Drawing.Point(0, 0);
            this.pnl1.Margin = new System.Windows.Forms.Padding(0);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(524, 280);
            this.pnl1.TabIndex = 1;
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
            this.btnDBG});
            this.tsTop.Location = new System.Drawing.Point(0, 87);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(524, 30);
            this.tsTop.TabIndex = 17;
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
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 27);
            this.btnDBG.Text = "dbg";
            // 
            // cbxSMSOperator
            // 
            this.cbxSMSOperator.AutoSize = true;
            this.cbxSMSOperator.Location = new System.Drawing.Point(361, 251);
            this.cbxSMSOperator.Name = "cbxSMSOperator";
            this.cbxSMSOperator.Size = new System.Drawing.Size(123, 17);
            this.cbxSMSOperator.TabIndex = 8;
            this.cbxSMSOperator.Text = "Text Operator (SMS)";
            this.cbxSMSOperator.UseVisualStyleBackColor = true;
            this.cbxSMSOperator.Click += new System.EventHandler(this.control_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Location = new System.Drawing.Point(0, 210);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(524, 30);
            this.label3.TabIndex = 7;
            this.label3.Text = "Delivery Options";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(0, 117);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(524, 30);
            this.label2.TabIndex = 7;
            this.label2.Text = "Alert Options";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxShowID2
            // 
            this.cbxShowID2.AutoSize = true;
            this.cbxShowID2.Location = new System.Drawing.Point(15, 183);
            this.cbxShowID2.Name = "cbxShowID2";
            this.cbxShowID2.Size = new System.Drawing.Size(208, 17);
            this.cbxShowID2.TabIndex = 5;
            this.cbxShowID2.Text = "Include Test / Badge ID on Alert Email";
            this.cbxShowID2.UseVisualStyleBackColor = true;
            this.cbxShowID2.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxShowID
            // 
            this.cbxShowID.AutoSize = true;
            this.cbxShowID.Location = new System.Drawing.Point(15, 158);
            this.cbxShowID.Name = "cbxShowID";
            this.cbxShowID.Size = new System.Drawing.Size(186, 17);
            this.cbxShowID.TabIndex = 5;
            this.cbxShowID.Text = "Include Operator ID on Alert Email";
            this.cbxShowID.UseVisualStyleBackColor = true;
            this.cbxShowID.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxOperator
            // 
            this.cbxOperator.AutoSize = true;
            this.cbxOperator.Location = new System.Drawing.Point(258, 251);
            this.cbxOperator.Name = "cbxOperator";
            this.cbxOperator.Size = new System.Drawing.Size(95, 17);
            this.cbxOperator.TabIndex = 5;
            this.cbxOperator.Text = "Email Operator";
            this.cbxOperator.UseVisualStyleBackColor = true;
            this.cbxOperator.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxDeptMgr
            // 
            this.cbxDeptMgr.AutoSize = true;
            this.cbxDeptMgr.Location = new System.Drawing.Point(91, 251);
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
            this.cbxEmailList.Location = new System.Drawing.Point(13, 251);
            this.cbxEmailList.Name = "cbxEmailList";
            this.cbxEmailList.Size = new System.Drawing.Size(70, 17);
            this.cbxEmailList.TabIndex = 5;
            this.cbxEmailList.Text = "Email List";
            this.cbxEmailList.UseVisualStyleBackColor = true;
            this.cbxEmailList.Click += new System.EventHandler(this.cbxEmailList_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(301, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Alert conditions are checked once per hour when polling is on.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(349, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Alert when operator fails more consecutive ESD Tests than a preset limit.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Max consecutive ESD Test Fails";
            // 
            // cbMaxFails
            // 
            this.cbMaxFails.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaxFails.FormattingEnabled = true;
            this.cbMaxFails.Location = new System.Drawing.Point(15, 55);
            this.cbMaxFails.Name = "cbMaxFails";
            this.cbMaxFails.Size = new System.Drawing.Size(44, 21);
            this.cbMaxFails.TabIndex = 2;
            this.cbMaxFails.SelectedIndexChanged += new System.EventHandler(this.control_Click);
            // 
            // cbxEnable
            // 
            this.cbxEnable.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEnable.Location = new System.Drawing.Point(0, 0);
            this.cbxEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEnable.Size = new System.Drawing.Size(524, 30);
            this.cbxEnable.TabIndex = 1;
            this.cbxEnable.Text = "Enablet";
            this.cbxEnable.UseVisualStyleBackColor = false;
            this.cbxEnable.Click += new System.EventHandler(this.control_Click);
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
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAlert.Size = new System.Drawing.Size(524, 370);
            this.tlpAlert.TabIndex = 10;
            // 
            // tlpOps
            // 
            this.tlpOps.ColumnCount = 1;
            this.tlpOps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Controls.Add(this.tsOps, 0, 0);
            this.tlpOps.Controls.Add(this.dg, 0, 1);
            this.tlpOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOps.Location = new System.Drawing.Point(0, 280);
            this.tlpOps.Margin = new System.Windows.Forms.Padding(0);
            this.tlpOps.Name = "tlpOps";
            this.tlpOps.RowCount = 2;
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Size = new System.Drawing.Size(524, 90);
            this.tlpOps.TabIndex = 9;
            // 
            // tsOps
            // 
            this.tsOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOps.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsOps.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lStatus,
            this.toolStripSeparator2,
            this.btnSelectEmailLists});
            this.tsOps.Location = new System.Drawing.Point(0, 0);
            this.tsOps.Name = "tsOps";
            this.tsOps.Size = new System.Drawing.Size(524, 30);
            this.tsOps.TabIndex = 9;
            this.tsOps.Text = "toolStrip1";
            // 
            // lStatus
            // 
            this.lStatus.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(89, 27);
            this.lStatus.Text = "Alert Recipients";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // btnSelectEmailLists
            // 
            this.btnSelectEmailLists.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnSelectEmailLists.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelectEmailLists.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectEmailLists.Name = "btnSelectEmailLists";
            this.btnSelectEmailLists.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnSelectEmailLists.Size = new System.Drawing.Size(120, 27);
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
            this.dg.Location = new System.Drawing.Point(0, 30);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(524, 60);
            this.dg.TabIndex = 0;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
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
            this.tlp.Size = new System.Drawing.Size(524, 400);
            this.tlp.TabIndex = 11;
            // 
            // cbxPreventUnknown
            // 
            this.cbxPreventUnknown.AutoSize = true;
            this.cbxPreventUnknown.Location = new System.Drawing.Point(247, 158);
            this.cbxPreventUnknown.Name = "cbxPreventUnknown";
            this.cbxPreventUnknown.Size = new System.Drawing.Size(175, 17);
            this.cbxPreventUnknown.TabIndex = 18;
            this.cbxPreventUnknown.Text = "Prevent Alerts for Unknown IDs";
            this.cbxPreventUnknown.UseVisualStyleBackColor = true;
            this.cbxPreventUnknown.Click += new System.EventHandler(this.control_Click);
            // 
            // ucAlertOpMaxConsecutiveFails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAlertOpMaxConsecutiveFails";
            this.Size = new System.Drawing.Size(524, 400);
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.tlpAlert.ResumeLayout(false);
            this.tlpOps.ResumeLayout(false);
            this.tlpOps.PerformLayout();
            this.tsOps.ResumeLayout(false);
            this.tsOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbMaxFails;
        private System.Windows.Forms.CheckBox cbxEnable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlpAlert;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.CheckBox cbxEmailList;
        private System.Windows.Forms.CheckBox cbxShowID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxShowID2;
        private System.Windows.Forms.CheckBox cbxOperator;
        private System.Windows.Forms.CheckBox cbxDeptMgr;
        private System.Windows.Forms.CheckBox cbxSMSOperator;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton btnCheckAlert;
        private System.Windows.Forms.TableLayoutPanel tlpOps;
        private System.Windows.Forms.ToolStrip tsOps;
        private System.Windows.Forms.ToolStripLabel lStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSelectEmailLists;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.CheckBox cbxPreventUnknown;
    }

    #endregion
}
