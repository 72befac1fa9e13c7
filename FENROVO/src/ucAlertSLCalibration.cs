/*
 * A user control that shows and edits one alert's settings: an enable checkbox, a
 * days-before-expiration choice and the email lists that receive it. The constructor and _update
 * load those settings into a cAlertSLCalibration object and fill the controls. Changes to the
 * checkbox or day choice go through setVals, which writes them back and saves. selectLists and the
 * grid let the user pick lists or open their members, and the check button runs the alert by hand.
 * The isLoaded flag keeps the filling done by _update from being saved back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;


namespace FENROVO
{
    public partial class ucAlertSLCalibration : UserControl
    {
		cG g;
		cGDlg gd;
		cDB db;
		cPref p;
		cAlertSLCalibration cal;
		DataSet.nameIDListDataTable dt;
		
#region "Control"
        public event EventHandler _emailListChange;

		public void _debugVis(){btnDBG.Visible = g.appDebug;}
		
		/// <summary>
		/// Stays false while _update fills controls, so the SelectedIndexChanged raised by setting
		/// cbDays reaches setVals without saving.
		/// </summary>
		bool isLoaded = false;
		public ucAlertSLCalibration(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
			InitializeComponent();
			g = pG;
			g.initUserControl(this);
			gd = new cGDlg(ref g);
			db = pDB;
			p = pP;
			this.Name = pName;
			_update();
			btnDBG.Visible = g.appDebug;
		}
		public void _shown()
		{
			g.tsInit(tsTop);
			g.tsInit(tsOps);
			g.dgColHeaderdPad(dg);
			g.dgRowPad(dg);
			g.dgDockFillResize(dg);
			pnl1.Enabled = cbxEnable.Checked;
		}
		public void _update()
		{
			isLoaded = false;
			// Each call rebuilds cal from stored settings, so any unsaved edits in the old object
			// are dropped.
			cal = new cAlertSLCalibration(ref g, ref db, ref p);
			cbxEnable.Checked = cal.alert.enabled;
			tlpAlert.Enabled = cbxEnable.Checked;
			cbDays.Items.Clear();
			cbDays.Items.AddRange("1,7,14,30,60,90".Split(','));
			// cbFind locates the stored day count among the fixed choices; for example, 14 selects
			// index 2.
			cbDays.SelectedIndex = g.cbFind(cbDays, cal.days);
			getListMembers();
			setVals();
			isLoaded = true;
		}
		private void getListMembers()
		{
			dt = new DataSet.nameIDListDataTable();
			foreach(string el in cal.alert.emaillists)
			{
				// Each stored list id is looked up for its display name, with single quotes
				// doubled so that an id such as a'b becomes a''b inside the SQL literal.
				string nm = db.sel("select name from tsd_emaillist where id ='" + (el ?? "").Replace("'", "''") + "'");
				dt.AddnameIDListRow(nm, el);
			}
			dg.DataSource = dt;
			g.dgInit(dg);
			g.dgColVisibleSet(dg, "id",false);
			g.dgColHeaderText(dg, "name","Email Lists" );
			g.dgFillLastVisibleCol(dg);
			g.dgDockFillResize(dg);
			lStatus.Text = dg.RowCount.ToString() + " Email List Recipients";
		}
#endregion ControlMethods

#region "Display"

		private void control_Click(object sender, EventArgs e)
		{
			setVals();
		}

		private void btnSelectEmailLists_Click(object sender, EventArgs e)
		{
			selectLists();
		}
		private void setVals()
		{
			tlpOps.Enabled = cbxEnable.Checked;
			g.dgEnaDis(dg, cbxEnable.Checked);
			tlpAlert.Enabled = cbxEnable.Checked;
			// Before loading finishes, only the enabled state of the controls is refreshed.
			if (!isLoaded) { return; }  // can't click unless ready
			cal.alert.enabled = cbxEnable.Checked;
			// The selected item's text is the day count, so "30" gives 30.
			cal.days = g.toInt(cbDays.Text);
			cal.alert.save();
			_shown();
		}
		private bool selectLists()
		{
			// find out how many :
			int ct = db.selInt("select count(id) from tsd_emaillist");
			// With no lists in the database, the selection dialog is skipped and false is
			// returned.
			if (ct<1) { g.mb("Create Email List(s) on the Admin - Email page.","No Email Lists");return false; }
			dlgEmailListSelect d = new dlgEmailListSelect(ref g, ref db, cal.alert.emaillists,true);
			if (d.ShowDialog(this) != DialogResult.OK) { return false; }
			cal.alert.emaillists = d._emailLists;
			cal.alert.save();
			getListMembers();
			return true;
		}

#endregion  Display

#region "EmailListManage"

		private void cbxEnable_Click(object sender, EventArgs e)
		{
			// Enabling with no saved lists forces a selection; a cancelled or failed one unchecks
			// the box so nothing is saved as enabled.
			if (cbxEnable.Checked)
			{
				// how many emails are alerted?
				cal = new cAlertSLCalibration(ref g, ref db, ref p);
				if (cal.alert.emaillists.Count < 1)
				{
					if (!selectLists())
					{
						cbxEnable.Checked = false;
						return;
					}
				}

			}
			setVals();
		}
		private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks have row index -1 and are ignored.
			if (e.RowIndex < 0) { return; }
			dlgEmailListMembers d = new dlgEmailListMembers(ref g,ref db,ref p, g.dgGetValS(ref dg,"id",e.RowIndex),this);
			if (d.ShowDialog() != DialogResult.OK) { return; }
			_emailListChange(this, e);
		}
#endregion  EmailListManage
		private void btnCheckAlert_Click(object sender, EventArgs e)
		{
			dlgAlertManual d = new dlgAlertManual(ref g, ref p, g.alertDesc(cG.alertType.OpMaxConsecutiveFails));
			if (d.ShowDialog(this) != DialogResult.OK) { return; }
			g.cursorWait(this); int aStat = cal.processManual(d._send); g.cursorArrow(this);
			// A result of -1 shows the error log and 0 shows the status; any other value goes on
			// to the test dialog.
			switch (aStat)
			{
				case -1:
					{
						gd.mbMultiLine(cal.alert.logRecipients + "\n\n" + cal.alert.logStatus, "Error", this);
						return;
					}
				case 0:
					{
						g.mb(cal.alert.logStatus, cal.alert.logRecipients);
						return;
					}
			}
			string msg = cal.slCount.ToString() + " " + g.alertDesc(cG.alertType.SLCalibration);
			try
			{
				new dlgAlertTest(ref g, ref db, cal.alert, msg, d._send).ShowDialog(this);
			}
			catch { }
		}

		/// <summary>
		/// Reloads settings, the list grid and the layout from storage, with the options panel
		/// re-enabled.
		/// </summary>
		private void btnDBG_Click(object sender, EventArgs e)
		{
			pnl1.Enabled = true;
			dg = new DataGridView();
			_update();
			getListMembers();
			setVals();
			_shown();
		}

	}
}
