/*
 * Shows a delimited text file read-only in a grid: the constructor reads every line into the
 * single line column of a fileView table, and the Shown handler splits each stored line across
 * numbered value columns. The delimiter and column count come from the first line, so later lines
 * are padded or, when longer, have their extra values folded into the last column. Filter, sort
 * and search work on the grid and its table's default view, and each change reruns summary to
 * resize and recount. The Export items hand the grid to copy, email, print and save-as dialogs.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Management;
namespace FENROVO {
    // dlgEIFileView = iMeter Import File View
    public class dlgEIFileView:Form {
        // form controls
        TableLayoutPanel tlp;
        DataGridView dg;
        // menus
        MenuStrip menu;
        ToolStripMenuItem miExport, btnCopy, btnEmail, btnPrint, btnSaveAs;
        ToolStripLabel lFileName;

        #region declarations

        string fileName = "";

        // global classes
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;

        // preferences
        string prefString = "fileView";

        // other variables
        char delim = '\t';
        int colCount = 0;
        /// <summary>
        /// Typed table whose line column holds each whole text line; init appends # and the
        /// two-digit value columns after it, so a row's cells run line, #, 01, 02 and so on.
        /// </summary>
        DataSet.fileViewDataTable dt = new DataSet.fileViewDataTable();

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region  init

        /// <summary>
        /// Builds its own cG, cGDlg, cDB and cPref rather than taking the caller's, and takes the
        /// window icon from pIcon.
        /// </summary>
        public dlgEIFileView(Icon pIcon, string pFileName) {
            InitializeComponent();
            g = new cG();
            gd = new cGDlg(ref g);
            db = new cDB(ref g, false);
            p = new cPref(ref g, ref db);
            g.formInit(this, true);
            g.appIcon = pIcon;

            g.formInit(this, true);

            fileName = pFileName;
            init(pFileName);
        }

        /// <summary>
        /// Shares the caller's cG but still opens its own cDB and cPref; both constructors end with
        /// init, so the table is full before the form is shown.
        /// </summary>
        public dlgEIFileView(ref cG pG, string pFileName) {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);

            gd = new cGDlg(ref g);
            db = new cDB(ref g, false);
            p = new cPref(ref g, ref db);
            fileName = pFileName;
            init(pFileName);
        }

        /// <summary>
        /// Only fills dt with prefixed, padded lines; nothing is split into value columns until the
        /// Shown handler binds the grid. Returns the number of rows read.
        /// </summary>
        int init(string pFileName) {
            Size = new Size(800, 400);
            Text = "File View";
            lFileName.Text = pFileName;

            dt.Columns.Add("#");

            int lineNo = 0;
            // Every line becomes a row, the first one included; an empty file adds no value
            // columns.
            foreach (string s in g.FileReadAllLines(pFileName, cG.threadType.ui, prefString)) {
                lineNo++;

                if (lineNo == 1) {
                    // Only the first line picks the delimiter. A tab anywhere in it means
                    // tab-delimited, otherwise comma; every later line is split the same way.
                    delim = s.Contains('\t') ? '\t' : ',';
                    lFileName.Text += "      (Delimiter = " + (delim == '\t' ? "TAB" : "CSV") + ")";

                    // one column per value in the first line
                    colCount = s.Split(delim).Count();
                    // Headers are two-digit, e.g. a first line of 3 values gives 01, 02, 03.
                    for (int ci = 1; ci <= colCount; ci++)
                        dt.Columns.Add(ci.ToString("00"));
                }

                string line = s;
                int valCount = s.Split(delim).Count();
                // Rows shorter than the first line are padded with the delimiter by the missing
                // count, e.g. 5 columns and 3 values pad by 2.
                if (valCount != colCount)
                    line = g.stringPad(s, colCount - valCount, delim.ToString());

                // The four-digit line number is prepended as value zero so the split fills the #
                // column, and text sort then follows file order up to 9999 (0009 before 0010).
                line = lineNo.ToString("0000") + delim + line;
                // For a tab file whose first line has 3 values, a second line x, y, z is stored as
                // 0002, x, y, z joined by tabs and later split into #, 01, 02 and 03.
                dt.AddfileViewRow(line);
            }

            return dt.Rows.Count;
        }


        private void dlgEIFileView_Shown(object sender, EventArgs e) {

            // Binding waits for Shown, after init has filled dt.
            dg.DataSource = dt;
            g.dgInit(dg);

            // split each line into the row# and value columns
            foreach (DataGridViewRow dr in dg.Rows) {

                // Skips any row whose line cell is null, such as a blank new-row placeholder.
                if (dr.Cells["line"].Value != null) {
                    // Split ignores quotes, so a comma inside a quoted field still starts a new
                    // value.
                    string[] vals = dr.Cells["line"].Value.ToString().Split(delim);

                    // Cell 0 holds the raw line, so value ci-1 lands in cell ci: the line number
                    // in #, the first field in 01.
                    for (int ci = 1; ci <= vals.Count(); ci++) {
                        // Values past the last grid column are joined onto it with "|", so a row
                        // longer than the first line loses no field.
                        if (ci >= dr.Cells.Count) {
                            // extra values go into the last column
                            DataGridViewCell last = dr.Cells[dr.Cells.Count - 1];
                            // A null last cell gives an empty string before the join, so the first
                            // overflow value on an empty cell becomes |value.
                            last.Value = last.Value?.ToString() + "|" + vals[ci - 1];
                        }
                        else
                            dr.Cells[ci].Value = vals[ci - 1];
                    }
                }

            }

            // Sorting comes after the split because column 1 (#) is empty until then.
            dg.Sort(dg.Columns[1], ListSortDirection.Ascending);

            g.dgDockFillResize(dg);
            // The raw line column stays in the table but is hidden once its values have been split
            // out.
            g.dgColVisibleSet(dg, "line", false);
            summary();
            tlp.RowStyles[tlp.RowCount - 1].Height = 0; // hide the bottom padding row
        }

        /// <summary>
        /// Runs after load, filter, sort and filter clear: pads and resizes the grid, fits the form
        /// to it, re-inits the menu and appends the column and row counts to the label.
        /// </summary>
        void summary() {
            g.dgRowPad(dg);
            dg.AutoResizeColumns();
            g.formResize(this, dg);

            g.menuInit(menu);
            // ColumnCount - 1 leaves the hidden line column out; RowCount is taken after dgRowPad
            // has run.
            lFileName.Text += "  (" + (dg.ColumnCount - 1).ToString() + " Columns, " + dg.RowCount.ToString() + " Rows)";
        }

        /// <summary>
        /// Reading this shows a message box as a side effect when the grid is empty.
        /// </summary>
        bool gotData {
            get {
                if (dg.RowCount < 1)
                    g.mb("Refresh Data First", "No Data");
                return dg.RowCount > 0;
            }
        }


        /// <summary>
        /// summary runs whatever the dialog returns, so the counts follow any filter it applied to
        /// the grid.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e) {
            dlgFilter f = new dlgFilter(ref g, ref p, ref dg, "", Name);
            f.ShowDialog(this);
            summary();
        }

        private void btnFilterClear_Click(object sender, EventArgs e) {
            // An empty RowFilter shows every row of dt again.
            dt.DefaultView.RowFilter = "";
            summary();
        }

        /// <summary>
        /// Header clicks sort too, and this keeps column sizes and counts in step with the new
        /// order.
        /// </summary>
        private void dg_Sorted(object sender, EventArgs e) {
            summary();
        }

        private void btnSort_Click(object sender, EventArgs e) {

            if (!gotData) return;

            dlgSort f = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));

            if (f.ShowDialog(this) != DialogResult.OK) return;

            // The sort string from dlgSort goes onto the table's default view, which the bound
            // grid follows.
            dt.DefaultView.Sort = f._sortNew;
            summary();
        }

        private void btnSearch_Click(object sender, EventArgs e) {

            string colNames = "";
            for (int i = 2; i < dg.Columns.Count; i++) // skip first 2 columns (line and #)
                colNames += dg.Columns[i].Name + ", ";

            // The list handed to dlgSearch therefore starts at the 01 column; trimEnd drops the
            // trailing separator.
            dlgSearch f = new dlgSearch(ref g, ref p, ref dg, Name, g.trimEnd(colNames, ", "));
            if (f.ShowDialog(this) != DialogResult.OK) return;

        }


        #endregion

        private void btnCopy_Click(object sender, EventArgs e) {
            gd.dgCopy(dg);
        }

        private void btnEmail_Click(object sender, EventArgs e) {
            dlgExportEmail dlg = new dlgExportEmail(ref g, ref db, ref p, dg, fileName, false);
            // Any exception while the email dialog runs is swallowed, so the viewer stays open.
            try { dlg.ShowDialog(this); }
            catch { }
        }
        private void btnPrint_Click(object sender, EventArgs e) {
            dlgExportPrint dlg = new dlgExportPrint(ref g, ref p, dg, fileName, "", false);
            // As with email, an exception from the print dialog is swallowed.
            try { dlg.ShowDialog(this); }
            catch { }
        }

        private void btnSaveAs_Click(object sender, EventArgs e) {
            // Save As is named from the form Text, which init sets to File View, while Email and
            // Print pass the file path.
            dlgExportSaveAs dlg = new dlgExportSaveAs(ref g, ref p, dg, Text);
            dlg.ShowDialog(this);
        }

        #region designer

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 5-row, 3-column table with 10-pixel margins, the menu in row 1 and the grid
        /// filling row 2; the bottom row is zeroed on Shown.
        /// </summary>
        private void InitializeComponent() {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.dg = new System.Windows.Forms.DataGridView();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.miExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.lFileName = new System.Windows.Forms.ToolStripLabel();
            this.tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.dg, 1, 2);
            this.tlp.Controls.Add(this.menu, 1, 1);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 5;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlp.Size = new System.Drawing.Size(346, 415);
            this.tlp.TabIndex = 16;
            // 
            // dg
            // 
            this.dg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(10, 40);
            this.dg.Margin = new System.Windows.Forms.Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(326, 362);
            this.dg.TabIndex = 2;
            // 
            // menu
            // 
            this.menu.AutoSize = false;
            this.menu.BackColor = System.Drawing.Color.White;
            this.menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExport,
            this.lFileName});
            this.menu.Location = new System.Drawing.Point(10, 10);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(326, 30);
            this.menu.TabIndex = 17;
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
            this.miExport.Size = new System.Drawing.Size(49, 30);
            this.miExport.Text = "Export";
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(157, 22);
            this.btnCopy.Text = "Copy to Clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Image = global::FENROVO.Properties.Resources.img_email;
            this.btnEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmail.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(157, 22);
            this.btnEmail.Text = "Email";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::FENROVO.Properties.Resources.img_print;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(157, 22);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = global::FENROVO.Properties.Resources.img_refresh;
            this.btnSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(157, 22);
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // lFileName
            // 
            this.lFileName.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.lFileName.Name = "lFileName";
            this.lFileName.Size = new System.Drawing.Size(53, 27);
            this.lFileName.Text = "file details";
            // 
            // dlgEIFileView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 415);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEIFileView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgEIFileView";
            this.Shown += new System.EventHandler(this.dlgEIFileView_Shown);
            this.tlp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
