namespace FENROVO
{
    partial class dlgWait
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
            this.lMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lMsg
            // 
            this.lMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lMsg.Location = new System.Drawing.Point(0, 0);
            this.lMsg.Name = "lMsg";
            this.lMsg.Size = new System.Drawing.Size(334, 81);
            this.lMsg.TabIndex = 0;
            this.lMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dlgWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(334, 81);
            this.ControlBox = false;
            this.Controls.Add(this.lMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "dlgWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please Wait";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lMsg;
    }
}
