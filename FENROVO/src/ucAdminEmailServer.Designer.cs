namespace FENROVO
{
    partial class ucAdminEmailServer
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminEmailServer));
            this.tlpServer = new System.Windows.Forms.TableLayoutPanel();
            this.pnlServer = new System.Windows.Forms.Panel();
            this.cbxEmailSSL = new System.Windows.Forms.CheckBox();
            this.tbEmailServer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbEmailFrom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxEmailServerIDPWReq = new System.Windows.Forms.CheckBox();
            this.pnlEmailServerIDPassword = new System.Windows.Forms.Panel();
            this.pbShowPW = new System.Windows.Forms.PictureBox();
            this.tbEmailID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbEmailPassword = new System.Windows.Forms.TextBox();
            this.tbEmailPort = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEmailTest = new System.Windows.Forms.ToolStripButton();
            this.btnPing = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.tlpServer.SuspendLayout();
            this.pnlServer.SuspendLayout();
            this.pnlEmailServerIDPassword.SuspendLayout();
            this.ts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPW)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpServer
            // 
            this.tlpServer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpServer.ColumnCount = 1;
            this.tlpServer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpServer.Controls.Add(this.pnlServer, 0, 1);
            this.tlpServer.Controls.Add(this.ts, 0, 0);
            this.tlpServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpServer.Location = new System.Drawing.Point(0, 0);
            this.tlpServer.Margin = new System.Windows.Forms.Padding(0);
            this.tlpServer.Name = "tlpServer";
            this.tlpServer.RowCount = 2;
            this.tlpServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpServer.Size = new System.Drawing.Size(488, 265);
            this.tlpServer.TabIndex = 6;
            // 
            // pnlServer
            // 
            this.pnlServer.BackColor = System.Drawing.Color.White;
            this.pnlServer.Controls.Add(this.cbxEmailSSL);
            this.pnlServer.Controls.Add(this.tbEmailServer);
            this.pnlServer.Controls.Add(this.label1);
            this.pnlServer.Controls.Add(this.tbEmailFrom);
            this.pnlServer.Controls.Add(this.label3);
            this.pnlServer.Controls.Add(this.cbxEmailServerIDPWReq);
            this.pnlServer.Controls.Add(this.pnlEmailServerIDPassword);
            this.pnlServer.Controls.Add(this.tbEmailPort);
            this.pnlServer.Controls.Add(this.label6);
            this.pnlServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlServer.Location = new System.Drawing.Point(0, 35);
            this.pnlServer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlServer.Name = "pnlServer";
            this.pnlServer.Size = new System.Drawing.Size(488, 230);
            this.pnlServer.TabIndex = 2;
            // 
            // cbxEmailSSL
            // 
            this.cbxEmailSSL.AutoSize = true;
            this.cbxEmailSSL.BackColor = System.Drawing.Color.Transparent;
            this.cbxEmailSSL.Location = new System.Drawing.Point(97, 91);
            this.cbxEmailSSL.Name = "cbxEmailSSL";
            this.cbxEmailSSL.Size = new System.Drawing.Size(177, 17);
            this.cbxEmailSSL.TabIndex = 5;
            this.cbxEmailSSL.Text = "Use SSL (Secure Socket Layer)";
            this.cbxEmailSSL.UseVisualStyleBackColor = false;
            // 
            // tbEmailServer
            // 
            this.tbEmailServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEmailServer.Location = new System.Drawing.Point(97, 38);
            this.tbEmailServer.Name = "tbEmailServer";
            this.tbEmailServer.Size = new System.Drawing.Size(301, 20);
            this.tbEmailServer.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mail Server";
            // 
            // tbEmailFrom
            // 
            this.tbEmailFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEmailFrom.Location = new System.Drawing.Point(97, 65);
            this.tbEmailFrom.Name = "tbEmailFrom";
            this.tbEmailFrom.Size = new System.Drawing.Size(301, 20);
            this.tbEmailFrom.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Port";
            // 
            // cbxEmailServerIDPWReq
            // 
            this.cbxEmailServerIDPWReq.AutoSize = true;
            this.cbxEmailServerIDPWReq.BackColor = System.Drawing.Color.Transparent;
            this.cbxEmailServerIDPWReq.ForeColor = System.Drawing.Color.Black;
            this.cbxEmailServerIDPWReq.Location = new System.Drawing.Point(97, 115);
            this.cbxEmailServerIDPWReq.Name = "cbxEmailServerIDPWReq";
            this.cbxEmailServerIDPWReq.Size = new System.Drawing.Size(196, 17);
            this.cbxEmailServerIDPWReq.TabIndex = 1;
            this.cbxEmailServerIDPWReq.Text = "Mail Server ID / Password Required";
            this.cbxEmailServerIDPWReq.UseVisualStyleBackColor = false;
            this.cbxEmailServerIDPWReq.Click += new System.EventHandler(this.cbxEmailServerIDPWReq_Click);
            // 
            // pnlEmailServerIDPassword
            // 
            this.pnlEmailServerIDPassword.Controls.Add(this.pbShowPW);
            this.pnlEmailServerIDPassword.Controls.Add(this.tbEmailID);
            this.pnlEmailServerIDPassword.Controls.Add(this.label4);
            this.pnlEmailServerIDPassword.Controls.Add(this.label5);
            this.pnlEmailServerIDPassword.Controls.Add(this.tbEmailPassword);
            this.pnlEmailServerIDPassword.Enabled = false;
            this.pnlEmailServerIDPassword.Location = new System.Drawing.Point(97, 139);
            this.pnlEmailServerIDPassword.Name = "pnlEmailServerIDPassword";
            this.pnlEmailServerIDPassword.Size = new System.Drawing.Size(342, 61);
            this.pnlEmailServerIDPassword.TabIndex = 4;
            // 
            // pbShowPW
            // 
            this.pbShowPW.Image = global::FENROVO.Properties.Resources.img_view;
            this.pbShowPW.Location = new System.Drawing.Point(312, 37);
            this.pbShowPW.Name = "pbShowPW";
            this.pbShowPW.Size = new System.Drawing.Size(18, 12);
            this.pbShowPW.TabIndex = 3;
            this.pbShowPW.TabStop = false;
            this.pbShowPW.Click += new System.EventHandler(this.pbShowPW_Click);
            // 
            // tbEmailID
            // 
            this.tbEmailID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEmailID.Location = new System.Drawing.Point(87, 3);
            this.tbEmailID.Name = "tbEmailID";
            this.tbEmailID.Size = new System.Drawing.Size(214, 20);
            this.tbEmailID.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Mail Server ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Password";
            // 
            // tbEmailPassword
            // 
            this.tbEmailPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEmailPassword.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmailPassword.Location = new System.Drawing.Point(88, 32);
            this.tbEmailPassword.Name = "tbEmailPassword";
            this.tbEmailPassword.PasswordChar = '*';
            this.tbEmailPassword.Size = new System.Drawing.Size(213, 22);
            this.tbEmailPassword.TabIndex = 2;
            // 
            // tbEmailPort
            // 
            this.tbEmailPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEmailPort.Location = new System.Drawing.Point(337, 90);
            this.tbEmailPort.Mask = "#####";
            this.tbEmailPort.Name = "tbEmailPort";
            this.tbEmailPort.PromptChar = ' ';
            this.tbEmailPort.Size = new System.Drawing.Size(44, 20);
            this.tbEmailPort.TabIndex = 3;
            this.tbEmailPort.Text = "25";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "From Address";
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.btnEmailTest,
            this.toolStripSeparator2,
            this.btnPing,
            this.btnSave,
            this.btnDBG});
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Padding = new System.Windows.Forms.Padding(0);
            this.ts.Size = new System.Drawing.Size(488, 35);
            this.ts.TabIndex = 10;
            this.ts.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(93, 32);
            this.toolStripLabel1.Text = "Outgoing Server";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // btnEmailTest
            // 
            this.btnEmailTest.Image = global::FENROVO.Properties.Resources.img_email;
            this.btnEmailTest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmailTest.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEmailTest.Name = "btnEmailTest";
            this.btnEmailTest.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnEmailTest.Size = new System.Drawing.Size(118, 32);
            this.btnEmailTest.Text = "Test Email Send";
            this.btnEmailTest.Click += new System.EventHandler(this.btnEmailTest_Click);
            // 
            // btnPing
            // 
            this.btnPing.Image = global::FENROVO.Properties.Resources.img_ping;
            this.btnPing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPing.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnPing.Name = "btnPing";
            this.btnPing.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnPing.Size = new System.Drawing.Size(121, 32);
            this.btnPing.Text = "Ping Email Server";
            this.btnPing.Click += new System.EventHandler(this.btnPing_Click);
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnSave.Size = new System.Drawing.Size(45, 32);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(32, 32);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // ucAdminEmailServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlpServer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAdminEmailServer";
            this.Size = new System.Drawing.Size(488, 265);
            this.tlpServer.ResumeLayout(false);
            this.pnlServer.ResumeLayout(false);
            this.pnlServer.PerformLayout();
            this.pnlEmailServerIDPassword.ResumeLayout(false);
            this.pnlEmailServerIDPassword.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPW)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpServer;
        private System.Windows.Forms.Panel pnlServer;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEmailTest;
        private System.Windows.Forms.ToolStripButton btnPing;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDBG;
        private System.Windows.Forms.CheckBox cbxEmailSSL;
        private System.Windows.Forms.TextBox tbEmailServer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbEmailFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbxEmailServerIDPWReq;
        private System.Windows.Forms.Panel pnlEmailServerIDPassword;
        private System.Windows.Forms.TextBox tbEmailID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbEmailPassword;
        private System.Windows.Forms.MaskedTextBox tbEmailPort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.PictureBox pbShowPW;
    }
}
