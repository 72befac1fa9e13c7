namespace FENROVO
{
    partial class dlgMonthSelect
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
			this.lb = new System.Windows.Forms.ListBox();
			this.ts.SuspendLayout();
			this.SuspendLayout();
			// 
			// ts
			// 
			this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOK});
			this.ts.Location = new System.Drawing.Point(0, 234);
			this.ts.Name = "ts";
			this.ts.Size = new System.Drawing.Size(224, 27);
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
			// lb
			// 
			this.lb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lb.Location = new System.Drawing.Point(0, 0);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(224, 234);
			this.lb.TabIndex = 1;
			this.lb.DoubleClick += new System.EventHandler(this.btnOK_Click);
			// 
			// dlgMonthSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(224, 261);
			this.Controls.Add(this.lb);
			this.Controls.Add(this.ts);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgMonthSelect";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Month";
			this.Shown += new System.EventHandler(this.dlgMonthSelect_Shown);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

		private System.Windows.Forms.ToolStrip ts;
		private System.Windows.Forms.ToolStripButton btnOK;
		private System.Windows.Forms.ListBox lb;
	}
}
