namespace FENROVO
{
    partial class dlgSMSCarrierAdd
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
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.tbCarrier = new System.Windows.Forms.TextBox();
            this.tbServer = new System.Windows.Forms.TextBox();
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
            // cbCountry
            this.cbCountry.Location = new System.Drawing.Point(12, 40);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(250, 21);
            // tbCarrier
            this.tbCarrier.Location = new System.Drawing.Point(12, 70);
            this.tbCarrier.Name = "tbCarrier";
            this.tbCarrier.Size = new System.Drawing.Size(250, 20);
            // tbServer
            this.tbServer.Location = new System.Drawing.Point(12, 100);
            this.tbServer.Name = "tbServer";
            this.tbServer.Size = new System.Drawing.Size(250, 20);
            // dlgSMSCarrierAdd
            this.ClientSize = new System.Drawing.Size(280, 130);
            this.Controls.Add(this.tbServer);
            this.Controls.Add(this.tbCarrier);
            this.Controls.Add(this.cbCountry);
            this.Controls.Add(this.ts);
            this.Name = "dlgSMSCarrierAdd";
            this.Text = "Add SMS Carrier - Country / Carrier / @Server";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.TextBox tbCarrier;
        private System.Windows.Forms.TextBox tbServer;
    }
}
