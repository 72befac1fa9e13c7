namespace FENROVO
{
    partial class ucOpStatus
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
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnHours = new System.Windows.Forms.ToolStripButton();
            this.btnStats = new System.Windows.Forms.ToolStripButton();
            this.btnHistory = new System.Windows.Forms.ToolStripButton();
            this.lSummary = new System.Windows.Forms.ToolStripLabel();
            this.lStats = new System.Windows.Forms.ToolStripLabel();
            this.dg = new System.Windows.Forms.DataGridView();
            this.ts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Top;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.btnFilter,
            this.btnHours,
            this.btnStats,
            this.btnHistory,
            this.lSummary,
            this.lStats});
            this.ts.Name = "ts";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Size = new System.Drawing.Size(79, 27);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Name = "btnRefresh";
            // 
            // btnFilter
            // 
            this.btnFilter.Image = global::FENROVO.Properties.Resources.img_filter;
            this.btnFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnFilter.Size = new System.Drawing.Size(72, 27);
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            this.btnFilter.Name = "btnFilter";
            // 
            // btnHours
            // 
            this.btnHours.Image = global::FENROVO.Properties.Resources.img_stopwatch;
            this.btnHours.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHours.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHours.Size = new System.Drawing.Size(65, 27);
            this.btnHours.Text = "Hours";
            this.btnHours.Click += new System.EventHandler(this.btnHours_Click);
            this.btnHours.Name = "btnHours";
            // 
            // btnStats
            // 
            this.btnStats.Image = global::FENROVO.Properties.Resources.img_report;
            this.btnStats.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStats.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnStats.Size = new System.Drawing.Size(100, 27);
            this.btnStats.Text = "Statistics";
            this.btnStats.Click += new System.EventHandler(this.btnStats_Click);
            this.btnStats.Name = "btnStats";
            // 
            // btnHistory
            // 
            this.btnHistory.Image = global::FENROVO.Properties.Resources.img_view;
            this.btnHistory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHistory.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnHistory.Size = new System.Drawing.Size(114, 27);
            this.btnHistory.Text = "Test History";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            this.btnHistory.Name = "btnHistory";
            // 
            // lSummary
            // 
            this.lSummary.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lSummary.Size = new System.Drawing.Size(0, 27);
            this.lSummary.Name = "lSummary";
            // 
            // lStats
            // 
            this.lStats.Size = new System.Drawing.Size(0, 27);
            this.lStats.Name = "lStats";
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.ReadOnly = true;
            this.dg.RowHeadersVisible = false;
            this.dg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellDoubleClick);
            this.dg.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_CellFormatting);
            this.dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg.Name = "dg";
            // 
            // ucOpStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.ts);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "ucOpStatus";
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnHours;
        private System.Windows.Forms.ToolStripButton btnStats;
        private System.Windows.Forms.ToolStripButton btnHistory;
        private System.Windows.Forms.ToolStripLabel lSummary;
        private System.Windows.Forms.ToolStripLabel lStats;
        private System.Windows.Forms.DataGridView dg;
    }
}
