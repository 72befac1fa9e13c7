namespace FENROVO
{
    partial class dlgEmailExternal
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
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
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
            // tbName
            this.tbName.Location = new System.Drawing.Point(12, 40);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 20);
            // tbEmail
            this.tbEmail.Location = new System.Drawing.Point(12, 70);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(300, 20);
            // dlgEmailExternal
            this.ClientSize = new System.Drawing.Size(330, 100);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.ts);
            this.Name = "dlgEmailExternal";
            this.Text = "External Email Address - Name / Email";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbEmail;
    }
}
