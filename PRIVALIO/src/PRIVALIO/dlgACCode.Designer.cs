namespace PRIVALIO
{
    partial class dlgACCode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lTitle = new System.Windows.Forms.Label();
            this.ucKP = new PRIVALIO.ucKeyPad2();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbCode = new System.Windows.Forms.Label();
            this.lPrompt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Black;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 40);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Access Code";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitle.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // ucKP
            // 
            this.ucKP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucKP.BackColor = System.Drawing.Color.Lavender;
            this.ucKP.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucKP.ForeColor = System.Drawing.Color.Black;
            this.ucKP.Location = new System.Drawing.Point(453, 52);
            this.ucKP.Margin = new System.Windows.Forms.Padding(0);
            this.ucKP.Name = "ucKP";
            this.ucKP.Size = new System.Drawing.Size(314, 414);
            this.ucKP.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PRIVALIO.Properties.Resources.btnAdminMenu;
            this.btnCancel.Location = new System.Drawing.Point(79, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(298, 63);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbCode
            // 
            this.tbCode.BackColor = System.Drawing.Color.Lavender;
            this.tbCode.Location = new System.Drawing.Point(70, 234);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(317, 49);
            this.tbCode.TabIndex = 3;
            this.tbCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lPrompt
            // 
            this.lPrompt.Location = new System.Drawing.Point(70, 115);
            this.lPrompt.Name = "lPrompt";
            this.lPrompt.Size = new System.Drawing.Size(317, 42);
            this.lPrompt.TabIndex = 4;
            this.lPrompt.Text = "Scan or Enter Code";
            this.lPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dlgACCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.lPrompt);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ucKP);
            this.Controls.Add(this.lTitle);
            this.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgACCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgTimeClockCode";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitle;
        private ucKeyPad2 ucKP;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label tbCode;
        private System.Windows.Forms.Label lPrompt;
    }
}
