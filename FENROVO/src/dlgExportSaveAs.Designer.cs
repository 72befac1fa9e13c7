namespace FENROVO
{
    partial class dlgExportSaveAs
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.ts = new System.Windows.Forms.ToolStrip();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.cbFormat = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tlp = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ts.SuspendLayout();
			this.tlp.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ts
			// 
			this.tlp.SetColumnSpan(this.ts, 3);
			this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ts.GripMargin = new System.Windows.Forms.Padding(0);
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave});
			this.ts.Location = new System.Drawing.Point(0, 96);
			this.ts.Name = "ts";
			this.ts.Size = new System.Drawing.Size(324, 27);
			this.ts.TabIndex = 0;
			this.ts.Text = "toolStrip1";
			// 
			// btnSave
			// 
			this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnSave.Image = global::FENROVO.Properties.Resources.img_save;
			this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnSave.Name = "btnSave";
			this.btnSave.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.btnSave.Size = new System.Drawing.Size(70, 24);
			this.btnSave.Text = "Save As";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// cbFormat
			// 
			this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFormat.FormattingEnabled = true;
			this.cbFormat.Items.AddRange(new object[] {
            "Comma Delimited (CSV)",
            "Tab Delimited",
            "HTML"});
			this.cbFormat.Location = new System.Drawing.Point(22, 33);
			this.cbFormat.Name = "cbFormat";
			this.cbFormat.Size = new System.Drawing.Size(260, 21);
			this.cbFormat.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "File Format";
			// 
			// tlp
			// 
			this.tlp.ColumnCount = 3;
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.Controls.Add(this.panel1, 1, 1);
			this.tlp.Controls.Add(this.ts, 0, 3);
			this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp.Location = new System.Drawing.Point(0, 0);
			this.tlp.Margin = new System.Windows.Forms.Padding(0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 4;
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlp.Size = new System.Drawing.Size(324, 123);
			this.tlp.TabIndex = 16;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.cbFormat);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(10, 10);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(304, 76);
			this.panel1.TabIndex = 0;
			// 
			// dlgExportSaveAs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(324, 123);
			this.Controls.Add(this.tlp);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgExportSaveAs";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Save As";
			this.Shown += new System.EventHandler(this.dlgExportSaveAs_Shown);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			this.tlp.ResumeLayout(false);
			this.tlp.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
        #endregion

		private System.Windows.Forms.ToolStrip ts;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ComboBox cbFormat;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TableLayoutPanel tlp;
		private System.Windows.Forms.Panel panel1;
	}
}
