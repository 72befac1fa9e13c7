/*
 * Builds a checklist of a grid's columns, one row per column in display order, with a tick for
 * each column that is visible now, and lets the user toggle them. One constructor takes a list of
 * lower-cased column names to offer. The other derives that list from every grid column except the
 * named hidden ones and moves the dialog near a given point. The Shown handler fills the list, and
 * each row click flips its tick and the matching grid column's Visible at once, found by header
 * text. Apply closes with OK, and Show All first makes the listed columns visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO {

    /// <summary>
    /// Dialog that lists a grid's columns with a Show tick each. Ticking changes the grid's column
    /// visibility at once; Apply and Show All only close the dialog with OK.
    /// </summary>
    public class dlgDGShowHideCols : Form {
        cG g;
        cGDlg gd;
        private DataGridView dg;
        /// <summary>
        /// Lower-cased names of the columns to offer; null means every column, both in Shown and in
        /// Show All.
        /// </summary>
        private List<string> cols = new List<string>();
        /// <summary>
        /// Names excluded by the second constructor, compared exactly as given against each column
        /// Name.
        /// </summary>
        private List<string> hiddenCols = new List<string>();
        /// <summary>
        /// Bound to dgCBX in Shown; each row holds a tick in cbx, the raw header text in name and
        /// the display text in text.
        /// </summary>
        private DataSet.colListDataTable dt;
        private System.Windows.Forms.BindingSource cbxListBindingSource;
        private System.Data.DataSet dataSet;
        private System.Windows.Forms.DataGridView dgCBX;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton btnApply;
        private System.Windows.Forms.ToolStripButton btnShowAll;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private Panel pnlDG;
        private System.Windows.Forms.ToolStripLabel lDebug;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pCols names the columns to list. The Shown handler matches each entry against the
        /// lower-cased column name.
        /// </summary>
        public dlgDGShowHideCols(ref cG pG, System.Windows.Forms.DataGridView pDG, List<string> pCols) {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            lDebug.Visible = g.appDebug;
            dg = pDG;
            // Starts as Cancel, so closing the window any other way reports Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            dt = new DataSet.colListDataTable();
            // The list is stored as given, so entries must already be lower case: an entry Amount
            // never matches a column named Amount, whose lowered name is amount.
            cols = pCols;
        }

        public dlgDGShowHideCols(ref cG pG, System.Windows.Forms.DataGridView pDG,
                                                    string phiddenColumns,
                                                    Point pLocation) {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            dg = pDG;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Offsets the given point by 50 left and 100 up; for example, (400, 300) becomes (350,
            // 200).
            Location = new Point(pLocation.X - 50, pLocation.Y - 100);
            dt = new DataSet.colListDataTable();
            cols = new List<string>();
            // Columns named in phiddenColumns are left out of the list entirely.
            hiddenCols = g.stringToList(phiddenColumns);
            foreach (DataGridViewColumn c in pDG.Columns) {
                // Only the stored copy is lowered; the hiddenCols test uses the Name as it is, so
                // phiddenColumns must match the column names' case.
                if (!hiddenCols.Contains(c.Name)) cols.Add(c.Name.ToLower());
            }
        }

        private void dlgDGSplit_Shown(object sender, EventArgs e) {
            dgCBX.DataSource = dt;
            g.dgInit(dgCBX);
            dgCBX.RowHeadersVisible = false;
            dgCBX.AllowUserToAddRows = false;
            dgCBX.AllowUserToResizeColumns = false;
            dgCBX.AllowUserToResizeRows = false;
            // With the grid read-only, ticks change only through setCol on a cell click.
            dgCBX.ReadOnly = true;
            g.dgColHeaderText(dgCBX, "cbx", "Show");
            g.dgColHeaderText(dgCBX, "text", "Column");
            g.dgColWidthSet(dgCBX, "cbx", 40);
            g.dgColAutoSizeMode(dgCBX, "text", DataGridViewAutoSizeColumnMode.Fill);
            // The hidden name column keeps the raw header text, which the tick pass below and
            // setCol use to find the grid column.
            g.dgColVisibleSet(dgCBX, "name", false);
            if (cols == null || cols.Count > 0) {
                // The outer loop walks display positions, so rows follow the on-screen column
                // order rather than collection order.
                for (int i = 0; i <= (dg.Columns.Count - 1); i++) {
                    // For example, a column at collection index 3 that is shown first on screen,
                    // with DisplayIndex 0, becomes the first row.
                    foreach (DataGridViewColumn t in dg.Columns) {
                        if (cols == null || cols.Contains(t.Name.ToLower())) {
                            if (t.DisplayIndex == i) {
                                // Trim keeps headers made only of spaces off the list as well as
                                // empty ones.
                                if (t.HeaderText.Trim() != "") {
                                    // Columns whose name contains sms are listed only when
                                    // g.licServer is set.
                                    if (g.licServer || 
                                        !t.Name.ToLower().Contains("sms")) {
                                        // Multi-line headers are shown with spaces in place of
                                        // newlines, while the raw header stays in name for
                                        // matching.
                                        dt.AddcolListRow(false, t.HeaderText,
                                            t.HeaderText.Replace('\n', ' '));
                                    }                                    
                                }
                                // Only one column holds a given display index, so the scan stops
                                // once it is found, even if its blank header kept it off the list.
                                break;
                            }
                        }
                    }
                }
                // Ticks the rows for columns that are visible now. Matching is by header text, so
                // columns sharing a header tick the first matching row.
                foreach (DataGridViewColumn c in dg.Columns) {
                    // Hidden columns keep their rows unticked, so each tick starts out equal to
                    // the column's Visible.
                    if (c.Visible) {
                        foreach (DataGridViewRow r in dgCBX.Rows) {
                            if (g.dgGetValS(r, "name") == c.HeaderText) {
                                g.dgSetVal(r, "cbx", true);
                                break;
                            }
                        }
                    }
                }
            }
            else {
                foreach (var pCol in cols) {
                    DataGridViewColumn c = dg.Columns[pCol];
                    dt.AddcolListRow(c.Visible, c.HeaderText, c.HeaderText.Replace('\n', ' '));
                }
            }
            // Clears the initial selection so no row starts highlighted; the form is then sized
            // around the list grid.
            dgCBX.ClearSelection();
            dgCBX.AutoResizeColumns();
            g.dgRowPad(dgCBX, new Padding(2, 2, 2, 2));
            g.formResize(this, dgCBX);
            g.tsInit(ts);
            dg.Focus();
        }

        private void dgCBX_CellClick(object sender, DataGridViewCellEventArgs e) {
            setCol(e.RowIndex);
        }

        /// <summary>
        /// Flips the row's tick, then sets the first grid column whose header text equals the row's
        /// name value to that same state, so tick and Visible stay in step.
        /// </summary>
        private void setCol(int pRow) {
            try {
                // A header click gives RowIndex -1, so the row indexer throws and the empty catch
                // ignores it.
                var b = !g.dgCbxRowChecked(dgCBX.Rows[pRow]);
                g.dgSetVal(dgCBX.Rows[pRow], "cbx", b);
                string cName = g.dgGetValS(dgCBX.Rows[pRow], "name");
                foreach (DataGridViewColumn c in dg.Columns) {
                    if (cName == c.HeaderText) {
                        // The grid changes immediately, and nothing restores it if the dialog ends
                        // with Cancel.
                        c.Visible = b;
                        return;
                    }
                }
                // Reached only when no grid column has that header text.
                dgCBX.ClearSelection();
                g.dgFillLastVisibleCol(dg);
            } catch { }
        }

        /// <summary>
        /// The grid already reflects every toggle, so Apply only closes with OK.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnShowAll_Click(object sender, EventArgs e) {
            // With no list every grid column is shown; otherwise only the listed ones are.
            if (cols == null) {
                foreach (DataGridViewColumn c in dg.Columns) {
                    c.Visible = true;
                }
            }
            else {
                // Columns left off the list for a blank header or the sms rule are made visible
                // too when their names are in cols. The ticks are not updated, since the dialog
                // closes.
                foreach (DataGridViewColumn c in dg.Columns) {
                    if (cols.Contains(c.Name.ToLower())) c.Visible = true;
                }
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }


        private void dlgDGShowHideCols_Resize(object sender, EventArgs e) {
            // Re-fits dgCBX whenever the dialog changes size.
            g.dgDockFillResize(dgCBX);
        }

        /// <summary>
        /// The dbg label is visible only in app debug mode.
        /// </summary>
        private void lDebug_Click(object sender, EventArgs e) {
            // Passes the list grid to gd.dgCopy, the only use of gd.
            gd.dgCopy(dgCBX);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the form out as a 3-column table with 10-pixel side columns. The list grid fills a
        /// panel in the middle cell of the stretching row, and the toolstrip spans the bottom
        /// 30-pixel row.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDGShowHideCols));
            this.dataSet = new System.Data.DataSet();
            this.cbxListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgCBX = new System.Windows.Forms.DataGridView();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnApply = new System.Windows.Forms.ToolStripButton();
            this.btnShowAll = new System.Windows.Forms.ToolStripButton();
            this.lDebug = new System.Windows.Forms.ToolStripLabel();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDG = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCBX)).BeginInit();
            this.ts.SuspendLayout();
            this.tlp.SuspendLayout();
            this.pnlDG.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxListBindingSource
            // 
            this.cbxListBindingSource.DataMember = "cbxList";
            this.cbxListBindingSource.DataSource = this.dataSet;
            // 
            // dgCBX
            // 
            this.dgCBX.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgCBX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgCBX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCBX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCBX.Location = new System.Drawing.Point(0, 0);
            this.dgCBX.Margin = new System.Windows.Forms.Padding(0);
            this.dgCBX.Name = "dgCBX";
            this.dgCBX.Size = new System.Drawing.Size(310, 214);
            this.dgCBX.TabIndex = 1;
            this.dgCBX.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCBX_CellClick);
            // 
            // ts
            // 
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnApply,
            this.btnShowAll,
            this.lDebug});
            this.ts.Location = new System.Drawing.Point(0, 234);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(330, 30);
            this.ts.TabIndex = 2;
            this.ts.Text = "toolStrip1";
            // 
            // btnApply
            // 
            this.btnApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnApply.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.Image")));
            this.btnApply.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnApply.Name = "btnApply";
            this.btnApply.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnApply.Size = new System.Drawing.Size(52, 27);
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnShowAll
            // 
            this.btnShowAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnShowAll.Image = ((System.Drawing.Image)(resources.GetObject("btnShowAll.Image")));
            this.btnShowAll.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnShowAll.Size = new System.Drawing.Size(118, 27);
            this.btnShowAll.Text = "Show All Columns";
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // lDebug
            // 
            this.lDebug.Name = "lDebug";
            this.lDebug.Size = new System.Drawing.Size(41, 27);
            this.lDebug.Text = "dbg";
            this.lDebug.Click += new System.EventHandler(this.lDebug_Click);
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.pnlDG, 1, 1);
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(330, 264);
            this.tlp.TabIndex = 16;
            // 
            // pnlDG
            // 
            this.pnlDG.Controls.Add(this.dgCBX);
            this.pnlDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDG.Location = new System.Drawing.Point(10, 10);
            this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDG.Name = "pnlDG";
            this.pnlDG.Size = new System.Drawing.Size(310, 214);
            this.pnlDG.TabIndex = 3;
            // 
            // dlgDGShowHideCols
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(330, 264);
            this.Controls.Add(this.tlp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDGShowHideCols";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Show / Hide Columns";
            this.Shown += new System.EventHandler(this.dlgDGSplit_Shown);
            this.Resize += new System.EventHandler(this.dlgDGShowHideCols_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCBX)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.pnlDG.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
