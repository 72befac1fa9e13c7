namespace FENROVO {
    partial class ucAdminEmailLists {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.dgOp = new System.Windows.Forms.DataGridView();
            this.tsList = new System.Windows.Forms.ToolStrip();
            this.lStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.dgList = new System.Windows.Forms.DataGridView();
            this.tsOp = new System.Windows.Forms.ToolStrip();
            this.lStatOp = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectRecipients = new System.Windows.Forms.ToolStripButton();
            this.split = new System.Windows.Forms.SplitContainer();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpBot = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).BeginInit();
            this.tsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            this.tsOp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.tlpTop.SuspendLayout();
            this.tlpBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgOp
            // 
            this.dgOp.BackgroundColor = System.Drawing.Color.White;
            this.dgOp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOp.Location = new System.Drawing.Point(0, 40);
            this.dgOp.Margin = new System.Windows.Forms.Padding(0);
            this.dgOp.Name = "dgOp";
            this.dgOp.Size = new System.Drawing.Size(338, 99);
            this.dgOp.TabIndex = 3;
            // 
            // tsList
            // 
            this.tsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsList.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsList.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lStatus,
            this.toolStripSeparator1,
            this.btnNew,
            this.toolStripSeparator3,
            this.btnDelete});
            this.tsList.Location = new System.Drawing.Point(0, 0);
            this.tsList.Name = "tsList";
            this.tsList.Size = new System.Drawing.Size(338, 35);
            this.tsList.TabIndex = 0;
            this.tsList.Text = "toolStrip1";
            // 
            // lStatus
            // 
            this.lStatus.Name = "lStatus";
            this.lStatus.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lStatus.Size = new System.Drawing.Size(82, 32);
            this.lStatus.Text = "Email Lists";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::FENROVO.Properties.Resources.img_new;
            this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNew.Name = "btnNew";
            this.btnNew.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnNew.Size = new System.Drawing.Size(88, 32);
            this.btnNew.Text = "New List";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::FENROVO.Properties.Resources.img_delete;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.Text = "Delete List";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgList
            // 
            this.dgList.BackgroundColor = System.Drawing.Color.White;
            this.dgList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.Location = new System.Drawing.Point(0, 35);
            this.dgList.Margin = new System.Windows.Forms.Padding(0);
            this.dgList.Name = "dgList";
            this.dgList.Size = new System.Drawing.Size(338, 60);
            this.dgList.TabIndex = 1;
            this.dgList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgList_CellClick);
            // 
            // tsOp
            // 
            this.tsOp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOp.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsOp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lStatOp,
            this.toolStripSeparator2,
            this.btnSelectRecipients});
            this.tsOp.Location = new System.Drawing.Point(0, 5);
            this.tsOp.Name = "tsOp";
            this.tsOp.Size = new System.Drawing.Size(338, 35);
            this.tsOp.TabIndex = 2;
            this.tsOp.Text = "toolStrip2";
            // 
            // lStatOp
            // 
            this.lStatOp.Name = "lStatOp";
            this.lStatOp.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lStatOp.Size = new System.Drawing.Size(113, 32);
            this.lStatOp.Text = "Email Recipients";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // btnSelectRecipients
            // 
            this.btnSelectRecipients.Image = global::FENROVO.Properties.Resources.img_select;
            this.btnSelectRecipients.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelectRecipients.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectRecipients.Name = "btnSelectRecipients";
            this.btnSelectRecipients.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnSelectRecipients.Size = new System.Drawing.Size(129, 32);
            this.btnSelectRecipients.Text = "Select Recipients";
            this.btnSelectRecipients.Click += new System.EventHandler(this.btnSelectRecipients_Click);
            // 
            // split
            // 
            this.split.BackColor = System.Drawing.Color.SlateGray;
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Location = new System.Drawing.Point(0, 0);
            this.split.Name = "split";
            this.split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.split.Panel1.Controls.Add(this.tlpTop);
            this.split.Panel2.Controls.Add(this.tlpBot);
            this.split.Size = new System.Drawing.Size(338, 244);
            this.split.SplitterDistance = 100;
            this.split.SplitterWidth = 5;
            this.split.TabIndex = 1;
            this.split.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.split_SplitterMoved);
            // 
            // tlpTop
            // 
            this.tlpTop.ColumnCount = 1;
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.Controls.Add(this.dgList, 0, 1);
            this.tlpTop.Controls.Add(this.tsList, 0, 0);
            this.tlpTop.Controls.Add(this.panel1, 0, 2);
            this.tlpTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTop.Location = new System.Drawing.Point(0, 0);
            this.tlpTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 3;
            this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpTop.Size = new System.Drawing.Size(338, 100);
            this.tlpTop.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 95);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(338, 5);
            this.panel1.TabIndex = 2;
            // 
            // tlpBot
            // 
            this.tlpBot.ColumnCount = 1;
            this.tlpBot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Controls.Add(this.dgOp, 0, 2);
            this.tlpBot.Controls.Add(this.tsOp, 0, 1);
            this.tlpBot.Controls.Add(this.panel2, 0, 0);
            this.tlpBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBot.Location = new System.Drawing.Point(0, 0);
            this.tlpBot.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBot.Name = "tlpBot";
            this.tlpBot.RowCount = 3;
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpBot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBot.Size = new System.Drawing.Size(338, 139);
            this.tlpBot.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(338, 5);
            this.panel2.TabIndex = 4;
            // 
            // ucAdminEmailLists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.split);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAdminEmailLists";
            this.Size = new System.Drawing.Size(338, 244);
            ((System.ComponentModel.ISupportInitialize)(this.dgOp)).EndInit();
            this.tsList.ResumeLayout(false);
            this.tsList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            this.tsOp.ResumeLayout(false);
            this.tsOp.PerformLayout();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            this.tlpTop.ResumeLayout(false);
            this.tlpTop.PerformLayout();
            this.tlpBot.ResumeLayout(false);
            this.tlpBot.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip tsList;
        private System.Windows.Forms.ToolStripLabel lStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.DataGridView dgList;
        private System.Windows.Forms.DataGridView dgOp;
        private System.Windows.Forms.ToolStrip tsOp;
        private System.Windows.Forms.ToolStripLabel lStatOp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSelectRecipients;
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.TableLayoutPanel tlpTop;
        private System.Windows.Forms.TableLayoutPanel tlpBot;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
