/*
 * Turns a block of arp -a style text from the caller into rows of ip, mac and type, shows them in
 * a grid, and supports prefix search and clipboard copies. The constructor only stores its inputs;
 * parsing, grid setup and the subnet prefix in the search box all happen once, in the Shown
 * handler. The field idx is shared: Search uses it as the row to resume from, while a grid click
 * overwrites it with the row the copy menu items read. Clicking a cell puts that row's ip or mac
 * into the box, ready for Search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVO.Properties;

namespace FENROVO
{
    /// <summary>
    /// Lists the rows of an arp -a listing (see label2) as ip, mac and type, with an incremental
    /// prefix search and copy commands.
    /// </summary>
    public class dlgMac : Form
    {
        cG g;
        cGDlg gd;
        cPref p;
        /// <summary>
        /// Grid data source, with columns cbx, ip, mac and type. Rows are only added in
        /// dlgMac_Shown.
        /// </summary>
        DataSet.macSearchDataTable dt = new DataSet.macSearchDataTable();

        /// <summary>
        /// Dotted address whose first three parts become the starting search prefix.
        /// </summary>
        string netAdminIP = "";
        /// <summary>
        /// Raw listing split into lines on '\r' when the dialog is shown.
        /// </summary>
        string addrs = "";
        int idx = 0;
        string subNet = "";

        private Label label1;
        private TextBox tbAddr;
        private Button btnSearch;
        private RadioButton rbIP;
        private RadioButton rbMAC;
        private Label label2;
        private ContextMenuStrip dgMenu;
        private ToolStripMenuItem copyIPAddressToolStripMenuItem;
        private ToolStripMenuItem copyMACAddressToolStripMenuItem;
        private ToolStripMenuItem copyEntireListToolStripMenuItem;
        private TableLayoutPanel tlp;
        private Panel panel1;
        private ToolStrip ts;
        private ToolStripButton btnCopy;
        private DataGridView dg;
        private ToolStripButton btnClose;
        private IContainer components = null;


    /// <summary>
    /// Keeps references and strings only. No parsing happens until the form is shown.
    /// </summary>
    public dlgMac(ref cG pG, ref cPref pP, string pAddrs, string pNetAdminIP)
        {
            InitializeComponent();

            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);

            p = pP;
            netAdminIP = pNetAdminIP;
            addrs = pAddrs;

            return;
        }
        private void dlgMac_Shown(object sender, EventArgs e)
        {
            try
            {

                // Needs at least three dot-separated parts; with fewer the index throws, the catch
                // skips the whole parse loop, and the grid is bound to an empty table.
                for (int i = 0; i < 3; i++)
                {
                    tbAddr.Text += netAdminIP.Split('.')[i] + ".";
                }
                subNet = tbAddr.Text;

                List<string> lst = new List<string>();
                // Splitting on '\r' leaves a leading '\n' on most lines, which Trim removes.
                foreach (string s in addrs.Split('\r'))
                {
                    string t = s.Trim();
                    // Drops lines beginning with i in any case, such as header lines starting
                    // "Interface" or "Internet Address".
                    if (t.ToLower().StartsWith("i")) continue;

                    // Each pass turns a run of n spaces into about n/2, so six passes bring runs
                    // of up to 64 spaces down to one. For example, 10 spaces go to 5, 3, 2, then
                    // 1.
                    for (int i = 0; i < 6; i++)
                    {
                        t = t.Replace("  ", " ");
                    }
                    t = t.Replace(" ", ",");
                    List<string> ls = g.stringToList(t);
                    // Lines with fewer than three fields, such as blank ones, are dropped. Fields
                    // after the third are ignored.
                    if (ls.Count > 2)
                    {
                        string ip = ls[0];
                        string mac = ls[1];
                        string typ = ls[2];
                        // The leading false fills the cbx column, which is hidden below.
                        dt.AddmacSearchRow(false, ip, mac, typ);
                    }
                }
            }
            catch
            {
            }
            // This runs even if parsing threw partway through; rows added before the failure stay
            // in the grid.
            dg.DataSource = dt;
            // After this only ip, mac and type are visible.
            g.dgColVisibleSet(dg, "cbx", false);
            g.dgInitNoAltRowColor(dg);
            g.dgColHeaderText(dg);
            g.dgColFont(dg, "ip", g.fontCourier9);
            g.dgColFont(dg, "mac", g.fontCourier9);
            g.dgColFont(dg, "type", g.fontCourier9);
            g.dgRowPad(dg);
            dg.AutoResizeColumns();
            g.dgFillLastVisibleCol(dg);
            g.formResize(this, dg);


            g.tsInit(ts);

            return;
        }

        /// <summary>
        /// Each click finds the next row, from idx on, whose ip or mac starts with the box text,
        /// ignoring case. When nothing more matches, idx goes back to 0, so the next click starts
        /// again from the top.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Radio choice picks the column to match against. The box text is matched as a
                // prefix only.
                DataGridViewColumn col = rbIP.Checked ? dg.Columns["ip"] : dg.Columns["mac"];

                string snetIp = tbAddr.Text.ToLower();

                // Clears the previous highlight before marking the new match.
                foreach (DataGridViewRow r in dg.Rows)
                {
                    g.dgRowColor(dg, r.Index, g.colBlack);
                    g.dgRowColorBack(dg, r.Index, g.colWhite);
                }
                // Mono's grid does not repaint a cell whose style changes; the next paint shows these colours.
                dg.Invalidate();

                // If idx is already past the last row the loop does not run, and idx falls through
                // to 0. For matches at rows 2 and 5: clicks highlight row 2 (idx 3), then row 5
                // (idx 6), then nothing, leaving no row highlighted and idx 0.
                for (int i = idx; i <= dg.RowCount - 1; i++)
                {
                    DataGridViewRow r = dg.Rows[i];
                    // A null cell value throws here; the catch then resets idx to 0.
                    if (r.Cells[col.Index].Value.ToString().ToLower().StartsWith(snetIp))
                    {
                        g.dgRowColor(dg, r.Index, g.colBlue);
                        g.dgRowColorBack(dg, r.Index, g.colHead);
                        // The next click resumes after this match.
                        idx = i + 1;
                        // Row 0 is set first, then the match, so the grid ends scrolled with the
                        // match as the first displayed row.
                        dg.FirstDisplayedCell = dg.Rows[0].Cells[col.Index];
                        dg.FirstDisplayedCell = dg.Rows[i].Cells[col.Index];
                        return;
                    }

                }
            }
            catch
            {
            }
            // Reached on no further match or on any exception, so the next search starts from the
            // top.
            idx = 0;
            return;
        }

        private void dg_MouseClick(object sender, MouseEventArgs e)
        {
            dg.ClearSelection();
            int rr = -1;
            try
            {
                // A click outside any row gives RowIndex -1, which returns below.
                rr = dg.HitTest(e.X, e.Y).RowIndex;
            }
            catch
            {
            }
            if (rr < 0) return;
            // Rows whose first cell contains "interface" get no menu.
            if (dg.Rows[rr].Cells[0].Value.ToString().ToLower().Contains("interface")) return;
            try
            {
                // idx is shared with the search. The copy menu items read it as the row to copy,
                // so a right-click sets it to the clicked row.
                idx = -1;
                // Only right clicks open the menu. A left click leaves idx at -1.
                if (e.Button == MouseButtons.Right)
                {
                    idx = dg.HitTest(e.X, e.Y).RowIndex;
                    dg.ClearSelection();
                    dg.Rows[idx].Selected = true;
                    dgMenu.Show(dg, new Point(e.X, e.Y));
                }
            }
            catch
            {
            }
            return;

        }

        private void copyIPAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If idx is not a valid row, the exception is swallowed and the clipboard is left
                // unchanged.
                Clipboard.SetText(dg.Rows[idx].Cells["ip"].Value.ToString());
            }
            catch
            {
            }
            return;
        }

        /// <summary>
        /// Same as the IP copy, but reads the mac column of row idx.
        /// </summary>
        private void copyMACAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(dg.Rows[idx].Cells["mac"].Value.ToString());
            }
            catch
            {
            }
            return;
        }

        /// <summary>
        /// Copies the whole grid through gd, then clears the selection the right click made.
        /// </summary>
        private void copyEntireListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gd.dgCopy(dg);
                dg.ClearSelection();
            }
            catch
            {
            }
            return;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
            return;
        }

        private void dlgMac_Resize(object sender, EventArgs e)
        {
            g.dgDockFillResize(dg);
            return;
        }

        /// <summary>
        /// Sets OK before closing so a caller using ShowDialog sees that result.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
            return;
        }

        /// <summary>
        /// Both radio buttons share this handler, and each click also shows a help message box for
        /// the chosen mode.
        /// </summary>
        private void rb_Click(object sender, EventArgs e)
        {
            // IP mode starts from the subnet prefix; MAC mode starts empty.
            tbAddr.Text = rbIP.Checked ? subNet : "";
            if (rbMAC.Checked)
                g.mb("Click MAC address to search", "Help: Select MAC", dlgMessageBox.icon.info);
            else
                g.mb("Click IP address to search", "Help: Select IP Address", dlgMessageBox.icon.info);

            return;
        }

        /// <summary>
        /// Left clicks reach both this handler and dg_MouseClick.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1.
            if (e.RowIndex < 0) return;
            DataGridViewRow r = dg.Rows[e.RowIndex];
            // Fills the box with the value for the current mode, so Search can find this row.
            tbAddr.Text = rbIP.Checked
                ? r.Cells["ip"].Value.ToString()
                : r.Cells["mac"].Value.ToString();
            return;
        }

    /// <summary>
    /// components owns the context menu, so disposing it disposes the menu too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a 3 by 5 table with 10-pixel borders: the search panel is in row 1, the grid fills
    /// row 2, and the toolbar spans row 4. It also wires Shown, which triggers parsing, and points
    /// both radio buttons at rb_Click.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (dlgMac));
      this.label1 = new Label();
      this.tbAddr = new TextBox();
      this.btnSearch = new Button();
      this.rbIP = new RadioButton();
      this.rbMAC = new RadioButton();
      this.label2 = new Label();
      this.dgMenu = new ContextMenuStrip(this.components);
      this.copyIPAddressToolStripMenuItem = new ToolStripMenuItem();
      this.copyMACAddressToolStripMenuItem = new ToolStripMenuItem();
      this.copyEntireListToolStripMenuItem = new ToolStripMenuItem();
      this.tlp = new TableLayoutPanel();
      this.dg = new DataGridView();
      this.panel1 = new Panel();
      this.ts = new ToolStrip();
      this.btnClose = new ToolStripButton();
      this.btnCopy = new ToolStripButton();
      this.dgMenu.SuspendLayout();
      this.tlp.SuspendLayout();
      ((ISupportInitialize) this.dg).BeginInit();
      this.panel1.SuspendLayout();
      this.ts.SuspendLayout();
      this.SuspendLayout();
      this.label1.AutoSize = true;
      this.label1.Location = new Point(7, 6);
      this.label1.Name = "label1";
      this.label1.Size = new Size(55, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Search by";
      this.tbAddr.Font = new Font("Consolas", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.tbAddr.Location = new Point(10, 28);
      this.tbAddr.Name = "tbAddr";
      this.tbAddr.Size = new Size(229, 26);
      this.tbAddr.TabIndex = 2;
      this.btnSearch.Location = new Point(256, 28);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new Size(75, 23);
      this.btnSearch.TabIndex = 3;
      this.btnSearch.Text = "Search";
      this.btnSearch.UseVisualStyleBackColor = true;
      this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
      this.rbIP.AutoSize = true;
      this.rbIP.Checked = true;
      this.rbIP.Location = new Point(68, 4);
      this.rbIP.Name = "rbIP";
      this.rbIP.Size = new Size(76, 17);
      this.rbIP.TabIndex = 4;
      this.rbIP.TabStop = true;
      this.rbIP.Text = "IP Address";
      this.rbIP.UseVisualStyleBackColor = true;
      this.rbIP.Click += new EventHandler(this.rb_Click);
      this.rbMAC.AutoSize = true;
      this.rbMAC.Location = new Point(150, 4);
      this.rbMAC.Name = "rbMAC";
      this.rbMAC.Size = new Size(89, 17);
      this.rbMAC.TabIndex = 4;
      this.rbMAC.Text = "MAC Address";
      this.rbMAC.UseVisualStyleBackColor = true;
      this.rbMAC.Click += new EventHandler(this.rb_Click);
      this.label2.AutoSize = true;
      this.label2.Location = new Point(7, 65);
      this.label2.Name = "label2";
      this.label2.Size = new Size(237, 13);
      this.label2.TabIndex = 5;
      this.label2.Text = "Output from arp -a  (Address Resolution Protocol)";
      this.dgMenu.Items.AddRange(new ToolStripItem[3]
      {
        this.copyIPAddressToolStripMenuItem,
        this.copyMACAddressToolStripMenuItem,
        this.copyEntireListToolStripMenuItem
      });
      this.dgMenu.Name = "dgMenu";
      this.dgMenu.Size = new Size(178, 70);
      this.copyIPAddressToolStripMenuItem.Name = "copyIPAddressToolStripMenuItem";
      this.copyIPAddressToolStripMenuItem.Size = new Size(177, 22);
      this.copyIPAddressToolStripMenuItem.Text = "Copy IP Address";
      this.copyIPAddressToolStripMenuItem.Click += new EventHandler(this.copyIPAddressToolStripMenuItem_Click);
      this.copyMACAddressToolStripMenuItem.Name = "copyMACAddressToolStripMenuItem";
      this.copyMACAddressToolStripMenuItem.Size = new Size(177, 22);
      this.copyMACAddressToolStripMenuItem.Text = "Copy MAC Address";
      this.copyMACAddressToolStripMenuItem.Click += new EventHandler(this.copyMACAddressToolStripMenuItem_Click);
      this.copyEntireListToolStripMenuItem.Name = "copyEntireListToolStripMenuItem";
      this.copyEntireListToolStripMenuItem.Size = new Size(177, 22);
      this.copyEntireListToolStripMenuItem.Text = "Copy Entire List";
      this.copyEntireListToolStripMenuItem.Click += new EventHandler(this.copyEntireListToolStripMenuItem_Click);
      this.tlp.ColumnCount = 3;
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
      this.tlp.Controls.Add(this.dg, 1, 2);
      this.tlp.Controls.Add(this.panel1, 1, 1);
      this.tlp.Controls.Add(this.ts, 0, 4);
      this.tlp.Dock = DockStyle.Fill;
      this.tlp.Location = new Point(0, 0);
      this.tlp.Name = "tlp";
      this.tlp.RowCount = 5;
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 85f));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
      this.tlp.Size = new Size(505, 529);
      this.tlp.TabIndex = 6;
      dataGridViewCellStyle.Font = new Font("Consolas", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.dg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
      this.dg.BackgroundColor = Color.WhiteSmoke;
      this.dg.BorderStyle = BorderStyle.None;
      this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dg.Dock = DockStyle.Fill;
      this.dg.Location = new Point(10, 95);
      this.dg.Margin = new Padding(0);
      this.dg.Name = "dg";
      this.dg.Size = new Size(485, 394);
      this.dg.TabIndex = 0;
      this.dg.CellClick += new DataGridViewCellEventHandler(this.dg_CellClick);
      this.dg.MouseClick += new MouseEventHandler(this.dg_MouseClick);
      this.panel1.Controls.Add(this.btnSearch);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.tbAddr);
      this.panel1.Controls.Add(this.rbMAC);
      this.panel1.Controls.Add(this.rbIP);
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new Point(10, 10);
      this.panel1.Margin = new Padding(0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(485, 85);
      this.panel1.TabIndex = 0;
      this.tlp.SetColumnSpan(this.ts, 3);
      this.ts.Dock = DockStyle.Fill;
      this.ts.GripMargin = new Padding(0);
      this.ts.GripStyle = ToolStripGripStyle.Hidden;
      this.ts.Items.AddRange(new ToolStripItem[2]
      {
        this.btnClose,
        this.btnCopy
      });
      this.ts.Location = new Point(0, 499);
      this.ts.Name = "ts";
      this.ts.Size = new Size(505, 30);
      this.ts.TabIndex = 1;
      this.ts.Text = "toolStrip1";
      this.btnClose.Alignment = ToolStripItemAlignment.Right;
      this.btnClose.Image = Resources.img_close;
      this.btnClose.ImageScaling = ToolStripItemImageScaling.None;
      this.btnClose.ImageTransparentColor = Color.WhiteSmoke;
      this.btnClose.Margin = new Padding(15, 1, 15, 2);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new Size(50, 27);
      this.btnClose.Text = "Close";
      this.btnClose.Click += new EventHandler(this.btnClose_Click);
      this.btnCopy.Image = Resources.img_copy;
      this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
      this.btnCopy.ImageTransparentColor = Color.WhiteSmoke;
      this.btnCopy.Margin = new Padding(15, 1, 15, 2);
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.Size = new Size(102, 27);
      this.btnCopy.Text = "Copy MAC List";
      this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = Color.WhiteSmoke;
      this.ClientSize = new Size(505, 529);
      this.Controls.Add(this.tlp);
      this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "dlgMac";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "IP / MAC Search";
      this.Shown += new EventHandler(this.dlgMac_Shown);
      this.Resize += new EventHandler(this.dlgMac_Resize);
      this.dgMenu.ResumeLayout(false);
      this.tlp.ResumeLayout(false);
      this.tlp.PerformLayout();
      ((ISupportInitialize) this.dg).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ts.ResumeLayout(false);
      this.ts.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
