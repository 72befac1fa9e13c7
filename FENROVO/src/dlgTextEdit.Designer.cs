namespace FENROVO
{
    partial class dlgTextEdit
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
            this.lCaption = new System.Windows.Forms.Label();
            this.tbVal = new System.Windows.Forms.TextBox();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(12, 9);
            this.lCaption.Name = "lCaption";
            this.lCaption.Size = new System.Drawing.Size(310, 20);
            this.lCaption.TabIndex = 0;
            this.lCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbVal
            // 
            this.tbVal.Location = new System.Drawing.Point(12, 32);
            this.tbVal.Name = "tbVal";
            this.tbVal.Size = new System.Drawing.Size(310, 20);
            this.tbVal.TabIndex = 1;
            this.tbVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbVal_KeyDown);
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave});
            this.ts.Location = new System.Drawing.Point(0, 66);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(334, 30);
            this.ts.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.Image = global::FENROVO.Properties.Resources.img_save;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 27);
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgTextEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 96);
            this.Controls.Add(this.tbVal);
            this.Controls.Add(this.lCaption);
            this.Controls.Add(this.ts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "dlgTextEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.dlgTextEdit_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lCaption;
        private System.Windows.Forms.TextBox tbVal;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnSave;
    }
}
