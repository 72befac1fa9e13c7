namespace FENROVO
{
    partial class ucAlert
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
            this.tabsAlerts = new System.Windows.Forms.TabControl();
            this.tpLogs = new System.Windows.Forms.TabPage();
            this.ucLogs = new FENROVO.ucAlert_Log();
            this.tpPref = new System.Windows.Forms.TabPage();
            this.ucAPref = new FENROVO.ucAlert_Preferences();
            this.tabsAlerts.SuspendLayout();
            this.tpLogs.SuspendLayout();
            this.tpPref.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsAlerts
            // 
            this.tabsAlerts.Controls.Add(this.tpLogs);
            this.tabsAlerts.Controls.Add(this.tpPref);
            this.tabsAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsAlerts.Location = new System.Drawing.Point(0, 0);
            this.tabsAlerts.Margin = new System.Windows.Forms.Padding(0);
            this.tabsAlerts.Name = "tabsAlerts";
            this.tabsAlerts.Padding = new System.Drawing.Point(0, 0);
            this.tabsAlerts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabsAlerts.SelectedIndex = 0;
            this.tabsAlerts.Size = new System.Drawing.Size(553, 448);
            this.tabsAlerts.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsAlerts.TabIndex = 1;
            this.tabsAlerts.SelectedIndexChanged += new System.EventHandler(this.tabsAlerts_SelectedIndexChanged);
            // 
            // tpLogs
            // 
            this.tpLogs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpLogs.Controls.Add(this.ucLogs);
            this.tpLogs.Location = new System.Drawing.Point(4, 22);
            this.tpLogs.Margin = new System.Windows.Forms.Padding(0);
            this.tpLogs.Name = "tpLogs";
            this.tpLogs.Size = new System.Drawing.Size(545, 422);
            this.tpLogs.TabIndex = 0;
            this.tpLogs.Text = "Alert Logs";
            // 
            // ucLogs
            // 
            this.ucLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLogs.Location = new System.Drawing.Point(0, 0);
            this.ucLogs.Margin = new System.Windows.Forms.Padding(0);
            this.ucLogs.Name = "ucLogs";
            this.ucLogs.Size = new System.Drawing.Size(545, 422);
            this.ucLogs.TabIndex = 0;
            // 
            // tpPref
            // 
            this.tpPref.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpPref.Controls.Add(this.ucAPref);
            this.tpPref.Location = new System.Drawing.Point(4, 22);
            this.tpPref.Margin = new System.Windows.Forms.Padding(0);
            this.tpPref.Name = "tpPref";
            this.tpPref.Padding = new System.Windows.Forms.Padding(3);
            this.tpPref.Size = new System.Drawing.Size(545, 422);
            this.tpPref.TabIndex = 2;
            this.tpPref.Text = "Alert Preferences";
            // 
            // ucAPref
            // 
            this.ucAPref.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucAPref.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAPref.Location = new System.Drawing.Point(3, 3);
            this.ucAPref.Margin = new System.Windows.Forms.Padding(0);
            this.ucAPref.Name = "ucAPref";
            this.ucAPref.Size = new System.Drawing.Size(539, 416);
            this.ucAPref.TabIndex = 0;
            // 
            // ucAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabsAlerts);
            this.Name = "ucAlert";
            this.Size = new System.Drawing.Size(553, 448);
            this.tabsAlerts.ResumeLayout(false);
            this.tpLogs.ResumeLayout(false);
            this.tpPref.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabsAlerts;
        private System.Windows.Forms.TabPage tpLogs;
        private System.Windows.Forms.TabPage tpPref;
        private ucAlert_Preferences ucAPref;
        private ucAlert_Log ucLogs;
    }
}
