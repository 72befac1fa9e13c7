namespace FENROVO
{
    partial class dlgDGCopy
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

        #region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.ts = new System.Windows.Forms.ToolStrip();
			this.btnCopy = new System.Windows.Forms.ToolStripButton();
			this.cbFormat = new System.Windows.Forms.ComboBox();
			this.cbxTitles = new System.Windows.Forms.CheckBox();
			this.ts.SuspendLayout();
			this.SuspendLayout();
			// 
			// ts
			// 
			this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopy});
			this.ts.Location = new System.Drawing.Point(0, 86);
			this.ts.Name = "ts";
			this.ts.Size = new System.Drawing.Size(264, 27);
			this.ts.TabIndex = 0;
			// 
			// btnCopy
			// 
			this.btnCopy.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(60, 24);
			this.btnCopy.Text = "Copy";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// cbFormat
			// 
			this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFormat.Items.AddRange(new object[] {
            "Tab Delimited",
            "Comma Delimited"});
			this.cbFormat.Location = new System.Drawing.Point(20, 16);
			this.cbFormat.Name = "cbFormat";
			this.cbFormat.Size = new System.Drawing.Size(220, 21);
			this.cbFormat.TabIndex = 1;
			// 
			// cbxTitles
			// 
			this.cbxTitles.AutoSize = true;
			this.cbxTitles.Checked = true;
			this.cbxTitles.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxTitles.Location = new System.Drawing.Point(20, 50);
			this.cbxTitles.Name = "cbxTitles";
			this.cbxTitles.Size = new System.Drawing.Size(120, 17);
			this.cbxTitles.TabIndex = 2;
			this.cbxTitles.Text = "Column Titles";
			// 
			// dlgDGCopy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(264, 113);
			this.Controls.Add(this.cbFormat);
			this.Controls.Add(this.cbxTitles);
			this.Controls.Add(this.ts);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgDGCopy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Copy to Clipboard";
			this.Shown += new System.EventHandler(this.dlgDGCopy_Shown);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

		private System.Windows.Forms.ToolStrip ts;
		private System.Windows.Forms.ToolStripButton btnCopy;
		private System.Windows.Forms.ComboBox cbFormat;
		private System.Windows.Forms.CheckBox cbxTitles;
	}
}
