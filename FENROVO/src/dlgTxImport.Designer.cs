namespace FENROVO
{
    partial class dlgTxImport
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
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lTotal = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.miPref = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowHideCols = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrefFreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefUnfreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowZeros = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.lSummary = new System.Windows.Forms.Label();
            this.tlp.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.toolStrip1, 0, 0);
            this.tlp.Controls.Add(this.panel1, 0, 1);
            this.tlp.Controls.Add(this.lSummary, 0, 2);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.Size = new System.Drawing.Size(503, 230);
            this.tlp.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lTotal,
            this.toolStripSeparator2,
            this.btnImport,
            this.miPref});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(503, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lTotal
            // 
            this.lTotal.Name = "lTotal";
            this.lTotal.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lTotal.Size = new System.Drawing.Size(46, 32);
            this.lTotal.Text = "total";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnImport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnImport.Name = "btnImport";
            this.btnImport.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnImport.Size = new System.Drawing.Size(150, 32);
            this.btnImport.Text = "Import Transactions";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // miPref
            // 
            this.miPref.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.miPref.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrefShowHideCols,
            this.btnPrefShowAllCols,
            this.toolStripSeparator4,
            this.btnPrefFreeze,
            this.btnPrefUnfreeze,
            this.toolStripSeparator1,
            this.btnShowZeros});
            this.miPref.Name = "miPref";
            this.miPref.Size = new System.Drawing.Size(80, 35);
            this.miPref.Text = "Preferences";
            // 
            // btnPrefShowHideCols
            // 
            this.btnPrefShowHideCols.Name = "btnPrefShowHideCols";
            this.btnPrefShowHideCols.Size = new System.Drawing.Size(243, 22);
            this.btnPrefShowHideCols.Text = "Show / Hide Columns";
            this.btnPrefShowHideCols.Click += new System.EventHandler(this.btnPrefShowHideCols_Click);
            // 
            // btnPrefShowAllCols
            // 
            this.btnPrefShowAllCols.Name = "btnPrefShowAllCols";
            this.btnPrefShowAllCols.Size = new System.Drawing.Size(243, 22);
            this.btnPrefShowAllCols.Text = "Show All Columns";
            this.btnPrefShowAllCols.Click += new System.EventHandler(this.btnPrefShowAllCols_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(240, 6);
            // 
            // btnPrefFreeze
            // 
            this.btnPrefFreeze.Name = "btnPrefFreeze";
            this.btnPrefFreeze.Size = new System.Drawing.Size(243, 22);
            this.btnPrefFreeze.Text = "Freeze Column";
            this.btnPrefFreeze.Click += new System.EventHandler(this.btnPrefFreeze_Click);
            // 
            // btnPrefUnfreeze
            // 
            this.btnPrefUnfreeze.Name = "btnPrefUnfreeze";
            this.btnPrefUnfreeze.Size = new System.Drawing.Size(243, 22);
            this.btnPrefUnfreeze.Text = "Unfreeze";
            this.btnPrefUnfreeze.Click += new System.EventHandler(this.btnPrefUnfreeze_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(240, 6);
            // 
            // btnShowZeros
            // 
            this.btnShowZeros.CheckOnClick = true;
            this.btnShowZeros.Name = "btnShowZeros";
            this.btnShowZeros.Size = new System.Drawing.Size(243, 22);
            this.btnShowZeros.Text = "Show Test ID with Leading Zeros";
            this.btnShowZeros.Click += new System.EventHandler(this.btnShoeZeros_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxAll);
            this.panel1.Controls.Add(this.dg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(503, 170);
            this.panel1.TabIndex = 2;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(12, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 2;
            this.cbxAll.UseVisualStyleBackColor = true;
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(503, 170);
            this.dg.TabIndex = 1;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // lSummary
            // 
            this.lSummary.AutoSize = true;
            this.lSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lSummary.Location = new System.Drawing.Point(3, 205);
            this.lSummary.Name = "lSummary";
            this.lSummary.Size = new System.Drawing.Size(497, 25);
            this.lSummary.TabIndex = 3;
            this.lSummary.Text = "summary";
            this.lSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dlgTxImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 230);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.Name = "dlgTxImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction Import";
            this.Shown += new System.EventHandler(this.dlgTxImport_Shown);
            this.ResizeEnd += new System.EventHandler(this.dlgTxImport_ResizeEnd);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbxAll;
        private System.Windows.Forms.Label lSummary;
        private System.Windows.Forms.ToolStripMenuItem miPref;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowHideCols;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowAllCols;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem btnPrefFreeze;
        private System.Windows.Forms.ToolStripMenuItem btnPrefUnfreeze;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnShowZeros;
        private System.Windows.Forms.ToolStripLabel lTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
