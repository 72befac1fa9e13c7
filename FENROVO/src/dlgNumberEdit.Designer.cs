namespace FENROVO
{
    partial class dlgNumberEdit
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
			this.lPrompt = new System.Windows.Forms.Label();
			this.nud = new System.Windows.Forms.NumericUpDown();
			this.ts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud)).BeginInit();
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
			this.ts.Size = new System.Drawing.Size(284, 27);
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
			// lPrompt
			// 
			this.lPrompt.AutoSize = true;
			this.lPrompt.Location = new System.Drawing.Point(20, 16);
			this.lPrompt.Name = "lPrompt";
			this.lPrompt.Size = new System.Drawing.Size(40, 13);
			this.lPrompt.Text = "Prompt";
			// 
			// nud
			// 
			this.nud.Location = new System.Drawing.Point(22, 42);
			this.nud.Name = "nud";
			this.nud.Size = new System.Drawing.Size(80, 20);
			this.nud.TabIndex = 1;
			this.nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// dlgNumberEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(284, 113);
			this.Controls.Add(this.lPrompt);
			this.Controls.Add(this.nud);
			this.Controls.Add(this.ts);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgNumberEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Shown += new System.EventHandler(this.dlgNumberEdit_Shown);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

		private System.Windows.Forms.ToolStrip ts;
		private System.Windows.Forms.ToolStripButton btnOK;
		private System.Windows.Forms.Label lPrompt;
		private System.Windows.Forms.NumericUpDown nud;
	}
}
