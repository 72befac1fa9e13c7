/*
 * Runs a connection or access check for one import/export configuration and shows each check as a
 * row of test name, value and result in a grid. The constructor stores the shared objects and sets
 * the title. The Shown handler binds the list table to the grid and then calls testAccess, which
 * picks a branch by eiTYPE. Database kinds open a cDBIO with the configuration's DSN, id and
 * password and then check its table. File kinds check the configured directory and run a file
 * read/write test there. After the rows are added, results containing "Error" are coloured red and
 * the grid and form are resized to fit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlgEITestAccess : Form
    {
        /// <summary>
        /// Shared objects passed in by the caller; g supplies the grid, cursor and form helpers
        /// used throughout.
        /// </summary>
        cG g;
        cGDlg gd;
        cPref p;
        cDB db;
        cProc proc;
        cDBIO dbio;
        /// <summary>
        /// One field per configuration kind; testAccess creates only the one matching eiTYPE, so
        /// the others stay null.
        /// </summary>
        cNetExportESDLogDB led;
        cNetExportESDLogFile lef;
        cNetExportESDStatusDB sed;
        cNetExportESDStatusFile sef;
        cNetExportTCDB ted;
        cNetExportTCFile tef;
        cNetImportACDB aid;
        cNetImportACFile aif;
        cNetImportLTDB lid;
        cNetImportLTFile lif;
        cNetImportOpDB oid;
        cNetImportOpFile oif;
        cNetImportTCDB tid;
        cNetImportTCFile tif;

        /// <summary>
        /// The title comes from pPID (converted to a type and then to a name), while the branch
        /// that runs is chosen by pEIType, so the caller must pass matching values.
        /// </summary>
        public dlgEITestAccess(ref cG pG, ref cDB pDB, ref cPref pP, cG.eiType pEIType, string pPID)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            p = pP;
            db = pDB;
            proc = new cProc(ref g, ref db, pPID);
            pidString = g.eiTypToName(g.eiSToType(pPID));
            Text = "Test - " + pidString;
            eiTYPE = pEIType;
        }

        /// <summary>
        /// Runs the tests only once the form is visible, so the wait cursor set during a slow
        /// connection attempt is seen by the user.
        /// </summary>
        private void dlgEITestAccess_Shown(object sender, EventArgs e)
        {
            dg.DataSource = dt;
            g.dgInit(dg);
            // Header indices 0 to 2 rely on the list table having at least three columns in the
            // order test, value, result.
            dg.Columns[0].HeaderText = "Test";
            dg.Columns[1].HeaderText = "Value";
            dg.Columns[2].HeaderText = "Result";
            testAccess();
        }

        private string pidString = "";
        /// <summary>
        /// Typed table bound to dg in the Shown handler; every AddlistRow call in testAccess
        /// therefore appears as a grid row.
        /// </summary>
        DataSet.listDataTable dt = new DataSet.listDataTable();
        /// <summary>
        /// With none, or any type without a case below, testAccess adds no rows and the grid stays
        /// empty.
        /// </summary>
        cG.eiType eiTYPE = cG.eiType.none;
        /// <summary>
        /// Scratch results that every file branch overwrites before use.
        /// </summary>
        string accessError = "";
        bool dirExists = false;

        /// <summary>
        /// Each branch adds exactly two rows. Database branches add a connection row and a table
        /// row; file branches add a directory row and a file-access row.
        /// </summary>
        private void testAccess()
        {
            switch (eiTYPE)
            {
                case cG.eiType.aid:
                    aid = new cNetImportACDB(ref g, ref db, ref p);
                    // The wait cursor covers only the cDBIO construction, where the connection is
                    // opened; the table check below runs after the arrow cursor is restored.
                    g.cursorWait(this);
                    dbio = new cDBIO(ref g, aid.dsn, aid.id, aid.pw);
                    g.cursorArrow(this);
                    // For example, DSN "X" gives ("Database: X", "Connection", "OK") on success,
                    // or a result of "Error:\n" followed by dbio.err on failure.
                    dt.AddlistRow(dbDSN + aid.dsn, connectMsg, dbio.isOpen ? okMsg : errStr + dbio.err);
                    // The table check runs even when the connection failed. Its failure text
                    // starts with "Error:", so the red colouring below still applies.
                    dt.AddlistRow(dbTable + aid.tableName, tableExistsQ, dbio.tableExists(aid.tableName) ? okMsg : tableError + dbio.err);
                    break;
                case cG.eiType.aif:
                    aif = new cNetImportACFile(ref g, ref db, ref p);

                    dirExists = g.dirExists(aif.dir);
                    dt.AddlistRow(dirMsg, aif.dir, dirExists ? okMsg : errStr + dirErr);
                    // An empty string from FileReadWriteModifyTest means the test passed; any
                    // other text is shown as the error detail. It runs even if the directory check
                    // above failed.
                    accessError = g.FileReadWriteModifyTest(aif.dir);
                    dt.AddlistRow(fileMsg, aif.dir, (accessError == "") ? okMsg : errStr + accessError);
                    break;
                case cG.eiType.oid:
                    oid = new cNetImportOpDB(ref g, ref db, ref p);
                    g.cursorWait(this);
                    dbio = new cDBIO(ref g, oid.dsn, oid.id, oid.pw);
                    g.cursorArrow(this);
                    dt.AddlistRow(dbDSN + oid.dsn, connectMsg, dbio.isOpen ? okMsg : errStr + dbio.err);
                    dt.AddlistRow(dbTable + oid.tableName, tableExistsQ, dbio.tableExists(oid.tableName) ? okMsg : tableError + dbio.err);
                    break;
                case cG.eiType.oif:
                    // Unlike the other constructors, this one takes an import type, here the
                    // automatic file import.
                    oif = new cNetImportOpFile(ref g, ref db, ref p, FENROVO.cNetImportOpFile.importTypes.automaticOpImportFile);

                    dirExists = g.dirExists(oif.dir);
                    dt.AddlistRow(dirMsg, oif.dir, dirExists ? okMsg : errStr + dirErr);
                    accessError = g.FileReadWriteModifyTest(oif.dir);
                    dt.AddlistRow(fileMsg, oif.dir, (accessError == "") ? okMsg : errStr + accessError);
                    break;
                case cG.eiType.lid:
                    lid = new cNetImportLTDB(ref g, ref db, ref p);
                    g.cursorWait(this);
                    dbio = new cDBIO(ref g, lid.dsn, lid.id, lid.pw);
                    g.cursorArrow(this);
                    dt.AddlistRow(dbDSN + lid.dsn, connectMsg, dbio.isOpen ? okMsg : errStr + dbio.err);
                    dt.AddlistRow(dbTable + lid.tableName, tableExistsQ, dbio.tableExists(lid.tableName) ? okMsg : tableError + dbio.err);
                    break;
                case cG.eiType.tid:
                    tid = new cNetImportTCDB(ref g, ref db, ref p);
                    g.cursorWait(this);
                    dbio = new cDBIO(ref g, tid.dsn, tid.id, tid.pw);
                    g.cursorArrow(this);
                    dt.AddlistRow(dbDSN + tid.dsn, connectMsg, dbio.isOpen ? okMsg : errStr + dbio.err);
                    dt.AddlistRow(dbTable + tid.tableName, tableExistsQ, dbio.tableExists(tid.tableName) ? okMsg : tableError + dbio.err);
                    break;
                case cG.eiType.sed:
                    sed = new cNetExportESDStatusDB(ref g, ref db, ref p);
                    g.cursorWait(this);
                    dbio = new cDBIO(ref g, sed.dsn, sed.id, sed.pw);
                    g.cursorArrow(this);
                    dt.AddlistRow(dbDSN + sed.dsn, connectMsg, dbio.isOpen ? okMsg : errStr + dbio.err);
                    dt.AddlistRow(dbTable + sed.tableName, tableExistsQ, dbio.tableExists(sed.tableName) ? okMsg : tableError + dbio.err);
                    break;
                case cG.eiType.sef:
                    sef = new cNetExportESDStatusFile(ref g, ref db, ref p);

                    dirExists = g.dirExists(sef.dir);
                    dt.AddlistRow(dirMsg, sef.dir, dirExists ? okMsg : errStr + dirErr);
                    accessError = g.FileReadWriteModifyTest(sef.dir);
                    dt.AddlistRow(fileMsg, sef.dir, (accessError == "") ? okMsg : errStr + accessError);
                    break;
                case cG.eiType.lef:
                    lef = new cNetExportESDLogFile(ref g, ref db, ref p);

                    dirExists = g.dirExists(lef.dir);
                    dt.AddlistRow(dirMsg, lef.dir, dirExists ? okMsg : errStr + dirErr);
                    accessError = g.FileReadWriteModifyTest(lef.dir);
                    dt.AddlistRow(fileMsg, lef.dir, (accessError == "") ? okMsg : errStr + accessError);
                    break;
                case cG.eiType.led:
                    led = new cNetExportESDLogDB(ref g, ref db, ref p);
                    g.cursorWait(this);
                    dbio = new cDBIO(ref g, led.dsn, led.id, led.pw);
                    g.cursorArrow(this);
                    dt.AddlistRow(dbDSN + led.dsn, connectMsg, dbio.isOpen ? okMsg : errStr + dbio.err);
                    dt.AddlistRow(dbTable + led.tableName, tableExistsQ, dbio.tableExists(led.tableName) ? okMsg : tableError + dbio.err);
                    break;
                case cG.eiType.ted:
                    ted = new cNetExportTCDB(ref g, ref db, ref p);
                    g.cursorWait(this);
                    dbio = new cDBIO(ref g, ted.dsn, ted.id, ted.pw);
                    g.cursorArrow(this);
                    dt.AddlistRow(dbDSN + ted.dsn, connectMsg, dbio.isOpen ? okMsg : errStr + dbio.err);
                    dt.AddlistRow(dbTable + ted.tableName, tableExistsQ, dbio.tableExists(ted.tableName) ? okMsg : tableError + dbio.err);
                    break;
                case cG.eiType.tef:
                    tef = new cNetExportTCFile(ref g, ref db, ref p);

                    dirExists = g.dirExists(tef.dir);
                    dt.AddlistRow(dirMsg, tef.dir, dirExists ? okMsg : errStr + dirErr);
                    accessError = g.FileReadWriteModifyTest(tef.dir);
                    dt.AddlistRow(fileMsg, tef.dir, (accessError == "") ? okMsg : errStr + accessError);
                    break;
                case cG.eiType.tif:
                    tif = new cNetImportTCFile(ref g, ref db, ref p);

                    dirExists = g.dirExists(tif.dir);
                    dt.AddlistRow(dirMsg, tif.dir, dirExists ? okMsg : errStr + dirErr);
                    accessError = g.FileReadWriteModifyTest(tif.dir);
                    dt.AddlistRow(fileMsg, tif.dir, (accessError == "") ? okMsg : errStr + accessError);
                    break;
                case cG.eiType.lif:
                    lif = new cNetImportLTFile(ref g, ref db, ref p);

                    dirExists = g.dirExists(lif.dir);
                    dt.AddlistRow(dirMsg, lif.dir, dirExists ? okMsg : errStr + dirErr);
                    accessError = g.FileReadWriteModifyTest(lif.dir);
                    dt.AddlistRow(fileMsg, lif.dir, (accessError == "") ? okMsg : errStr + accessError);
                    break;

                default:
                    break;
            }
            // Colouring keys on the substring "Error". "OK" never contains it, while errStr and
            // tableError both begin with it.
            foreach (DataGridViewRow r in dg.Rows)
            {
                r.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                r.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                r.Cells[2].Style.ForeColor = r.Cells[2].Value.ToString().Contains("Error") ? g.colRed : g.colBlack;
            }
            // Padding is set before the column auto-size so widths include it. Column widths are
            // settled before AutoResizeRows, because the height of a wrapped cell depends on its
            // width.
            g.dgColPadding(dg, new Padding(4, 4, 4, 4));
            g.dgRowPadding(dg, new Padding(4, 4, 4, 4), false);
            dg.AutoResizeColumns();
            g.dgFillLastVisibleCol(dg);
            dg.AutoResizeRows();
            // Sizes the form to the grid only after all rows have their final heights.
            g.formResize(this, dg);
            g.tsInit(ts);
        }
        string dbDSN { get { return "Database: "; } }
        string dbTable { get { return "Table: "; } }
        string connectMsg { get { return "Connection"; } }
        string okMsg { get { return "OK"; } }

        string dirMsg { get { return "Directory Access"; } }
        string fileMsg { get { return "File (Read / Write / Modify / Delete)"; } }
        /// <summary>
        /// The newline puts the error detail on its own line inside the wrapping result cell.
        /// </summary>
        string errStr { get { return "Error:\n"; } }
        string dirErr { get { return "Directory does not exist\nor is not accessible"; } }

        string tableExistsQ { get { return "Does table esist"; } }
        /// <summary>
        /// Ends with blank lines so that dbio.err, appended after it, is set apart from the fixed
        /// text.
        /// </summary>
        string tableError { get { return "Error:\nTable does not exist or is not accessible\n\n"; } }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copies the grid through the cGDlg helper built in the constructor.
            gd.dgCopy(dg);
        }

        /// <summary>
        /// Closes with OK just like btnClose, so DialogResult alone does not tell the caller which
        /// button was pressed.
        /// </summary>
        private void btnUpdateSmartLog_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dlgEITestAccess_Resize(object sender, EventArgs e)
        {
            // Called on every resize so the grid's docked fill layout is recomputed for the new
            // client size.
            g.dgDockFillResize(dg);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns OK rather than Cancel, so closing after failed tests still reports OK to the
            // caller.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
