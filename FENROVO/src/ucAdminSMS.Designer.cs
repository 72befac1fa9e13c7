namespace FENROVO
{
    partial class ucAdminSMS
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
            this.label1 = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSMS = new System.Windows.Forms.Panel();
            this.tbServer = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ts = new System.Windows.Forms.MenuStrip();
            this.btnAddSMSCarrier = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditCarriers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSendTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDBG = new System.Windows.Forms.ToolStripMenuItem();
            this.cbxSMS = new System.Windows.Forms.CheckBox();
            this.tlp.SuspendLayout();
            this.pnlSMS.SuspendLayout();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 40);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Country / Region";
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.pnlSMS, 0, 1);
            this.tlp.Controls.Add(this.cbxSMS, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(498, 307);
            this.tlp.TabIndex = 1;
            // 
            // pnlSMS
            // 
            this.pnlSMS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSMS.Controls.Add(this.tbServer);
            this.pnlSMS.Controls.Add(this.tbFrom);
            this.pnlSMS.Controls.Add(this.label3);
            this.pnlSMS.Controls.Add(this.cbCountry);
            this.pnlSMS.Controls.Add(this.label2);
            this.pnlSMS.Controls.Add(this.label1);
            this.pnlSMS.Controls.Add(this.ts);
            this.pnlSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSMS.Location = new System.Drawing.Point(0, 36);
            this.pnlSMS.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSMS.Name = "pnlSMS";
            this.pnlSMS.Size = new System.Drawing.Size(498, 271);
            this.pnlSMS.TabIndex = 2;
            // 
            // tbServer
            // 
            this.tbServer.BackColor = System.Drawing.Color.White;
            this.tbServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbServer.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbServer.Location = new System.Drawing.Point(10, 164);
            this.tbServer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbServer.Name = "tbServer";
            this.tbServer.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tbServer.Size = new System.Drawing.Size(261, 25);
            this.tbServer.TabIndex = 4;
            this.tbServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbServer.Click += new System.EventHandler(this.tbServer_Click);
            // 
            // tbFrom
            // 
            this.tbFrom.BackColor = System.Drawing.Color.White;
            this.tbFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFrom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbFrom.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFrom.Location = new System.Drawing.Point(10, 111);
            this.tbFrom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tbFrom.Size = new System.Drawing.Size(261, 25);
            this.tbFrom.TabIndex = 4;
            this.tbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbFrom.Click += new System.EventHandler(this.tbFrom_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 147);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Email Server";
            // 
            // cbCountry
            // 
            this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Location = new System.Drawing.Point(10, 57);
            this.cbCountry.Margin = new System.Windows.Forms.Padding(2);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(262, 21);
            this.cbCountry.TabIndex = 1;
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 93);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "From Address";
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.ts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSMSCarrier,
            this.toolStripMenuItem4,
            this.btnEditCarriers,
            this.toolStripMenuItem1,
            this.btnSendTest,
            this.toolStripMenuItem2,
            this.btnDBG});
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.ts.Size = new System.Drawing.Size(498, 27);
            this.ts.TabIndex = 2;
            // 
            // btnAddSMSCarrier
            // 
            this.btnAddSMSCarrier.Image = global::FENROVO.Properties.Resources.img_new;
            this.btnAddSMSCarrier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddSMSCarrier.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddSMSCarrier.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnAddSMSCarrier.Name = "btnAddSMSCarrier";
            this.btnAddSMSCarrier.Size = new System.Drawing.Size(109, 25);
            this.btnAddSMSCarrier.Text = "Add SMS Carrier";
            this.btnAddSMSCarrier.Click += new System.EventHandler(this.btnAddSMSCarrier_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem4.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(14, 25);
            // 
            // btnEditCarriers
            // 
            this.btnEditCarriers.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnEditCarriers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEditCarriers.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditCarriers.Name = "btnEditCarriers";
            this.btnEditCarriers.Size = new System.Drawing.Size(85, 25);
            this.btnEditCarriers.Text = "Edit Carriers";
            this.btnEditCarriers.Click += new System.EventHandler(this.btnEditCarriers_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.imgSeparator;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(14, 25);
            // 
            // btnSendTest
            // 
            this.btnSendTest.Image = global::FENROVO.Properties.Resources.img_sms;
            this.btnSendTest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSendTest.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSendTest.Name = "btnSendTest";
            this.btnSendTest.Size = new System.Drawing.Size(136, 25);
            this.btnSendTest.Text = "Send a test message";
            this.btnSendTest.Click += new System.EventHandler(this.btnSendTest_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(12, 25);
            // 
            // btnDBG
            // 
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(37, 25);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Visible = false;
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // cbxSMS
            // 
            this.cbxSMS.AutoSize = true;
            this.cbxSMS.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxSMS.Location = new System.Drawing.Point(0, 0);
            this.cbxSMS.Margin = new System.Windows.Forms.Padding(0);
            this.cbxSMS.Name = "cbxSMS";
            this.cbxSMS.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxSMS.Size = new System.Drawing.Size(498, 36);
            this.cbxSMS.TabIndex = 0;
            this.cbxSMS.Text = "Enable SMS (Text Messaging)";
            this.cbxSMS.UseVisualStyleBackColor = false;
            this.cbxSMS.Click += new System.EventHandler(this.cbxSMS_Click);
            // 
            // ucAdminSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAdminSMS";
            this.Size = new System.Drawing.Size(498, 307);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.pnlSMS.ResumeLayout(false);
            this.pnlSMS.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Panel pnlSMS;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.MenuStrip ts;
        private System.Windows.Forms.ToolStripMenuItem btnAddSMSCarrier;
        private System.Windows.Forms.ToolStripMenuItem btnEditCarriers;
        private System.Windows.Forms.CheckBox cbxSMS;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnSendTest;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label tbFrom;
        private System.Windows.Forms.Label tbServer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem btnDBG;
    }
}
