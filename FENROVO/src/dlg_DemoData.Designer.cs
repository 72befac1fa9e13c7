namespace FENROVO
{
    partial class dlg_DemoData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlg_DemoData));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxTXTC = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxTXESD = new System.Windows.Forms.CheckBox();
            this.cbxAlerts = new System.Windows.Forms.CheckBox();
            this.cbxOp = new System.Windows.Forms.CheckBox();
            this.cbxTXAC = new System.Windows.Forms.CheckBox();
            this.cbxSL = new System.Windows.Forms.CheckBox();
            this.cbxPB = new System.Windows.Forms.CheckBox();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.cbxLeave = new System.Windows.Forms.CheckBox();
            this.cbxSch = new System.Windows.Forms.CheckBox();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnCreateData = new System.Windows.Forms.ToolStripButton();
            this.lElapsed = new System.Windows.Forms.ToolStripLabel();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxCert = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.ts.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cbxTXTC);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbxTXESD);
            this.panel1.Controls.Add(this.cbxCert);
            this.panel1.Controls.Add(this.cbxAlerts);
            this.panel1.Controls.Add(this.cbxOp);
            this.panel1.Controls.Add(this.cbxTXAC);
            this.panel1.Controls.Add(this.cbxSL);
            this.panel1.Controls.Add(this.cbxPB);
            this.panel1.Controls.Add(this.cbxAll);
            this.panel1.Controls.Add(this.cbxLeave);
            this.panel1.Controls.Add(this.cbxSch);
            this.panel1.Location = new System.Drawing.Point(11, 12);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 136);
            this.panel1.TabIndex = 2;
            // 
            // cbxTXTC
            // 
            this.cbxTXTC.AutoSize = true;
            this.cbxTXTC.Checked = true;
            this.cbxTXTC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxTXTC.Location = new System.Drawing.Point(312, 93);
            this.cbxTXTC.Margin = new System.Windows.Forms.Padding(2);
            this.cbxTXTC.Name = "cbxTXTC";
            this.cbxTXTC.Size = new System.Drawing.Size(104, 17);
            this.cbxTXTC.TabIndex = 4;
            this.cbxTXTC.Text = "Time Clock TXs.";
            this.cbxTXTC.UseVisualStyleBackColor = true;
            this.cbxTXTC.Click += new System.EventHandler(this.cbx_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(451, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Create / Replace Data";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxTXESD
            // 
            this.cbxTXESD.AutoSize = true;
            this.cbxTXESD.Checked = true;
            this.cbxTXESD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxTXESD.Location = new System.Drawing.Point(212, 43);
            this.cbxTXESD.Margin = new System.Windows.Forms.Padding(2);
            this.cbxTXESD.Name = "cbxTXESD";
            this.cbxTXESD.Size = new System.Drawing.Size(70, 17);
            this.cbxTXESD.TabIndex = 4;
            this.cbxTXESD.Text = "ESD TXs";
            this.cbxTXESD.UseVisualStyleBackColor = true;
            this.cbxTXESD.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxAlerts
            // 
            this.cbxAlerts.AutoSize = true;
            this.cbxAlerts.Checked = true;
            this.cbxAlerts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAlerts.Location = new System.Drawing.Point(72, 68);
            this.cbxAlerts.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAlerts.Name = "cbxAlerts";
            this.cbxAlerts.Size = new System.Drawing.Size(52, 17);
            this.cbxAlerts.TabIndex = 4;
            this.cbxAlerts.Text = "Alerts";
            this.cbxAlerts.UseVisualStyleBackColor = true;
            this.cbxAlerts.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxOp
            // 
            this.cbxOp.AutoSize = true;
            this.cbxOp.Checked = true;
            this.cbxOp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxOp.Location = new System.Drawing.Point(212, 93);
            this.cbxOp.Margin = new System.Windows.Forms.Padding(2);
            this.cbxOp.Name = "cbxOp";
            this.cbxOp.Size = new System.Drawing.Size(72, 17);
            this.cbxOp.TabIndex = 4;
            this.cbxOp.Text = "Operators";
            this.cbxOp.UseVisualStyleBackColor = true;
            this.cbxOp.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxTXAC
            // 
            this.cbxTXAC.AutoSize = true;
            this.cbxTXAC.Checked = true;
            this.cbxTXAC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxTXAC.Location = new System.Drawing.Point(72, 43);
            this.cbxTXAC.Margin = new System.Windows.Forms.Padding(2);
            this.cbxTXAC.Name = "cbxTXAC";
            this.cbxTXAC.Size = new System.Drawing.Size(122, 17);
            this.cbxTXAC.TabIndex = 4;
            this.cbxTXAC.Text = "Access Control TXs.";
            this.cbxTXAC.UseVisualStyleBackColor = true;
            this.cbxTXAC.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxSL
            // 
            this.cbxSL.AutoSize = true;
            this.cbxSL.Checked = true;
            this.cbxSL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxSL.Location = new System.Drawing.Point(312, 68);
            this.cbxSL.Margin = new System.Windows.Forms.Padding(2);
            this.cbxSL.Name = "cbxSL";
            this.cbxSL.Size = new System.Drawing.Size(76, 17);
            this.cbxSL.TabIndex = 4;
            this.cbxSL.Text = "SmartLogs";
            this.cbxSL.UseVisualStyleBackColor = true;
            this.cbxSL.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxPB
            // 
            this.cbxPB.AutoSize = true;
            this.cbxPB.Location = new System.Drawing.Point(17, 68);
            this.cbxPB.Margin = new System.Windows.Forms.Padding(2);
            this.cbxPB.Name = "cbxPB";
            this.cbxPB.Size = new System.Drawing.Size(40, 17);
            this.cbxPB.TabIndex = 4;
            this.cbxPB.Text = "PB";
            this.cbxPB.UseVisualStyleBackColor = true;
            this.cbxPB.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Checked = true;
            this.cbxAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAll.Location = new System.Drawing.Point(17, 43);
            this.cbxAll.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(40, 17);
            this.cbxAll.TabIndex = 4;
            this.cbxAll.Text = "All ";
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // cbxLeave
            // 
            this.cbxLeave.AutoSize = true;
            this.cbxLeave.Checked = true;
            this.cbxLeave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxLeave.Location = new System.Drawing.Point(212, 68);
            this.cbxLeave.Margin = new System.Windows.Forms.Padding(2);
            this.cbxLeave.Name = "cbxLeave";
            this.cbxLeave.Size = new System.Drawing.Size(82, 17);
            this.cbxLeave.TabIndex = 4;
            this.cbxLeave.Text = "Leave Time";
            this.cbxLeave.UseVisualStyleBackColor = true;
            this.cbxLeave.Click += new System.EventHandler(this.cbx_Click);
            // 
            // cbxSch
            // 
            this.cbxSch.AutoSize = true;
            this.cbxSch.Checked = true;
            this.cbxSch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxSch.Location = new System.Drawing.Point(312, 43);
            this.cbxSch.Margin = new System.Windows.Forms.Padding(2);
            this.cbxSch.Name = "cbxSch";
            this.cbxSch.Size = new System.Drawing.Size(117, 17);
            this.cbxSch.TabIndex = 4;
            this.cbxSch.Text = "Scheduled Reports";
            this.cbxSch.UseVisualStyleBackColor = true;
            this.cbxSch.Click += new System.EventHandler(this.cbx_Click);
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCreateData,
            this.lElapsed,
            this.btnStop,
            this.btnDBG});
            this.ts.Location = new System.Drawing.Point(0, 282);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(473, 27);
            this.ts.TabIndex = 3;
            this.ts.Text = "toolStrip1";
            // 
            // btnCreateData
            // 
            this.btnCreateData.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCreateData.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnCreateData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCreateData.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCreateData.Margin = new System.Windows.Forms.Padding(0, 1, 15, 2);
            this.btnCreateData.Name = "btnCreateData";
            this.btnCreateData.Size = new System.Drawing.Size(139, 24);
            this.btnCreateData.Text = "Create / Replace Data";
            this.btnCreateData.Click += new System.EventHandler(this.btnCreateData_Click);
            // 
            // lElapsed
            // 
            this.lElapsed.Name = "lElapsed";
            this.lElapsed.Size = new System.Drawing.Size(74, 24);
            this.lElapsed.Text = "elapsed time";
            // 
            // btnStop
            // 
            this.btnStop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnStop.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStop.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnStop.Margin = new System.Windows.Forms.Padding(0, 1, 15, 2);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(50, 24);
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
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
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.lStatus);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(13, 152);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(449, 114);
            this.panel4.TabIndex = 2;
            // 
            // lStatus
            // 
            this.lStatus.Location = new System.Drawing.Point(12, 29);
            this.lStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(388, 74);
            this.lStatus.TabIndex = 3;
            this.lStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(449, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "Status";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCert
            // 
            this.cbxCert.AutoSize = true;
            this.cbxCert.Checked = true;
            this.cbxCert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxCert.Location = new System.Drawing.Point(72, 93);
            this.cbxCert.Margin = new System.Windows.Forms.Padding(2);
            this.cbxCert.Name = "cbxCert";
            this.cbxCert.Size = new System.Drawing.Size(110, 17);
            this.cbxCert.TabIndex = 4;
            this.cbxCert.Text = "Certifcation Dates";
            this.cbxCert.UseVisualStyleBackColor = true;
            this.cbxCert.Click += new System.EventHandler(this.cbx_Click);
            // 
            // dlg_DemoData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(473, 309);
            this.Controls.Add(this.ts);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg_DemoData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Demo Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlg_DemoData_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnCreateData;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbxTXTC;
        private System.Windows.Forms.CheckBox cbxTXESD;
        private System.Windows.Forms.CheckBox cbxOp;
        private System.Windows.Forms.CheckBox cbxTXAC;
        private System.Windows.Forms.CheckBox cbxSL;
        private System.Windows.Forms.CheckBox cbxSch;
        private System.Windows.Forms.CheckBox cbxLeave;
        private System.Windows.Forms.ToolStripLabel lElapsed;
        private System.Windows.Forms.ToolStripButton btnStop;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.CheckBox cbxAlerts;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.CheckBox cbxPB;
        private System.Windows.Forms.CheckBox cbxCert;
    }
}
