namespace FENROVO
{
    partial class dlgEmailTest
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
            this.tbTo = new System.Windows.Forms.TextBox();
            this.rbHTML = new System.Windows.Forms.RadioButton();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // ts
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSend });
            this.ts.Name = "ts";
            // btnSend
            this.btnSend.Image = global::FENROVO.Properties.Resources.img_email;
            this.btnSend.Name = "btnSend";
            this.btnSend.Text = "Send Test Email";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // tbTo
            this.tbTo.Location = new System.Drawing.Point(12, 40);
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(300, 20);
            // rbHTML
            this.rbHTML.AutoSize = true;
            this.rbHTML.Location = new System.Drawing.Point(12, 70);
            this.rbHTML.Name = "rbHTML";
            this.rbHTML.Text = "HTML";
            // rbText
            this.rbText.AutoSize = true;
            this.rbText.Location = new System.Drawing.Point(100, 70);
            this.rbText.Name = "rbText";
            this.rbText.Text = "Text";
            // dlgEmailTest
            this.ClientSize = new System.Drawing.Size(330, 100);
            this.Controls.Add(this.rbText);
            this.Controls.Add(this.rbHTML);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.ts);
            this.Name = "dlgEmailTest";
            this.Text = "Email Test - Send To";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSend;
        private System.Windows.Forms.TextBox tbTo;
        private System.Windows.Forms.RadioButton rbHTML;
        private System.Windows.Forms.RadioButton rbText;
    }
}
