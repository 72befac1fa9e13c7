namespace FENROVO
{
    partial class dlgSaveAs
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
            this.btnDir = new System.Windows.Forms.ToolStripButton();
            this.tbDir = new System.Windows.Forms.TextBox();
            this.tbFile = new System.Windows.Forms.TextBox();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // ts
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSave, this.btnDir });
            this.ts.Name = "ts";
            // btnSave
            this.btnSave.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDir
            this.btnDir.Image = global::FENROVO.Properties.Resources.img_fileOpen;
            this.btnDir.Name = "btnDir";
            this.btnDir.Text = "Folder";
            this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
            // tbDir
            this.tbDir.Location = new System.Drawing.Point(12, 40);
            this.tbDir.Name = "tbDir";
            this.tbDir.Size = new System.Drawing.Size(400, 20);
            // tbFile
            this.tbFile.Location = new System.Drawing.Point(12, 70);
            this.tbFile.Name = "tbFile";
            this.tbFile.Size = new System.Drawing.Size(400, 20);
            // dlgSaveAs
            this.ClientSize = new System.Drawing.Size(430, 100);
            this.Controls.Add(this.tbFile);
            this.Controls.Add(this.tbDir);
            this.Controls.Add(this.ts);
            this.Name = "dlgSaveAs";
            this.Text = "Save As - Folder / File Name";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDir;
        private System.Windows.Forms.TextBox tbDir;
        private System.Windows.Forms.TextBox tbFile;
    }
}
