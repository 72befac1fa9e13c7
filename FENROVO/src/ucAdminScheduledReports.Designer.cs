using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAdminScheduledReports : UserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdminScheduledReports));
            this.tlpRep = new System.Windows.Forms.TableLayoutPanel();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.lStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.newReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resendReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshReportStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sepEI = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDBG = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.cbxEna = new System.Windows.Forms.CheckBox();
            this.tlpRep.SuspendLayout();
            this.ts.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpRep
            // 
            this.tlpRep.ColumnCount = 1;
            this.tlpRep.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRep.Controls.Add(this.ts, 0, 0);
            this.tlpRep.Controls.Add(this.panel1, 0, 1);
            this.tlpRep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRep.Location = new System.Drawing.Point(0, 30);
            this.tlpRep.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRep.Name = "tlpRep";
            this.tlpRep.RowCount = 2;
            this.tlpRep.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpRep.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRep.Size = new System.Drawing.Size(770, 174);
            this.tlpRep.TabIndex = 0;
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lStatus,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.btnDBG});
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Padding = new System.Windows.Forms.Padding(0);
            this.ts.Size = new System.Drawing.Size(770, 40);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            // 
            // lStatus
            // 
            this.lStatus.Name = "lStatus";
            this.lStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lStatus.Size = new System.Drawing.Size(54, 37);
            this.lStatus.Text = "Reports";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newReportToolStripMenuItem,
            this.btnEdit,
            this.btnClone,
            this.toolStripSeparator2,
            this.deleteReportsToolStripMenuItem,
            this.resendReportToolStripMenuItem,
            this.refreshReportStatusToolStripMenuItem,
            this.sepEI,
            this.btnExport,
            this.btnImport});
            this.toolStripDropDownButton1.Image = global::FENROVO.Properties.Resources.img_gear;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(127, 37);
            this.toolStripDropDownButton1.Text = "Manage Reports";
            // 
            // newReportToolStripMenuItem
            // 
            this.newReportToolStripMenuItem.Image = Properties.Resources.img_new;
            this.newReportToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.newReportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.newReportToolStripMenuItem.Name = "newReportToolStripMenuItem";
            this.newReportToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newReportToolStripMenuItem.Text = "New Report";
            this.newReportToolStripMenuItem.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Properties.Resources.img_edit;
            this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(180, 22);
            this.btnEdit.Text = "Edit Report";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClone
            // 
            this.btnClone.Image = Properties.Resources.img_copy;
            this.btnClone.ImageScaling = ToolStripItemImageScaling.None;
            this.btnClone.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(180, 22);
            this.btnClone.Text = "Clone Existing Report";
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // deleteReportsToolStripMenuItem
            // 
            this.deleteReportsToolStripMenuItem.Image = Properties.Resources.img_delete;
            this.deleteReportsToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.deleteReportsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.deleteReportsToolStripMenuItem.Name = "deleteReportsToolStripMenuItem";
            this.deleteReportsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteReportsToolStripMenuItem.Text = "Delete Report(s)";
            this.deleteReportsToolStripMenuItem.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // resendReportToolStripMenuItem
            // 
            this.resendReportToolStripMenuItem.Image = Properties.Resources.img_email;
            this.resendReportToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.resendReportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.resendReportToolStripMenuItem.Name = "resendReportToolStripMenuItem";
            this.resendReportToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.resendReportToolStripMenuItem.Text = "Resend Report";
            this.resendReportToolStripMenuItem.Click += new System.EventHandler(this.btnResend_Click);
            // 
            // refreshReportStatusToolStripMenuItem
            // 
            this.refreshReportStatusToolStripMenuItem.Image = Properties.Resources.img_refresh;
            this.refreshReportStatusToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.refreshReportStatusToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.refreshReportStatusToolStripMenuItem.Name = "refreshReportStatusToolStripMenuItem";
            this.refreshReportStatusToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.refreshReportStatusToolStripMenuItem.Text = "Refresh Report Status";
            this.refreshReportStatusToolStripMenuItem.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // sepEI
            // 
            this.sepEI.Name = "sepEI";
            this.sepEI.Size = new System.Drawing.Size(177, 6);
            // 
            // btnExport
            // 
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(180, 22);
            this.btnExport.Text = "Export Reports";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(180, 22);
            this.btnImport.Text = "Import Reports";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnDBG
            // 
            this.btnDBG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDBG.Image = ((System.Drawing.Image)(resources.GetObject("btnDBG.Image")));
            this.btnDBG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(29, 37);
            this.btnDBG.Text = "dbg";
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxAll);
            this.panel1.Controls.Add(this.dg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 134);
            this.panel1.TabIndex = 1;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(3, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 1;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(770, 134);
            this.dg.TabIndex = 1;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            this.dg.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseEnter);
            this.dg.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseLeave);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.cbxEna, 0, 0);
            this.tlp.Controls.Add(this.tlpRep, 0, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(770, 204);
            this.tlp.TabIndex = 1;
            // 
            // cbxEna
            // 
            this.cbxEna.AutoSize = true;
            this.cbxEna.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxEna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxEna.Location = new System.Drawing.Point(0, 0);
            this.cbxEna.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEna.Name = "cbxEna";
            this.cbxEna.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxEna.Size = new System.Drawing.Size(770, 30);
            this.cbxEna.TabIndex = 0;
            this.cbxEna.Text = "Enable Scheduled Reports";
            this.cbxEna.UseVisualStyleBackColor = false;
            this.cbxEna.Click += new System.EventHandler(this.cbxEna_Click);
            // 
            // ucAdminScheduledReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAdminScheduledReports";
            this.Size = new System.Drawing.Size(770, 204);
            this.Resize += new System.EventHandler(this.ucAdminScheduledReports_Resize);
            this.tlpRep.ResumeLayout(false);
            this.tlpRep.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private TableLayoutPanel tlpRep;
        private ToolStrip ts;
        private ToolStripLabel lStatus;
        private ToolStripSeparator toolStripSeparator1;
        private DataGridView dg;
        private Panel panel1;
        private CheckBox cbxAll;
        private TableLayoutPanel tlp;
        private CheckBox cbxEna;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem deleteReportsToolStripMenuItem;
        private ToolStripMenuItem resendReportToolStripMenuItem;
        private ToolStripMenuItem refreshReportStatusToolStripMenuItem;
        private ToolStripMenuItem newReportToolStripMenuItem;
        private ToolStripMenuItem btnEdit;
        private ToolStripMenuItem btnClone;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnDBG;
        private ToolStripSeparator sepEI;
        private ToolStripMenuItem btnExport;
        private ToolStripMenuItem btnImport;
    }
}
