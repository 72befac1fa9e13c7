namespace FENROVO
{
    partial class ucAdminProgramPreferences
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
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.gbTemp = new System.Windows.Forms.GroupBox();
            this.btnDBG = new System.Windows.Forms.Button();
            this.rb24 = new System.Windows.Forms.RadioButton();
            this.rb12 = new System.Windows.Forms.RadioButton();
            this.rbF = new System.Windows.Forms.RadioButton();
            this.rbC = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // gbTime
            // 
            this.gbTime.Location = new System.Drawing.Point(10, 10);
            this.gbTime.Name = "gbTime";
            this.gbTime.Size = new System.Drawing.Size(180, 75);
            this.gbTime.TabIndex = 0;
            this.gbTime.Text = "Time Format";
            // 
            // gbTemp
            // 
            this.gbTemp.Location = new System.Drawing.Point(200, 10);
            this.gbTemp.Name = "gbTemp";
            this.gbTemp.Size = new System.Drawing.Size(180, 75);
            this.gbTemp.TabIndex = 1;
            this.gbTemp.Text = "Temperature Scale";
            // 
            // btnDBG
            // 
            this.btnDBG.Visible = false;
            this.btnDBG.Location = new System.Drawing.Point(10, 100);
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(75, 25);
            this.btnDBG.TabIndex = 2;
            this.btnDBG.Text = "DBG";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // rb24
            // 
            this.rb24.Location = new System.Drawing.Point(10, 20);
            this.rb24.Name = "rb24";
            this.rb24.Size = new System.Drawing.Size(160, 20);
            this.rb24.TabIndex = 0;
            this.rb24.Text = "24 Hour (13:45:00)";
            this.rb24.Click += new System.EventHandler(this.rbTime_Click);
            this.gbTime.Controls.Add(this.rb24);
            // 
            // rb12
            // 
            this.rb12.Location = new System.Drawing.Point(10, 45);
            this.rb12.Name = "rb12";
            this.rb12.Size = new System.Drawing.Size(160, 20);
            this.rb12.TabIndex = 1;
            this.rb12.Text = "12 Hour (01:45:00 PM)";
            this.rb12.Click += new System.EventHandler(this.rbTime_Click);
            this.gbTime.Controls.Add(this.rb12);
            // 
            // rbF
            // 
            this.rbF.Location = new System.Drawing.Point(10, 20);
            this.rbF.Name = "rbF";
            this.rbF.Size = new System.Drawing.Size(160, 20);
            this.rbF.TabIndex = 2;
            this.rbF.Text = "Fahrenheit";
            this.rbF.Click += new System.EventHandler(this.rbTemp_Click);
            this.gbTemp.Controls.Add(this.rbF);
            // 
            // rbC
            // 
            this.rbC.Location = new System.Drawing.Point(10, 45);
            this.rbC.Name = "rbC";
            this.rbC.Size = new System.Drawing.Size(160, 20);
            this.rbC.TabIndex = 3;
            this.rbC.Text = "Celsius";
            this.rbC.Click += new System.EventHandler(this.rbTemp_Click);
            this.gbTemp.Controls.Add(this.rbC);
            // 
            // ucAdminProgramPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Size = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.btnDBG);
            this.Controls.Add(this.gbTemp);
            this.Controls.Add(this.gbTime);
            this.Name = "ucAdminProgramPreferences";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.GroupBox gbTemp;
        private System.Windows.Forms.Button btnDBG;
        private System.Windows.Forms.RadioButton rb24;
        private System.Windows.Forms.RadioButton rb12;
        private System.Windows.Forms.RadioButton rbF;
        private System.Windows.Forms.RadioButton rbC;
    }
}
