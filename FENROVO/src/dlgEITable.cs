/*
 * Lets the user choose which columns of an import or export table take part in a transfer. The
 * caller supplies a pre-built DataGridView, which this dialog takes over. When the form is shown,
 * eiTYPE picks one of seven import/export objects, which is created then. That object's DSN is
 * added to the instruction label, and its current per-column flags are written into the grid.
 * Clicking a row toggles that column's include flag, subject to the required-column and ID-column
 * rules, and passes the result to the same object's setCol. Clicks therefore depend on the object
 * created in the Shown handler.
 */
using System;
using System.Windows.Forms;

namespace FENROVO {
    public partial class dlgEITable : Form {

        private cG g;
        /// <summary>
        /// Built from g in the constructor; used only for copying the grid contents.
        /// </summary>
        private cGDlg gd;
        private cDB db;
        private cPref p;

        /// <summary>
        /// Grid owned by the caller but re-parented into pnlDG, so edits made here are visible to
        /// the caller after the dialog closes.
        /// </summary>
        private DataGridView dg;
        /// <summary>
        /// Grid column holding each table column's name; its value is the key passed to setCol and
        /// to the message helpers.
        /// </summary>
        private string eiCol = "eicol";
        /// <summary>
        /// Grid column holding the include flag that clicks toggle and that setCol receives.
        /// </summary>
        private string eiINC = "eiinc";
        /// <summary>
        /// Grid column marking whether a row may be toggled; only values starting with "n"
        /// (case-insensitive) are editable.
        /// </summary>
        private string eiReq = "eireqcol";
        /// <summary>
        /// Selects which of the seven objects is built and updated; left at none, the Shown handler
        /// fills nothing and clicks reach no setCol.
        /// </summary>
        private cG.eiType eiTYPE = cG.eiType.none;

        /// <summary>
        /// Only the field matching eiTYPE is assigned, in the Shown handler; the rest stay null for
        /// the dialog's lifetime.
        /// </summary>
        private cNetExportESDLogDB led;
        private cNetExportESDStatusDB sed;
        private cNetExportTCDB ted;
        private cNetImportACDB aid;
        private cNetImportLTDB lid;
        private cNetImportOpDB oid;
        private cNetImportTCDB tid;

        /// <summary>
        /// Adding the grid to pnlDG makes this dialog its parent, so it leaves any container it was
        /// in before. CellClick is hooked here, before the form is shown, so the grid must already
        /// contain the eiCol, eiINC and eiReq columns.
        /// </summary>
        public dlgEITable(ref cG pG, ref cDB pDB, ref cPref pP, DataGridView pDG, string pTtitle, cG.eiType pType, string pTabelName) {
            InitializeComponent();
            g = pG;
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            this.Text = pTtitle;
            eiTYPE = pType;
            dg = pDG;
            pnlDG.Controls.Add(dg);
            dg.Dock = DockStyle.Fill;
            dg.BorderStyle = BorderStyle.None;
            dg.CellClick += dg_CellClick;
            g.formInit(this, true);
        }

