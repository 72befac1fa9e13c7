/*
 * Shows the connect, drop and create SQL for one table type and, when asked, runs those steps
 * against the database, logging each step in a second grid. The constructor builds the single
 * helper that matches eiTYPE and fills dtSQL from it. Shown binds and formats that table. The
 * Execute click reads the connection details from the same helper, then connects, drops any
 * existing table (asking first if it holds rows), creates it and closes. Any step that fails
 * throws through sqlError, and the catch turns it into an error row. Copy merges both tables into
 * the zero-width grid dgc so gd can copy them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlgEITableCreate : Form
    {
        cG g;
        cGDlg gd;
        cDB db;
        cPref p;

        /// <summary>
        /// Only the helper that matches eiTYPE is constructed; the rest stay null, so the switches
        /// in the constructor and the Execute click must stay in step case for case.
        /// </summary>
        cDBIO dbio;
        cNetImportACDB aid;
        cNetImportOpDB oid;
        cNetImportLTDB lid;
        cNetImportTCDB tcd;
        cNetExportESDLogDB led;
        cNetExportESDStatusDB ese;
        cNetExportTCDB tce;

        /// <summary>
        /// Both tables use the three-column list row: item1 is a hidden category, item2 a short
        /// label and item3 the SQL text or message.
        /// </summary>
        DataSet.listDataTable dtSQL = new DataSet.listDataTable();
        DataSet.listDataTable dtEXE = new DataSet.listDataTable();
        cG.eiType eiTYPE = cG.eiType.none;

        int htAdd = 140;
        /// <summary>
        /// Set in Shown once the form has been resized to fit dgSQL; sqlExeLog grows the window
        /// from this base height.
        /// </summary>
        int htStart = 0;

        public dlgEITableCreate(ref cG pG, ref cDB pDB, ref cPref pP, string pTtitle, cG.eiType pType)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;

            Text = pTtitle;
            eiTYPE = pType;
            // An eiType with no case here, including none, leaves dtSQL empty and every helper
            // null.
            switch (eiTYPE)
            {
                case cG.eiType.aid:
                    {
                        aid = new cNetImportACDB(ref g, ref db, ref p);
                        dtSQL.AddlistRow("SQL", "Connect", aid.sqlConnect);
                        dtSQL.AddlistRow("SQL", "Drop Table", aid.sqlDrop);
                        dtSQL.AddlistRow("SQL", "Create Table", aid.sqlCreateString);
                        break;
                    }
                case cG.eiType.oid:
                    {
                        oid = new cNetImportOpDB(ref g, ref db, ref p);
                        dtSQL.AddlistRow("SQL", "Connect", oid.sqlConnect);
                        dtSQL.AddlistRow("SQL", "Drop Table", oid.sqlDrop);
                        dtSQL.AddlistRow("SQL", "Create Table", oid.sqlCreateString);
                        break;
                    }
                case cG.eiType.lid:
                    {
                        lid = new cNetImportLTDB(ref g, ref db, ref p);
                        dtSQL.AddlistRow("SQL", "Connect", lid.sqlConnect);
                        dtSQL.AddlistRow("SQL", "Drop Table", lid.sqlDrop);
                        dtSQL.AddlistRow("SQL", "Create Table", lid.sqlCreateString);
                        break;
                    }
                case cG.eiType.tid:
                    {
                        tcd = new cNetImportTCDB(ref g, ref db, ref p);
                        dtSQL.AddlistRow("SQL", "Connect", tcd.sqlConnect);
                        dtSQL.AddlistRow("SQL", "Drop Table", tcd.sqlDrop);
                        dtSQL.AddlistRow("SQL", "Create Table", tcd.sqlCreateString);
                        break;
                    }
                case cG.eiType.sed:
                    {
                        ese = new cNetExportESDStatusDB(ref g, ref db, ref p);
                        dtSQL.AddlistRow("SQL", "Connect", ese.sqlConnect);
                        dtSQL.AddlistRow("SQL", "Drop Table", ese.sqlDrop);
                        dtSQL.AddlistRow("SQL", "Create Table", ese.sqlCreateString);
                        break;
                    }
                case cG.eiType.led:
                    {
                        led = new cNetExportESDLogDB(ref g, ref db, ref p);
                        dtSQL.AddlistRow("SQL", "Connect", led.sqlConnect);
                        dtSQL.AddlistRow("SQL", "Drop Table", led.sqlDrop);
                        dtSQL.AddlistRow("SQL", "Create Table", led.sqlCreateString);
                        break;
                    }
                case cG.eiType.ted:
                    {
                        tce = new cNetExportTCDB(ref g, ref db, ref p);
                        dtSQL.AddlistRow("SQL", "Connect", tce.sqlConnect);
                        dtSQL.AddlistRow("SQL", "Drop Table", tce.sqlDrop);
                        dtSQL.AddlistRow("SQL", "Create Table", tce.sqlCreateString);
                        break;
                    }
            }

            //Hide below objects
            tlp.ColumnStyles[2].Width = 0;
            // Rows 3 to 5 hold the spacer, the "Output" label and dgEXE, and column 2 holds dgc.
            // All stay zero-sized until the Execute click restores the rows; dgc is never widened.
            tlp.RowStyles[3].Height = 0;
            tlp.RowStyles[4].Height = 0;
            tlp.RowStyles[5].Height = 0;
        }

        private void dlgEITableCreate_Shown(object sender, EventArgs e)
        {
            // Binding is done in Shown rather than the constructor, and row and column autosizing
            // plus formResize run after the columns are styled, so the measured sizes reflect the
            // wrapped monospace SQL text.
            dgSQL.DataSource = dtSQL;
            g.dgInitNoAltRowColor(dgSQL);
            g.dgColsHide(dgSQL, "item1");
            g.dgColWidth(dgSQL, "item2", 100);
            g.dgColFont(dgSQL, "item3", g.fontConsolas8);
            g.dgColWrapMode(dgSQL, "item3", DataGridViewTriState.True);
            dgSQL.ColumnHeadersVisible = false;
            dgSQL.AutoResizeRows();
            dgSQL.AutoResizeColumns();
            g.formResize(this, dgSQL);
            g.tsInit(ts);
            // Captured after formResize so that it reflects the window already fitted to the SQL
            // grid.
            htStart = Height;
        }

        private void btnExecuteSQL_Click(object sender, EventArgs e)
        {
            dtEXE.Clear();
            dgEXEInit();

            //Show Bottom part of table layout now
            float ht = tlp.RowStyles[2].Height;
            // While row 2 was a Percent row its Height held 100, the percentage, so after the
            // switch it becomes a fixed 100 + 35 = 135 pixels and no longer absorbs the rows
            // revealed below.
            tlp.RowStyles[2].SizeType = SizeType.Absolute;
            
            tlp.RowStyles[2].Height = ht + 35f; //dgSQL

            // These four rows add 10 + 25 + 100 + 10 = 145 pixels for the spacer, the "Output"
            // label, dgEXE and the bottom gap.
            tlp.RowStyles[3].Height = 10;
            tlp.RowStyles[4].Height = 25;   //Bottom label
            tlp.RowStyles[5].Height = 100;  //dgEXE
            tlp.RowStyles[6].Height = 10;

            try
            {
                int frmHtMin = Height + htAdd;

                dbio = new cDBIO(ref g);
                string DSN = "";
                string ID = "";
                string PW = "";
                string tableName = "";
                string connect = "";
                string create = "";
                string drop = "";
                // Reads the same helper the constructor chose, so the SQL that runs is exactly the
                // SQL the grid showed.
                switch (eiTYPE)
                {
                    case cG.eiType.aid:
                        {
                            DSN = aid.dsn;
                            ID = aid.id;
                            PW = aid.pw;
                            tableName = aid.tableName;
                            connect = aid.sqlConnect;
                            create = aid.sqlCreateString;
                            drop = aid.sqlDrop;
                            break;
                        }
                    case cG.eiType.oid:
                        {
                            DSN = oid.dsn;
                            ID = oid.id;
                            PW = oid.pw;
                            tableName = oid.tableName;
                            connect = oid.sqlConnect;
                            create = oid.sqlCreateString;
                            drop = oid.sqlDrop;
                            break;
                        }
                    case cG.eiType.lid:
                        {
                            DSN = lid.dsn;
                            ID = lid.id;
                            PW = lid.pw;
                            tableName = lid.tableName;
                            connect = lid.sqlConnect;
                            create = lid.sqlCreateString;
                            drop = lid.sqlDrop;
                            break;
                        }
                    case cG.eiType.tid:
                        {
                            DSN = tcd.dsn;
                            ID = tcd.id;
                            PW = tcd.pw;
                            tableName = tcd.tableName;
                            connect = tcd.sqlConnect;
                            create = tcd.sqlCreateString;
                            drop = tcd.sqlDrop;
                            break;
                        }
                    case cG.eiType.sed:
                        {
                            DSN = ese.dsn;
                            ID = ese.id;
                            PW = ese.pw;
                            tableName = ese.tableName;
                            connect = ese.sqlConnect;
                            create = ese.sqlCreateString;
                            drop = ese.sqlDrop;
                            break;
                        }
                    case cG.eiType.led:
                        {
                            DSN = led.dsn;
                            ID = led.id;
                            PW = led.pw;
                            tableName = led.tableName;
                            connect = led.sqlConnect;
                            create = led.sqlCreateString;
                            drop = led.sqlDrop;
                            break;
                        }
                    case cG.eiType.ted :
                        {
                            DSN = tce.dsn;
                            ID = tce.id;
                            PW = tce.pw;
                            tableName = tce.tableName;
                            connect = tce.sqlConnect;
                            create = tce.sqlCreateString;
                            drop = tce.sqlDrop;
                            break;
                        }                  
                }

                //Fire exe
                dbio.connect(DSN, ID, PW);
                // sqlError throws, so a failed connect jumps to the catch, and no drop, create or
                // close is attempted.
                if (!dbio.isOpen) sqlError("Failed to open database connection");
                sqlExeLog("Connect OK", "Opening Connection: " + connect);

                //Drop
                if (dbio.tableExists(tableName))
                {
                    //Check for records in the table
                    DataTable dt = new DataTable();
                    // Loads the whole table only to count its rows for the confirmation prompt.
                    dbio.getDA("select * from " + tableName).Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // Any answer but Yes throws, which aborts before the drop, so the existing
                        // table and its rows stay untouched.
                        if (g.mbyesno("Table: " + tableName + " will be dropped and\n" +
                            dt.Rows.Count.ToString() + " Rows of data will be lost.\n\nDo you want to continue?",
                            "Confirm Table Drop") != DialogResult.Yes)
                            sqlError("Table drop canceled");
                    }

                    // The drop runs only when the table exists, so create never meets an existing
                    // table from this path.
                    if (!dbio.sqlExe(drop)) sqlError(drop + "\n" + dbio.err);
                    sqlExeLog("Drop OK", drop);
                }
                else
                {
                    dbio.err = "";
                    sqlExeLog("Drop Table", "Drop table skipped (" + tableName + ") table does not exist");
                }

                //Create
                if (!dbio.sqlExe(create)) sqlError(create+"\n" +dbio.err);
                // Reached only if the drop succeeded or was skipped; a failed create stops before
                // close is logged.
                sqlExeLog("Create OK", create);

                //Close
                if (!dbio.close()) sqlError("Closing: " + DSN + "\n" + dbio.err);
                sqlExeLog("Close OK", "Connection Closed:" + DSN);

            }
            catch(Exception ex)
            {
                // Every thrown message, including a user cancel, becomes one row labelled "Error".
                // It is added directly rather than through sqlExeLog, so the window height is not
                // recomputed for it.
                dtEXE.AddlistRow("Uotput", "Error", ex.Message);
            }

            //Show output
            dgEXEInit();
            // The 25 pixels allow for the final row, and re-centering keeps the grown dialog over
            // its parent.
            Height += 25;
            g.formCenterToParent(this);
            // Hiding the button and its separator allows only one run per opening of the dialog;
            // Close and Copy stay available.
            btnExecuteSQL.Visible = false;
            sepEXE.Visible = false;
        }

        /// <summary>
        /// Log sql execution results
        /// </summary>
        void sqlExeLog(string pItem, string pValue)
        {
            // Each step's row is added before the height is recomputed, so the window grows one
            // logged step at a time.
            dtEXE.AddlistRow("Output", pItem, pValue);

            //Resize height as needed
            int htRows = 0;
            // Sums the current heights of all dgEXE rows, which follow dtEXE through the binding.
            // For example, with htStart 314 and three rows of 22 pixels, Height becomes 314 + 66 +
            // 70 = 450.
            foreach (DataGridViewRow dr in dgEXE.Rows) htRows += dr.Height;
            Height = htStart + htRows + 70;     // Bottom Text + Toolstrip
        }

        /// <summary>
        /// Used as an early exit: the thrown message ends the try block in btnExecuteSQL_Click and
        /// is shown there as the error row.
        /// </summary>
        void sqlError(string pError)
        {
            throw new Exception(pError);
        }
        
        /// <summary>
        /// Formats dgEXE the same way dgSQL is formatted in Shown. It is called before the run so
        /// rows have heights for sqlExeLog, and again afterwards so the rows autosize to their
        /// wrapped text.
        /// </summary>
        void dgEXEInit()
        {
            dgEXE.DataSource = dtEXE;
            g.dgInitNoAltRowColor(dgEXE);
            g.dgColsHide(dgEXE, "item1");
            g.dgColWidth(dgEXE, "item2", 100);
            g.dgColFont(dgEXE, "item3", g.fontConsolas8);
            g.dgColWrapMode(dgEXE, "item3", DataGridViewTriState.True);
            dgEXE.ColumnHeadersVisible = false;
            dgEXE.AutoResizeRows();
            dgEXE.AutoResizeColumns();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A new table is built on each click, so repeated copies do not pile up rows.
        /// </summary>
        private void btnopy_Click(object sender, EventArgs e)
        {
            //Combine tables for a copy
            DataSet.listDataTable dtc = new DataSet.listDataTable();
            // The SQL rows come first and the output rows follow, so the copied text keeps the
            // statements above their results.
            foreach (DataSet.listRow r in dtSQL.Rows)
            {
                dtc.AddlistRow(r.item1, r.item2, r.item3);
            }
            foreach (DataSet.listRow r in dtEXE.Rows)
            {
                dtc.AddlistRow(r.item1, r.item2, r.item3);
            }
            // dgc sits in the zero-width column 2, so binding it here does not change what the
            // user sees.
            dgc.DataSource = dtc;
            dgc.ColumnHeadersVisible = false;
            // gd copies from the grid rather than from the tables, which is why the merged table
            // is bound to dgc first.
            gd.dgCopy(dgc);
        }
    }
}
