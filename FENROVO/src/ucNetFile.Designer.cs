namespace FENROVO
{
    partial class ucNetFile
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.cbxEna = new System.Windows.Forms.CheckBox();
            this.pnl = new System.Windows.Forms.Panel();
            this.lDir = new System.Windows.Forms.Label();
            this.lFile = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnProcessNow = new System.Windows.Forms.ToolStripButton();
            this.btnTestAccess = new System.Windows.Forms.ToolStripButton();
            this.btnFileFormat = new System.Windows.Forms.ToolStripButton();
            this.btnHist = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.ucSch = new FENROVO.ucSchedule();
            this.pnl.SuspendLayout();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // cbxEna
            this.cbxEna.AutoSize = true;
            this.cbxEna.Location = new System.Drawing.Point(8, 8);
            this.cbxEna.Name = "cbxEna";
            this.cbxEna.Click += new System.EventHandler(this.cbxEna_Click);
            // pnl
            this.pnl.Controls.Add(this.lFile);
            this.pnl.Controls.Add(this.lDir);
            this.pnl.Location = new System.Drawing.Point(8, 32);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(494, 52);
            // lDir
            this.lDir.AutoSize = true;
            this.lDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lDir.Location = new System.Drawing.Point(0, 4);
            this.lDir.Name = "lDir";
            this.lDir.Click += new System.EventHandler(this.lDir_Click);
            // lFile
            this.lFile.AutoSize = true;
            this.lFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lFile.Location = new System.Drawing.Point(0, 28);
            this.lFile.Name = "lFile";
            this.lFile.Click += new System.EventHandler(this.lFile_Click);
            // ts
            this.ts.Dock = System.Windows.Forms.DockStyle.None;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnProcessNow, this.btnTestAccess, this.btnFileFormat, this.btnHist, this.btnDBG });
            this.ts.Location = new System.Drawing.Point(8, 88);
            this.ts.Name = "ts";
            // btnProcessNow
            this.btnProcessNow.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnProcessNow.Name = "btnProcessNow";
            this.btnProcessNow.Text = "Process Now";
            this.btnProcessNow.Click += new System.EventHandler(this.btnProcessNow_Click);
            // btnTestAccess
            this.btnTestAccess.Image = global::FENROVO.Properties.Resources.img_lock;
            this.btnTestAccess.Name = "btnTestAccess";
            this.btnTestAccess.Text = "Test Access";
            this.btnTestAccess.Click += new System.EventHandler(this.btnTestAccess_Click);
            // btnFileFormat
            this.btnFileFormat.Image = global::FENROVO.Properties.Resources.img_edit;
            this.btnFileFormat.Name = "btnFileFormat";
            this.btnFileFormat.Text = "File Format";
            this.btnFileFormat.Click += new System.EventHandler(this.btnFileFormat_Click);
            // btnHist
            this.btnHist.Image = global::FENROVO.Properties.Resources.img_dateSelect;
            this.btnHist.Name = "btnHist";
            this.btnHist.Text = "History";
            this.btnHist.Click += new System.EventHandler(this.btnHist_Click);
            // btnDBG
            this.btnDBG.Image = global::FENROVO.Properties.Resources.img_Debug;
            this.btnDBG.Name = "btnDBG";
            // ucSch
            this.ucSch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSch.Location = new System.Drawing.Point(8, 118);
            this.ucSch.Name = "ucSch";
            this.ucSch.Size = new System.Drawing.Size(494, 221);
            // ucNetFile
            this.Controls.Add(this.ucSch);
            this.Controls.Add(this.ts);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.cbxEna);
            this.Name = "ucNetFile";
            this.Size = new System.Drawing.Size(510, 350);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.CheckBox cbxEna;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.Label lDir;
        private System.Windows.Forms.Label lFile;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnProcessNow;
        private System.Windows.Forms.ToolStripButton btnTestAccess;
        private System.Windows.Forms.ToolStripButton btnFileFormat;
        private System.Windows.Forms.ToolStripButton btnHist;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private FENROVO.ucSchedule ucSch;
    }
}
