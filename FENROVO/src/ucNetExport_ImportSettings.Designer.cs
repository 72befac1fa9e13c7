namespace FENROVO {
    partial class ucNetExport_ImportSettings {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.pnlPasswords = new System.Windows.Forms.Panel();
			this.tsPasswords = new System.Windows.Forms.ToolStrip();
			this.btnExpImpIDsAndPWs = new System.Windows.Forms.ToolStripButton();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.tlp = new System.Windows.Forms.TableLayoutPanel();
			this.pnlOracle = new System.Windows.Forms.Panel();
			this.cbxOracleImport = new System.Windows.Forms.CheckBox();
			this.cbxOracleExport = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlPasswords.SuspendLayout();
			this.tsPasswords.SuspendLayout();
			this.tlp.SuspendLayout();
			this.pnlOracle.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlPasswords
			// 
			this.pnlPasswords.BackColor = System.Drawing.Color.White;
			this.pnlPasswords.Controls.Add(this.tsPasswords);
			this.pnlPasswords.Controls.Add(this.label7);
			this.pnlPasswords.Controls.Add(this.label9);
			this.pnlPasswords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPasswords.Location = new System.Drawing.Point(0, 0);
			this.pnlPasswords.Margin = new System.Windows.Forms.Padding(0);
			this.pnlPasswords.Name = "pnlPasswords";
			this.pnlPasswords.Size = new System.Drawing.Size(516, 100);
			this.pnlPasswords.TabIndex = 2;
			// 
			// tsPasswords
			// 
			this.tsPasswords.AutoSize = false;
			this.tsPasswords.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tsPasswords.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsPasswords.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsPasswords.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExpImpIDsAndPWs});
			this.tsPasswords.Location = new System.Drawing.Point(0, 70);
			this.tsPasswords.Name = "tsPasswords";
			this.tsPasswords.Padding = new System.Windows.Forms.Padding(0);
			this.tsPasswords.Size = new System.Drawing.Size(516, 30);
			this.tsPasswords.TabIndex = 12;
			this.tsPasswords.Text = "toolStrip1";
			// 
			// btnExpImpIDsAndPWs
			// 
			this.btnExpImpIDsAndPWs.Image = global::FENROVO.Properties.Resources.img_lock;
			this.btnExpImpIDsAndPWs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnExpImpIDsAndPWs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnExpImpIDsAndPWs.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
			this.btnExpImpIDsAndPWs.Name = "btnExpImpIDsAndPWs";
			this.btnExpImpIDsAndPWs.Padding = new System.Windows.Forms.Padding(1);
			this.btnExpImpIDsAndPWs.Size = new System.Drawing.Size(295, 27);
			this.btnExpImpIDsAndPWs.Text = "Change / View External Database IDs and Passwords";
			this.btnExpImpIDsAndPWs.Click += new System.EventHandler(this.btnExpImpIDsAndPWs_Click);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label7.Dock = System.Windows.Forms.DockStyle.Top;
			this.label7.Location = new System.Drawing.Point(0, 0);
			this.label7.Name = "label7";
			this.label7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.label7.Size = new System.Drawing.Size(516, 27);
			this.label7.TabIndex = 1;
			this.label7.Text = "Export / Import Databases ID and Passwords";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(22, 47);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(285, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Passwords and IDs used to connect to external databases.";
			// 
			// tlp
			// 
			this.tlp.ColumnCount = 1;
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.Controls.Add(this.pnlOracle, 0, 2);
			this.tlp.Controls.Add(this.pnlPasswords, 0, 0);
			this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp.Location = new System.Drawing.Point(0, 0);
			this.tlp.Margin = new System.Windows.Forms.Padding(0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 4;
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.Size = new System.Drawing.Size(516, 399);
			this.tlp.TabIndex = 3;
			// 
			// pnlOracle
			// 
			this.pnlOracle.BackColor = System.Drawing.Color.White;
			this.pnlOracle.Controls.Add(this.cbxOracleImport);
			this.pnlOracle.Controls.Add(this.cbxOracleExport);
			this.pnlOracle.Controls.Add(this.label1);
			this.pnlOracle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlOracle.Location = new System.Drawing.Point(0, 120);
			this.pnlOracle.Margin = new System.Windows.Forms.Padding(0);
			this.pnlOracle.Name = "pnlOracle";
			this.pnlOracle.Size = new System.Drawing.Size(516, 100);
			this.pnlOracle.TabIndex = 2;
			// 
			// cbxOracleImport
			// 
			this.cbxOracleImport.AutoSize = true;
			this.cbxOracleImport.Location = new System.Drawing.Point(22, 69);
			this.cbxOracleImport.Name = "cbxOracleImport";
			this.cbxOracleImport.Size = new System.Drawing.Size(159, 17);
			this.cbxOracleImport.TabIndex = 2;
			this.cbxOracleImport.Text = "Enable Oracle Import Option";
			this.cbxOracleImport.UseVisualStyleBackColor = true;
			this.cbxOracleImport.Visible = false;
			this.cbxOracleImport.Click += new System.EventHandler(this.cbxOracleImport_Click);
			// 
			// cbxOracleExport
			// 
			this.cbxOracleExport.AutoSize = true;
			this.cbxOracleExport.Location = new System.Drawing.Point(22, 46);
			this.cbxOracleExport.Name = "cbxOracleExport";
			this.cbxOracleExport.Size = new System.Drawing.Size(160, 17);
			this.cbxOracleExport.TabIndex = 2;
			this.cbxOracleExport.Text = "Enable Oracle Export Option";
			this.cbxOracleExport.UseVisualStyleBackColor = true;
			this.cbxOracleExport.Click += new System.EventHandler(this.cbxOracleExport_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.label1.Size = new System.Drawing.Size(516, 27);
			this.label1.TabIndex = 1;
			this.label1.Text = "Oracle Support";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ucNetExport_ImportSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tlp);
			this.Name = "ucNetExport_ImportSettings";
			this.Size = new System.Drawing.Size(516, 399);
			this.pnlPasswords.ResumeLayout(false);
			this.pnlPasswords.PerformLayout();
			this.tsPasswords.ResumeLayout(false);
			this.tsPasswords.PerformLayout();
			this.tlp.ResumeLayout(false);
			this.pnlOracle.ResumeLayout(false);
			this.pnlOracle.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPasswords;
        private System.Windows.Forms.ToolStrip tsPasswords;
        private System.Windows.Forms.ToolStripButton btnExpImpIDsAndPWs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel pnlOracle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbxOracleImport;
        private System.Windows.Forms.CheckBox cbxOracleExport;
    }
}
