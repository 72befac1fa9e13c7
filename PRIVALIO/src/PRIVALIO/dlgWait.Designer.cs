namespace PRIVALIO
{
    partial class dlgWait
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
            this.components = new System.ComponentModel.Container();
            this.lMsg = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.lTitle = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lMsg
            // 
            this.lMsg.Font = new System.Drawing.Font("Ubuntu Mono", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMsg.ForeColor = System.Drawing.Color.Black;
            this.lMsg.Location = new System.Drawing.Point(16, 54);
            this.lMsg.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lMsg.Name = "lMsg";
            this.lMsg.Size = new System.Drawing.Size(768, 208);
            this.lMsg.TabIndex = 0;
            this.lMsg.Text = "Please Wait";
            this.lMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(251, 294);
            this.pb.Margin = new System.Windows.Forms.Padding(7);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(298, 21);
            this.pb.TabIndex = 1;
            // 
            // tmr
            // 
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Black;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 40);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Please Wait";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitle.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::PRIVALIO.Properties.Resources.btnAdminMenu;
            this.btnCancel.Location = new System.Drawing.Point(251, 364);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(298, 63);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlgWait
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lMsg);
            this.Font = new System.Drawing.Font("Ubuntu Mono", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "dlgWait";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dlgWait";
            this.Shown += new System.EventHandler(this.dlgWait_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lMsg;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Timer tmr;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label btnCancel;
    }
}
