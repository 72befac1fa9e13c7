/*
 * Prints a report grid. The dialog lists installed printers and preselects the last one used.
 * Print makes the chosen printer the system default, writes the report HTML to print.htm in the
 * application path and loads it into an off-screen WebBrowser. When the document finishes loading,
 * the handler prints it, disposes the browser and closes the dialog. If the grid has no rows, a
 * message is shown and the dialog closes as soon as it is shown.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

namespace FENROVO
{
	public partial class dlgExportPrint : Form
	{
		/// <summary>
		/// winspool's SetDefaultPrinter changes the system default printer, which the browser print
		/// then uses.
		/// </summary>
		public static class printers
        {
			[DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
			public static extern bool SetDefaultPrinter(string Name);
		}


		cG g;
		cPref p;
		DataGridView dg;
		WebBrowser wb;
		cReport cr;
		string reportName;

		public dlgExportPrint(ref cG pG, ref cPref pP, DataGridView pDG,string pReportName,string pHeaderText,bool pExportCBXOnly)
		{
			InitializeComponent();
			g = pG;
			g.formInit(this, true);
			p = pP;
			dg = pDG;
			if (dg.RowCount < 1)
			{
				g.mb("Refresh Report and try again", "No Data to Print");
				// Closing is deferred to Shown because the form is still being constructed here.
				Shown += (s, e) => Close();
			}
			else
			{
				exportCBXOnly = pExportCBXOnly;
				headerText = pHeaderText;
				reportName=pReportName;

				printersRefresh();
				wb = new WebBrowser();
				wb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(PrintDocument);
				lStatus.Text = "";
			}



		}
		private void dlgExportPrint_Shown(object sender, EventArgs e)
		{
			g.tsInit(ts);
			g.formSetFixed(this);
		}

		private void printersRefresh()
		{
			cbPrinters.Items.Clear();

			foreach (String printer in PrinterSettings.InstalledPrinters)
			{
				cbPrinters.Items.Add(printer);
			}

			try
			{
				// Any exception during the lookup leaves no printer selected.
				cbPrinters.SelectedIndex = g.cbFind(cbPrinters, p.get(valType.printerLast));
			}
			catch { }
		}
		private bool setPrinter()
		{
			if (cbPrinters.Text == "")
			{
				g.mb("No Printer Selected", "Nothing Selected");
				return false;
			}
			else
			{
				printers.SetDefaultPrinter(cbPrinters.Text);
				p.set(valType.printerLast, cbPrinters.Text);

				return true;
			}
		}
		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (!setPrinter())
				return;

			// The first click builds the file and navigates to it, and printing then happens in
			// PrintDocument once loading completes. A later click prints the already loaded
			// document.
			if (wb.DocumentText == "")
			{
				cr = new cReport(ref g, dg, reportName, headerText);

				printFile = g.appPath + "print.htm";
				g.FileWriteAllText(printFile, cr.htmlGet(exportCBXOnly), cG.threadType.ui, "dlgExportPrint");

				wb.Url = new Uri(printFile);
			}
			else
				wb.Print();
		}


		private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			wb.Print();
			// Disposing the browser and closing allow one print per dialog.
			wb.Dispose();
			Close();
		}
		private enum valType
		{
			printerLast

		}
		string printFile="";
		bool exportCBXOnly = false;
		string headerText = "";

	}
}
