namespace FENROVO
{
    partial class dlgReportResendDateTime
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
            this.btnSend = new System.Windows.Forms.ToolStripButton();
            this.dtp = new System.Windows.Forms.DateTimePicker();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // ts
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSend });
            this.ts.Name = "ts";
            // btnSend
            this.btnSend.Image = global::FENROVO.Properties.Resources.img_email;
            this.btnSend.Name = "btnSend";
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // dtp
            this.dtp.CustomFormat = "dd-MMM-yyyy HH:mm";
            this.dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp.Location = new System.Drawing.Point(12, 40);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(200, 20);
            // dlgReportResendDateTime
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.ts);
            this.Name = "dlgReportResendDateTime";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSend;
        private System.Windows.Forms.DateTimePicker dtp;
    }
}
