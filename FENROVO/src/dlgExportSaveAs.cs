/*
 * Saves the rows of a DataGridView to a file as CSV, as tab delimited text or as an HTML page.
 * Every constructor goes through init, which sets the report name, the default file name, the
 * header text and exportCBXOnly, and restores the last format from cPref. The dated overloads then
 * add the dates to the file name. Shown closes the dialog if the grid has no rows. Save As asks
 * for a path, starting in the last folder used, remembers that folder, and save builds the text
 * with cReport and writes it.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
	public partial class dlgExportSaveAs : Form
	{
		cG g;
		cPref p;
		DataGridView dg;

		public dlgExportSaveAs(ref cG pG, ref cPref pP, DataGridView pDG, cG.logType pLogType, DateTime pDTStart, DateTime pDTEnd, string pHeaderText, bool pExportCBXOnly)
		{
			init(ref pG, ref pP, pDG, pLogType.ToString(), pHeaderText, pExportCBXOnly);
			// The file name is the report name, then the start and end dates as yyyy-MM-dd joined
			// by " to ".
			fileName = reportName + " " + pDTStart.ToString("yyyy-MM-dd") + " to " + pDTEnd.ToString("yyyy-MM-dd");
		}
		public dlgExportSaveAs(ref cG pG, ref cPref pP, DataGridView pDG, cG.logType pLogType, DateTime pDT, string pHeaderText, bool pExportCBXOnly)
		{
			init(ref pG, ref pP, pDG, pLogType.ToString(), pHeaderText, pExportCBXOnly);
			fileName = reportName + " " + pDT.ToString("yyyy-MM-dd");
		}
		public dlgExportSaveAs(ref cG pG, ref cPref pP, DataGridView pDG, cG.logType pLogType, bool pExportCBXOnly)
		{
			init(ref pG, ref pP, pDG, pLogType.ToString(), "", pExportCBXOnly);
		}
		public dlgExportSaveAs(ref cG pG, ref cPref pP, DataGridView pDG, cG.logType pLogType, string pTitle)
		{
			init(ref pG, ref pP, pDG, pTitle, "", false);
		}
		public dlgExportSaveAs(ref cG pG, ref cPref pP, DataGridView pDG, string pTitle)
		{
			init(ref pG, ref pP, pDG, pTitle, "", false);
		}

		private void init(ref cG pG, ref cPref pP, DataGridView pDG, string pReportName, string pHeaderText, bool pExportCBXOnly)
		{
			InitializeComponent();
			g = pG;
			g.formInit(this, true);
			p = pP;
			dg = pDG;
			reportName = pReportName;
			fileName = reportName;
			headerText = pHeaderText;
			exportCBXOnly = pExportCBXOnly;
			// The stored index is clamped to the list, so with three formats a stored 5 becomes 2
			// and a negative value becomes 0. This keeps SelectedIndex valid for the filters
			// lookup in btnSave_Click.
			cbFormat.SelectedIndex = Math.Min(Math.Max(p.getI(valType.saveAsFormat, 0), 0), cbFormat.Items.Count - 1);
		}

		private void dlgExportSaveAs_Shown(object sender, EventArgs e)
		{
			g.tsInit(ts);
			g.formSetFixed(this);
			// With no rows there is nothing to save.
			if (dg.RowCount < 1)
			{
				g.mb("Refresh Report and try again", "No Data to Save");
				Close();
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			// The filters array is indexed in the same order as the cbFormat items.
			sfd.Filter = filters[cbFormat.SelectedIndex];
			sfd.FileName = g.FileNameFix(fileName);
			string dir = p.get(valType.saveAsDir);
			if (dir != "") sfd.InitialDirectory = dir;
			if (sfd.ShowDialog(this) != DialogResult.OK) return;
			// The folder is remembered as soon as a path is chosen, even if the write below fails.
			p.set(valType.saveAsDir, System.IO.Path.GetDirectoryName(sfd.FileName));
			// The dialog stays open when the write fails, so the user can pick another path.
			if (save(sfd.FileName))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Writes the grid to pFile in the chosen format: comma or tab delimited text with column
		/// titles, or the HTML report page.
		/// </summary>
		internal bool save(string pFile)
		{
			// The format is stored on every save, including calls made straight to this internal
			// method.
			p.set(valType.saveAsFormat, cbFormat.SelectedIndex.ToString());
			cReport cr = new cReport(ref g, dg, reportName, headerText);
			string s;
			// Index 1 is tab delimited and 2 is HTML. The default case covers 0, which is comma
			// delimited.
			switch (cbFormat.SelectedIndex)
			{
				case 1: s = cr.text("\t", true, exportCBXOnly); break;
				case 2: s = cr.htmlGet(exportCBXOnly); break;
				default: s = cr.text(",", true, exportCBXOnly); break;
			}
			if (!g.FileWriteAllText(pFile, s, cG.threadType.ui, "dlgExportSaveAs"))
			{
				g.mb("File not saved\n\n" + pFile, "Save Error");
				return false;
			}
			return true;
		}

		private enum valType
		{
			saveAsFormat,
			saveAsDir
		}

		/// <summary>
		/// The order must match the cbFormat items: CSV, tab delimited, HTML.
		/// </summary>
		string[] filters = { "CSV (*.csv)|*.csv", "Tab Delimited (*.txt)|*.txt", "HTML (*.htm)|*.htm" };
		string reportName = "";
		string fileName = "";
		string headerText = "";
		bool exportCBXOnly = false;
	}
}
