namespace FENROVO
{
    partial class dlgOSM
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
            this.dtp = new System.Windows.Forms.DateTimePicker();
            this.lCount = new System.Windows.Forms.Label();
            this.dg = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // dtp
            // 
            this.dtp.Location = new System.Drawing.Point(10, 10);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(200, 20);
            this.dtp.TabIndex = 0;
            this.dtp.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
            // 
            // lCount
            // 
            this.lCount.Location = new System.Drawing.Point(220, 12);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(200, 20);
            this.lCount.TabIndex = 1;
            this.lCount.Text = "";
            // 
            // dg
            // 
            this.dg.ReadOnly = true;
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.RowHeadersVisible = false;
            this.dg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg.Location = new System.Drawing.Point(10, 40);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(580, 370);
            this.dg.TabIndex = 2;
            // 
            // dlgOSM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.dtp);
            this.Name = "dlgOSM";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Operating System Monitor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtp;
        private System.Windows.Forms.Label lCount;
        private System.Windows.Forms.DataGridView dg;
    }
}
