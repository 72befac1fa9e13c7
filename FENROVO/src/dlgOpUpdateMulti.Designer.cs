namespace FENROVO
{
    partial class dlgOpUpdateMulti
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
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.od = new ucOpDefaults();
            this.label1 = new System.Windows.Forms.Label();
            this.clbUpdate = new System.Windows.Forms.CheckedListBox();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave});
            this.ts.Name = "ts";
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Size = new System.Drawing.Size(142, 27);
            this.btnSave.Text = "Update Operators";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            // 
            // od
            // 
            this.od.Location = new System.Drawing.Point(8, 8);
            this.od.Size = new System.Drawing.Size(212, 350);
            this.od.TabIndex = 0;
            this.od.Name = "od";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(228, 4);
            this.label1.Size = new System.Drawing.Size(160, 18);
            this.label1.Text = "Update";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            // 
            // clbUpdate
            // 
            this.clbUpdate.Location = new System.Drawing.Point(228, 24);
            this.clbUpdate.Size = new System.Drawing.Size(160, 334);
            this.clbUpdate.CheckOnClick = true;
            this.clbUpdate.TabIndex = 1;
            this.clbUpdate.Name = "clbUpdate";
            // 
            // dlgOpUpdateMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 396);
            this.Controls.Add(this.clbUpdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.od);
            this.Controls.Add(this.ts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "dlgOpUpdateMulti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Operators";
            this.Shown += new System.EventHandler(this.dlgOpUpdateMulti_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
        private ucOpDefaults od;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clbUpdate;
    }
}
