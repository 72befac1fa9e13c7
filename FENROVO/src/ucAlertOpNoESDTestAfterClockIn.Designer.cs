namespace FENROVO
{
    partial class ucAlertOpNoESDTestAfterClockIn
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.cbxEnable = new System.Windows.Forms.CheckBox();
            this.cbMinutes = new System.Windows.Forms.ComboBox();
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnSelectEmailLists = new System.Windows.Forms.ToolStripButton();
            this.btnCheckAlert = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.dg = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // cbxEnable
            this.cbxEnable.AutoSize = true;
            this.cbxEnable.Location = new System.Drawing.Point(8, 8);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Text = "Enable - Operator did not perform an ESD test within minutes after clocking in:";
            this.cbxEnable.Click += new System.EventHandler(this.control_Click);
            // cbMinutes
            this.cbMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMinutes.Location = new System.Drawing.Point(470, 6);
            this.cbMinutes.Name = "cbMinutes";
            this.cbMinutes.Size = new System.Drawing.Size(60, 21);
            this.cbMinutes.SelectionChangeCommitted += new System.EventHandler(this.control_Click);
            // flp
            this.flp.Location = new System.Drawing.Point(8, 34);
            this.flp.Name = "flp";
            this.flp.Size = new System.Drawing.Size(560, 56);
            // ts
            this.ts.Dock = System.Windows.Forms.DockStyle.None;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSelectEmailLists, this.btnCheckAlert, this.btnDBG });
            this.ts.Location = new System.Drawing.Point(8, 94);
            this.ts.Name = "ts";
            // btnSelectEmailLists
            this.btnSelectEmailLists.Image = global::FENROVO.Properties.Resources.img_email;
            this.btnSelectEmailLists.Name = "btnSelectEmailLists";
            this.btnSelectEmailLists.Text = "Select Email Lists";
            this.btnSelectEmailLists.Click += new System.EventHandler(this.btnSelectEmailLists_Click);
            // btnCheckAlert
            this.btnCheckAlert.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnCheckAlert.Name = "btnCheckAlert";
            this.btnCheckAlert.Text = "Check Alert Now";
            this.btnCheckAlert.Click += new System.EventHandler(this.btnCheckAlert_Click);
            // btnDBG
            this.btnDBG.Image = global::FENROVO.Properties.Resources.img_Debug;
            this.btnDBG.Name = "btnDBG";
            // dg
            this.dg.AllowUserToAddRows = false;
            this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.Location = new System.Drawing.Point(8, 124);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(560, 200);
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // ucAlertOpNoESDTestAfterClockIn
            this.Controls.Add(this.dg);
            this.Controls.Add(this.ts);
            this.Controls.Add(this.flp);
            this.Controls.Add(this.cbMinutes);
            this.Controls.Add(this.cbxEnable);
            this.Name = "ucAlertOpNoESDTestAfterClockIn";
            this.Size = new System.Drawing.Size(580, 334);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.CheckBox cbxEnable;
        private System.Windows.Forms.ComboBox cbMinutes;
        private System.Windows.Forms.FlowLayoutPanel flp;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSelectEmailLists;
        private System.Windows.Forms.ToolStripButton btnCheckAlert;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.DataGridView dg;
    }
}
