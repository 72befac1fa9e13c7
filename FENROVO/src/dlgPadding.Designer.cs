namespace FENROVO
{
    partial class dlgPadding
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
			this.btnOK = new System.Windows.Forms.ToolStripButton();
			this.lPad = new System.Windows.Forms.Label();
			this.nudPad = new System.Windows.Forms.NumericUpDown();
			this.lFont = new System.Windows.Forms.Label();
			this.nudFont = new System.Windows.Forms.NumericUpDown();
			this.ts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFont)).BeginInit();
			this.SuspendLayout();
			// 
			// ts
			// 
			this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOK});
			this.ts.Location = new System.Drawing.Point(0, 86);
			this.ts.Name = "ts";
			this.ts.Size = new System.Drawing.Size(244, 27);
			this.ts.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(40, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lPad
			// 
			this.lPad.AutoSize = true;
			this.lPad.Location = new System.Drawing.Point(20, 18);
			this.lPad.Name = "lPad";
			this.lPad.Size = new System.Drawing.Size(70, 13);
			this.lPad.Text = "Row Padding";
			// 
			// nudPad
			// 
			this.nudPad.Location = new System.Drawing.Point(130, 16);
			this.nudPad.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudPad.Name = "nudPad";
			this.nudPad.Size = new System.Drawing.Size(80, 20);
			this.nudPad.TabIndex = 1;
			this.nudPad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lFont
			// 
			this.lFont.AutoSize = true;
			this.lFont.Location = new System.Drawing.Point(20, 50);
			this.lFont.Name = "lFont";
			this.lFont.Size = new System.Drawing.Size(50, 13);
			this.lFont.Text = "Font Size";
			// 
			// nudFont
			// 
			this.nudFont.Location = new System.Drawing.Point(130, 48);
			this.nudFont.Maximum = new decimal(new int[] { 36, 0, 0, 0 });
			this.nudFont.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
			this.nudFont.Name = "nudFont";
			this.nudFont.Size = new System.Drawing.Size(80, 20);
			this.nudFont.TabIndex = 2;
			this.nudFont.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudFont.Value = new decimal(new int[] { 7, 0, 0, 0 });
			// 
			// dlgPadding
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(244, 113);
			this.Controls.Add(this.lPad);
			this.Controls.Add(this.nudPad);
			this.Controls.Add(this.lFont);
			this.Controls.Add(this.nudFont);
			this.Controls.Add(this.ts);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgPadding";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Row Padding and Font Size";
			this.Shown += new System.EventHandler(this.dlgPadding_Shown);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFont)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

		private System.Windows.Forms.ToolStrip ts;
		private System.Windows.Forms.ToolStripButton btnOK;
		private System.Windows.Forms.Label lPad;
		private System.Windows.Forms.NumericUpDown nudPad;
		private System.Windows.Forms.Label lFont;
		private System.Windows.Forms.NumericUpDown nudFont;
	}
}
