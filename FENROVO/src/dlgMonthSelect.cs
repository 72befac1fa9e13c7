/*
 * Lets the user pick one month from a list the caller supplies. Each DateTime is shown as the full
 * month name and year. OK or a double-click puts the matching DateTime in _dtMonth and closes the
 * dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
	public partial class dlgMonthSelect : Form
	{
		cG g;
		List<DateTime> months;

		public DateTime _dtMonth;

		public dlgMonthSelect(ref cG pG, ref cPref pP, List<DateTime> pMonths)
		{
			InitializeComponent();
			g = pG;
			g.formInit(this, true);
			months = pMonths;
			foreach (DateTime d in months) lb.Items.Add(d.ToString("MMMM yyyy"));
		}

		private void dlgMonthSelect_Shown(object sender, EventArgs e)
		{
			g.tsInit(ts);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (lb.SelectedIndex < 0)
			{
				g.mb("Select a month", "Nothing Selected");
				return;
			}
			// Rows were added in the same order as months, so the selected index points back to
			// the same DateTime.
			_dtMonth = months[lb.SelectedIndex];
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
