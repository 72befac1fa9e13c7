/*
 * Edits a start and end date with pickers filled from the constructor. OK rejects a range whose
 * end falls before its start, then widens it to whole days through dt0000 and dt2359.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
	public partial class dlgDateRange : Form
	{
		cG g;

		/// <summary>
		/// Start of the chosen first day (00:00:00).
		/// </summary>
		public DateTime _dts;
		/// <summary>
		/// End of the chosen last day (23:59:59).
		/// </summary>
		public DateTime _dte;

		public dlgDateRange(ref cG pG, DateTime pDTStart, DateTime pDTEnd)
		{
			InitializeComponent();
			g = pG;
			g.formInit(this, true);
			dtpStart.Value = pDTStart;
			dtpEnd.Value = pDTEnd;
		}

		private void dlgDateRange_Shown(object sender, EventArgs e)
		{
			g.tsInit(ts);
			g.formSetFixed(this);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Only the day parts are compared, so start and end on the same day pass whatever
			// their times.
			if (dtpEnd.Value.Date < dtpStart.Value.Date)
			{
				g.mb("End date is before start date", "Invalid Date Range");
				return;
			}
			// _dts and _dte are set only here, so they stay default unless a valid range was
			// confirmed.
			_dts = g.dt0000(dtpStart.Value);
			_dte = g.dt2359(dtpEnd.Value);
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
