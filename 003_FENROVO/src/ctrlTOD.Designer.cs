namespace FENROVO
{
    partial class ctrlTOD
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cbHour = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMin = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbHour
            // 
            this.cbHour.Location = new System.Drawing.Point(0, 0);
            this.cbHour.Size = new System.Drawing.Size(60, 21);
            this.cbHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHour.TabIndex = 0;
            this.cbHour.Name = "cbHour";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(62, 0);
            this.label1.Size = new System.Drawing.Size(10, 21);
            this.label1.Text = ":";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            // 
            // cbMin
            // 
            this.cbMin.Location = new System.Drawing.Point(74, 0);
            this.cbMin.Size = new System.Drawing.Size(60, 21);
            this.cbMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMin.TabIndex = 1;
            this.cbMin.Name = "cbMin";
            // 
            // ctrlTOD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(136, 21);
            this.Controls.Add(this.cbMin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbHour);
            this.Name = "ctrlTOD";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cbHour;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbMin;
    }
}
