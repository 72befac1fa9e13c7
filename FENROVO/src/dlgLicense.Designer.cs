namespace FENROVO
{
    partial class dlgLicense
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbLicense = new System.Windows.Forms.TextBox();
            this.lTitle = new System.Windows.Forms.Label();
            this.lMessage = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(0, 91);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(286, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter TEAM6 (Server or Desktop) License";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbLicense
            // 
            this.tbLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLicense.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLicense.Location = new System.Drawing.Point(106, 111);
            this.tbLicense.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbLicense.Name = "tbLicense";
            this.tbLicense.Size = new System.Drawing.Size(74, 23);
            this.tbLicense.TabIndex = 1;
            this.tbLicense.Text = "12345678";
            this.tbLicense.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Lavender;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(286, 29);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Current License: ";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lMessage
            // 
            this.lMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lMessage.BackColor = System.Drawing.Color.White;
            this.lMessage.Location = new System.Drawing.Point(0, 29);
            this.lMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(286, 33);
            this.lMessage.TabIndex = 0;
            this.lMessage.Text = "Current License: ";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdate,
            this.btnCopy});
            this.ts.Location = new System.Drawing.Point(0, 150);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(286, 31);
            this.ts.TabIndex = 2;
            this.ts.Text = "toolStrip1";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnUpdate.Image = global::FENROVO.Properties.Resources.img_lock;
            this.btnUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 1, 15, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 28);
            this.btnUpdate.Text = "Update License";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(132, 28);
            this.btnCopy.Text = "Copy Workstation ID";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // dlgLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(286, 181);
            this.Controls.Add(this.ts);
            this.Controls.Add(this.tbLicense);
            this.Controls.Add(this.lMessage);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEAM6";
            this.Shown += new System.EventHandler(this.dlgLicense_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbLicense;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnCopy;
    }
}
