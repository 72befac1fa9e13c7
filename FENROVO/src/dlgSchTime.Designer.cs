namespace FENROVO
{
    partial class dlgSchTime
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
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.dtp = new System.Windows.Forms.DateTimePicker();
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // ts
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSave });
            this.ts.Name = "ts";
            // btnSave
            this.btnSave.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // dtp
            this.dtp.CustomFormat = "HH:mm";
            this.dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp.Location = new System.Drawing.Point(12, 36);
            this.dtp.Name = "dtp";
            this.dtp.ShowUpDown = true;
            this.dtp.Size = new System.Drawing.Size(80, 20);
            // flp
            this.flp.Location = new System.Drawing.Point(12, 62);
            this.flp.Name = "flp";
            this.flp.Size = new System.Drawing.Size(420, 30);
            // dlgSchTime
            this.ClientSize = new System.Drawing.Size(444, 100);
            this.Controls.Add(this.flp);
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.ts);
            this.Name = "dlgSchTime";
            this.Text = "Scheduled Time - Time of Day / Week Days";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.DateTimePicker dtp;
        private System.Windows.Forms.FlowLayoutPanel flp;
    }
}
