namespace FENROVO
{
    partial class dlgSchRepEdit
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
            this.btnLists = new System.Windows.Forms.ToolStripButton();
            this.cbxEna = new System.Windows.Forms.CheckBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbTod = new System.Windows.Forms.TextBox();
            this.tbDow = new System.Windows.Forms.TextBox();
            this.tbArchiveDir = new System.Windows.Forms.TextBox();
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // ts
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSave, this.btnLists });
            this.ts.Name = "ts";
            // btnSave
            this.btnSave.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnLists
            this.btnLists.Image = global::FENROVO.Properties.Resources.img_email;
            this.btnLists.Name = "btnLists";
            this.btnLists.Text = "Email Lists";
            this.btnLists.Click += new System.EventHandler(this.btnLists_Click);
            // cbxEna
            this.cbxEna.AutoSize = true;
            this.cbxEna.Location = new System.Drawing.Point(12, 32);
            this.cbxEna.Name = "cbxEna";
            this.cbxEna.Text = "Enabled";
            // tbName
            this.tbName.Location = new System.Drawing.Point(100, 30);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(250, 20);
            // tbTod
            this.tbTod.Location = new System.Drawing.Point(360, 30);
            this.tbTod.Name = "tbTod";
            this.tbTod.Size = new System.Drawing.Size(50, 20);
            // tbDow
            this.tbDow.Location = new System.Drawing.Point(420, 30);
            this.tbDow.Name = "tbDow";
            this.tbDow.Size = new System.Drawing.Size(70, 20);
            // tbArchiveDir
            this.tbArchiveDir.Location = new System.Drawing.Point(12, 56);
            this.tbArchiveDir.Name = "tbArchiveDir";
            this.tbArchiveDir.Size = new System.Drawing.Size(478, 20);
            // flp
            this.flp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flp.AutoScroll = true;
            this.flp.Location = new System.Drawing.Point(12, 82);
            this.flp.Name = "flp";
            this.flp.Size = new System.Drawing.Size(478, 300);
            // dlgSchRepEdit
            this.ClientSize = new System.Drawing.Size(502, 394);
            this.Controls.Add(this.flp);
            this.Controls.Add(this.tbArchiveDir);
            this.Controls.Add(this.tbDow);
            this.Controls.Add(this.tbTod);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.cbxEna);
            this.Controls.Add(this.ts);
            this.Name = "dlgSchRepEdit";
            this.Text = "Scheduled Report - Name / Time (HH:mm) / Week Days (1-7) / Archive Folder";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnLists;
        private System.Windows.Forms.CheckBox cbxEna;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbTod;
        private System.Windows.Forms.TextBox tbDow;
        private System.Windows.Forms.TextBox tbArchiveDir;
        private System.Windows.Forms.FlowLayoutPanel flp;
    }
}
