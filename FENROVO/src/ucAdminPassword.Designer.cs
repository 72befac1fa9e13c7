namespace FENROVO
{
    partial class ucAdminPassword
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
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsAdminPW = new System.Windows.Forms.ToolStrip();
            this.btnChangePassword = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.cbxEnable = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlRA = new System.Windows.Forms.Panel();
            this.cbRAPWChangeFreq = new System.Windows.Forms.ComboBox();
            this.cbRAPWMinLength = new System.Windows.Forms.ComboBox();
            this.cbRAPWRetryLimit = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxRAPWNumeric = new System.Windows.Forms.CheckBox();
            this.cbxRAPWUpperAndLower = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlEI = new System.Windows.Forms.Panel();
            this.tsEI = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tsAdminPW.SuspendLayout();
            this.pnlRA.SuspendLayout();
            this.pnlEI.SuspendLayout();
            this.tsEI.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(259, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "When enabled, a password is required to start TEAM.";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tsAdminPW);
            this.panel1.Controls.Add(this.cbxEnable);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(503, 102);
            this.panel1.TabIndex = 1;
            // 
            // tsAdminPW
            // 
            this.tsAdminPW.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsAdminPW.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsAdminPW.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAdminPW.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChangePassword,
            this.btnDBG});
            this.tsAdminPW.Location = new System.Drawing.Point(0, 77);
            this.tsAdminPW.Name = "tsAdminPW";
            this.tsAdminPW.Padding = new System.Windows.Forms.Padding(0);
            this.tsAdminPW.Size = new System.Drawing.Size(503, 25);
            this.tsAdminPW.TabIndex = 11;
            this.tsAdminPW.Text = "toolStrip1";
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Image = global::FENROVO.Properties.Resources.img_lock;
            this.btnChangePassword.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnChangePassword.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnChangePassword.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Padding = new System.Windows.Forms.Padding(1);
            this.btnChangePassword.Size = new System.Drawing.Size(116, 22);
            this.btnChangePassword.Text = "Change Password";
            this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBG.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Padding = new System.Windows.Forms.Padding(1);
            this.btnDBG.Size = new System.Drawing.Size(34, 22);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // cbxEnable
            // 
            this.cbxEnable.AutoSize = true;
            this.cbxEnable.Location = new System.Drawing.Point(10, 55);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(140, 17);
            this.cbxEnable.TabIndex = 1;
            this.cbxEnable.Text = "Enable Admin Password";
            this.cbxEnable.UseVisualStyleBackColor = true;
            this.cbxEnable.Click += new System.EventHandler(this.cb_Change);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(503, 27);
            this.label2.TabIndex = 1;
            this.label2.Text = "Admin Password";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRA
            // 
            this.pnlRA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRA.BackColor = System.Drawing.Color.White;
            this.pnlRA.Controls.Add(this.cbRAPWChangeFreq);
            this.pnlRA.Controls.Add(this.cbRAPWMinLength);
            this.pnlRA.Controls.Add(this.cbRAPWRetryLimit);
            this.pnlRA.Controls.Add(this.label8);
            this.pnlRA.Controls.Add(this.cbxRAPWNumeric);
            this.pnlRA.Controls.Add(this.cbxRAPWUpperAndLower);
            this.pnlRA.Controls.Add(this.label3);
            this.pnlRA.Controls.Add(this.label4);
            this.pnlRA.Controls.Add(this.label5);
            this.pnlRA.Location = new System.Drawing.Point(0, 112);
            this.pnlRA.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRA.Name = "pnlRA";
            this.pnlRA.Size = new System.Drawing.Size(503, 161);
            this.pnlRA.TabIndex = 1;
            // 
            // cbRAPWChangeFreq
            // 
            this.cbRAPWChangeFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRAPWChangeFreq.FormattingEnabled = true;
            this.cbRAPWChangeFreq.Location = new System.Drawing.Point(10, 85);
            this.cbRAPWChangeFreq.Name = "cbRAPWChangeFreq";
            this.cbRAPWChangeFreq.Size = new System.Drawing.Size(68, 21);
            this.cbRAPWChangeFreq.TabIndex = 6;
            this.cbRAPWChangeFreq.SelectedIndexChanged += new System.EventHandler(this.cb_Change);
            // 
            // cbRAPWMinLength
            // 
            this.cbRAPWMinLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRAPWMinLength.FormattingEnabled = true;
            this.cbRAPWMinLength.Location = new System.Drawing.Point(10, 61);
            this.cbRAPWMinLength.Name = "cbRAPWMinLength";
            this.cbRAPWMinLength.Size = new System.Drawing.Size(68, 21);
            this.cbRAPWMinLength.TabIndex = 5;
            this.cbRAPWMinLength.SelectedIndexChanged += new System.EventHandler(this.cb_Change);
            // 
            // cbRAPWRetryLimit
            // 
            this.cbRAPWRetryLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRAPWRetryLimit.FormattingEnabled = true;
            this.cbRAPWRetryLimit.Location = new System.Drawing.Point(10, 37);
            this.cbRAPWRetryLimit.Name = "cbRAPWRetryLimit";
            this.cbRAPWRetryLimit.Size = new System.Drawing.Size(68, 21);
            this.cbRAPWRetryLimit.TabIndex = 4;
            this.cbRAPWRetryLimit.SelectedIndexChanged += new System.EventHandler(this.cb_Change);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(81, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(172, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Password Change Required (Days)";
            // 
            // cbxRAPWNumeric
            // 
            this.cbxRAPWNumeric.AutoSize = true;
            this.cbxRAPWNumeric.Location = new System.Drawing.Point(10, 130);
            this.cbxRAPWNumeric.Name = "cbxRAPWNumeric";
            this.cbxRAPWNumeric.Size = new System.Drawing.Size(267, 17);
            this.cbxRAPWNumeric.TabIndex = 8;
            this.cbxRAPWNumeric.Text = "Password must include one or more numeric values";
            this.cbxRAPWNumeric.UseVisualStyleBackColor = true;
            this.cbxRAPWNumeric.Click += new System.EventHandler(this.cb_Change);
            // 
            // cbxRAPWUpperAndLower
            // 
            this.cbxRAPWUpperAndLower.AutoSize = true;
            this.cbxRAPWUpperAndLower.Location = new System.Drawing.Point(10, 109);
            this.cbxRAPWUpperAndLower.Name = "cbxRAPWUpperAndLower";
            this.cbxRAPWUpperAndLower.Size = new System.Drawing.Size(239, 17);
            this.cbxRAPWUpperAndLower.TabIndex = 7;
            this.cbxRAPWUpperAndLower.Text = "Password must include upper and lower case";
            this.cbxRAPWUpperAndLower.UseVisualStyleBackColor = true;
            this.cbxRAPWUpperAndLower.Click += new System.EventHandler(this.cb_Change);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(503, 27);
            this.label3.TabIndex = 1;
            this.label3.Text = "Remote Admin";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(81, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Minimum Password Length";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(81, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Password Retry Limit";
            // 
            // pnlEI
            // 
            this.pnlEI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEI.BackColor = System.Drawing.Color.White;
            this.pnlEI.Controls.Add(this.tsEI);
            this.pnlEI.Controls.Add(this.label6);
            this.pnlEI.Location = new System.Drawing.Point(0, 286);
            this.pnlEI.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEI.Name = "pnlEI";
            this.pnlEI.Size = new System.Drawing.Size(503, 59);
            this.pnlEI.TabIndex = 1;
            // 
            // tsEI
            // 
            this.tsEI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsEI.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsEI.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsEI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.tsEI.Location = new System.Drawing.Point(0, 34);
            this.tsEI.Name = "tsEI";
            this.tsEI.Padding = new System.Windows.Forms.Padding(0);
            this.tsEI.Size = new System.Drawing.Size(503, 25);
            this.tsEI.TabIndex = 11;
            this.tsEI.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::FENROVO.Properties.Resources.img_lock;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(1);
            this.toolStripButton1.Size = new System.Drawing.Size(189, 22);
            this.toolStripButton1.Text = "View Export / Import Passwords";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label6.Size = new System.Drawing.Size(503, 27);
            this.label6.TabIndex = 1;
            this.label6.Text = "Export / Import Passwords";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucAdminPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlRA);
            this.Controls.Add(this.pnlEI);
            this.Controls.Add(this.panel1);
            this.Name = "ucAdminPassword";
            this.Size = new System.Drawing.Size(503, 537);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tsAdminPW.ResumeLayout(false);
            this.tsAdminPW.PerformLayout();
            this.pnlRA.ResumeLayout(false);
            this.pnlRA.PerformLayout();
            this.pnlEI.ResumeLayout(false);
            this.pnlEI.PerformLayout();
            this.tsEI.ResumeLayout(false);
            this.tsEI.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbxEnable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip tsAdminPW;
        private System.Windows.Forms.ToolStripButton btnChangePassword;
        private System.Windows.Forms.Panel pnlRA;
        private System.Windows.Forms.ComboBox cbRAPWChangeFreq;
        private System.Windows.Forms.ComboBox cbRAPWMinLength;
        private System.Windows.Forms.ComboBox cbRAPWRetryLimit;
        private System.Windows.Forms.CheckBox cbxRAPWNumeric;
        private System.Windows.Forms.CheckBox cbxRAPWUpperAndLower;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlEI;
        private System.Windows.Forms.ToolStrip tsEI;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton btnDBG;
    }
}
