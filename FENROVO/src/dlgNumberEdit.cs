using System;
using System.Windows.Forms;

namespace FENROVO
{
	public partial class dlgNumberEdit : Form
	{
		cG g;

		public enum btnText { OK, Continue }

		public int _val;

		/// <summary>
		/// pVal is the starting value, as a number or its text; it is held to pMin..pMax.
		/// </summary>
		public dlgNumberEdit(ref cG pG, string pTitle, string pPrompt, object pVal, int pMin, int pMax, btnText pBtnText = btnText.OK)
		{
			InitializeComponent();
			g = pG;
			g.formInit(this, true);
			Text = pTitle;
			lPrompt.Text = pPrompt;
			btnOK.Text = pBtnText.ToString();
			nud.Minimum = pMin;
			nud.Maximum = pMax;
			nud.Value = Math.Min(Math.Max(g.toInt(pVal), pMin), pMax);
		}

		private void dlgNumberEdit_Shown(object sender, EventArgs e)
		{
			g.tsInit(ts);
			g.formSetFixed(this);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			_val = (int)nud.Value;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
