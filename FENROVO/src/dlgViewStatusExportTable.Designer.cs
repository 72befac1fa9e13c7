namespace FENROVO
{
    partial class dlgViewStatusExportTable
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.dg = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // dg
            this.dg.AllowUserToAddRows = false;
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            // dlgViewStatusExportTable
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.dg);
            this.Name = "dlgViewStatusExportTable";
            this.Text = "ESD Status Export Table";
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.DataGridView dg;
    }
}
