/*
 * Shows and edits two Oracle preference flags and opens a dialog for external database IDs and
 * passwords. The constructor keeps the shared g, db and p; _init prepares the toolbar, then
 * _update copies p's flags into the checkboxes. Ticking export writes the flag to p and to three
 * net-export objects, each saved.
 */
using System;
using System.Windows.Forms;

namespace FENROVO {
	public partial class ucNetExport_ImportSettings : UserControl {
		cG g;
		cDB db;
		cPref p;

		public ucNetExport_ImportSettings(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
			InitializeComponent();
			g = pG;
			g.initUserControl(this);
			db = pDB;
			p = pP;
			this.Name = pName;
		}
		public void _init() {
			g.tsInit(tsPasswords);

			_update();
		}
		/// <summary>
		/// Checkboxes reflect p only when this runs, so call it again after p changes elsewhere.
		/// </summary>
		public void _update() {
			cbxOracleExport.Checked = p.oracleExport;
			cbxOracleImport.Checked = p.oracleImport;
		}

		#region Gui Event Handlers

		/// <summary>
		/// Any exception from building or showing the dialog is swallowed without a message.
		/// </summary>
		private void btnExpImpIDsAndPWs_Click(object sender, EventArgs e) {
			try {
				dlgAdminExternalPasswords _dlg = new dlgAdminExternalPasswords(ref g, ref db, ref p);
				_dlg.ShowDialog(this);
			} catch {
			}
		}

		private void cbxOracleExport_Click(object sender, EventArgs e) {
			// set, save preference
			p.oracleExport = cbxOracleExport.Checked;

			cNetExportESDLogDB _esdLog = new cNetExportESDLogDB(ref g, ref db, ref p);
			_esdLog.oracle = p.oracleExport;
			_esdLog.save(true);

			cNetExportESDStatusDB _esdStatus = new cNetExportESDStatusDB(ref g, ref db, ref p);
			_esdStatus.oracle = p.oracleExport;
			_esdStatus.save(true);

			cNetExportTCDB _tc = new cNetExportTCDB(ref g, ref db, ref p);
			_tc.oracle = p.oracleExport;
			_tc.save(true);
		}

		/// <summary>
		/// Only p changes here; unlike export, nothing else is saved.
		/// </summary>
		private void cbxOracleImport_Click(object sender, EventArgs e) {
			p.oracleImport = cbxOracleImport.Checked;
		}
		#endregion
	}
}
