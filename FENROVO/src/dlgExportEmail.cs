/*
 * Emails the rows of a report grid to recipients picked from stored email lists and from
 * individual addresses. The constructor runs setup checks, and if any check throws it shows the
 * message and closes. Otherwise it fills one grid with lists and another with addresses from
 * tsd_op rows that have an email. Checkbox clicks keep a checked count in each tab caption, and
 * Send reuses those captions in its confirmation. It then sends one message per address, as HTML
 * or as tab-delimited text. The format, the last tab and the window bounds are saved on closing
 * and restored at start-up.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
	public partial class dlgExportEmail : Form
	{
		cG g;
		cDB db;
		cPref p;
		cEmailServer es;

		/// <summary>
		/// Report grid whose contents are sent; it is assigned only when every setup check passes.
		/// </summary>
		DataGridView dg;

		DataSet.opEmailDataTable dtOp;
		/// <summary>
		/// Both constructors set exportCBXOnly and then delegate to init; this one passes its
		/// header text, while the other passes an empty string.
		/// </summary>
		public dlgExportEmail(ref cG pG, ref cDB pDB,ref cPref pP,DataGridView pDG,string pReportName,string pHeaderText,bool pExportCBXOnly)
		{
			InitializeComponent();
			exportCBXOnly = pExportCBXOnly;
			init(ref pG,ref pDB,ref pP,pDG,pReportName,pHeaderText);
		} public dlgExportEmail(ref cG pG, ref cDB pDB,ref cPref pP,DataGridView pDG,string pReportName,bool pExportCBXOnly)
		{
			InitializeComponent();
			exportCBXOnly = pExportCBXOnly;
			init(ref pG,ref pDB,ref pP,pDG,pReportName,"");
		}
		private void init(ref cG pG, ref cDB pDB,ref cPref pP,DataGridView pDG,string pReportName,string pHeaderText)
		{
			g=pG;
			g.formInit(this, true);

			p = pP;
			db = pDB;

			// Each failed check throws its own user-facing message, so the single catch shows it
			// and marks the dialog not to show. The checks run in order: email enabled, server
			// set, valid From address, then at least one report row.
			bool show=true;
			try
			{
				if (!p.emailEna)
				{
					throw new Exception("Email disabled...\n\nTo enable, Go to Admin - Email page.");
				}
				es = new cEmailServer(ref g,ref p);
				if (es.server=="")
				{
					throw new Exception("Email Server not setup.\nInvalid Eemail Server Address..\n\nTo setup email server, Go to Admin - Email - Server page.");
				}
				if (!g.isEmailValid(es.from))
				{
					throw new Exception("Email Server not setup.\nEmail (From Address) invalid...\n\nTo setup email server, Go to Admin - Email - Server page.");
				}
				if (pDG.RowCount <1)
				{
					throw new Exception("There is no data to email.\nRefresh report and try again.");
				}
			}
			catch (Exception ex)
			{
				show = false;
				g.mb(ex.Message,"Email Error");
			}

			// After a failed check, Close is called from inside the constructor and the grids and
			// report fields stay unset.
			if (!show)
				Close();
			else
			{
				dg = pDG;
				reportName = pReportName;
				headerText=pHeaderText;

				es = new cEmailServer(ref g, ref p);

				// When nothing is stored yet, HTML is chosen and the first tab is selected.
				rbHTML.Checked = p.getB(valType.emailManualFormat, true);
				rbText.Checked = !rbHTML.Checked;

				tabs.SelectedIndex = p.getI(valType.emailManualLastTab, 0);

				cEmailExternals emx = new cEmailExternals(ref g,ref db,ref p);

				dtOp = new DataSet.opEmailDataTable();
				// Only rows with a non-empty email are loaded, and each one adds a row to the
				// individual-address table.
				db.getDA("select * from tsd_op where email <> ''").Fill(dtOp);
				foreach (DataSet.opEmailRow opRow in dtOp.Rows)
				{
					cOp op = new cOp(ref g,ref db,opRow.id,1 );
					emx.dt.AddemailexternalRow(false, op.email, op.lnf);
				}

				dgE.DataSource = emx.dt;
				g.dgInit(dgE);
				g.cbxAllLocate(dgE, cbxEAll);
				g.dgColHeaderText(dgE);
				cEmailLists el = new cEmailLists(ref g, ref db);

				dgL.DataSource = el.dt;
				g.dgInit(dgL);
				g.dgColHeaderText(dgL);

				g.cbxAllLocate(dgL, cbxLAll);
				// The id column is hidden but still read by btnSend_Click to find each checked
				// list's members.
				g.dgColsHide(dgL, "id");
				g.dgFillLastCol(dgL);
			}
		}

		private void dlg_EmailEdit_Shown(object sender, EventArgs e)
		{
			p.tabInit(this.Name, tabs, 170, 0);

			try
			{
				// Bounds are stored as "x,y,width,height" by FormClosing, for example
				// "100,50,420,400". A missing or malformed value throws, and the empty catch then
				// keeps the designer size and the parent-centred position.
				string[] r = p.get(valType.dlgExportEmailPos).Split(',');
				Location = new System.Drawing.Point(g.toInt(r[0]), g.toInt(r[1]));
				Size = new System.Drawing.Size(g.toInt(r[2]), g.toInt(r[3]));
			}
			catch { }

			lStatus.Text = "";
			ts.Focus();

			// The grid with more rows is passed, and dgL wins a tie.
			g.formResize( this,dgL.RowCount>=dgE.RowCount?dgL:dgE);
			g.tsInit(ts);
		}

		private void cbxLAll_Click(object sender, EventArgs e)
		{
			g.cbxAll(dgL, cbxLAll.Checked);
			countLists();
		}

		private void dgL_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			g.dgCBXToggle(dgL, e.RowIndex);
			countLists();
		}
		private void countLists()
		{
			// With 3 rows checked the caption becomes "3 Email Lists"; btnSend_Click reuses this
			// text in its confirmation prompt.
			tpList.Text = g.dgCBXCount(dgL).ToString() + " Email Lists";
		}
		private void cbxEAll_Click(object sender, EventArgs e)
		{
			g.cbxAll(dgE, cbxEAll.Checked);
			countEmails();
		}

		private void dgE_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			g.dgCBXToggle(dgE, e.RowIndex);
			countEmails();
		}

		private void countEmails()
		{
			tpEmail.Text = g.dgCBXCount(dgE).ToString() + " Individual Emails";
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
 /// <summary>
 /// The setter forces a toolstrip repaint so each "Sending:" line appears while the send loop
 /// blocks the UI thread.
 /// </summary>
 string status{set{lStatus.Text = value;ts.Update();}}
		private void btnSend_Click(object sender, EventArgs e)
		{
			int ecb = g.dgCBXCount(dgE);
			int lcb = g.dgCBXCount(dgL);

			if (ecb < 1 && lcb < 1)
			{
				g.mb("Select one or more Email Lists\nand / or\nIndividual Email Addresses","Nothing Selected");
				return;
			}

//=============================
//CONFIRM SEND
//=============================
			string confirmText= lcb > 0 ? tpList.Text + (ecb>0?" and ":"") : "";
			// For example, 2 lists and 1 address give "Send to 2 Email Lists and 1 Individual
			// Emails"; with no lists checked, only the address caption is used.
			confirmText += (  ecb >0 ?  tpEmail.Text : "");

			if (g.mbyesno("Send to " + confirmText, "Confirm Email Send") != DialogResult.Yes)
				return;

//=============================
//SEND LIST EMAILS
//=============================
			if (lcb > 0)
			{
				foreach (DataGridViewRow r in dgL.Rows)
				{
					// Rows that yield an empty id are skipped.
					string glId = g.dgCheckedRowCellVal(r, "id").ToString();
					if (glId != "")
					{
						cEmailListMembers elm = new cEmailListMembers(ref g,ref db,glId);
						// One message goes out per member address. An address found in two checked
						// lists, or also checked individually, gets one message for each.
						foreach (string sEmls in elm.emails)
						{
							status = "Sending: " + sEmls;
							ts.Refresh();
							cEmailMessage em = new cEmailMessage();
								// The subject is "TEAM - " plus the report name, for example "TEAM
								// - Sales".
								em.subject = "TEAM - "+reportName;
								em.msg = reportName;
								em.to = sEmls;
							em.headerText = headerText;
							if (rbHTML.Checked)
							{
								// Every recipient gets the same report grid and the same
								// exportCBXOnly setting.
								es.sendEmailHTMLFromDG(em,dg,exportCBXOnly,cG.threadType.ui,this);
							}
							else
							{//send text
								es.sendEmailText(em,dg,exportCBXOnly,cG.threadType.ui,this);
							}

						}
					}
				}
			}
//=============================
//SEND INDIVIDUAL EMAILS
//=============================
			if (ecb > 0)
			{
				foreach (DataGridViewRow r in dgE.Rows)
				{
					if (g.dgCbxRowChecked(r))
					{
						
						string sEmail = g.dgGetValS(r, "email");
						status = "Sending: " + sEmail;
						ts.Refresh();
						cEmailMessage em = new cEmailMessage();
							em.subject = "TEAM - "+reportName;
							em.msg = reportName;
							em.to = sEmail;
							em.headerText = headerText;

						if (rbHTML.Checked)
						{
							es.sendEmailHTMLFromDG(em,dg,exportCBXOnly,cG.threadType.ui,this);
						}
						else
						{//send text
							es.sendEmailText(em, dg,exportCBXOnly,cG.threadType.ui,this);
						}
						
					}
				}

			}
//=============================
//FINISH
//=============================
			DialogResult = DialogResult.OK;
			// Closing raises FormClosing, which saves the chosen format, tab and bounds.
			Close();

		}

		private void dlgExportEmail_FormClosing(object sender, FormClosingEventArgs e)
		{

			p.set(valType.dlgExportEmailPos,
				Location.X.ToString() + "," + Location.Y.ToString() + "," +
				Size.Width.ToString() + "," + Size.Height.ToString());

			p.set(valType.emailManualFormat, rbHTML.Checked);
			// The tab index is stored as text and read back with getI in init.
			p.set(valType.emailManualLastTab, tabs.SelectedIndex.ToString());
		}

		private void tabs_SelectedIndexChanged(object sender, EventArgs e)
		{
			p.tabSet(this.Name, tabs, tabs.SelectedIndex);
		}

		private void dlgExportEmail_Resize(object sender, EventArgs e)
		{
			g.dgDockFillResize(dgL);
			g.dgDockFillResize(dgE);
		}

		/// <summary>
		/// Keys under which this dialog's settings are stored and read.
		/// </summary>
		private enum valType
		{
			emailManualFormat,
			emailManualLastTab,
			dlgExportEmailPos
		}

		bool exportCBXOnly = false;
		string reportName = "";
		string headerText = "";
	}
}
