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

        private void InitializeComponent()
        {
            this.cbH = new System.Windows.Forms.ComboBox();
            this.cbM = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbH
            // 
            this.cbH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbH.Location = new System.Drawing.Point(0, 0);
            this.cbH.Name = "cbH";
            this.cbH.Size = new System.Drawing.Size(50, 21);
            this.cbH.TabIndex = 0;
            // 
            // cbM
            // 
            this.cbM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbM.Location = new System.Drawing.Point(55, 0);
            this.cbM.Name = "cbM";
            this.cbM.Size = new System.Drawing.Size(50, 21);
            this.cbM.TabIndex = 1;
            // 
            // ctrlTOD
            // 
            this.Controls.Add(this.cbM);
            this.Controls.Add(this.cbH);
            this.Name = "ctrlTOD";
            this.Size = new System.Drawing.Size(110, 23);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbH;
        private System.Windows.Forms.ComboBox cbM;
    }
}