        /// <summary>
        /// Each case follows the same pattern. It builds the object, which is kept for later
        /// clicks, and appends its DSN to the label, giving for example "Select columns to include
        /// in Export, DSN: X". Then, for each name in that type's colNames, it pushes the object's
        /// current flag into eiINC on the grid, keyed by the name held in eiCol.
        /// </summary>
        private void dlgEITable_Shown(object sender, EventArgs e) {
            switch (eiTYPE) {
                case (cG.eiType.aid): {
                        aid = new cNetImportACDB(ref g, ref db, ref p);
                        lIstructions.Text += ", DSN: " + aid.dsn;
                        g.dgSetVal(dg, eiCol, cNetImportACDB.colNames.IDX, eiINC, aid.IDX);
                        g.dgSetVal(dg, eiCol, cNetImportACDB.colNames.UserID, eiINC, aid.UserID);
                        g.dgSetVal(dg, eiCol, cNetImportACDB.colNames.BadgeID, eiINC, aid.BadgeID);
                        g.dgSetVal(dg, eiCol, cNetImportACDB.colNames.ACCode, eiINC, aid.ACCode);
                        g.dgSetVal(dg, eiCol, cNetImportACDB.colNames.ACLocation, eiINC, aid.ACLocation);
                        g.dgSetVal(dg, eiCol, cNetImportACDB.colNames.ACTimeStamp, eiINC, aid.ACTimeStamp);
                        break;
                    }
                case (cG.eiType.oid): {
                        oid = new cNetImportOpDB(ref g, ref db, ref p);
                        lIstructions.Text += ", DSN: " + oid.dsn;
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.Act, eiINC, oid.colAct);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.UserID, eiINC, oid.colUserID);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.BadgeID, eiINC, oid.colBadgeID);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.FirstName, eiINC, oid.colFirstName);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.LastName, eiINC, oid.colLastName);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.MiddleName, eiINC, oid.colMiddleName);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.Department, eiINC, oid.colDepartment);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.Shift, eiINC, oid.colShift);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.Group1, eiINC, oid.colGroup1);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.Group2, eiINC, oid.colGroup2);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.Email, eiINC, oid.colEmail);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.CertExpireDate, eiINC, oid.CertExpireDate);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.Manager, eiINC, oid.colcolManager);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.Periodic, eiINC, oid.colPeriodic);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.TestRequired, eiINC, oid.colTestRequired);
                        g.dgSetVal(dg, eiCol, cNetImportOpDB.colNames.RetestHours, eiINC, oid.colRetestHours);
                        break;
                    }
                case (cG.eiType.lid): {
                        lid = new cNetImportLTDB(ref g, ref db, ref p);
                        lIstructions.Text += ", DSN: " + lid.dsn;
                        g.dgSetVal(dg, eiCol, cNetImportLTDB.colNames.UserID, eiINC, lid.colUserID);
                        g.dgSetVal(dg, eiCol, cNetImportLTDB.colNames.LeaveDate, eiINC, lid.colDT);
                        g.dgSetVal(dg, eiCol, cNetImportLTDB.colNames.LeaveType, eiINC, lid.colLeaveType);
                        break;
                    }
                case (cG.eiType.tid): {
                        tid = new cNetImportTCDB(ref g, ref db, ref p);
                        lIstructions.Text += ", DSN: " + tid.dsn;
                        g.dgSetVal(dg, eiCol, cNetImportTCDB.colNames.idx, eiINC, tid.colidx);
                        g.dgSetVal(dg, eiCol, cNetImportTCDB.colNames.UserID, eiINC, tid.colUserID);
                        g.dgSetVal(dg, eiCol, cNetImportTCDB.colNames.BadgeID, eiINC, tid.colBadgeID);
                        g.dgSetVal(dg, eiCol, cNetImportTCDB.colNames.TCCode, eiINC, tid.colTCCode);
                        g.dgSetVal(dg, eiCol, cNetImportTCDB.colNames.TCLocation, eiINC, tid.colTCLocation);
                        g.dgSetVal(dg, eiCol, cNetImportTCDB.colNames.TCTimeStamp, eiINC, tid.colTCTimeStamp);
                        break;
                    }
                case (cG.eiType.sed): {
                        sed = new cNetExportESDStatusDB(ref g, ref db, ref p);
                        lIstructions.Text += ", DSN: " + sed.dsn;
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_DTLASTTEST, eiINC, sed.ESD_DTLASTTEST);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_IDTEST, eiINC, sed.ESD_IDTEST);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_NAMEL, eiINC, sed.ESD_NAMEL);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_NAMEF, eiINC, sed.ESD_NAMEF);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_NAMEM, eiINC, sed.ESD_NAMEM);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_DEPT, eiINC, sed.ESD_DEPT);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_SHIFT, eiINC, sed.ESD_SHIFT);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_GROUP1, eiINC, sed.ESD_GROUP1);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_GROUP2, eiINC, sed.ESD_GROUP2);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_LOCID, eiINC, sed.ESD_LOCID);
                        g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_LOCNAME, eiINC, sed.ESD_LOCNAME);
                        break;
                    }
                case (cG.eiType.led): {
                        led = new cNetExportESDLogDB(ref g, ref db, ref p);
                        lIstructions.Text += ", DSN: " + led.dsn;
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_TESTNO, eiINC, led.ESD_TESTNO);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_DTTEST, eiINC, led.ESD_DTTEST);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_TESTTYPE, eiINC, led.ESD_TESTTYPE);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_TESTRESULT, eiINC, led.ESD_TESTRESULT);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_TESTCODE, eiINC, led.ESD_TESTCODE);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_IDTEST, eiINC, led.ESD_IDTEST);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_IDUSER, eiINC, led.ESD_IDUSER);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_LOCID, eiINC, led.ESD_LOCID);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_LOCNAME, eiINC, led.ESD_LOCNAME);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_NAMEL, eiINC, led.ESD_NAMEL);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_NAMEF, eiINC, led.ESD_NAMEF);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_NAMEM, eiINC, led.ESD_NAMEM);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_DEPT, eiINC, led.ESD_DEPT);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_SHIFT, eiINC, led.ESD_SHIFT);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_GROUP1, eiINC, led.ESD_GROUP1);
                        g.dgSetVal(dg, eiCol, cNetExportESDLogDB.colNames.ESD_GROUP2, eiINC, led.ESD_GROUP2);
                        break;
                    }
                case (cG.eiType.ted): {
                        ted = new cNetExportTCDB(ref g, ref db, ref p);
                        lIstructions.Text += ", DSN: " + ted.dsn;
                        g.dgSetVal(dg, eiCol, cNetExportTCDB.colNames.IDX, eiINC, ted.IDX);
                        g.dgSetVal(dg, eiCol, cNetExportTCDB.colNames.UserID, eiINC, ted.UserID);
                        g.dgSetVal(dg, eiCol, cNetExportTCDB.colNames.BadgeID, eiINC, ted.BadgeID);
                        g.dgSetVal(dg, eiCol, cNetExportTCDB.colNames.TCCode, eiINC, ted.TCCode);
                        g.dgSetVal(dg, eiCol, cNetExportTCDB.colNames.TCLocation, eiINC, ted.TCLocation);
                        g.dgSetVal(dg, eiCol, cNetExportTCDB.colNames.TCTimeStamp, eiINC, ted.TCTimeStamp);
                        break;
                    }
            }
            // Layout runs after the values are filled, so sizing sees the final cell contents. The
            // include column is given width 50, the remaining columns are auto-sized, and the last
            // visible column takes the leftover width. The form is then resized around the grid.
            g.dgColWidth(dg, eiINC, 50, true);
            g.dgRowPad(dg);
            g.dgDockFillResize(dg);
            dg.AutoResizeColumns();
            g.dgColHeaderText(dg);
            g.dgFillLastVisibleCol(dg);
            g.formResize(this, dg);
            g.tsInit(ts);
        }

        /// <summary>
        /// Copies what the grid shows, including the current include flags.
        /// </summary>
        private void btnCopySchema_Click(object sender, EventArgs e) {
            gd.dgCopy(dg);
        }

        /// <summary>
        /// Only the sed type yields a create statement. For any other type cs stays empty, but the
        /// clipboard call and the confirmation box still run.
        /// </summary>
        private void btnCopyCeateSQL_Click(object sender, EventArgs e) {
            string cs = "";
            switch (eiTYPE) {
                case (cG.eiType.sed): {
                        cs = new cNetExportESDStatusDB(ref g, ref db, ref p).sqlCreateString;
                        break;
                    }
            }
            g.clipBoardNOMB(cs);
            g.mb("SQL Create copied to clipboard\n\n" + cs, "Copy Complete");
        }

        /// <summary>
        /// Clicks on the header row arrive with RowIndex -1 and are ignored.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
            int r = e.RowIndex;
            if (r < 0) { return; }
            string cn = g.dgColValueString(dg, r, eiCol);
            // Any eiReq value not starting with "n" blocks the toggle, including an empty one. For
            // example, "No" becomes "no" and may be toggled, while "Y" shows the required-column
            // message and leaves the row unchanged.
            if (!g.dgColValueString(dg, r, eiReq).ToLower().StartsWith("n")) { msgReqCol(cn); return; }
            // ac holds the include state after the toggle and is what setCol finally receives.
            bool ac = g.dgColToggle(dg, r, eiINC);
            switch (eiTYPE) {
                case (cG.eiType.aid):
                case (cG.eiType.tid):
                case (cG.eiType.oid): {
                        // For these three types, rows 1 and 2 are treated as the user ID and badge
                        // ID rows. That matches the order their colNames are filled in the Shown
                        // handler, so the check depends on the grid keeping that row order. If
                        // both flags are false after the toggle, the clicked row is switched back
                        // on. For example, if UserID is already off and BadgeID is clicked off,
                        // BadgeID is re-checked and ac becomes true.
                        if (!g.dgGetValB(ref dg, eiINC, 1) && !g.dgGetValB(ref dg, eiINC, 2)) { ac = true; g.dgSetVal(dg.Rows[r], eiINC, true); msgIDReq(); }
                        break;
                    }
            }
            // Applies the final state, which may have been forced back to true above, to the
            // object built for this type.
            switch (eiTYPE) {
                case (cG.eiType.aid): { aid.setCol(cn, ac); break; }
                case (cG.eiType.oid): { oid.setCol(cn, ac); break; }
                case (cG.eiType.lid): { lid.setCol(cn, ac); break; }
                case (cG.eiType.tid): { tid.setCol(cn, ac); break; }
                case (cG.eiType.sed): { sed.setCol(cn, ac); break; }
                case (cG.eiType.led): { led.setCol(cn, ac); break; }
                case (cG.eiType.ted): { ted.setCol(cn, ac); break; }
            }
        }

        /// <summary>
        /// Names both ID columns through colTextnonl and is shown after the clicked row has been
        /// re-checked.
        /// </summary>
        private void msgIDReq() { g.mb(g.colTextnonl("userid") + "\nor\n" + g.colTextnonl("badgeid") + " Required", "At least one ID column required"); }
        /// <summary>
        /// Shown for rows whose eiReq value does not start with "n"; the include flag stays as it
        /// was.
        /// </summary>
        private void msgReqCol(string pCN) { g.mb(g.colText(pCN) + " is a required column", "Error"); }

        /// <summary>
        /// Only closes the form. The grid, with any changes made here, remains the caller's object.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }
    }
}
