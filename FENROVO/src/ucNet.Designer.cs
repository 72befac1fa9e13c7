namespace FENROVO {
	partial class ucNet {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.tlp = new System.Windows.Forms.TableLayoutPanel();
			this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
			this.btnPasswords = new System.Windows.Forms.Label();
			this.lPasswords = new System.Windows.Forms.Label();
			this.lImportDB = new System.Windows.Forms.Label();
			this.pnlDebug = new System.Windows.Forms.Panel();
			this.btnDBG = new System.Windows.Forms.Button();
			this.lFontBold = new System.Windows.Forms.Label();
			this.lFontReg = new System.Windows.Forms.Label();
			this.btnOpImportDB = new System.Windows.Forms.Label();
			this.lImportFile = new System.Windows.Forms.Label();
			this.btnOpImportFile = new System.Windows.Forms.Label();
			this.btnLtImportFile = new System.Windows.Forms.Label();
			this.lExportDB = new System.Windows.Forms.Label();
			this.btnESDStatusExpDB = new System.Windows.Forms.Label();
			this.btnTcExpDB = new System.Windows.Forms.Label();
			this.btnESDLogExpDB = new System.Windows.Forms.Label();
			this.lExportFile = new System.Windows.Forms.Label();
			this.btnESDStatusExpFile = new System.Windows.Forms.Label();
			this.btnESDLogExpFile = new System.Windows.Forms.Label();
			this.btnTcExpFile = new System.Windows.Forms.Label();
			this.btnTcImportDB = new System.Windows.Forms.Label();
			this.btnLTImportDB = new System.Windows.Forms.Label();
			this.btnTCImportFile = new System.Windows.Forms.Label();
			this.btnACImportFile = new System.Windows.Forms.Label();
			this.btnACImportDB = new System.Windows.Forms.Label();
			this.pnlUCs = new System.Windows.Forms.Panel();
			this.tlp.SuspendLayout();
			this.tlpMenu.SuspendLayout();
			this.pnlDebug.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlp
			// 
			this.tlp.ColumnCount = 2;
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.Controls.Add(this.tlpMenu, 0, 0);
			this.tlp.Controls.Add(this.pnlUCs, 1, 0);
			this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp.Location = new System.Drawing.Point(0, 0);
			this.tlp.Margin = new System.Windows.Forms.Padding(0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 1;
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.Size = new System.Drawing.Size(699, 594);
			this.tlp.TabIndex = 1;
			// 
			// tlpMenu
			// 
			this.tlpMenu.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
			this.tlpMenu.ColumnCount = 1;
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMenu.Controls.Add(this.btnPasswords, 0, 19);
			this.tlpMenu.Controls.Add(this.lPasswords, 0, 18);
			this.tlpMenu.Controls.Add(this.lImportDB, 0, 0);
			this.tlpMenu.Controls.Add(this.pnlDebug, 0, 20);
			this.tlpMenu.Controls.Add(this.btnOpImportDB, 0, 2);
			this.tlpMenu.Controls.Add(this.lImportFile, 0, 5);
			this.tlpMenu.Controls.Add(this.btnOpImportFile, 0, 7);
			this.tlpMenu.Controls.Add(this.btnLtImportFile, 0, 8);
			this.tlpMenu.Controls.Add(this.lExportDB, 0, 10);
			this.tlpMenu.Controls.Add(this.btnESDStatusExpDB, 0, 11);
			this.tlpMenu.Controls.Add(this.btnTcExpDB, 0, 13);
			this.tlpMenu.Controls.Add(this.btnESDLogExpDB, 0, 12);
			this.tlpMenu.Controls.Add(this.lExportFile, 0, 14);
			this.tlpMenu.Controls.Add(this.btnESDStatusExpFile, 0, 15);
			this.tlpMenu.Controls.Add(this.btnESDLogExpFile, 0, 16);
			this.tlpMenu.Controls.Add(this.btnTcExpFile, 0, 17);
			this.tlpMenu.Controls.Add(this.btnTcImportDB, 0, 4);
			this.tlpMenu.Controls.Add(this.btnLTImportDB, 0, 3);
			this.tlpMenu.Controls.Add(this.btnTCImportFile, 0, 9);
			this.tlpMenu.Controls.Add(this.btnACImportFile, 0, 6);
			this.tlpMenu.Controls.Add(this.btnACImportDB, 0, 1);
			this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMenu.Location = new System.Drawing.Point(0, 0);
			this.tlpMenu.Margin = new System.Windows.Forms.Padding(0);
			this.tlpMenu.Name = "tlpMenu";
			this.tlpMenu.RowCount = 21;
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMenu.Size = new System.Drawing.Size(180, 594);
			this.tlpMenu.TabIndex = 1;
			// 
			// btnPasswords
			// 
			this.btnPasswords.AutoSize = true;
			this.btnPasswords.Location = new System.Drawing.Point(5, 489);
			this.btnPasswords.Name = "btnPasswords";
			this.btnPasswords.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnPasswords.Size = new System.Drawing.Size(55, 13);
			this.btnPasswords.TabIndex = 1;
			this.btnPasswords.Text = "Settings";
			this.btnPasswords.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPasswords.Click += new System.EventHandler(this.btnPasswords_Click);
			// 
			// lPasswords
			// 
			this.lPasswords.AutoSize = true;
			this.lPasswords.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lPasswords.Location = new System.Drawing.Point(5, 456);
			this.lPasswords.Name = "lPasswords";
			this.lPasswords.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
			this.lPasswords.Size = new System.Drawing.Size(147, 18);
			this.lPasswords.TabIndex = 1;
			this.lPasswords.Text = "Export / Import Settings";
			this.lPasswords.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lImportDB
			// 
			this.lImportDB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lImportDB.AutoSize = true;
			this.lImportDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lImportDB.Location = new System.Drawing.Point(5, 2);
			this.lImportDB.Name = "lImportDB";
			this.lImportDB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
			this.lImportDB.Size = new System.Drawing.Size(170, 31);
			this.lImportDB.TabIndex = 0;
			this.lImportDB.Text = "Import from Database";
			this.lImportDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlDebug
			// 
			this.pnlDebug.Controls.Add(this.btnDBG);
			this.pnlDebug.Controls.Add(this.lFontBold);
			this.pnlDebug.Controls.Add(this.lFontReg);
			this.pnlDebug.Location = new System.Drawing.Point(5, 515);
			this.pnlDebug.Name = "pnlDebug";
			this.pnlDebug.Size = new System.Drawing.Size(140, 72);
			this.pnlDebug.TabIndex = 1;
			this.pnlDebug.Visible = false;
			// 
			// btnDBG
			// 
			this.btnDBG.Location = new System.Drawing.Point(68, 15);
			this.btnDBG.Name = "btnDBG";
			this.btnDBG.Size = new System.Drawing.Size(61, 23);
			this.btnDBG.TabIndex = 1;
			this.btnDBG.Text = "dbg";
			this.btnDBG.UseVisualStyleBackColor = true;
			this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
			// 
			// lFontBold
			// 
			this.lFontBold.AutoSize = true;
			this.lFontBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lFontBold.Location = new System.Drawing.Point(11, 44);
			this.lFontBold.Name = "lFontBold";
			this.lFontBold.Size = new System.Drawing.Size(61, 13);
			this.lFontBold.TabIndex = 0;
			this.lFontBold.Text = "Font Bold";
			// 
			// lFontReg
			// 
			this.lFontReg.AutoSize = true;
			this.lFontReg.Location = new System.Drawing.Point(11, 15);
			this.lFontReg.Name = "lFontReg";
			this.lFontReg.Size = new System.Drawing.Size(51, 13);
			this.lFontReg.TabIndex = 0;
			this.lFontReg.Text = "Font Reg";
			// 
			// btnOpImportDB
			// 
			this.btnOpImportDB.AutoSize = true;
			this.btnOpImportDB.Location = new System.Drawing.Point(5, 58);
			this.btnOpImportDB.Name = "btnOpImportDB";
			this.btnOpImportDB.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnOpImportDB.Size = new System.Drawing.Size(58, 13);
			this.btnOpImportDB.TabIndex = 0;
			this.btnOpImportDB.Text = "Operator";
			this.btnOpImportDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpImportDB.Click += new System.EventHandler(this.btnOpImportDB_Click);
			// 
			// lImportFile
			// 
			this.lImportFile.AutoSize = true;
			this.lImportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lImportFile.Location = new System.Drawing.Point(5, 127);
			this.lImportFile.Name = "lImportFile";
			this.lImportFile.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
			this.lImportFile.Size = new System.Drawing.Size(99, 18);
			this.lImportFile.TabIndex = 0;
			this.lImportFile.Text = "Import from File";
			this.lImportFile.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// btnOpImportFile
			// 
			this.btnOpImportFile.AutoSize = true;
			this.btnOpImportFile.Location = new System.Drawing.Point(5, 183);
			this.btnOpImportFile.Name = "btnOpImportFile";
			this.btnOpImportFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnOpImportFile.Size = new System.Drawing.Size(58, 13);
			this.btnOpImportFile.TabIndex = 0;
			this.btnOpImportFile.Text = "Operator";
			this.btnOpImportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpImportFile.Click += new System.EventHandler(this.btnOpImportFile_Click);
			// 
			// btnLtImportFile
			// 
			this.btnLtImportFile.AutoSize = true;
			this.btnLtImportFile.Location = new System.Drawing.Point(5, 206);
			this.btnLtImportFile.Name = "btnLtImportFile";
			this.btnLtImportFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnLtImportFile.Size = new System.Drawing.Size(73, 13);
			this.btnLtImportFile.TabIndex = 0;
			this.btnLtImportFile.Text = "Leave Time";
			this.btnLtImportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLtImportFile.Click += new System.EventHandler(this.btnLtImportFile_Click);
			// 
			// lExportDB
			// 
			this.lExportDB.AutoSize = true;
			this.lExportDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lExportDB.Location = new System.Drawing.Point(5, 252);
			this.lExportDB.Name = "lExportDB";
			this.lExportDB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
			this.lExportDB.Size = new System.Drawing.Size(121, 18);
			this.lExportDB.TabIndex = 0;
			this.lExportDB.Text = "Export to Database";
			this.lExportDB.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// btnESDStatusExpDB
			// 
			this.btnESDStatusExpDB.AutoSize = true;
			this.btnESDStatusExpDB.Location = new System.Drawing.Point(5, 285);
			this.btnESDStatusExpDB.Name = "btnESDStatusExpDB";
			this.btnESDStatusExpDB.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnESDStatusExpDB.Size = new System.Drawing.Size(72, 13);
			this.btnESDStatusExpDB.TabIndex = 0;
			this.btnESDStatusExpDB.Text = "ESD Status";
			this.btnESDStatusExpDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnESDStatusExpDB.Click += new System.EventHandler(this.btnESDStatusExpDB_Click);
			// 
			// btnTcExpDB
			// 
			this.btnTcExpDB.AutoSize = true;
			this.btnTcExpDB.Location = new System.Drawing.Point(5, 331);
			this.btnTcExpDB.Name = "btnTcExpDB";
			this.btnTcExpDB.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnTcExpDB.Size = new System.Drawing.Size(70, 13);
			this.btnTcExpDB.TabIndex = 0;
			this.btnTcExpDB.Text = "Time Clock";
			this.btnTcExpDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTcExpDB.Click += new System.EventHandler(this.btnTcExpDB_Click);
			// 
			// btnESDLogExpDB
			// 
			this.btnESDLogExpDB.AutoSize = true;
			this.btnESDLogExpDB.Location = new System.Drawing.Point(5, 308);
			this.btnESDLogExpDB.Name = "btnESDLogExpDB";
			this.btnESDLogExpDB.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnESDLogExpDB.Size = new System.Drawing.Size(84, 13);
			this.btnESDLogExpDB.TabIndex = 0;
			this.btnESDLogExpDB.Text = "ESD Test Log";
			this.btnESDLogExpDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnESDLogExpDB.Click += new System.EventHandler(this.btnESDLogExpDB_Click);
			// 
			// lExportFile
			// 
			this.lExportFile.AutoSize = true;
			this.lExportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lExportFile.Location = new System.Drawing.Point(5, 354);
			this.lExportFile.Name = "lExportFile";
			this.lExportFile.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
			this.lExportFile.Size = new System.Drawing.Size(87, 18);
			this.lExportFile.TabIndex = 0;
			this.lExportFile.Text = "Export to File";
			this.lExportFile.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// btnESDStatusExpFile
			// 
			this.btnESDStatusExpFile.AutoSize = true;
			this.btnESDStatusExpFile.Location = new System.Drawing.Point(5, 387);
			this.btnESDStatusExpFile.Name = "btnESDStatusExpFile";
			this.btnESDStatusExpFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnESDStatusExpFile.Size = new System.Drawing.Size(72, 13);
			this.btnESDStatusExpFile.TabIndex = 0;
			this.btnESDStatusExpFile.Text = "ESD Status";
			this.btnESDStatusExpFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnESDStatusExpFile.Click += new System.EventHandler(this.btnESDStatusExpFile_Click);
			// 
			// btnESDLogExpFile
			// 
			this.btnESDLogExpFile.AutoSize = true;
			this.btnESDLogExpFile.Location = new System.Drawing.Point(5, 410);
			this.btnESDLogExpFile.Name = "btnESDLogExpFile";
			this.btnESDLogExpFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnESDLogExpFile.Size = new System.Drawing.Size(84, 13);
			this.btnESDLogExpFile.TabIndex = 0;
			this.btnESDLogExpFile.Text = "ESD Test Log";
			this.btnESDLogExpFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnESDLogExpFile.Click += new System.EventHandler(this.btnESDLogExpFile_Click);
			// 
			// btnTcExpFile
			// 
			this.btnTcExpFile.AutoSize = true;
			this.btnTcExpFile.Location = new System.Drawing.Point(5, 433);
			this.btnTcExpFile.Name = "btnTcExpFile";
			this.btnTcExpFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnTcExpFile.Size = new System.Drawing.Size(70, 13);
			this.btnTcExpFile.TabIndex = 0;
			this.btnTcExpFile.Text = "Time Clock";
			this.btnTcExpFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTcExpFile.Click += new System.EventHandler(this.btnTcExpFile_Click);
			// 
			// btnTcImportDB
			// 
			this.btnTcImportDB.AutoSize = true;
			this.btnTcImportDB.Location = new System.Drawing.Point(5, 104);
			this.btnTcImportDB.Name = "btnTcImportDB";
			this.btnTcImportDB.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnTcImportDB.Size = new System.Drawing.Size(70, 13);
			this.btnTcImportDB.TabIndex = 0;
			this.btnTcImportDB.Text = "Time Clock";
			this.btnTcImportDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTcImportDB.Click += new System.EventHandler(this.btnTcImportDB_Click);
			// 
			// btnLTImportDB
			// 
			this.btnLTImportDB.AutoSize = true;
			this.btnLTImportDB.Location = new System.Drawing.Point(5, 81);
			this.btnLTImportDB.Name = "btnLTImportDB";
			this.btnLTImportDB.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnLTImportDB.Size = new System.Drawing.Size(73, 13);
			this.btnLTImportDB.TabIndex = 0;
			this.btnLTImportDB.Text = "Leave Time";
			this.btnLTImportDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLTImportDB.Click += new System.EventHandler(this.btnLTImportDB_Click);
			// 
			// btnTCImportFile
			// 
			this.btnTCImportFile.AutoSize = true;
			this.btnTCImportFile.Location = new System.Drawing.Point(5, 229);
			this.btnTCImportFile.Name = "btnTCImportFile";
			this.btnTCImportFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnTCImportFile.Size = new System.Drawing.Size(70, 13);
			this.btnTCImportFile.TabIndex = 0;
			this.btnTCImportFile.Text = "Time Clock";
			this.btnTCImportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTCImportFile.Click += new System.EventHandler(this.btnTCImportFile_Click);
			// 
			// btnACImportFile
			// 
			this.btnACImportFile.AutoSize = true;
			this.btnACImportFile.Location = new System.Drawing.Point(5, 160);
			this.btnACImportFile.Name = "btnACImportFile";
			this.btnACImportFile.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnACImportFile.Size = new System.Drawing.Size(129, 13);
			this.btnACImportFile.TabIndex = 0;
			this.btnACImportFile.Text = "Access Control (Facility)";
			this.btnACImportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnACImportFile.Click += new System.EventHandler(this.btnACImportFile_Click);
			// 
			// btnACImportDB
			// 
			this.btnACImportDB.AutoSize = true;
			this.btnACImportDB.Location = new System.Drawing.Point(5, 35);
			this.btnACImportDB.Name = "btnACImportDB";
			this.btnACImportDB.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnACImportDB.Size = new System.Drawing.Size(129, 13);
			this.btnACImportDB.TabIndex = 0;
			this.btnACImportDB.Text = "Access Control (Facility)";
			this.btnACImportDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnACImportDB.Click += new System.EventHandler(this.btnACImportDB_Click);
			// 
			// pnlUCs
			// 
			this.pnlUCs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlUCs.Location = new System.Drawing.Point(180, 0);
			this.pnlUCs.Margin = new System.Windows.Forms.Padding(0);
			this.pnlUCs.Name = "pnlUCs";
			this.pnlUCs.Size = new System.Drawing.Size(519, 594);
			this.pnlUCs.TabIndex = 2;
			// 
			// ucNet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tlp);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ucNet";
			this.Size = new System.Drawing.Size(699, 594);
			this.tlp.ResumeLayout(false);
			this.tlpMenu.ResumeLayout(false);
			this.tlpMenu.PerformLayout();
			this.pnlDebug.ResumeLayout(false);
			this.pnlDebug.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlp;
		private System.Windows.Forms.TableLayoutPanel tlpMenu;
		private System.Windows.Forms.Label lImportDB;
		private System.Windows.Forms.Label btnESDStatusExpDB;
		private System.Windows.Forms.Panel pnlDebug;
		private System.Windows.Forms.Label lFontBold;
		private System.Windows.Forms.Label lFontReg;
		private System.Windows.Forms.Label btnOpImportDB;
		private System.Windows.Forms.Label btnTcImportDB;
		private System.Windows.Forms.Label btnTcExpDB;
		private System.Windows.Forms.Panel pnlUCs;
		private System.Windows.Forms.Label lImportFile;
		private System.Windows.Forms.Label btnOpImportFile;
		private System.Windows.Forms.Label btnLtImportFile;
		private System.Windows.Forms.Label lExportDB;
		private System.Windows.Forms.Label btnESDLogExpDB;
		private System.Windows.Forms.Label lExportFile;
		private System.Windows.Forms.Label btnESDStatusExpFile;
		private System.Windows.Forms.Label btnESDLogExpFile;
		private System.Windows.Forms.Label btnTcExpFile;
		private System.Windows.Forms.Label btnPasswords;
		private System.Windows.Forms.Label lPasswords;
		private System.Windows.Forms.Label btnLTImportDB;
		private System.Windows.Forms.Label btnTCImportFile;
		private System.Windows.Forms.Label btnACImportFile;
		private System.Windows.Forms.Label btnACImportDB;
		private System.Windows.Forms.Button btnDBG;
	}
}
