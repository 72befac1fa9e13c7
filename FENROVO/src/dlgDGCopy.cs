using System;
using System.Windows.Forms;

namespace FENROVO
{
	/// <summary>
	/// Copies a grid to the clipboard as tab or comma delimited text, with or without column titles.
	/// </summary>
	public partial class dlgDGCopy : Form
	{
		cG g;
		DataGridView dg;
		string headerText = "";

		public dlgDGCopy(cG pG, ref DataGridView pDG) : this(pG, ref pDG, "") { }
		public dlgDGCopy(cG pG, ref DataGridView pDG, string pHeaderText)
		{
			InitializeComponent();
			g = pG;
			g.formInit(this, true);
			dg = pDG;
			headerText = pHeaderText;
			cbFormat.SelectedIndex = 0;
		}

		private void dlgDGCopy_Shown(object sender, EventArgs e)
		{
			g.tsInit(ts);
			g.formSetFixed(this);
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			cReport cr = new cReport(ref g, dg, "", headerText);
			string s = cr.text(cbFormat.SelectedIndex == 1 ? "," : "\t", cbxTitles.Checked, false);
			// cReport has already told the user when there was nothing to copy.
			if (s == "") return;
			Clipboard.SetText(s);
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
