namespace FENROVO {
    partial class ucAdminEmail {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tabsEmail = new System.Windows.Forms.TabControl();
            this.tpLists = new System.Windows.Forms.TabPage();
            this.ucList = new FENROVO.ucAdminEmailLists();
            this.tpExternal = new System.Windows.Forms.TabPage();
            this.ucExternal = new FENROVO.ucAdminEmailExternal();
            this.tpServer = new System.Windows.Forms.TabPage();
            this.ucServer = new FENROVO.ucAdminEmailServer();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.cbxEnable = new System.Windows.Forms.CheckBox();
            this.tabsEmail.SuspendLayout();
            this.tpLists.SuspendLayout();
            this.tpExternal.SuspendLayout();
            this.tpServer.SuspendLayout();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsEmail
            // 
            this.tabsEmail.Controls.Add(this.tpLists);
            this.tabsEmail.Controls.Add(this.tpExternal);
            this.tabsEmail.Controls.Add(this.tpServer);
            this.tabsEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsEmail.Location = new System.Drawing.Point(0, 36);
            this.tabsEmail.Margin = new System.Windows.Forms.Padding(0);
            this.tabsEmail.Name = "tabsEmail";
            this.tabsEmail.Padding = new System.Drawing.Point(0, 0);
            this.tabsEmail.SelectedIndex = 0;
            this.tabsEmail.Size = new System.Drawing.Size(723, 749);
            this.tabsEmail.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsEmail.TabIndex = 4;
            this.tabsEmail.SelectedIndexChanged += new System.EventHandler(this.tabsEmail_SelectedIndexChanged);
            // 
            // tpLists
            // 
            this.tpLists.Controls.Add(this.ucList);
            this.tpLists.Location = new System.Drawing.Point(4, 22);
            this.tpLists.Margin = new System.Windows.Forms.Padding(0);
            this.tpLists.Name = "tpLists";
            this.tpLists.Size = new System.Drawing.Size(715, 723);
            this.tpLists.TabIndex = 0;
            this.tpLists.Text = "Lists";
            this.tpLists.UseVisualStyleBackColor = true;
            // 
            // ucList
            // 
            this.ucList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucList.Location = new System.Drawing.Point(0, 0);
            this.ucList.Margin = new System.Windows.Forms.Padding(0);
            this.ucList.Name = "ucList";
            this.ucList.Size = new System.Drawing.Size(715, 723);
            this.ucList.TabIndex = 0;
            // 
            // tpExternal
            // 
            this.tpExternal.Controls.Add(this.ucExternal);
            this.tpExternal.Location = new System.Drawing.Point(4, 22);
            this.tpExternal.Margin = new System.Windows.Forms.Padding(0);
            this.tpExternal.Name = "tpExternal";
            this.tpExternal.Size = new System.Drawing.Size(715, 723);
            this.tpExternal.TabIndex = 1;
            this.tpExternal.Text = "External";
            this.tpExternal.UseVisualStyleBackColor = true;
            // 
            // ucExternal
            // 
            this.ucExternal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucExternal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExternal.Location = new System.Drawing.Point(0, 0);
            this.ucExternal.Margin = new System.Windows.Forms.Padding(0);
            this.ucExternal.Name = "ucExternal";
            this.ucExternal.Size = new System.Drawing.Size(715, 723);
            this.ucExternal.TabIndex = 0;
            // 
            // tpServer
            // 
            this.tpServer.BackColor = System.Drawing.Color.Transparent;
            this.tpServer.Controls.Add(this.ucServer);
            this.tpServer.Location = new System.Drawing.Point(4, 22);
            this.tpServer.Margin = new System.Windows.Forms.Padding(0);
            this.tpServer.Name = "tpServer";
            this.tpServer.Size = new System.Drawing.Size(715, 723);
            this.tpServer.TabIndex = 2;
            this.tpServer.Text = "Server";
            // 
            // ucServer
            // 
            this.ucServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucServer.Location = new System.Drawing.Point(0, 0);
            this.ucServer.Margin = new System.Windows.Forms.Padding(0);
            this.ucServer.Name = "ucServer";
            this.ucServer.Size = new System.Drawing.Size(715, 723);
            this.ucServer.TabIndex = 0;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.tabsEmail, 0, 1);
            this.tlp.Controls.Add(this.cbxEnable, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(723, 785);
            this.tlp.TabIndex = 5;
            // 
            // cbxEnable
            // 
            this.cbxEnable.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEnable.Location = new System.Drawing.Point(0, 0);
            this.cbxEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEnable.Size = new System.Drawing.Size(723, 36);
            this.cbxEnable.TabIndex = 5;
            this.cbxEnable.Text = "Enable Outgoing Email";
            this.cbxEnable.UseVisualStyleBackColor = false;
            this.cbxEnable.Click += new System.EventHandler(this.cbxEnable_Click);
            // 
            // ucAdminEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAdminEmail";
            this.Size = new System.Drawing.Size(723, 785);
            this.Resize += new System.EventHandler(this.ucAdminEmail_Resize);
            this.tabsEmail.ResumeLayout(false);
            this.tpLists.ResumeLayout(false);
            this.tpExternal.ResumeLayout(false);
            this.tpServer.ResumeLayout(false);
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucAdminEmailServer ucServer;
        private ucAdminEmailExternal ucExternal;
        private ucAdminEmailLists ucList;
        private System.Windows.Forms.TabControl tabsEmail;
        private System.Windows.Forms.TabPage tpLists;
        private System.Windows.Forms.TabPage tpExternal;
        private System.Windows.Forms.TabPage tpServer;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.CheckBox cbxEnable;
    }
}
