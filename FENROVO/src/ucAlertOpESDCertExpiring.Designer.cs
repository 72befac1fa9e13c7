namespace FENROVO
{
    partial class ucAlertOpESDCertExpiring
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAlertOpESDCertExpiring));
            this.pnl1 = new System.Windows.Forms.Panel();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.btnCheckAlert = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxShowID2 = new System.Windows.Forms.CheckBox();
            this.cbxShowID = new System.Windows.Forms.CheckBox();
            this.cbxSMS = new System.Windows.Forms.CheckBox();
            this.cbxOperator = new System.Windows.Forms.CheckBox();
            this.cbxDeptMgr = new System.Windows.Forms.CheckBox();
            this.cbxEmailList = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbDays = new System.Windows.Forms.ComboBox();
            this.cbxEnable = new System.Windows.Forms.CheckBox();
            this.tlpOps = new System.Windows.Forms.TableLayoutPanel();
            this.tsOps = new System.Windows.Forms.ToolStrip();
            this.lStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectEmailLists = new System.Windows.Forms.ToolStripButton();
            this.dg = new System.Windows.Forms.DataGridView();
            this.tlpAlert = new System.Windows.Forms.TableLayoutPanel();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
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
            this.pnl1.Controls.Add(this.tsTop);
            this.pnl1.Controls.Add(this.label5);
            this.pnl1.Controls.Add(this.label3);
            this.pnl1.Controls.Add(this.label2);
            this.pnl1.Controls.Add(this.cbxShowID2);
            this.pnl1.Controls.Add(this.cbxShowID);
            this.pnl1.Controls.Add(this.cbxSMS);
            this.pnl1.Controls.Add(this.cbxOperator);
            this.pnl1.Controls.Add(this.cbxDeptMgr);
            this.pnl1.Controls.Add(this.cbxEmailList);
            this.pnl1.Controls.Add(this.label4);
            this.pnl1.Controls.Add(this.label1);
            this.pnl1.Controls.Add(this.cbDays);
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
            this.tsTop.Location = new System.Drawing.Point(0, 88);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(524, 30);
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
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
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
            this.label5.Size = new System.Drawing.Size(299, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Certification alerts are checked once a day when polling is on.";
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
            this.label3.TabIndex = 13;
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
            this.label2.TabIndex = 14;
            this.label2.Text = "Alert Options";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxShowID2
            // 
            this.cbxShowID2.AutoSize = true;
            this.cbxShowID2.Location = new System.Drawing.Point(15, 183);
            this.cbxShowID2.Name = "cbxShowID2";
            this.cbxShowID2.Size = new System.Drawing.Size(208, 17);
            this.cbxShowID2.TabIndex = 8;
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
            this.cbxShowID.TabIndex = 9;
            this.cbxShowID.Text = "Include Operator ID on Alert Email";
            this.cbxShowID.UseVisualStyleBackColor = true;
            this.cbxShowID.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxSMS
            // 
            this.cbxSMS.AutoSize = true;
            this.cbxSMS.Location = new System.Drawing.Point(361, 251);
            this.cbxSMS.Name = "cbxSMS";
            this.cbxSMS.Size = new System.Drawing.Size(123, 17);
            this.cbxSMS.TabIndex = 10;
            this.cbxSMS.Text = "Text (SMS) Operator";
            this.cbxSMS.UseVisualStyleBackColor = true;
            this.cbxSMS.Click += new System.EventHandler(this.control_Click);
            // 
            // cbxOperator
            // 
            this.cbxOperator.AutoSize = true;
            this.cbxOperator.Location = new System.Drawing.Point(258, 251);
            this.cbxOperator.Name = "cbxOperator";
            this.cbxOperator.Size = new System.Drawing.Size(95, 17);
            this.cbxOperator.TabIndex = 10;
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
            this.cbxDeptMgr.TabIndex = 11;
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
            this.cbxEmailList.TabIndex = 12;
            this.cbxEmailList.Text = "Email List";
            this.cbxEmailList.UseVisualStyleBackColor = true;
            this.cbxEmailList.Click += new System.EventHandler(this.control_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(278, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Alert when operator certification nears the expiration date.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Days before certification expires.";
            // 
            // cbDays
            // 
            this.cbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDays.FormattingEnabled = true;
            this.cbDays.Location = new System.Drawing.Point(15, 55);
            this.cbDays.Name = "cbDays";
            this.cbDays.Size = new System.Drawing.Size(45, 21);
            this.cbDays.TabIndex = 2;
            this.cbDays.SelectedIndexChanged += new System.EventHandler(this.control_Click);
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
            this.cbxEnable.Text = "Enable Operator Certification Expiration Alert";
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
            this.tlpOps.Location = new System.Drawing.Point(0, 280);
            this.tlpOps.Margin = new System.Windows.Forms.Padding(0);
            this.tlpOps.Name = "tlpOps";
            this.tlpOps.RowCount = 2;
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpOps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOps.Size = new System.Drawing.Size(524, 166);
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
            this.dg.Size = new System.Drawing.Size(524, 136);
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
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAlert.Size = new System.Drawing.Size(524, 446);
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
            this.tlp.Size = new System.Drawing.Size(524, 476);
            this.tlp.TabIndex = 11;
            // 
            // ucAlertOpESDCertExpiring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAlertOpESDCertExpiring";
            this.Size = new System.Drawing.Size(524, 476);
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

        #endregion

        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbDays;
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxShowID2;
        private System.Windows.Forms.CheckBox cbxShowID;
        private System.Windows.Forms.CheckBox cbxOperator;
        private System.Windows.Forms.CheckBox cbxDeptMgr;
        private System.Windows.Forms.CheckBox cbxEmailList;
        private System.Windows.Forms.CheckBox cbxSMS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton btnCheckAlert;
        private System.Windows.Forms.ToolStripButton btnDBG;


    }
}
