using System;
using System.Windows.Forms;

namespace FENROVO
{
	/// <summary>
	/// Asks for a grid's row padding and font size; the caller reads _padding and _fontSize after OK.
	/// </summary>
	public partial class dlgPadding : Form
	{
		cG g;
		cPref p;

		public Padding _padding;
		public float _fontSize;

		public dlgPadding(ref cG pG, ref cPref pP, Padding pPadding, int pFontSize)
		{
			InitializeComponent();
			g = pG;
			g.formInit(this, true);
			p = pP;
			nudPad.Value = Math.Min(Math.Max(pPadding.Top, 0), (int)nudPad.Maximum);
			nudFont.Value = Math.Min(Math.Max(pFontSize, (int)nudFont.Minimum), (int)nudFont.Maximum);
		}

		private void dlgPadding_Shown(object sender, EventArgs e)
		{
			g.tsInit(ts);
			g.formSetFixed(this);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			_padding = new Padding((int)nudPad.Value);
			_fontSize = (float)nudFont.Value;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
