namespace PRIVALIO
{
    partial class f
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
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lStatus = new System.Windows.Forms.Label();
            this.btnAdmin = new System.Windows.Forms.Button();
            this.btnACCode = new System.Windows.Forms.Button();
            this.btnPower = new System.Windows.Forms.Button();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 430);
            // 
            // lStatus
            // 
            this.lStatus.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStatus.Location = new System.Drawing.Point(0, 430);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(560, 50);
            this.lStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lStatus.Click += new System.EventHandler(this.lStatus_Click);
            // 
            // btnAdmin
            // 
            this.btnAdmin.Image = global::PRIVALIO.Properties.Resources.btnAdminMenu;
            this.btnAdmin.Location = new System.Drawing.Point(560, 430);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(80, 50);
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
            // 
            // btnACCode
            // 
            this.btnACCode.Location = new System.Drawing.Point(640, 430);
            this.btnACCode.Name = "btnACCode";
            this.btnACCode.Size = new System.Drawing.Size(80, 50);
            this.btnACCode.Text = "AC";
            this.btnACCode.Click += new System.EventHandler(this.btnACCode_Click);
            // 
            // btnPower
            // 
            this.btnPower.Location = new System.Drawing.Point(720, 430);
            this.btnPower.Name = "btnPower";
            this.btnPower.Size = new System.Drawing.Size(80, 50);
            this.btnPower.Text = "Off";
            this.btnPower.Click += new System.EventHandler(this.btnPower_Click);
            // 
            // tmr
            // 
            this.tmr.Enabled = true;
            this.tmr.Interval = 250;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // f
            // 
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lStatus);
            this.Controls.Add(this.btnAdmin);
            this.Controls.Add(this.btnACCode);
            this.Controls.Add(this.btnPower);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "f";
            this.Text = "PRIVALIO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.f_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lStatus;
        private System.Windows.Forms.Button btnAdmin;
        private System.Windows.Forms.Button btnACCode;
        private System.Windows.Forms.Button btnPower;
        private System.Windows.Forms.Timer tmr;
    }
}
