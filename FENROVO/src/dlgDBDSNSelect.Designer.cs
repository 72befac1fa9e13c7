namespace FENROVO
{
    partial class dlgDBDSNSelect
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnOK = new System.Windows.Forms.ToolStripButton();
            this.lb = new System.Windows.Forms.ListBox();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // ts
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnOK });
            this.ts.Name = "ts";
            // btnOK
            this.btnOK.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // lb
            this.lb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb.Name = "lb";
            this.lb.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // dlgDBDSNSelect
            this.ClientSize = new System.Drawing.Size(300, 260);
            this.Controls.Add(this.lb);
            this.Controls.Add(this.ts);
            this.Name = "dlgDBDSNSelect";
            this.Text = "Select ODBC Data Source (DSN)";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnOK;
        private System.Windows.Forms.ListBox lb;
    }
}
