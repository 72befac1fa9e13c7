namespace FENROVO {
    partial class dlgEITableCreate {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnExecuteSQL = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.sepEXE = new System.Windows.Forms.ToolStripSeparator();
            this.btnopy = new System.Windows.Forms.ToolStripButton();
            this.lIstructions = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgSQL = new System.Windows.Forms.DataGridView();
            this.dgEXE = new System.Windows.Forms.DataGridView();
            this.dgc = new System.Windows.Forms.DataGridView();
            this.tlp.SuspendLayout();
            this.ts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEXE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 4;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.lIstructions, 1, 1);
            this.tlp.Controls.Add(this.label1, 1, 4);
            this.tlp.Controls.Add(this.dgSQL, 1, 2);
            this.tlp.Controls.Add(this.dgEXE, 1, 5);
            this.tlp.Controls.Add(this.dgc, 2, 2);
            this.tlp.Controls.Add(this.ts, 0, 7);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 8;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(602, 314);
            this.tlp.TabIndex = 17;
            // 
            // ts
            // 
            this.tlp.SetColumnSpan(this.ts, 4);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExecuteSQL,
            this.btnClose,
            this.sepEXE,
            this.btnopy});
            this.ts.Location = new System.Drawing.Point(0, 284);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(602, 30);
            this.ts.TabIndex = 1;
            this.ts.Text = "toolStrip1";
            // 
            // btnExecuteSQL
            // 
            this.btnExecuteSQL.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnExecuteSQL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExecuteSQL.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnExecuteSQL.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.btnExecuteSQL.Name = "btnExecuteSQL";
            this.btnExecuteSQL.Size = new System.Drawing.Size(91, 27);
            this.btnExecuteSQL.Text = "Execute SQL";
            this.btnExecuteSQL.Click += new System.EventHandler(this.btnExecuteSQL_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Image = global::FENROVO.Properties.Resources.img_close;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 27);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // sepEXE
            // 
            this.sepEXE.Name = "sepEXE";
            this.sepEXE.Size = new System.Drawing.Size(6, 30);
            // 
            // btnopy
            // 
            this.btnopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnopy.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.btnopy.Name = "btnopy";
            this.btnopy.Size = new System.Drawing.Size(51, 27);
            this.btnopy.Text = "Copy";
            this.btnopy.Click += new System.EventHandler(this.btnopy_Click);
            // 
            // lIstructions
            // 
            this.lIstructions.AutoSize = true;
            this.lIstructions.BackColor = System.Drawing.Color.GhostWhite;
            this.lIstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lIstructions.Location = new System.Drawing.Point(10, 10);
            this.lIstructions.Margin = new System.Windows.Forms.Padding(0);
            this.lIstructions.Name = "lIstructions";
            this.lIstructions.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lIstructions.Size = new System.Drawing.Size(387, 20);
            this.lIstructions.TabIndex = 3;
            this.lIstructions.Text = "SQL to execute";
            this.lIstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.GhostWhite;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(10, 254);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(387, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Output";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgSQL
            // 
            this.dgSQL.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgSQL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgSQL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSQL.Location = new System.Drawing.Point(10, 30);
            this.dgSQL.Margin = new System.Windows.Forms.Padding(0);
            this.dgSQL.Name = "dgSQL";
            this.dgSQL.Size = new System.Drawing.Size(387, 219);
            this.dgSQL.TabIndex = 4;
            // 
            // dgEXE
            // 
            this.dgEXE.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgEXE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgEXE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEXE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEXE.Location = new System.Drawing.Point(10, 274);
            this.dgEXE.Margin = new System.Windows.Forms.Padding(0);
            this.dgEXE.Name = "dgEXE";
            this.dgEXE.Size = new System.Drawing.Size(387, 1);
            this.dgEXE.TabIndex = 4;
            // 
            // dgc
            // 
            this.dgc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgc.Location = new System.Drawing.Point(400, 33);
            this.dgc.Name = "dgc";
            this.dgc.Size = new System.Drawing.Size(187, 150);
            this.dgc.TabIndex = 5;
            // 
            // dlgEITableCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(602, 314);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEITableCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgEITableCreate";
            this.Shown += new System.EventHandler(this.dlgEITableCreate_Shown);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEXE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Label lIstructions;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnExecuteSQL;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.DataGridView dgSQL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgEXE;
        private System.Windows.Forms.ToolStripSeparator sepEXE;
        private System.Windows.Forms.ToolStripButton btnopy;
        private System.Windows.Forms.DataGridView dgc;
    }
}
