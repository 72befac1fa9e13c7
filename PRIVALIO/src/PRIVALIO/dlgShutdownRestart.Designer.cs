namespace PRIVALIO
{
    partial class dlgShutdownRestart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgShutdownRestart));
            lTitle = new System.Windows.Forms.Label();
            btnRestart = new System.Windows.Forms.Label();
            btnPowerDown = new System.Windows.Forms.Label();
            btnCancel = new System.Windows.Forms.Label();
            pb = new System.Windows.Forms.ProgressBar();
            timer1 = new System.Windows.Forms.Timer(components);
            btnClose = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            lTitle.BackColor = System.Drawing.Color.Black;
            lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lTitle.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lTitle.ForeColor = System.Drawing.Color.White;
            lTitle.Location = new System.Drawing.Point(0, 0);
            lTitle.Name = "lTitle";
            lTitle.Size = new System.Drawing.Size(800, 40);
            lTitle.TabIndex = 0;
            lTitle.Text = "Restart";
            lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lTitle.Click += lTitle_Click;
            // 
            // btnRestart
            // 
            btnRestart.Image = (System.Drawing.Image)resources.GetObject("btnRestart.Image");
            btnRestart.Location = new System.Drawing.Point(251, 204);
            btnRestart.Name = "btnRestart";
            btnRestart.Size = new System.Drawing.Size(298, 63);
            btnRestart.TabIndex = 2;
            btnRestart.Text = "Restart";
            btnRestart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnRestart.Click += btnRestart_Click;
            // 
            // btnPowerDown
            // 
            btnPowerDown.Image = (System.Drawing.Image)resources.GetObject("btnPowerDown.Image");
            btnPowerDown.Location = new System.Drawing.Point(251, 117);
            btnPowerDown.Name = "btnPowerDown";
            btnPowerDown.Size = new System.Drawing.Size(298, 63);
            btnPowerDown.TabIndex = 2;
            btnPowerDown.Text = "Power Down";
            btnPowerDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPowerDown.Click += btnPowerDown_Click;
            // 
            // btnCancel
            // 
            btnCancel.Image = (System.Drawing.Image)resources.GetObject("btnCancel.Image");
            btnCancel.Location = new System.Drawing.Point(251, 297);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(298, 63);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnCancel.Click += btnCancel_Click;
            //
            // pb
            // 
            pb.Dock = System.Windows.Forms.DockStyle.Bottom;
            pb.Location = new System.Drawing.Point(0, 475);
            pb.Margin = new System.Windows.Forms.Padding(0);
            pb.Name = "pb";
            pb.Size = new System.Drawing.Size(800, 5);
            pb.TabIndex = 8;
            //
            // timer1
            //
            timer1.Tick += timer1_Tick;
            // 
            // btnClose
            // 
            btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
            btnClose.Location = new System.Drawing.Point(251, 386);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(298, 63);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnClose.Click += btnClose_Click;
            // 
            // dlgShutdownRestart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.LightSteelBlue;
            ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(pb);
            this.Controls.Add(btnPowerDown);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnRestart);
            this.Controls.Add(lTitle);
            Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(8);
            Name = "dlgShutdownRestart";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "dlgShutdownRestart";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label btnRestart;
        private System.Windows.Forms.Label btnPowerDown;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label btnClose;
    }
}
