namespace FENROVO
{
    partial class dlgEmailListSelect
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
            this.dg = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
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
            // dg
            this.dg.AllowUserToAddRows = false;
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Name = "dg";
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // dlgEmailListSelect
            this.ClientSize = new System.Drawing.Size(360, 320);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.ts);
            this.Name = "dlgEmailListSelect";
            this.Text = "Select Email Lists";
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnOK;
        private System.Windows.Forms.DataGridView dg;
    }
}
