namespace FENROVO
{
    partial class dlg_DebugDBCreate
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
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOK});
            this.ts.Location = new System.Drawing.Point(0, 374);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(264, 27);
            this.ts.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(68, 24);
            this.btnOK.Text = "Re-Create";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // clb
            // 
            this.clb.CheckOnClick = true;
            this.clb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb.Location = new System.Drawing.Point(0, 0);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(264, 374);
            this.clb.TabIndex = 1;
            // 
            // dlg_DebugDBCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(264, 401);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.ts);
            this.Name = "dlg_DebugDBCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Re-Create Tables";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnOK;
        private System.Windows.Forms.CheckedListBox clb;
    }
}
