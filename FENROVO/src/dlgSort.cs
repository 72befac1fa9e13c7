/*
 * Lets the user build a sort of up to four column levels for a grid whose DataSource is a
 * DataTable, and hands the sort string back to the caller instead of applying it. The constructor
 * reads the view's current sort, and the Shown handler fills the four column lists through
 * setColNames, then parses that sort to preset each level. Lists show header text while sorts use
 * column names, so the parallel colText and colNames lists translate between them. Apply turns the
 * chosen levels into a "name asc, name desc" string; the order radio buttons rebuild the lists and
 * store the choice as a preference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
	/// <summary>
	/// Dialog that edits a DataTable sort of up to four levels. It returns the result in _sortNew
	/// with DialogResult OK; an empty _sortNew means the default sort.
	/// </summary>
	public class dlgSort : Form
	{
		private string colNamesRaw = "";
		public string _sortNew = "";
		public string _sortOrig = "";
		private cG g;
		private cPref p;
		private DataGridView dg;
		private DataTable dt;
		private List<ComboBox> cbs;
		/// <summary>
		/// colText and colIdx get one entry per name in colNames that matches a grid column, in
		/// colNames order.
		/// </summary>
		private List<string> colText = new List<string>();
		private List<string> colNames = new List<string>();
		private List<int> colIdx = new List<int>();
		private List<string> colSort = new List<string>();
		private List<string> colAD = new List<string>();
		/// <summary>
		/// Marks an unused level; Apply skips any level whose list shows this text.
		/// </summary>
		private string sortNone = "-None-";
		private IContainer components = null;
		private ComboBox col1;
		private Label label2;
		private ComboBox ad1;
		private Label label3;
		private ComboBox col2;
		private ComboBox col3;
		private ComboBox col4;
		private ComboBox ad2;
		private ComboBox ad3;
		private ComboBox ad4;
		private Label label1;
		private Label label4;
		private Label label5;
		private Label label6;
		private ToolStrip ts;
		private ToolStripButton btnApply;
		private ToolStripButton btnClear;
		private TableLayoutPanel tlp;
		private Panel panel1;
		private Panel pnlColOrder;
		private Label label7;
		private RadioButton rbCol;
		private RadioButton rbAlpha;
		/// <summary>
		/// Preference key for the order option; Shown reads it with a default of true, meaning
		/// alphabetical.
		/// </summary>
		private string prefString = "sortDropDownAlpha";

		/// <summary>
		/// pColNames names the columns to offer and goes through g.stringToList both here and in
		/// setColNames.
		/// </summary>
		public dlgSort(ref cG pG, ref cPref pP, ref DataGridView pDG, string pColNames)
		{
			InitializeComponent();
			this.g = pG;
			g.formInit(this, true);
			p = pP;
			dg = pDG;
			// The grid's DataSource must be a DataTable, or this cast throws.
			dt = (DataTable)dg.DataSource;
			_sortOrig = dt.DefaultView.Sort;
			// Brackets are stripped so the names match grid column names, e.g. "[Qty] desc"
			// becomes "Qty desc".
			if (_sortOrig.Contains('['))
				_sortOrig = _sortOrig.Replace("[", "").Replace("]", "");
			// A bare column name gets an explicit direction. An empty sort becomes " asc", which
			// the Shown handler later replaces.
			if (!_sortOrig.Contains(" ")) _sortOrig += " asc";
			colNamesRaw = pColNames;
			colNames = g.stringToList(colNamesRaw);
			if (_sortOrig == "")
			{
				_sortOrig = colNames[0] + " asc";
			}
		}

		/// <summary>
		/// The lists are filled here rather than in the constructor, so the saved order preference
		/// decides their first layout.
		/// </summary>
		private void dlgSort_Shown(object sender, EventArgs e)
		{
			g.tsInit(ts);
			rbAlpha.Checked = p.getB(prefString, true);
			rbCol.Checked = !rbAlpha.Checked;

			setColNames(rbAlpha.Checked);

			List<ComboBox> li = new List<ComboBox> { ad1, ad2, ad3, ad4 };

			// cbs is only set by setColNames, so this loop must run after it.
			for (int i = 0; i < cbs.Count; i++)
			{
				li[i].Items.Add("Ascending");
				li[i].Items.Add("Descending");
			}

			// Every level starts on -None-, so levels the current sort leaves unused show no
			// column.
			col1.SelectedIndex = g.cbFind(col1, sortNone);
			col2.SelectedIndex = g.cbFind(col2, sortNone);
			col3.SelectedIndex = g.cbFind(col3, sortNone);
			col4.SelectedIndex = g.cbFind(col4, sortNone);
			ad1.SelectedIndex = 0;
			ad2.SelectedIndex = 0;
			ad3.SelectedIndex = 0;
			ad4.SelectedIndex = 0;

			// This catches the " asc" left over from an empty view sort and falls back to the
			// first grid column.
			if (_sortOrig.Replace(" asc", "").Replace(" desc", "") == "")
			{
				_sortOrig = dg.Columns[0].Name + " asc";
			}

			// Each comma-separated term is read as "name direction", e.g. "A asc, B desc" gives
			// colSort {A, B} and colAD {asc, desc}.
			string[] sp = _sortOrig.Split(new char[] { ',' });
			foreach (string s in sp)
			{
				colSort.Add(s.Trim().Split(new char[] { ' ' })[0]);
				colAD.Add(s.Trim().Split(new char[] { ' ' })[1]);
			}

			// The sort holds column names but the lists hold header text, so the grid column
			// supplies the text to select.
			col1.SelectedIndex = g.cbFind(col1, dg.Columns[colSort[0]].HeaderText);
			// Levels beyond the parsed terms keep -None- from above, and a sort of more than four
			// terms presets only the first four.
			if (colSort.Count > 1)
			{
				col2.SelectedIndex = g.cbFind(col2, dg.Columns[colSort[1]].HeaderText);
			}
			if (colSort.Count > 2)
			{
				col3.SelectedIndex = g.cbFind(col3, dg.Columns[colSort[2]].HeaderText);
			}
			if (colSort.Count > 3)
			{
				col4.SelectedIndex = g.cbFind(col4, dg.Columns[colSort[3]].HeaderText);
			}
			// Any direction other than "asc" shows as Descending.
			ad1.SelectedIndex = colAD[0] == "asc" ? 0 : 1;
			if (colAD.Count > 1)
			{
				ad2.SelectedIndex = colAD[1] == "asc" ? 0 : 1;
			}
			if (colAD.Count > 2)
			{
				ad3.SelectedIndex = colAD[2] == "asc" ? 0 : 1;
			}
			if (colAD.Count > 3)
			{
				ad4.SelectedIndex = colAD[3] == "asc" ? 0 : 1;
			}
			col1.Focus();
			g.formSetFixed(this);
		}

		/// <summary>
		/// Rebuilds all four column lists; it also empties colSort and colAD, so Shown must call it
		/// before parsing the sort into them.
		/// </summary>
		private void setColNames(bool pAlphabetical)
		{
			// The lists are rebuilt whenever the order option changes.
			colText = new List<string>();
			colNames = new List<string>();
			colIdx = new List<int>();
			colSort = new List<string>();
			colAD = new List<string>();
			col1.Items.Clear();
			col2.Items.Clear();
			col3.Items.Clear();
			col4.Items.Clear();
			cbs = new List<ComboBox> { col1, col2, col3, col4 };
			colNames = g.stringToList(colNamesRaw);

			if (pAlphabetical)
			{
				// Names are sorted here and the lists are Sorted below, so the drop-downs order by
				// header text while colText keeps name order; Apply matches by text, so the two
				// orders need not agree.
				colNames.Sort();
				foreach (string s in colNames)
				{
					DataGridViewColumn dgvc = dg.Columns[s];
					if (dgvc != null)
					{
						colText.Add(dgvc.HeaderText);
						colIdx.Add(dgvc.Index);
						for (int i = 0; i < cbs.Count; i++)
						{
							cbs[i].Items.Add(dgvc.HeaderText);
						}
					}
				}

				for (int i = 0; i < cbs.Count; i++)
				{
					cbs[i].Items.Add(sortNone);
					cbs[i].Sorted = true;
				}
			}
			else
			{
				// In column order -None- is added before the headers, and headers are added in the
				// order of pColNames.
				for (int i = 0; i < cbs.Count; i++)
				{
					cbs[i].Items.Add(sortNone);
				}

				foreach (string s in colNames)
				{
					DataGridViewColumn dgvc = dg.Columns[s];
					if (dgvc != null)
					{
						colText.Add(dgvc.HeaderText);
						colIdx.Add(dgvc.Index);
						for (int i = 0; i < cbs.Count; i++)
						{
							cbs[i].Items.Add(dgvc.HeaderText);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the sort from levels 1 to 4 in order, skipping -None- levels without closing
		/// gaps, so level 1 on -None- with level 2 on a column named Qty set to Descending yields
		/// "Qty desc". If every level is -None- the result is empty, the same as Default Sort.
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			string sort = "";

			// Direction is "asc" only when the direction text contains "asc" ignoring case, so
			// "Descending" gives "desc"; a column picked at two levels appears twice in the
			// result.
			if (col1.Text != sortNone)
			{
				// Each header equal to the selected text appends a term, and the index maps to
				// colNames only while every name in pColNames matches a grid column.
				for (int i = 0; i < colText.Count; i++)
				{
					if (colText[i] == col1.Text)
					{
						// The result uses column names, not header text, and relies on colText[i]
						// belonging to colNames[i].
						sort = sort + colNames[i] + " " + (ad1.Text.ToLower().Contains("asc") ? "asc" : "desc") + ", ";
					}
				}
			}

			if (col2.Text != sortNone)
			{
				for (int i = 0; i < colText.Count; i++)
				{
					if (colText[i] == col2.Text)
					{
						sort = sort + colNames[i] + " " + (ad2.Text.ToLower().Contains("asc") ? "asc" : "desc") + ", ";
					}
				}
			}

			if (col3.Text != sortNone)
			{
				for (int i = 0; i < colText.Count; i++)
				{
					if (colText[i] == col3.Text)
					{
						sort = sort + colNames[i] + " " + (ad3.Text.ToLower().Contains("asc") ? "asc" : "desc") + ", ";
					}
				}
			}

			if (col4.Text != sortNone)
			{
				for (int i = 0; i < colText.Count; i++)
				{
					if (colText[i] == col4.Text)
					{
						sort = sort + colNames[i] + " " + (ad4.Text.ToLower().Contains("asc") ? "asc" : "desc") + ", ";
					}
				}
			}

			// The trailing ", " is removed, e.g. "A asc, B desc, " becomes "A asc, B desc".
			_sortNew = g.trimEndChar(sort.TrimEnd(new char[] { ' ' }), ",");

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// An empty _sortNew with OK tells the caller to use the default sort.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			_sortNew = "";
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Shared by both radio buttons; header texts are the same in both orders, so the saved
		/// selections can be found again after the rebuild.
		/// </summary>
		private void rbDropDownOrder_Click(object sender, EventArgs e)
		{
			// The selected texts are saved before the lists are rebuilt, then reselected and the
			// choice stored.
			string s1 = col1.Text;
			string s2 = col2.Text;
			string s3 = col3.Text;
			string s4 = col4.Text;
			setColNames(rbAlpha.Checked);
			g.cbSel(col1, s1);
			g.cbSel(col2, s2);
			g.cbSel(col3, s3);
			g.cbSel(col4, s4);
			p.set(prefString, rbAlpha.Checked);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a table holding the level panel, the order option and a toolbar, and wires
		/// Apply, Default Sort, both radio buttons and the Shown event to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(dlgSort));
			col1 = new System.Windows.Forms.ComboBox();
			label2 = new System.Windows.Forms.Label();
			ad1 = new System.Windows.Forms.ComboBox();
			label3 = new System.Windows.Forms.Label();
			col2 = new System.Windows.Forms.ComboBox();
			col3 = new System.Windows.Forms.ComboBox();
			col4 = new System.Windows.Forms.ComboBox();
			ad2 = new System.Windows.Forms.ComboBox();
			ad3 = new System.Windows.Forms.ComboBox();
			ad4 = new System.Windows.Forms.ComboBox();
			label1 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			ts = new System.Windows.Forms.ToolStrip();
			btnApply = new System.Windows.Forms.ToolStripButton();
			btnClear = new System.Windows.Forms.ToolStripButton();
			tlp = new System.Windows.Forms.TableLayoutPanel();
			panel1 = new System.Windows.Forms.Panel();
			pnlColOrder = new System.Windows.Forms.Panel();
			label7 = new System.Windows.Forms.Label();
			rbCol = new System.Windows.Forms.RadioButton();
			rbAlpha = new System.Windows.Forms.RadioButton();
			ts.SuspendLayout();
			tlp.SuspendLayout();
			panel1.SuspendLayout();
			pnlColOrder.SuspendLayout();
			SuspendLayout();
			col1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			col1.FormattingEnabled = true;
			col1.Location = new System.Drawing.Point(68, 37);
			col1.Name = "col1";
			col1.Size = new System.Drawing.Size(121, 21);
			col1.TabIndex = 2;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(78, 20);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(64, 13);
			label2.TabIndex = 3;
			label2.Text = "Sort Column";
			ad1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ad1.FormattingEnabled = true;
			ad1.Location = new System.Drawing.Point(195, 37);
			ad1.Name = "ad1";
			ad1.Size = new System.Drawing.Size(100, 21);
			ad1.TabIndex = 2;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(192, 20);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(52, 13);
			label3.TabIndex = 3;
			label3.Text = "SortOrder";
			col2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			col2.FormattingEnabled = true;
			col2.Location = new System.Drawing.Point(68, 65);
			col2.Name = "col2";
			col2.Size = new System.Drawing.Size(121, 21);
			col2.TabIndex = 2;
			col3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			col3.FormattingEnabled = true;
			col3.Location = new System.Drawing.Point(68, 92);
			col3.Name = "col3";
			col3.Size = new System.Drawing.Size(121, 21);
			col3.TabIndex = 2;
			col4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			col4.FormattingEnabled = true;
			col4.Location = new System.Drawing.Point(68, 120);
			col4.Name = "col4";
			col4.Size = new System.Drawing.Size(121, 21);
			col4.TabIndex = 2;
			ad2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ad2.FormattingEnabled = true;
			ad2.Location = new System.Drawing.Point(195, 65);
			ad2.Name = "ad2";
			ad2.Size = new System.Drawing.Size(100, 21);
			ad2.TabIndex = 2;
			ad3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ad3.FormattingEnabled = true;
			ad3.Location = new System.Drawing.Point(195, 92);
			ad3.Name = "ad3";
			ad3.Size = new System.Drawing.Size(100, 21);
			ad3.TabIndex = 2;
			ad4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ad4.FormattingEnabled = true;
			ad4.Location = new System.Drawing.Point(195, 120);
			ad4.Name = "ad4";
			ad4.Size = new System.Drawing.Size(100, 21);
			ad4.TabIndex = 2;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(48, 40);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(13, 13);
			label1.TabIndex = 3;
			label1.Text = "1";
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(48, 65);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(13, 13);
			label4.TabIndex = 3;
			label4.Text = "2";
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(48, 92);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(13, 13);
			label5.TabIndex = 3;
			label5.Text = "3";
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(48, 123);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(13, 13);
			label6.TabIndex = 3;
			label6.Text = "4";
			tlp.SetColumnSpan(ts, 3);
			ts.Dock = System.Windows.Forms.DockStyle.Fill;
			ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnApply,
            btnClear});
			ts.Location = new System.Drawing.Point(0, 216);
			ts.Name = "ts";
			ts.Size = new System.Drawing.Size(377, 30);
			ts.TabIndex = 4;
			ts.Text = "toolStrip1";
			btnApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			btnApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btnApply.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnApply.Image");
			btnApply.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			btnApply.Name = "btnApply";
			btnApply.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			btnApply.Size = new System.Drawing.Size(52, 27);
			btnApply.Text = "Apply";
			btnApply.Click += new System.EventHandler(btnApply_Click);
			btnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btnClear.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnClear.Image");
			btnClear.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			btnClear.Name = "btnClear";
			btnClear.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			btnClear.Size = new System.Drawing.Size(83, 27);
			btnClear.Text = "Default Sort";
			btnClear.Click += new System.EventHandler(btnClear_Click);
			tlp.ColumnCount = 3;
			tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			tlp.Controls.Add(panel1, 1, 1);
			tlp.Controls.Add(ts, 0, 4);
			tlp.Controls.Add(pnlColOrder, 1, 2);
			tlp.Dock = System.Windows.Forms.DockStyle.Fill;
			tlp.Location = new System.Drawing.Point(0, 0);
			tlp.Margin = new System.Windows.Forms.Padding(0);
			tlp.Name = "tlp";
			tlp.RowCount = 5;
			tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tlp.Size = new System.Drawing.Size(377, 246);
			tlp.TabIndex = 16;
			panel1.Controls.Add(label2);
			panel1.Controls.Add(col4);
			panel1.Controls.Add(label1);
			panel1.Controls.Add(col3);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(col2);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(col1);
			panel1.Controls.Add(label6);
			panel1.Controls.Add(ad4);
			panel1.Controls.Add(label3);
			panel1.Controls.Add(ad3);
			panel1.Controls.Add(ad1);
			panel1.Controls.Add(ad2);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(10, 10);
			panel1.Margin = new System.Windows.Forms.Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(357, 156);
			panel1.TabIndex = 0;
			pnlColOrder.Controls.Add(label7);
			pnlColOrder.Controls.Add(rbCol);
			pnlColOrder.Controls.Add(rbAlpha);
			pnlColOrder.Location = new System.Drawing.Point(10, 166);
			pnlColOrder.Margin = new System.Windows.Forms.Padding(0);
			pnlColOrder.Name = "pnlColOrder";
			pnlColOrder.Size = new System.Drawing.Size(357, 40);
			pnlColOrder.TabIndex = 5;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(42, 13);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(90, 13);
			label7.TabIndex = 5;
			label7.Text = "Drop Down Order";
			rbCol.AutoSize = true;
			rbCol.Location = new System.Drawing.Point(231, 11);
			rbCol.Name = "rbCol";
			rbCol.Size = new System.Drawing.Size(89, 17);
			rbCol.TabIndex = 4;
			rbCol.Text = "Column Order";
			rbCol.UseVisualStyleBackColor = true;
			rbCol.Click += new System.EventHandler(rbDropDownOrder_Click);
			rbAlpha.AutoSize = true;
			rbAlpha.Checked = true;
			rbAlpha.Location = new System.Drawing.Point(140, 11);
			rbAlpha.Name = "rbAlpha";
			rbAlpha.Size = new System.Drawing.Size(83, 17);
			rbAlpha.TabIndex = 4;
			rbAlpha.TabStop = true;
			rbAlpha.Text = "Alphabetical";
			rbAlpha.UseVisualStyleBackColor = true;
			rbAlpha.Click += new System.EventHandler(rbDropDownOrder_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			BackColor = System.Drawing.Color.WhiteSmoke;
			ClientSize = new System.Drawing.Size(377, 246);
			Controls.Add(tlp);
			Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "dlgSort";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Multi Column Sort";
			Shown += new System.EventHandler(dlgSort_Shown);
			ts.ResumeLayout(false);
			ts.PerformLayout();
			tlp.ResumeLayout(false);
			tlp.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			pnlColOrder.ResumeLayout(false);
			pnlColOrder.PerformLayout();
			ResumeLayout(false);

		}
	}
}
