using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace FENROVO {
  partial class ucSystemMonitorEILog {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.tlp = new System.Windows.Forms.TableLayoutPanel();
      this.lTitle = new System.Windows.Forms.Label();
      this.menu = new System.Windows.Forms.MenuStrip();
      this.miData = new System.Windows.Forms.ToolStripMenuItem();
      this.btnFilter = new System.Windows.Forms.ToolStripMenuItem();
      this.btnFilterClear = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.btnSort = new System.Windows.Forms.ToolStripMenuItem();
      this.btnSortDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
      this.lDate = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.btnDateRange = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.btnRefresh = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
      this.miExport = new System.Windows.Forms.ToolStripMenuItem();
      this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
      this.btnEmail = new System.Windows.Forms.ToolStripMenuItem();
      this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
      this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
      this.pnlDG = new System.Windows.Forms.Panel();
      this.cbxAll = new System.Windows.Forms.CheckBox();
      this.dg = new System.Windows.Forms.DataGridView();
      this.lCount = new System.Windows.Forms.Label();
      this.tlp.SuspendLayout();
      this.menu.SuspendLayout();
      this.pnlDG.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
      this.SuspendLayout();
      //
      // tlp
      //
      this.tlp.BackColor = System.Drawing.Color.White;
      this.tlp.ColumnCount = 1;
      this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlp.Controls.Add(this.lTitle, 0, 0);
      this.tlp.Controls.Add(this.menu, 0, 1);
      this.tlp.Controls.Add(this.pnlDG, 0, 2);
      this.tlp.Controls.Add(this.lCount, 0, 3);
      this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlp.Location = new System.Drawing.Point(0, 0);
      this.tlp.Margin = new System.Windows.Forms.Padding(0);
      this.tlp.Name = "tlp";
      this.tlp.RowCount = 4;
      this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
      this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
      this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
      this.tlp.Size = new System.Drawing.Size(963, 669);
      this.tlp.TabIndex = 5;
      //
      // lTitle
      //
      this.lTitle.AutoSize = true;
      this.lTitle.BackColor = System.Drawing.Color.LightSteelBlue;
      this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lTitle.Location = new System.Drawing.Point(0, 0);
      this.lTitle.Margin = new System.Windows.Forms.Padding(0);
      this.lTitle.Name = "lTitle";
      this.lTitle.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
      this.lTitle.Size = new System.Drawing.Size(963, 54);
      this.lTitle.TabIndex = 6;
      this.lTitle.Text = "System Log";
      this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // menu
      //
      this.menu.BackColor = System.Drawing.Color.WhiteSmoke;
      this.menu.Dock = System.Windows.Forms.DockStyle.Fill;
      this.menu.GripMargin = new System.Windows.Forms.Padding(0);
      this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miData,
            this.lDate,
            this.toolStripMenuItem1,
            this.btnDateRange,
            this.toolStripMenuItem2,
            this.btnRefresh,
            this.toolStripMenuItem3,
            this.miExport});
      this.menu.Location = new System.Drawing.Point(0, 54);
      this.menu.Name = "menu";
      this.menu.Padding = new System.Windows.Forms.Padding(0);
      this.menu.Size = new System.Drawing.Size(963, 60);
      this.menu.TabIndex = 1;
      this.menu.Text = "";
      //
      // miData
      //
      this.miData.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.miData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFilter,
            this.btnFilterClear,
            this.toolStripSeparator2,
            this.btnSort,
            this.btnSortDefault,
            this.toolStripSeparator3,
            this.btnSearch});
      this.miData.Name = "miData";
      this.miData.Size = new System.Drawing.Size(103, 60);
      this.miData.Text = "Data View";
      //
      // btnFilter
      //
      this.btnFilter.Image = global::FENROVO.Properties.Resources.img_filter;
      this.btnFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnFilter.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnFilter.Name = "btnFilter";
      this.btnFilter.Size = new System.Drawing.Size(189, 30);
      this.btnFilter.Text = "Filter";
      this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
      //
      // btnFilterClear
      //
      this.btnFilterClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnFilterClear.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnFilterClear.Name = "btnFilterClear";
      this.btnFilterClear.Size = new System.Drawing.Size(189, 30);
      this.btnFilterClear.Text = "Filter (Clear)";
      this.btnFilterClear.Click += new System.EventHandler(this.btnFilterClear_Click);
      //
      // toolStripSeparator2
      //
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(186, 6);
      //
      // btnSort
      //
      this.btnSort.Image = global::FENROVO.Properties.Resources.img_sort;
      this.btnSort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnSort.Name = "btnSort";
      this.btnSort.Size = new System.Drawing.Size(189, 30);
      this.btnSort.Text = "Sort";
      this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
      //
      // btnSortDefault
      //
      this.btnSortDefault.Name = "btnSortDefault";
      this.btnSortDefault.Size = new System.Drawing.Size(189, 30);
      this.btnSortDefault.Text = "Sort (Default)";
      this.btnSortDefault.Click += new System.EventHandler(this.btnSortDefault_Click);
      //
      // toolStripSeparator3
      //
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(186, 6);
      //
      // btnSearch
      //
      this.btnSearch.Image = global::FENROVO.Properties.Resources.img_search;
      this.btnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(189, 30);
      this.btnSearch.Text = "Search";
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      //
      // lDate
      //
      this.lDate.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lDate.Name = "lDate";
      this.lDate.Size = new System.Drawing.Size(102, 60);
      this.lDate.Text = "Log Date";
      //
      // toolStripMenuItem1
      //
      this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripMenuItem1.Image = global::FENROVO.Properties.Resources.imgSeparator;
      this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(14, 60);
      this.toolStripMenuItem1.Text = "toolStripMenuItem1";
      //
      // btnDateRange
      //
      this.btnDateRange.Image = global::FENROVO.Properties.Resources.img_dateSelect;
      this.btnDateRange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnDateRange.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnDateRange.Name = "btnDateRange";
      this.btnDateRange.Size = new System.Drawing.Size(128, 60);
      this.btnDateRange.Text = "Select Date";
      this.btnDateRange.Click += new System.EventHandler(this.btnDateRange_Click);
      //
      // toolStripMenuItem2
      //
      this.toolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripMenuItem2.Image = global::FENROVO.Properties.Resources.imgSeparator;
      this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(14, 60);
      this.toolStripMenuItem2.Text = "toolStripMenuItem1";
      //
      // btnRefresh
      //
      this.btnRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
      this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(97, 60);
      this.btnRefresh.Text = "Refresh";
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      //
      // toolStripMenuItem3
      //
      this.toolStripMenuItem3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripMenuItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripMenuItem3.Image = global::FENROVO.Properties.Resources.imgSeparator;
      this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(14, 60);
      this.toolStripMenuItem3.Text = "toolStripMenuItem1";
      //
      // miExport
      //
      this.miExport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.miExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopy,
            this.btnEmail,
            this.btnPrint,
            this.btnSaveAs});
      this.miExport.Name = "miExport";
      this.miExport.Size = new System.Drawing.Size(75, 60);
      this.miExport.Text = "Export";
      //
      // btnCopy
      //
      this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
      this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.Size = new System.Drawing.Size(231, 30);
      this.btnCopy.Text = "Copy to Clipboard";
      this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
      //
      // btnEmail
      //
      this.btnEmail.Image = global::FENROVO.Properties.Resources.img_email;
      this.btnEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnEmail.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnEmail.Name = "btnEmail";
      this.btnEmail.Size = new System.Drawing.Size(231, 30);
      this.btnEmail.Text = "Email";
      this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
      //
      // btnPrint
      //
      this.btnPrint.Image = global::FENROVO.Properties.Resources.img_print;
      this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnPrint.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(231, 30);
      this.btnPrint.Text = "Print";
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      //
      // btnSaveAs
      //
      this.btnSaveAs.Image = global::FENROVO.Properties.Resources.img_save;
      this.btnSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnSaveAs.Name = "btnSaveAs";
      this.btnSaveAs.Size = new System.Drawing.Size(231, 30);
      this.btnSaveAs.Text = "Save As";
      this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
      //
      // pnlDG
      //
      this.pnlDG.Controls.Add(this.cbxAll);
      this.pnlDG.Controls.Add(this.dg);
      this.pnlDG.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDG.Location = new System.Drawing.Point(0, 114);
      this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
      this.pnlDG.Name = "pnlDG";
      this.pnlDG.Size = new System.Drawing.Size(963, 524);
      this.pnlDG.TabIndex = 3;
      //
      // cbxAll
      //
      this.cbxAll.AutoSize = true;
      this.cbxAll.Location = new System.Drawing.Point(4, 18);
      this.cbxAll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.cbxAll.Name = "cbxAll";
      this.cbxAll.Size = new System.Drawing.Size(22, 21);
      this.cbxAll.TabIndex = 2;
      this.cbxAll.UseVisualStyleBackColor = true;
      this.cbxAll.Visible = false;
      //
      // dg
      //
      this.dg.AllowUserToAddRows = false;
      this.dg.AllowUserToDeleteRows = false;
      this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dg.BackgroundColor = System.Drawing.Color.White;
      this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dg.Location = new System.Drawing.Point(0, 0);
      this.dg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.dg.MinimumSize = new System.Drawing.Size(150, 154);
      this.dg.Name = "dg";
      this.dg.Size = new System.Drawing.Size(958, 519);
      this.dg.TabIndex = 1;
      this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
      this.dg.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseEnter);
      this.dg.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellMouseLeave);
      this.dg.Sorted += new System.EventHandler(this.dg_Sorted);
      //
      // lCount
      //
      this.lCount.AutoSize = true;
      this.lCount.BackColor = System.Drawing.Color.WhiteSmoke;
      this.lCount.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lCount.Location = new System.Drawing.Point(0, 638);
      this.lCount.Margin = new System.Windows.Forms.Padding(0);
      this.lCount.Name = "lCount";
      this.lCount.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
      this.lCount.Size = new System.Drawing.Size(963, 31);
      this.lCount.TabIndex = 4;
      this.lCount.Text = "Count";
      this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // ucSystemMonitorEILog
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.tlp);
      this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.Name = "ucSystemMonitorEILog";
      this.Size = new System.Drawing.Size(963, 669);
      this.tlp.ResumeLayout(false);
      this.tlp.PerformLayout();
      this.menu.ResumeLayout(false);
      this.menu.PerformLayout();
      this.pnlDG.ResumeLayout(false);
      this.pnlDG.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.TableLayoutPanel tlp;
    private System.Windows.Forms.MenuStrip menu;
    private System.Windows.Forms.ToolStripMenuItem miData;
    private System.Windows.Forms.ToolStripMenuItem btnFilter;
    private System.Windows.Forms.ToolStripMenuItem btnFilterClear;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem btnSort;
    private System.Windows.Forms.ToolStripMenuItem btnSortDefault;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem btnSearch;
    private System.Windows.Forms.ToolStripMenuItem lDate;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem btnDateRange;
    private System.Windows.Forms.ToolStripMenuItem btnRefresh;
    private System.Windows.Forms.Panel pnlDG;
    private System.Windows.Forms.CheckBox cbxAll;
    private System.Windows.Forms.DataGridView dg;
    private System.Windows.Forms.Label lCount;
    private System.Windows.Forms.Label lTitle;
    private System.Windows.Forms.ToolStripMenuItem miExport;
    private System.Windows.Forms.ToolStripMenuItem btnEmail;
    private System.Windows.Forms.ToolStripMenuItem btnPrint;
    private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
    private System.Windows.Forms.ToolStripMenuItem btnCopy;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
  }
}
