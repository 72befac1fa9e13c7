namespace FENROVO
{
    partial class dlgDateRange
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
			this.lStart = new System.Windows.Forms.Label();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.lEnd = new System.Windows.Forms.Label();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.ts.SuspendLayout();
			this.SuspendLayout();
			// 
			// ts
			// 
			this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOK});
			this.ts.Location = new System.Drawing.Point(0, 96);
			this.ts.Name = "ts";
			this.ts.Size = new System.Drawing.Size(264, 27);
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
			// lStart
			// 
			this.lStart.AutoSize = true;
			this.lStart.Location = new System.Drawing.Point(20, 22);
			this.lStart.Name = "lStart";
			this.lStart.Size = new System.Drawing.Size(55, 13);
			this.lStart.Text = "Start Date";
			// 
			// dtpStart
			// 
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStart.Location = new System.Drawing.Point(100, 18);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(140, 20);
			this.dtpStart.TabIndex = 1;
			// 
			// lEnd
			// 
			this.lEnd.AutoSize = true;
			this.lEnd.Location = new System.Drawing.Point(20, 56);
			this.lEnd.Name = "lEnd";
			this.lEnd.Size = new System.Drawing.Size(52, 13);
			this.lEnd.Text = "End Date";
			// 
			// dtpEnd
			// 
			this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEnd.Location = new System.Drawing.Point(100, 52);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(140, 20);
			this.dtpEnd.TabIndex = 2;
			// 
			// dlgDateRange
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(264, 123);
			this.Controls.Add(this.lStart);
			this.Controls.Add(this.dtpStart);
			this.Controls.Add(this.lEnd);
			this.Controls.Add(this.dtpEnd);
			this.Controls.Add(this.ts);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgDateRange";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Date Range";
			this.Shown += new System.EventHandler(this.dlgDateRange_Shown);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

		private System.Windows.Forms.ToolStrip ts;
		private System.Windows.Forms.ToolStripButton btnOK;
		private System.Windows.Forms.Label lStart;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.Label lEnd;
		private System.Windows.Forms.DateTimePicker dtpEnd;
	}
}
