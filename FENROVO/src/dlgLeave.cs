/*
 * A dialog lists one record's leave dates in a grid, bound either to all dates or to current
 * dates, both tables taken from cOpLeave. The radio button choice is read from preferences at
 * construction and saved again on closing. init rebuilds the data objects and rebinds the grid,
 * and it runs on Shown, after a successful add, after a partial delete and on each radio click.
 * Checked grid rows drive deletion. Sorting and clearing the filter act on both tables' default
 * views, so the grid shows the same order and filter after a switch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
	public class dlgLeave : Form
	{
		cG g;
		cGDlg gd;
		cDB db;
		cOp op;
		cPref p;
		cOpLeave ol;

		enum valType
		{
			dlgLeaveAlldates
		}

		string id = "";
		string reportName = "";
		/// <summary>
		/// Set true only after the add dialog returns OK, so a caller can tell that dates were
		/// added.
		/// </summary>
		public bool _new = false;
		/// <summary>
		/// Fallback sort, used when the stored preference is empty or the data view rejects it.
		/// </summary>
		string sortDefault = "dt asc";

		private ToolStrip ts;
		private DataGridView dg;
		private ToolStripButton toolStripButton1;
		private ToolStripLabel lSummary;
		private CheckBox cbxAll;
		private RadioButton rbCurrent;
		private RadioButton rbAll;
		private MenuStrip menu;
		private ToolStripMenuItem miData;
		private ToolStripMenuItem btnFilter;
		private ToolStripMenuItem btnFilterClear;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem btnSort;
		private ToolStripMenuItem btnSortDefault;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem btnSearch;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripMenuItem miExport;
		private ToolStripMenuItem btnCopy;
		private ToolStripMenuItem btnEmail;
		private ToolStripMenuItem btnPrint;
		private ToolStripMenuItem btnSaveAs;
		private ToolStripMenuItem bntAdd;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem btnDelete;
		private TableLayoutPanel tlp;
		private Panel panel1;
		private Panel panel2;
		private IContainer components = null;

		public dlgLeave(ref cG pG, ref cDB pDB, ref cPref pP, string pID)
		{
			InitializeComponent();

			g = pG;
			g.formInit(this, true);

			gd = new cGDlg(ref g);

			db = pDB;
			id = pID;
			p = pP;

			// Read before Shown runs init, so that the first binding already picks the saved
			// table.
			rbAll.Checked = p.getB(valType.dlgLeaveAlldates);
			rbCurrent.Checked = !rbAll.Checked;
		}

		private void dlgLeave_Shown(object sender, EventArgs e)
		{
			init();

			g.dgColWidthSet(dg, "cbx", 50);
			g.cbxAllLocate(dg, cbxAll);
			g.formResize(this, dg);
			g.tsInit(ts);
			g.menuInit(menu);
		}

		private void dlgLeave_FormClosing(object sender, FormClosingEventArgs e)
		{
			p.set(valType.dlgLeaveAlldates, rbAll.Checked);
		}

		void init()
		{
			// cOp and cOpLeave are created again on every call, so the grid reloads from the
			// database after an add or a delete.
			op = new cOp(ref g, ref db, id, 1);
			this.Text = op.lnf + " - Leave Time";
			reportName = this.Text;
			ol = new cOpLeave(ref g, ref db, id);

			dg.DataSource = (rbAll.Checked ? ol.dtLeaveAll : ol.dtLeaveCurrent);

			if (dg.Columns.Count < 4) // only happens once - when the checkboxes are not yet added
			{
				DataGridViewCheckBoxColumn c = new DataGridViewCheckBoxColumn();
				c.Width = 50;
				c.Name = "cbx";
				c.HeaderText = "";
				dg.Columns.Insert(0, c);
				g.cbxAll(dg, false);
			}

			g.dgInit(dg);
			g.dgColVisibleSet(dg, "id", false);
			g.dgColHeaderText(dg, "dt", "Date");
			g.dgColHeaderText(dg, "typ", "Type");
			g.dgColFont(dg, "dt", g.fontNonProp);
			g.dgColAutoSizeMode(dg, "typ", DataGridViewAutoSizeColumnMode.Fill);
			g.dgColFormat(dg, "dt", "dd-MMM-yyyy (ddd)");
			g.dgColAutoSizeMode(dg, "dt", DataGridViewAutoSizeColumnMode.AllCells);
			dg.ClearSelection();
			// Counts the grid rows after binding, so a view filter lowers the total; five shown
			// rows give "Total Days: 5".
			lSummary.Text = "Total Days: " + dg.Rows.Count.ToString();
		}

		// MENU - DATA

		private void bntAdd_Click(object sender, EventArgs e)
		{
			dlgLeaveAdd dlg = new dlgLeaveAdd(ref g, ref db, ref p, op.id);

			if (dlg.ShowDialog(this) != DialogResult.OK)
				return;

			_new = true;

			init();
			g.cbxAllLocate(dg, cbxAll);
		}

		private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int i = e.RowIndex;

			// Clicks on the column header report row index -1 and must not toggle a checkbox.
			if (i < 0)
				return;

			g.dgCBXToggle(dg, i);
			dg.ClearSelection();
			g.cbxAllLocate(dg, cbxAll);
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (!g.isCBXSelectedMoreTHanZero(dg))
				return;

			// The checked count is taken before any delete, because it is compared with the row
			// count further down.
			int i = g.dgCBXCount(dg);

			if (g.mbyesno("Delete " + i.ToString() + " record(s)?", "Confirm Delete") != DialogResult.Yes)
				return;

			// One delete runs for each checked row, matched on the form's id and that row's date
			// value, with single quotes doubled in both.
			foreach (DataGridViewRow r in dg.Rows)
				if (g.dgCbxRowChecked(r))
					db.sqlExe("delete from tsd_opleave where id = '" + id.Replace("'", "''") + "' and dt = '" + g.dgGetValDT(r, "dt").ToString().Replace("'", "''") + "'");

			// Closes when every row was deleted; for example 3 checked out of 3 rows closes the
			// dialog, while 2 out of 3 reloads the grid.
			if (i == dg.Rows.Count)
				Close();
			else
				init();

			g.cbxAllLocate(dg, cbxAll);
		}

		private void cbxAll_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow r in dg.Rows)
				g.dgSetVal(r, "cbx", cbxAll.Checked);
		}

		private void rb_Click(object sender, EventArgs e)
		{
			init();
		}

		// MENU - EXPORT

		private void btnCopy_Click(object sender, EventArgs e)
		{
			gd.dgCopy(dg);
		}

		private void btnEmail_Click(object sender, EventArgs e)
		{
			dlgExportEmail dlg = new dlgExportEmail(ref g, ref db, ref p, dg, reportName, false);

			// Any exception thrown while the export dialog is shown is swallowed, so the leave
			// dialog stays open.
			try
			{
				dlg.ShowDialog(this);
			}
			catch { }
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			dlgExportPrint dlg = new dlgExportPrint(ref g, ref p, dg, reportName, "", false);

			try
			{
				dlg.ShowDialog(this);
			}
			catch { }
		}

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			dlgExportSaveAs dlg = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.LeaveType, this.Text);
			dlg.ShowDialog(this);
		}

		// MENU - DATA VIEW

		private void btnFilter_Click(object sender, EventArgs e)
		{
			dlgFilter dlg = new dlgFilter(ref g, ref p, ref dg, "", this.Name);
			dlg.ShowDialog(this);
		}

		private void btnFilterClear_Click(object sender, EventArgs e)
		{
			// Both views are cleared, so the table that is not bound now also has no filter when
			// the radio buttons switch to it.
			ol.dtLeaveAll.DefaultView.RowFilter = "";
			ol.dtLeaveCurrent.DefaultView.RowFilter = "";
		}

		private void btnSort_Click(object sender, EventArgs e)
		{
			dlgSort dlg = new dlgSort(ref g, ref p, ref dg, g.dgColsVisible(dg));

			if (dlg.ShowDialog(this) != DialogResult.OK)
				return;

			p.sortSet(this.Name, dlg._sortNew);
			dgSort();
		}

		private void btnSortDefault_Click(object sender, EventArgs e)
		{
			p.sortSet(this.Name, sortDefault);
			dgSort();
		}

		/// <summary>
		/// Applies the stored sort to both tables. If a view rejects the string, that view falls
		/// back to the default sort and the preference is reset to the default as well.
		/// </summary>
		void dgSort()
		{
			string s = p.sortGet(this.Name);

			try
			{
                ol.dtLeaveAll.DefaultView.Sort = s == "" ? sortDefault : s;
			}
			catch
			{
                ol.dtLeaveAll.DefaultView.Sort = sortDefault;
				p.sortSet(this.Name, sortDefault);
			}

			try
			{
                ol.dtLeaveCurrent.DefaultView.Sort = s == "" ? sortDefault : s;
			}
			catch
			{
                ol.dtLeaveCurrent.DefaultView.Sort = sortDefault;
				p.sortSet(this.Name, sortDefault);
			}

			// Scrolls to the first visible column of row 0 after a re-sort; this is skipped when
			// the grid has no rows.
			foreach (DataGridViewColumn c in dg.Columns)
				if (c.Visible == true && dg.Rows.Count > 0)
				{
					dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index];
					break;
				}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			dlgSearch dlg = new dlgSearch(ref g, ref p, ref dg, this.Name, g.dgColNamesVis(dg));
			dlg.ShowDialog(this);
		}

		private void dlgLeave_Resize(object sender, EventArgs e)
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
		/// A three-column, six-row table holds the menu in row 1, the radio panel in row 2, the
		/// grid with its select-all box in row 3, and the status strip in row 5 spanning all three
		/// columns.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgLeave));
			this.ts = new ToolStrip();
			this.lSummary = new ToolStripLabel();
			this.toolStripButton1 = new ToolStripButton();
			this.dg = new DataGridView();
			this.cbxAll = new CheckBox();
			this.rbCurrent = new RadioButton();
			this.rbAll = new RadioButton();
			this.menu = new MenuStrip();
			this.miData = new ToolStripMenuItem();
			this.btnFilter = new ToolStripMenuItem();
			this.btnFilterClear = new ToolStripMenuItem();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.btnSort = new ToolStripMenuItem();
			this.btnSortDefault = new ToolStripMenuItem();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.btnSearch = new ToolStripMenuItem();
			this.toolStripMenuItem6 = new ToolStripMenuItem();
			this.miExport = new ToolStripMenuItem();
			this.btnCopy = new ToolStripMenuItem();
			this.btnEmail = new ToolStripMenuItem();
			this.btnPrint = new ToolStripMenuItem();
			this.btnSaveAs = new ToolStripMenuItem();
			this.bntAdd = new ToolStripMenuItem();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.btnDelete = new ToolStripMenuItem();
			this.tlp = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.ts.SuspendLayout();
			((ISupportInitialize)(this.dg)).BeginInit();
			this.menu.SuspendLayout();
			this.tlp.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			//
			// ts
			//
			this.ts.AutoSize = false;
			this.tlp.SetColumnSpan(this.ts, 3);
			this.ts.Dock = DockStyle.Fill;
			this.ts.GripStyle = ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new ToolStripItem[] {
				this.lSummary,
				this.toolStripButton1});
			this.ts.Location = new Point(0, 362);
			this.ts.Name = "ts";
			this.ts.Size = new Size(418, 30);
			this.ts.TabIndex = 7;
			//
			// lSummary
			//
			this.lSummary.Name = "lSummary";
			this.lSummary.Padding = new Padding(15, 0, 0, 0);
			this.lSummary.Size = new Size(50, 27);
			this.lSummary.Text = "Total:";
			//
			// toolStripButton1
			//
			this.toolStripButton1.Alignment = ToolStripItemAlignment.Right;
			this.toolStripButton1.Image = Properties.Resources.img_close;
			this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = Color.WhiteSmoke;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Padding = new Padding(0, 0, 15, 0);
			this.toolStripButton1.Size = new Size(65, 27);
			this.toolStripButton1.Text = "Close";
			this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
			//
			// dg
			//
			this.dg.BackgroundColor = Color.WhiteSmoke;
			this.dg.BorderStyle = BorderStyle.None;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = Color.LightSteelBlue;
			headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.dg.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg.Dock = DockStyle.Fill;
			this.dg.Location = new Point(0, 0);
			this.dg.Margin = new Padding(0);
			this.dg.Name = "dg";
			this.dg.Size = new Size(398, 277);
			this.dg.TabIndex = 8;
			this.dg.CellClick += new DataGridViewCellEventHandler(this.dg_CellClick);
			//
			// cbxAll
			//
			this.cbxAll.AutoSize = true;
			this.cbxAll.Location = new Point(14, 3);
			this.cbxAll.Name = "cbxAll";
			this.cbxAll.Size = new Size(15, 14);
			this.cbxAll.TabIndex = 9;
			this.cbxAll.UseVisualStyleBackColor = true;
			this.cbxAll.Click += new EventHandler(this.cbxAll_Click);
			//
			// rbCurrent
			//
			this.rbCurrent.AutoSize = true;
			this.rbCurrent.Location = new Point(14, 6);
			this.rbCurrent.Margin = new Padding(2);
			this.rbCurrent.Name = "rbCurrent";
			this.rbCurrent.Size = new Size(90, 17);
			this.rbCurrent.TabIndex = 10;
			this.rbCurrent.TabStop = true;
			this.rbCurrent.Text = "Current Dates";
			this.rbCurrent.UseVisualStyleBackColor = true;
			this.rbCurrent.Click += new EventHandler(this.rb_Click);
			//
			// rbAll
			//
			this.rbAll.AutoSize = true;
			this.rbAll.Location = new Point(148, 6);
			this.rbAll.Margin = new Padding(2);
			this.rbAll.Name = "rbAll";
			this.rbAll.Size = new Size(67, 17);
			this.rbAll.TabIndex = 10;
			this.rbAll.TabStop = true;
			this.rbAll.Text = "All Dates";
			this.rbAll.UseVisualStyleBackColor = true;
			this.rbAll.Click += new EventHandler(this.rb_Click);
			//
			// menu
			//
			this.menu.AutoSize = false;
			this.menu.BackColor = Color.White;
			this.menu.Dock = DockStyle.Fill;
			this.menu.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.menu.GripMargin = new Padding(0);
			this.menu.Items.AddRange(new ToolStripItem[] {
				this.miData,
				this.toolStripMenuItem6,
				this.miExport,
				this.bntAdd,
				this.toolStripMenuItem5,
				this.btnDelete});
			this.menu.Location = new Point(10, 10);
			this.menu.Name = "menu";
			this.menu.Padding = new Padding(0);
			this.menu.Size = new Size(398, 35);
			this.menu.TabIndex = 11;
			this.menu.Text = "";
			//
			// miData
			//
			this.miData.Alignment = ToolStripItemAlignment.Right;
			this.miData.DropDownItems.AddRange(new ToolStripItem[] {
				this.btnFilter,
				this.btnFilterClear,
				this.toolStripSeparator5,
				this.btnSort,
				this.btnSortDefault,
				this.toolStripSeparator6,
				this.btnSearch});
			this.miData.Name = "miData";
			this.miData.Padding = new Padding(4, 0, 15, 0);
			this.miData.Size = new Size(79, 35);
			this.miData.Text = "Data View";
			//
			// btnFilter
			//
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new Size(152, 22);
			this.btnFilter.Text = "Filter";
			this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
			//
			// btnFilterClear
			//
			this.btnFilterClear.Name = "btnFilterClear";
			this.btnFilterClear.Size = new Size(152, 22);
			this.btnFilterClear.Text = "Filter (Clear)";
			this.btnFilterClear.Click += new EventHandler(this.btnFilterClear_Click);
			//
			// toolStripSeparator5
			//
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(149, 6);
			//
			// btnSort
			//
			this.btnSort.Name = "btnSort";
			this.btnSort.Size = new Size(152, 22);
			this.btnSort.Text = "Sort";
			this.btnSort.Click += new EventHandler(this.btnSort_Click);
			//
			// btnSortDefault
			//
			this.btnSortDefault.Name = "btnSortDefault";
			this.btnSortDefault.Size = new Size(152, 22);
			this.btnSortDefault.Text = "Sort (Default)";
			this.btnSortDefault.Click += new EventHandler(this.btnSortDefault_Click);
			//
			// toolStripSeparator6
			//
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new Size(149, 6);
			//
			// btnSearch
			//
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(152, 22);
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			//
			// toolStripMenuItem6
			//
			this.toolStripMenuItem6.Alignment = ToolStripItemAlignment.Right;
			this.toolStripMenuItem6.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripMenuItem6.Image = Properties.Resources.imgSeparator;
			this.toolStripMenuItem6.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new Size(14, 35);
			//
			// miExport
			//
			this.miExport.Alignment = ToolStripItemAlignment.Right;
			this.miExport.DropDownItems.AddRange(new ToolStripItem[] {
				this.btnCopy,
				this.btnEmail,
				this.btnPrint,
				this.btnSaveAs});
			this.miExport.Name = "miExport";
			this.miExport.Size = new Size(49, 35);
			this.miExport.Text = "Export";
			//
			// btnCopy
			//
			this.btnCopy.Image = Properties.Resources.img_copy;
			this.btnCopy.ImageScaling = ToolStripItemImageScaling.None;
			this.btnCopy.ImageTransparentColor = Color.WhiteSmoke;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new Size(157, 22);
			this.btnCopy.Text = "Copy to Clipboard";
			this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
			//
			// btnEmail
			//
			this.btnEmail.Image = Properties.Resources.img_email;
			this.btnEmail.ImageScaling = ToolStripItemImageScaling.None;
			this.btnEmail.ImageTransparentColor = Color.WhiteSmoke;
			this.btnEmail.Name = "btnEmail";
			this.btnEmail.Size = new Size(157, 22);
			this.btnEmail.Text = "Email";
			this.btnEmail.Click += new EventHandler(this.btnEmail_Click);
			//
			// btnPrint
			//
			this.btnPrint.Image = Properties.Resources.img_print;
			this.btnPrint.ImageScaling = ToolStripItemImageScaling.None;
			this.btnPrint.ImageTransparentColor = Color.WhiteSmoke;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(157, 22);
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			//
			// btnSaveAs
			//
			this.btnSaveAs.Image = Properties.Resources.img_save;
			this.btnSaveAs.ImageScaling = ToolStripItemImageScaling.None;
			this.btnSaveAs.ImageTransparentColor = Color.WhiteSmoke;
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.Size = new Size(157, 22);
			this.btnSaveAs.Text = "Save As";
			this.btnSaveAs.Click += new EventHandler(this.btnSaveAs_Click);
			//
			// bntAdd
			//
			this.bntAdd.Image = Properties.Resources.img_new;
			this.bntAdd.ImageScaling = ToolStripItemImageScaling.None;
			this.bntAdd.ImageTransparentColor = Color.WhiteSmoke;
			this.bntAdd.Name = "bntAdd";
			this.bntAdd.Padding = new Padding(0);
			this.bntAdd.Size = new Size(73, 35);
			this.bntAdd.Text = "Add Dates";
			this.bntAdd.Click += new EventHandler(this.bntAdd_Click);
			//
			// toolStripMenuItem5
			//
			this.toolStripMenuItem5.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripMenuItem5.Image = Properties.Resources.imgSeparator;
			this.toolStripMenuItem5.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new Size(14, 35);
			//
			// btnDelete
			//
			this.btnDelete.Image = Properties.Resources.img_delete;
			this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
			this.btnDelete.ImageTransparentColor = Color.WhiteSmoke;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(105, 35);
			this.btnDelete.Text = "Remove Dates";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			//
			// tlp
			//
			this.tlp.ColumnCount = 3;
			this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
			this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
			this.tlp.Controls.Add(this.menu, 1, 1);
			this.tlp.Controls.Add(this.panel1, 1, 3);
			this.tlp.Controls.Add(this.panel2, 1, 2);
			this.tlp.Controls.Add(this.ts, 0, 5);
			this.tlp.Dock = DockStyle.Fill;
			this.tlp.Location = new Point(0, 0);
			this.tlp.Margin = new Padding(0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 6;
			this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
			this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
			this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tlp.Size = new Size(418, 392);
			this.tlp.TabIndex = 16;
			//
			// panel1
			//
			this.panel1.Controls.Add(this.cbxAll);
			this.panel1.Controls.Add(this.dg);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(10, 75);
			this.panel1.Margin = new Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(398, 277);
			this.panel1.TabIndex = 0;
			//
			// panel2
			//
			this.panel2.Controls.Add(this.rbAll);
			this.panel2.Controls.Add(this.rbCurrent);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(10, 45);
			this.panel2.Margin = new Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(398, 30);
			this.panel2.TabIndex = 12;
			//
			// dlgLeave
			//
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.WhiteSmoke;
			this.ClientSize = new Size(418, 392);
			this.Controls.Add(this.tlp);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgLeave";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Leave Time Edit";
			this.FormClosing += new FormClosingEventHandler(this.dlgLeave_FormClosing);
			this.Shown += new EventHandler(this.dlgLeave_Shown);
			this.Resize += new EventHandler(this.dlgLeave_Resize);
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			((ISupportInitialize)(this.dg)).EndInit();
			this.menu.ResumeLayout(false);
			this.menu.PerformLayout();
			this.tlp.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
