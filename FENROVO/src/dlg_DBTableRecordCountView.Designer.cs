namespace FENROVO
{
    partial class dlg_DBTableRecordCountView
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
            this.dg = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.ReadOnly = true;
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.RowHeadersVisible = false;
            this.dg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg.Location = new System.Drawing.Point(10, 10);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(300, 400);
            this.dg.TabIndex = 0;
            // 
            // dlg_DBTableRecordCountView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(320, 420);
            this.Controls.Add(this.dg);
            this.Name = "dlg_DBTableRecordCountView";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Table Record Counts";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dg;
    }
}
