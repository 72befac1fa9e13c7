namespace FENROVO
{
    partial class dlg_DebugLogTest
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnPass = new System.Windows.Forms.ToolStripButton();
            this.btnFail = new System.Windows.Forms.ToolStripButton();
            this.lStatus = new System.Windows.Forms.Label();
            this.cbOp = new System.Windows.Forms.ComboBox();
            this.cbSL = new System.Windows.Forms.ComboBox();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPass,
            this.btnFail});
            this.ts.Location = new System.Drawing.Point(0, 114);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(284, 27);
            this.ts.TabIndex = 0;
            // 
            // btnPass
            // 
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(34, 24);
            this.btnPass.Text = "Pass";
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // btnFail
            // 
            this.btnFail.Name = "btnFail";
            this.btnFail.Size = new System.Drawing.Size(30, 24);
            this.btnFail.Text = "Fail";
            this.btnFail.Click += new System.EventHandler(this.btnFail_Click);
            // 
            // cbOp
            // 
            this.cbOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOp.Location = new System.Drawing.Point(12, 12);
            this.cbOp.Name = "cbOp";
            this.cbOp.Size = new System.Drawing.Size(260, 21);
            this.cbOp.TabIndex = 1;
            // 
            // cbSL
            // 
            this.cbSL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSL.Location = new System.Drawing.Point(12, 44);
            this.cbSL.Name = "cbSL";
            this.cbSL.Size = new System.Drawing.Size(260, 21);
            this.cbSL.TabIndex = 2;
            // 
            // lStatus
            // 
            this.lStatus.Location = new System.Drawing.Point(12, 78);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(260, 30);
            // 
            // dlg_DebugLogTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(284, 141);
            this.Controls.Add(this.cbOp);
            this.Controls.Add(this.cbSL);
            this.Controls.Add(this.lStatus);
            this.Controls.Add(this.ts);
            this.Name = "dlg_DebugLogTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ESD Log Test";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnPass;
        private System.Windows.Forms.ToolStripButton btnFail;
        private System.Windows.Forms.Label lStatus;
        private System.Windows.Forms.ComboBox cbOp;
        private System.Windows.Forms.ComboBox cbSL;
    }
}
