/*
 * Shows the profile files found in the factory folder as a checkbox list and lets the user pick
 * one or delete one. The caller builds the dialog, calls get() to load the table and then shows
 * it; Shown binds that table to the grid and formats it. Clicking a row leaves only that row
 * checked. Select accepts exactly one checked row and returns its file name in _profile with an OK
 * result. Delete removes the file and reloads the list through get() and dgFormat().
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
    {
    /// <summary>
    /// Lists the *.t6f profile files in g.appPathFactory. After OK, the caller reads the chosen
    /// file name from _profile.
    /// </summary>
    public class dlg_FactorySelectCustomSettings : System.Windows.Forms.Form
        {
        private cG g;
        /// <summary>
        /// get() replaces this table, so it must run before the form is shown, because Shown binds
        /// whatever table dt holds at that moment.
        /// </summary>
        private DataSet.cbxPrefValDataTable dt = new DataSet.cbxPrefValDataTable();
        /// <summary>
        /// Holds the val1 values of the checked rows, refilled by getProfle before each button
        /// action.
        /// </summary>
        private List<string> _profiles = new List<string>();
        /// <summary>
        /// Stays empty unless Select succeeds.
        /// </summary>
        public string _profile = "";

        private TableLayoutPanel tlp;
        private ToolStrip ts;
        private ToolStripButton btnSelectProfile;
        private ToolStripButton btnDelete;
        private Panel panel1;
        private CheckBox cbxAll;
        private DataGridView dg;
        private System.ComponentModel.IContainer components = null;

        public dlg_FactorySelectCustomSettings(ref cG pG)
            {
            g = pG;
            InitializeComponent();
            g.formInit(this, true);
            }

        /// <summary>
        /// Grid setup waits for Shown so that it binds the table get() loaded after construction.
        /// </summary>
        private void dlg_FactoryCustomSettings_Shown(object sender, EventArgs e)
            {
            g.dgInit(dg);
            dgFormat();
            g.formResize(this, dg);
            g.tsInit(ts);
            }

        /// <summary>
        /// Rebinds the grid to the current dt and hides val1 and val2, leaving only the checkbox
        /// and the display name. It runs again after a delete because get() replaces dt with a new
        /// table.
        /// </summary>
        private void dgFormat()
            {
            dg.DataSource = dt;
            g.dgInit(dg);
            DataGridViewColumn dgc;
            dgc = dg.Columns["cbx"]; dgc.HeaderText = "";
            dgc = dg.Columns["pref"]; dgc.HeaderText = "Custom Profiles";
            dgc = dg.Columns["val1"]; dgc.HeaderText = "File Name"; dgc.Visible = false;
            dgc = dg.Columns["val2"]; dgc.Visible = false;

            g.dgRowPad(dg);
            g.dgColWidthSet(dg, "cbx", 50);
            g.dgFillLastVisibleCol(dg);
            g.cbxAllLoc(dg, cbxAll);
            }

        /// <summary>
        /// Returns false when the folder is missing or holds no profile files, so the caller can
        /// skip showing an empty list.
        /// </summary>
        public Boolean get()
            {
            // A missing folder returns before dt is replaced, so the old rows stay in place.
            if (!g.dirExists(g.appPathFactory)) return false;

            // A fresh table on each call keeps a reload after a delete from repeating rows.
            dt = new DataSet.cbxPrefValDataTable();
            foreach (String profile in g.dirGetFiles(g.appPathFactory, "*.t6f", cG.threadType.ui, "dlg_FactorySelectCustomSettings:get"))
                {
                System.IO.FileInfo f = new System.IO.FileInfo(profile);
                // Rows hold the name without ".t6f" for display, and the full file name in val1;
                // for example, "lab.t6f" shows as "lab".
                dt.AddcbxPrefValRow(false, f.Name.Replace(".t6f", ""), f.Name, "");
                }

            // With no files, the empty table has still replaced the old one, so a rebind shows an
            // empty list.
            if (dt.Rows.Count == 0) return false;
            return true;
            }

        /// <summary>
        /// The header box checks or clears every row at once; Select and Delete then reject the
        /// result if more than one row is checked.
        /// </summary>
        private void cbxAll_Click(object sender, EventArgs e)
            {
            g.cbxAll(dg, cbxAll.Checked);
            }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
            {
            // Header clicks arrive with row -1 and are ignored.
            if (e.RowIndex < 0) return;

            // Clearing every box before toggling makes a single click select one row.
            g.cbxAll(dg, false);
            g.dgCBXToggle(dg, e.RowIndex);
            }

        private Boolean getProfle()
            {
            // For example, with lab.t6f and test.t6f both checked, the count is 2 and false is
            // returned.
            _profiles = g.dgCBXValues(dg, "val1");
            // Exactly one checked row is required; none, or several checked through cbxAll, are
            // both rejected.
            if (_profiles.Count != 1) return false;
            return true;
            }

        private void btnDelete_Click(object sender, EventArgs e)
            {
            if (!getProfle())
                {
                g.mb("Select a profile to delete", "Nothing selected");
                return;
                }

            // The prompt shows the name without its extension; any answer but Yes leaves the file
            // alone.
            if (g.mbyesno("Do you want to delete profile?\n\n" + _profiles[0].Replace(".t6f", ""), "Confirm Delete") != DialogResult.Yes) return;

            // The path is joined without a separator, so g.appPathFactory must already end with
            // one.
            String p = g.appPathFactory + _profiles[0];

            g.FileDelete(p, cG.threadType.ui, this);

            // Success is judged by the file being gone afterwards.
            if (g.FileExists(p))
                g.mb("Unable to delete file\n\n" + p, "Error");
            else
                {
                get();
                // The grid is rebound because get() replaced dt. get()'s return value is ignored,
                // so deleting the last profile leaves an empty list open rather than closing the
                // dialog.
                dgFormat();
                }
            }

        private void btnSelectProfile_Click(object sender, EventArgs e)
            {
            if (!getProfle())
                {
                g.mb("Select a profile", "Nothing selected");
                return;
                }

            // The value comes from the val1 column, so the caller gets the full file name with
            // .t6f, such as lab.t6f, not the display name.
            _profile = g.dgCBXValue(dg, "val1");
            // Setting DialogResult before Close makes the caller's ShowDialog return OK.
            DialogResult = DialogResult.OK;
            this.Close();
            }

        /// <summary>
        /// Refits the grid on each form resize.
        /// </summary>
        private void dlg_FactorySelectCustomSettings_Resize(object sender, EventArgs e)
            {
            g.dgDockFillResize(dg);
            }

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
            }

        /// <summary>
        /// Builds a frame with 10-pixel margins, a fill cell where panel1 holds the grid and the
        /// header checkbox, and a 30-pixel toolbar row spanning all columns. cbxAll is later moved
        /// over the grid header by dgFormat through g.cbxAllLoc.
        /// </summary>
        private void InitializeComponent()
            {
            this.tlp = new TableLayoutPanel();
            this.ts = new ToolStrip();
            this.btnSelectProfile = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.panel1 = new Panel();
            this.cbxAll = new CheckBox();
            this.dg = new DataGridView();
            this.tlp.SuspendLayout();
            this.ts.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            //
            // tlp
            //
            this.tlp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Controls.Add(this.panel1, 1, 1);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(284, 361);
            this.tlp.TabIndex = 0;
            //
            // ts
            //
            this.tlp.SetColumnSpan(this.ts, 3);
            this.ts.Dock = DockStyle.Fill;
            this.ts.GripMargin = new Padding(0);
            this.ts.GripStyle = ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new ToolStripItem[] { this.btnSelectProfile, this.btnDelete });
            this.ts.Location = new System.Drawing.Point(0, 331);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(284, 30);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            //
            // btnSelectProfile
            //
            this.btnSelectProfile.Alignment = ToolStripItemAlignment.Right;
            this.btnSelectProfile.Image = FENROVO.Properties.Resources.img_select;
            this.btnSelectProfile.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSelectProfile.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectProfile.Name = "btnSelectProfile";
            this.btnSelectProfile.Padding = new Padding(10, 0, 0, 0);
            this.btnSelectProfile.Size = new System.Drawing.Size(99, 27);
            this.btnSelectProfile.Text = "Select Profile";
            this.btnSelectProfile.Click += new EventHandler(this.btnSelectProfile_Click);
            //
            // btnDelete
            //
            this.btnDelete.Image = FENROVO.Properties.Resources.img_delete;
            this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.Margin = new Padding(20, 1, 0, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(96, 27);
            this.btnDelete.Text = "Delete Profile";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cbxAll);
            this.panel1.Controls.Add(this.dg);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 311);
            this.panel1.TabIndex = 1;
            //
            // cbxAll
            //
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(19, 17);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 1;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new EventHandler(this.cbxAll_Click);
            //
            // dg
            //
            this.dg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg.BorderStyle = BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Dock = DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Margin = new Padding(0);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(264, 311);
            this.dg.TabIndex = 0;
            this.dg.CellClick += new DataGridViewCellEventHandler(this.dg_CellClick);
            //
            // dlg_FactorySelectCustomSettings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg_FactorySelectCustomSettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Factory Custom Settings";
            this.Shown += new EventHandler(this.dlg_FactoryCustomSettings_Shown);
            this.Resize += new EventHandler(this.dlg_FactorySelectCustomSettings_Resize);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
            }
        }
    }
