namespace FENROVO
{
    partial class dlgIPSelect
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
            this.lTitle = new System.Windows.Forms.Label();
            this.lbIP = new System.Windows.Forms.ListBox();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnOK = new System.Windows.Forms.ToolStripButton();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(286, 29);
            this.lTitle.Text = "Select Server IP Address";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbIP
            // 
            this.lbIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIP.Name = "lbIP";
            this.lbIP.TabIndex = 0;
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOK});
            this.ts.Name = "ts";
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgIPSelect
            // 
            this.ClientSize = new System.Drawing.Size(286, 200);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.ts);
            this.Name = "dlgIPSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Server IP Address";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.ListBox lbIP;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnOK;
    }
}
