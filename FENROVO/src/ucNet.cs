/*
 * Hosts a side menu of label-style buttons and a panel holding one page control per import, export
 * or settings task, showing one page at a time. The constructor builds every page into pnlUCs,
 * names each after a value of the page enum, and then reopens the page stored in preferences.
 * Clicking a menu label goes through btnClick to showUC, which saves the choice, hides every other
 * page, highlights the label, and refreshes the chosen page. Operator-update events raised by some
 * pages are relayed outward through _opUpdate, and isLoaded guards calls that need the pages to
 * exist.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;

namespace FENROVO {
	public partial class ucNet : UserControl {
		/// <summary>
		/// Each value's name is used both as the Name of its page control and as the value saved
		/// for the last open page, so renaming a value changes which control showUC makes visible
		/// and which saved page is recognised.
		/// </summary>
		enum page{
			opImportDB,				// Operator
			tcImportDB,				// Time Clock
			acImportFile,			// Access Control
			opImportFile,			// Operator: File
			acImportDB,				// Access Control
			ltImportDB,				// Leave Time
			ltImportFile,			// Leave Time: File
			ESDStatusExpDB,			// ESD Status
			ESDLogExpDB,			// ESD Test Log
			tcImportFile,			// Time Clock
			tcExpDB,				// Time Clock
			ESDStatusExpFile,		// ESD Status
			ESDLogExpFile,			// ESD Test Log
			tcExpFile,				// Time Clock
			eiSettings,				// Settings
		}

		
		/// <summary>
		/// Shared objects handed on to every page constructor; g supplies the debug and server
		/// flags and the message box, and p stores the last page shown.
		/// </summary>
		cG g;
		cDB db;
		cPref p;

		/// <summary>
		/// Set only at the very end of the constructor, so _debugVis does nothing until every page
		/// has been attempted.
		/// </summary>
		public bool isLoaded = false;

		ucNetImportACDB pageACImportDB;
		ucNetImportOperatorDB pageOpImportDB;
		ucNetImportTcDB pageTcImportDB;
		ucNetImportLTDB pageLTImportDB;
		ucNetImportACFile pageACImportFile;
		ucNetImportOperatorFile pageOpImportFile;
		ucNetImportLTFile pageLtImportFile;
		ucNetImportTcFile pageTCImportFile;
		ucNetExportESDStatusDB pageESDStatusExpDB;
		ucNetExportESDLogDB pageESDLogExpDB;
		ucNetExportTcDB pageTcExpDB;
		ucNetExportESDStatusFile pageESDStatusExpFile;
		ucNetExportESDLogFile pageESDLogExpFile;
		ucNetExportTcFile pageTcExpFile;
		ucNetExport_ImportSettings pageSettings;

		/// <summary>
		/// btns holds the clickable menu labels that showUC resets to the plain style; lbls holds
		/// the bold section headings.
		/// </summary>
		List<Label> btns = new List<Label>();
		List<Label> lbls = new List<Label>();

		/// <summary>
		/// Raised with this control as sender, so outside subscribers see ucNet rather than the
		/// page that reported the change.
		/// </summary>
		public event EventHandler _opUpdate;
		#region Setup
		public void _debugVis() {
			// Before loading finishes the page fields may still be null, so this returns early
			// rather than calling into them.
			if (!isLoaded) { return; }
			pnlDebug.Visible = g.appDebug;
			btnDBG.Visible = g.appDebug;
			pageACImportDB._debugVis();
			pageACImportFile._debugVis();
			pageLTImportDB._debugVis();
			pageLtImportFile._debugVis();
			pageOpImportDB._debugVis();
			pageOpImportFile._debugVis();
			pageTcImportDB._debugVis();
			pageTCImportFile._debugVis();
		}

		public void _init() {
			// Initial setup is just a full refresh of the pages.
			_update();
		}

		public ucNet(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
			InitializeComponent();
			g = pG;
			g.initUserControl(this);

			pnlDebug.Visible = g.appDebug;
			db = pDB;
			p = pP;
			this.Name = pName;

			// The menu stays hidden while labels are restyled and pages are built, and reappears
			// only after the saved page is selected.
			tlpMenu.Visible = false;
			lbls.AddRange(new Label[] {
				lImportDB, lImportFile, lExportDB, lExportFile, lPasswords
			});
			// The designer gives the headings fixed text alignment; filling the cell here makes
			// them stretch with the 180-pixel menu column.
			foreach (Label l in lbls) {
				l.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				l.Dock = DockStyle.Fill;
				l.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			}
			btns.AddRange(new Label[] {
				btnACImportDB, btnOpImportDB, btnTcImportDB,
				btnOpImportFile, btnLTImportDB, btnACImportFile, btnLtImportFile, btnTCImportFile,
				btnESDStatusExpDB, btnESDLogExpDB, btnTcExpDB, btnESDStatusExpFile, btnESDLogExpFile, btnTcExpFile,
				btnPasswords
			});
			foreach (Label b in btns) {
				b.Dock = DockStyle.Fill;
				b.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			}
			#region ucNews
			// Each page is built in its own try block so one failing constructor does not stop the
			// rest; a failed page leaves its field null and is left out of pnlUCs.
			try {
				pageACImportDB = new ucNetImportACDB(ref g, ref db, ref p, page.acImportDB.ToString());
				pnlUCs.Controls.Add(pageACImportDB);
			} catch { }
			try {
				pageOpImportDB = new ucNetImportOperatorDB(ref g, ref db, ref p, page.opImportDB.ToString());
				pnlUCs.Controls.Add(pageOpImportDB);
				pageOpImportDB._opUpdate += eventOpUpdate;
			}catch { }
			try {
				pageLTImportDB = new ucNetImportLTDB(ref g, ref db, ref p, page.ltImportDB.ToString());
				pnlUCs.Controls.Add(pageLTImportDB);
				// Unlike the other pages, this one is wired straight to the outer event's Invoke
				// rather than through eventOpUpdate, so it skips the thread check.
				pageLTImportDB._opUpdate += _opUpdate.Invoke;
			} catch { }
			try {
				pageTcImportDB = new ucNetImportTcDB(ref g, ref db, ref p, page.tcImportDB.ToString());
				pnlUCs.Controls.Add(pageTcImportDB);
			} catch { }

			try {
				pageACImportFile = new ucNetImportACFile(ref g, ref db, ref p, page.acImportFile.ToString());
				pnlUCs.Controls.Add(pageACImportFile);
			} catch { }
			try {
				pageOpImportFile = new ucNetImportOperatorFile(ref g, ref db, ref p, page.opImportFile.ToString());
				pnlUCs.Controls.Add(pageOpImportFile);
				pageOpImportFile._opUpdate += eventOpUpdate;
			} catch { }
			try {
				pageLtImportFile = new ucNetImportLTFile(ref g, ref db, ref p, page.ltImportFile.ToString());
				pnlUCs.Controls.Add(pageLtImportFile);
				pageLtImportFile._opUpdate += eventOpUpdate;
			} catch { }
			try {
				pageTCImportFile = new ucNetImportTcFile(ref g, ref db, ref p, page.tcImportFile.ToString());
				pnlUCs.Controls.Add(pageTCImportFile);
			} catch { }

			try {
				pageESDStatusExpDB = new ucNetExportESDStatusDB(ref g, ref db, ref p, page.ESDStatusExpDB.ToString());
				pnlUCs.Controls.Add(pageESDStatusExpDB);
			} catch { }
			try {
				pageESDLogExpDB = new ucNetExportESDLogDB(ref g, ref db, ref p, page.ESDLogExpDB.ToString());
				pnlUCs.Controls.Add(pageESDLogExpDB);
			} catch { }
			try {
				pageTcExpDB = new ucNetExportTcDB(ref g, ref db, ref p, page.tcExpDB.ToString());
				pnlUCs.Controls.Add(pageTcExpDB);
			} catch { }

			try {
				pageESDStatusExpFile = new ucNetExportESDStatusFile(ref g, ref db, ref p, page.ESDStatusExpFile.ToString());
				pnlUCs.Controls.Add(pageESDStatusExpFile);
			} catch { }
			try {
				pageESDLogExpFile = new ucNetExportESDLogFile(ref g, ref db, ref p, page.ESDLogExpFile.ToString());
				pnlUCs.Controls.Add(pageESDLogExpFile);
			} catch { }
			try {
				pageTcExpFile = new ucNetExportTcFile(ref g, ref db, ref p, page.tcExpFile.ToString());
				pnlUCs.Controls.Add(pageTcExpFile);
			} catch { }

			try {
				pageSettings = new ucNetExport_ImportSettings(ref g, ref db, ref p, page.eiSettings.ToString());
				pnlUCs.Controls.Add(pageSettings);
			} catch { }
			#endregion ucNews

			try {
				// Pages are enabled only when g.licServer is true, and are sized to the panel and
				// anchored on all sides so they grow with it.
				foreach (UserControl a in pnlUCs.Controls) {
					a.Enabled = g.licServer;
					a.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
					a.Size = pnlUCs.Size;
					a.BorderStyle = System.Windows.Forms.BorderStyle.None;
				}
			}catch{}
			#region Last UC
			try {
				// An empty result is treated as no saved page and falls back to the operator file
				// import; a name matching no enum value leaves every page shown as built and no
				// label highlighted.
				string pageName = p.tabGet(this.Name, page.opImportFile);
				if (pageName == "") {
					pageName = page.opImportFile.ToString();
				}
				foreach (page pg in Enum.GetValues(typeof(page))) {
					if (pageName == pg.ToString()) {
						showUC(pg);
						break;
					}
				}
			} catch { }
			#endregion Last UC

			
			tlpMenu.Visible = true;
			isLoaded = true;
		}
		void eventOpUpdate(object sender, EventArgs e) {
			// A call from a worker thread is re-posted to the UI thread with Invoke, so _opUpdate
			// subscribers always run on the thread that owns this control.
			if (this.InvokeRequired) {
				EventHandler d = new EventHandler(eventOpUpdate);
				this.Invoke(d, new object[] { sender, e });
			} else { _opUpdate(this, e); }
		}
		/// <summary>
		/// Each call is wrapped because the page may be null after a failed construction.
		/// </summary>
		public void _shown() {
			try {
				pageACImportDB._shown();
			} catch { }
			try {
				pageOpImportDB._shown();
			} catch { }
			try {
				pageLTImportDB._shown();
			} catch { }
			try {
				pageTcImportDB._shown();
			} catch { }

			try {
				pageACImportFile._shown();
			} catch { }
			try {
				pageOpImportFile._shown();
			} catch { }
			try {
				pageLtImportFile._shown();
			} catch { }
			try {
				pageTCImportFile._shown();
			} catch { }

			
			try {
				pageTcExpDB._shown();
			} catch { }

			try {
				pageESDStatusExpFile._shown();
			} catch { }
			try {
				pageESDLogExpFile._shown();
			} catch { }
			try {
				pageTcExpFile._shown();
			} catch { }
			
		}
		/// <summary>
		/// Refreshes each page in its own try block, so a null or failing page is skipped without
		/// stopping the others.
		/// </summary>
		public void _update() {
			pnlDebug.Visible = g.appDebug;
			#region Update pages
			try {
				pageOpImportFile._update();
			} catch { }

			try {
				try {
					// Removing before adding means a repeat call with the same _opUpdate
					// subscribers leaves one copy of the handler attached rather than two; the
					// inner try absorbs a failed removal so the add still runs.
					pageLTImportDB._opUpdate -= _opUpdate.Invoke;
				}catch { }
				pageLTImportDB._opUpdate += _opUpdate.Invoke;
				pageLTImportDB._update();
			} catch { }
			try {
				
				try {
					pageOpImportDB._opUpdate -= _opUpdate.Invoke;
				} catch { }
				pageOpImportDB._opUpdate += _opUpdate.Invoke;
				pageOpImportDB._update();
			} catch { }
			try {
				pageACImportFile._update();
			} catch { }
			try {
				pageLtImportFile._update();
			} catch { }
			try {
				pageTcImportDB._update();
			} catch { }

			try {
				pageTcExpDB._update();
			} catch { }

			try {
				pageESDStatusExpFile._update();
			} catch { }
			try {
				pageESDLogExpFile._update();
			} catch { }
			try {
				pageTcExpFile._update();
			} catch { }
			try {
				pageSettings._update();
			} catch { }
			#endregion Update pages
		}
		/// <summary>
		/// The choice is saved first, then all menu labels return to the plain font and background
		/// before the chosen one is highlighted.
		/// </summary>
		void showUC(page pPage) {
			p.tabSetUC(this.Name, pPage);
			foreach (Label l in btns) {
				l.Font = lFontReg.Font;
				l.BackColor = Color.WhiteSmoke;
			}
			foreach (UserControl uc in pnlUCs.Controls) {
				// Visibility is matched by control Name, which works because every page was
				// constructed with its enum value's name.
				uc.Visible = (uc.Name == pPage.ToString());
			}
			#region select correct page
			switch (pPage) {
				case page.acImportDB:
					btnSel(btnACImportDB);
					pageACImportDB._update();
					pageACImportDB._shown();
					break;
				case page.opImportDB:
					btnSel(btnOpImportDB);
					pageOpImportDB._update();
					// Same remove-then-add step as in _update, keeping one relay handler on the
					// operator page however many times it is opened.
					pageOpImportDB._opUpdate -= _opUpdate.Invoke;
					pageOpImportDB._opUpdate += _opUpdate.Invoke;
					pageOpImportDB._shown();
					break;
				case page.ltImportDB:
					btnSel(btnLTImportDB);
					pageLTImportDB._update();
					pageLTImportDB._shown();
					break;
				case page.acImportFile:
					btnSel(btnACImportFile);
					pageACImportFile._update();
					pageACImportFile._shown();
					break;
				case page.tcImportFile:
					btnSel(btnTCImportFile);
					pageTCImportFile._update();
					pageTCImportFile._shown();
					break;
				case page.tcImportDB:
					btnSel(btnTcImportDB);
					pageTcImportDB._update();
					pageTcImportDB._shown();
					break;
				case page.opImportFile:
					btnSel(btnOpImportFile);
					pageOpImportFile._update();
					pageOpImportFile._opUpdate -= _opUpdate.Invoke;
					pageOpImportFile._opUpdate += _opUpdate.Invoke;
					pageOpImportFile._shown();
					break;
				case page.ltImportFile:
					btnSel(btnLtImportFile);
					pageLtImportFile._update();
					break;
				#region Export DB
				case page.ESDStatusExpDB:
					btnSel(btnESDStatusExpDB);
					pageESDStatusExpDB._update();
					break;
				case page.ESDLogExpDB:
					btnSel(btnESDLogExpDB);
					pageESDLogExpDB._update();
					break;
				case page.tcExpDB:
					btnSel(btnTcExpDB);
					pageTcExpDB._update();
					break;
				#endregion Export DB
				#region Export File
				case page.ESDStatusExpFile:
					btnSel(btnESDStatusExpFile);
					pageESDStatusExpFile._update();
					break;
				case page.ESDLogExpFile:
					btnSel(btnESDLogExpFile);
					pageESDLogExpFile._update();
					break;
				case page.tcExpFile:
					btnSel(btnTcExpFile);
					pageTcExpFile._update();
					break;
				#endregion Export File
				#region Settings
				case page.eiSettings:
					btnSel(btnPasswords);
					// The settings page is initialised on every visit rather than refreshed with
					// _update as the other pages are.
					pageSettings._init();
					break;
				#endregion Settings
			}
			#endregion
		}
		/// <summary>
		/// The highlight font is borrowed from a label in the hidden debug panel, as the plain font
		/// in showUC is from its neighbour.
		/// </summary>
		void btnSel(Label pBtn) {
			pBtn.BackColor = Color.White;
			pBtn.Font = lFontBold.Font;
		}
		/// <summary>
		/// showUC already highlights the label for the page, so the label passed here gets the same
		/// highlight applied again.
		/// </summary>
		void btnClick(Label pButton, page pPage) {
			showUC(pPage);
			btnSel(pButton);
		}
		#endregion Setup

		#region Events
		#region Import
		
		/// <summary>
		/// Each handler casts its sender back to the clicked label and passes the page that label
		/// stands for.
		/// </summary>
		private void btnACImportDB_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.acImportDB);
		}
		
		private void btnOpImportDB_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.opImportDB);
		}
		private void btnLTImportDB_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.ltImportDB);
		}
		private void btnTcImportDB_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.tcImportDB);
		}



		
		private void btnACImportFile_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.acImportFile);
		}
		private void btnOpImportFile_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.opImportFile);
		}
		private void btnLtImportFile_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.ltImportFile);
		}
		private void btnTCImportFile_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.tcImportFile);
		}



		#endregion Import
		#region Export
		private void btnESDStatusExpDB_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.ESDStatusExpDB);
		}
		private void btnESDLogExpDB_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.ESDLogExpDB);
		}
		private void btnTcExpDB_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.tcExpDB);
		}

		private void btnESDStatusExpFile_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.ESDStatusExpFile);
		}
		private void btnESDLogExpFile_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.ESDLogExpFile);
		}
		private void btnTcExpFile_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.tcExpFile);
		}
#endregion Export
		private void btnPasswords_Click(object sender, EventArgs e) {
			btnClick((Label)sender, page.eiSettings);
		}



		/// <summary>
		/// Only visible when g.appDebug is set; it just shows a message.
		/// </summary>
		private void btnDBG_Click(object sender, EventArgs e) {
			g.mb("No Debug code");
		}

		#endregion Events

		

	}
}
