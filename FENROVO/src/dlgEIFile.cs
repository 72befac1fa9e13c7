/*
 * Lets the user pick which columns a file export or import includes, using a grid of column rows
 * supplied by the caller. The constructor moves that grid into the dialog's panel and subscribes
 * to its cell clicks. When the dialog is first shown, the value of eiTYPE decides which single
 * exporter or importer object is created. That object's current include flags are written into the
 * grid, and then the grid is laid out. Each click on a row toggles its include cell, refuses
 * required rows, and for some types keeps at least one ID column included. It then reports the new
 * state to the same object through setCol, so clicks rely on Shown having run first.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.IO;
using System.Drawing.Drawing2D;
using System.Linq;
namespace FENROVO
{
    public partial class dlgEIFile : Form
    {
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;
        /// <summary>
        /// Grid column names shared by every grid helper call below: eicol holds the file column
        /// name that keys each row, eiinc holds the include flag, and eireqcol holds the required
        /// marker read on click.
        /// </summary>
        string eiCol = "eicol";
        string eiINC = "eiinc";
        string eiReq = "eireqcol";
        /// <summary>
        /// Stays none unless the constructor sets it; with none, Shown writes no flags and a click
        /// updates no exporter or importer object.
        /// </summary>
        cG.eiType eiTYPE = cG.eiType.none;
        DataGridView dg;
        /// <summary>
        /// At most one of these seven is assigned, in Shown, according to eiTYPE; the click handler
        /// only calls the one that matches, so the rest may stay null.
        /// </summary>
        cNetExportESDLogFile lef;
        cNetExportESDStatusFile sef;
        cNetExportTCFile tef;
        cNetImportACFile aif;
        cNetImportLTFile lif;
        cNetImportOpFile oif;
        cNetImportTCFile tif;

        /// <summary>
        /// The ref parameters are only read and stored; the grid is re-parented into pnlDG and
        /// docked to fill it, and its CellClick is hooked here so clicks go to dg_CellClick.
        /// </summary>
        public dlgEIFile(ref cG pG, ref cDB pDB, ref cPref pP, DataGridView pDG, string pTtitle, cG.eiType pType, string pTabelName)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            this.Text = pTtitle;
            this.eiTYPE = pType;
            this.dg = pDG;
            pnlDG.Controls.Add(dg);
            dg.Dock = DockStyle.Fill;
            dg.BorderStyle = BorderStyle.None;
            dg.CellClick += dg_CellClick;
        }

        private void dlgEIFile_Shown(object sender, EventArgs e)
        {
            // Each case builds its object from the shared g, db and p, then appends the file
            // description to the designer text "Select columns to include in ". Each dgSetVal call
            // pairs a column name looked up in eicol with the object's current value for eiinc, so
            // the grid starts from the object's saved choices.
            switch (eiTYPE)
            {
                case cG.eiType.lef:
                    lef = new cNetExportESDLogFile(ref g, ref db, ref p);
                    lIstructions.Text += "Export, File: " + lef.dir + lef.fileName;
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.txid, eiINC, lef.txid);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.time, eiINC, lef.time);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.name, eiINC, lef.name);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.pfoverall, eiINC, lef.pfoverall);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.dtexp, eiINC, lef.dtexp);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.req, eiINC, lef.req);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.smock, eiINC, lef.smock);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.ip, eiINC, lef.ip);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.loc, eiINC, lef.loc);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.opid, eiINC, lef.opid);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.opid2, eiINC, lef.opid2);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.idsource, eiINC, lef.idsource);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.dept, eiINC, lef.dept);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.group1, eiINC, lef.group1);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.group2, eiINC, lef.group2);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.shift, eiINC, lef.shift);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.retest, eiINC, lef.retest);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.periodic, eiINC, lef.periodic);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.cert, eiINC, lef.cert);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.pfl, eiINC, lef.pfl);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.pfr, eiINC, lef.pfr);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.pfw1, eiINC, lef.pfw1);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.pfw2, eiINC, lef.pfw2);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.al, eiINC, lef.al);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.ar, eiINC, lef.ar);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.aw1, eiINC, lef.aw1);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.aw2, eiINC, lef.aw2);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.temp, eiINC, lef.temp);
                    g.dgSetVal(dg, eiCol, cNetExportESDLogFile.colNames.rh, eiINC, lef.rh);
                    break;
                case cG.eiType.sef:
                    sef = new cNetExportESDStatusFile(ref g, ref db, ref p);
                    lIstructions.Text += "Export, File: " + sef.dir + sef.fileName;
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_DTLASTTEST, eiINC, sef.ESD_DTLASTTEST);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_IDTEST, eiINC, sef.ESD_IDTEST);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_NAMEL, eiINC, sef.ESD_NAMEL);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_NAMEF, eiINC, sef.ESD_NAMEF);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_NAMEM, eiINC, sef.ESD_NAMEM);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_DEPT, eiINC, sef.ESD_DEPT);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_SHIFT, eiINC, sef.ESD_SHIFT);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_GROUP1, eiINC, sef.ESD_GROUP1);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_GROUP2, eiINC, sef.ESD_GROUP2);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_LOCID, eiINC, sef.ESD_LOCID);
                    g.dgSetVal(dg, eiCol, cNetExportESDStatusDB.colNames.ESD_LOCNAME, eiINC, sef.ESD_LOCNAME);
                    break;
                case cG.eiType.tef:
                    tef = new cNetExportTCFile(ref g, ref db, ref p);
                    lIstructions.Text += "Export, File: " + tef.dir + tef.fileName;
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.IDX, eiINC, tef.IDX);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.UserID, eiINC, tef.UserID);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.BadgeID, eiINC, tef.BadgeID);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCCode, eiINC, tef.TCCode);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCLocation, eiINC, tef.TCLocation);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCTimeStamp, eiINC, tef.TCTimeStamp);
                    break;
                case cG.eiType.oif:
                    oif = new cNetImportOpFile(ref g, ref db, ref p, cNetImportOpFile.importTypes.automaticOpImportFile);
                    // Import types show "All (.txt) files" instead of a path when importAllTxt is
                    // set; otherwise dir and fileName are joined as-is, so dir supplies any
                    // separator.
                    lIstructions.Text += "Import, File: " + (oif.importAllTxt ? "All (.txt) files" : oif.dir + oif.fileName);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.Act, eiINC, oif.Act);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.UserID, eiINC, oif.UserID);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.BadgeID, eiINC, oif.BadgeID);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.FirstName, eiINC, oif.FirstName);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.LastName, eiINC, oif.LastName);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.MiddleName, eiINC, oif.MiddleName);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.Department, eiINC, oif.Department);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.Shift, eiINC, oif.Shift);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.Group1, eiINC, oif.Group1);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.Group2, eiINC, oif.Group2);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.Email, eiINC, oif.Email);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.CertExpireDate, eiINC, oif.CertExpireDate);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.Manager, eiINC, oif.Manager);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.Periodic, eiINC, oif.Periodic);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.TestRequired, eiINC, oif.TestRequired);
                    g.dgSetVal(dg, eiCol, cNetImportOpFile.colNames.RetestHours, eiINC, oif.RetestHours);
                    break;
                case cG.eiType.aif:
                    aif = new cNetImportACFile(ref g, ref db, ref p);
                    lIstructions.Text += "Import, File: " + (aif.importAllTxt ? "All (.txt) files" : aif.dir + aif.fileName);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.UserID, eiINC, aif.UserID);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.BadgeID, eiINC, aif.BadgeID);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCCode, eiINC, aif.ACCode);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCLocation, eiINC, aif.ACLocation);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCTimeStamp, eiINC, aif.ACTimeStamp);
                    break;
                case cG.eiType.tif:
                    tif = new cNetImportTCFile(ref g, ref db, ref p);
                    lIstructions.Text += "Import, File: " + (tif.importAllTxt ? "All (.txt) files" : tif.dir + tif.fileName);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.UserID, eiINC, tif.UserID);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.BadgeID, eiINC, tif.BadgeID);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCCode, eiINC, tif.TCCode);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCLocation, eiINC, tif.TCLocation);
                    g.dgSetVal(dg, eiCol, cNetExportTCFile.colNames.TCTimeStamp, eiINC, tif.TCTimeStamp);
                    break;
                case cG.eiType.lif:
                    lif = new cNetImportLTFile(ref g, ref db, ref p);
                    lIstructions.Text += "Import, File: " + (lif.importAllTxt ? "All (.txt) files" : lif.dir + lif.fileName);
                    g.dgSetVal(dg, eiCol, cNetImportLTFile.colNames.UserID, eiINC, lif.colUserID);
                    g.dgSetVal(dg, eiCol, cNetImportLTFile.colNames.UserID, eiINC, lif.colUserID);
                    g.dgSetVal(dg, eiCol, cNetImportLTFile.colNames.LeaveDate, eiINC, lif.colLeaveDate);
                    g.dgSetVal(dg, eiCol, cNetImportLTFile.colNames.LeaveType, eiINC, lif.colLeaveType);
                    break;
            }
            // The lower-cased enum name decides the layout. A name containing "exp" hides eicol,
            // eidatatype and einullable. Any other name keeps eidatatype visible, wrapped and in
            // Consolas, and hides only eicol and einullable.
            if (eiTYPE.ToString().ToLower().Contains("exp"))
            {
                g.dgColsHide(dg, "eicol,eidatatype,einullable");
            }
            else
            {
                g.dgColWrapMode(dg, "eidatatype", DataGridViewTriState.True);
                g.dgColFont(dg, "eidatatype", g.fontConsolas8);
                g.dgColsHide(dg, "eicol,einullable");
            }
            // The include column is given a width of 50 before the automatic resizing below.
            g.dgColWidth(dg, eiINC, 50, true);
            g.dgRowPad(dg);
            g.dgDockFillResize(dg);
            dg.AutoResizeColumns();
            dg.AutoResizeRows();
            // Auto-resizing can make wrapped data type text very tall, so any row over 110 pixels
            // is cut back to 110; a 150-pixel row becomes 110 and a 40-pixel row is left alone.
            foreach (DataGridViewRow r in dg.Rows)
            {
                if (r.Height > 110)
                {
                    r.Height = 110;
                }
            }
            // Headers, last-column fill, cell padding and form size are applied only after rows
            // and columns have their final content sizes, so the form is fitted to the finished
            // grid.
            g.dgColHeaderText(dg);
            g.dgFillLastVisibleCol(dg);
            g.dgRowPad(dg, new Padding(3, 3, 3, 3));
            g.formInit(this, true);
            g.formResize(this, dg);
            g.tsInit(ts);
        }

        /// <summary>
        /// Passes the whole grid to the dialog helper gd, which does the copying.
        /// </summary>
        private void btnCopySchema_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }

        private void btnCopyCeateSQL_Click(object sender, EventArgs e)
        {
            string s = "";
            switch (eiTYPE)
            {
                case cG.eiType.sed:
                    s = new cNetExportESDStatusDB(ref g, ref db, ref p).sqlCreateString;
                    break;
            }
            g.clipBoardNOMB(s);
            g.mb("SQL Create copied to clipboard" + "\n\n" + s, "Copy Complete");
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            int i = e.RowIndex;
            if (i < 0)
            {
                return;
            }
            // The eicol value of the clicked row is the name later handed to the matching object's
            // setCol.
            string colName = g.dgColValueString(dg, i, eiCol);
            // Any eireqcol value that does not start with n or N, for example "Yes", marks the row
            // as required: the message is shown and the include flag is not touched.
            if (!g.dgColValueString(dg, i, eiReq).ToLower().StartsWith("n"))
            {
                msgReqCol(colName);
                return;
            }

            // inc takes the value returned by the toggle and is what setCol receives, unless an ID
            // check below forces it back to true.
            bool inc = g.dgColToggle(dg, i, eiINC);
            switch (eiTYPE)
            {
                case cG.eiType.tef:
                    // Rows 1 and 2 are read by position. If neither is included after the toggle,
                    // the clicked row is switched back on and inc becomes true. For example, with
                    // row 1 already off, unticking row 2 re-ticks it and shows the ID message.
                    if (!g.dgGetValB(ref dg, eiINC, 1) && !g.dgGetValB(ref dg, eiINC, 2))
                    {
                        inc = true;
                        g.dgSetVal(dg.Rows[i], eiINC, true);
                        msgIDReq();
                    }
                    break;
                case cG.eiType.aif:
                case cG.eiType.lif:
                case cG.eiType.tif:
                    // The same rule for the three import types, but applied to rows 0 and 1.
                    if (!g.dgGetValB(ref dg, eiINC, 0) && !g.dgGetValB(ref dg, eiINC, 1))
                    {
                        inc = true;
                        g.dgSetVal(dg.Rows[i], eiINC, true);
                        msgIDReq();
                    }
                    break;
            }
            // Only the type's own object receives the change; oif, sef and lef have no ID-column
            // check, so any of their optional rows can be turned off.
            switch (eiTYPE)
            {
                case cG.eiType.sef:
                    sef.setCol(colName, inc);
                    break;
                case cG.eiType.lef:
                    lef.setCol(colName, inc);
                    break;
                case cG.eiType.tef:
                    tef.setCol(colName, inc);
                    break;
                case cG.eiType.aif:
                    aif.setCol(colName, inc);
                    break;
                case cG.eiType.oif:
                    oif.setCol(colName, inc);
                    break;
                case cG.eiType.tif:
                    tif.setCol(colName, inc);
                    break;
                case cG.eiType.lif:
                    lif.setCol(colName, inc);
                    break;
            }
        }

        private void msgIDReq()
        {
            // Shows the display names of userid and badgeid on separate lines, joined by "or".
            g.mb(g.colTextnonl("userid") + "\nor\n" + g.colTextnonl("badgeid") + " Required", "At least one ID column required");
        }
        private void msgReqCol(string pCN)
        {
            // Shown when a click lands on a row that eireqcol marks as required; pCN is the row's
            // eicol value.
            g.mb(pCN + " is a required column", "Error");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only closes the form; any include changes have already been passed to setCol row by
            // row.
            this.Close();
        }
    }
}
