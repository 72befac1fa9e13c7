/*
 * Copies operators, ESD transactions and SmartLogs from the local database (db) into the TEAM5
 * tables reached through dbio, one grid row per data set. The constructor opens dbio, reports the
 * newest dl_log test date, sets the date pickers and fills the count table. Shown then formats the
 * grid bound to that table. Row clicks and the header checkbox choose which sets to export. Export
 * runs the checked sets in row order: operators, then transactions, then SmartLogs. Each set
 * writes its status and count back into its own grid row, and the run stops at the first failed
 * insert.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlgTEAM5Export : Form
    {
        cG g;
        cDB db;
        cDBIO dbio;
        /// <summary>
        /// Set once per export run, so every timestamp written during that run carries the same
        /// moment.
        /// </summary>
        DateTime dtNow;
        cPref p;
        /// <summary>
        /// Shared buffer for the statement being built; the constructor's error message shows
        /// whatever it last held.
        /// </summary>
        string sql;
        string err;
        string dsn;
        /// <summary>
        /// Bound to the grid in Shown and refilled by docounts in a fixed order: operators, ESD
        /// transactions, SmartLogs. The export code addresses those rows as 0, 1 and 2, so that
        /// order must be kept.
        /// </summary>
        DataSet.team5ExpDataTable dt = new DataSet.team5ExpDataTable();
        /// <summary>
        /// The names are written into the hidden code column; cd.op's value 0 also serves as the
        /// operator row index.
        /// </summary>
        enum cd { op = 0, txac, txe, txtc, sl };
        public dlgTEAM5Export(ref cG pG, ref cDB pDB, ref cPref pP, string pDSN)
        {
            InitializeComponent();
            // Set before anything can fail, so any close other than through Export reports Cancel.
            DialogResult = DialogResult.Cancel;
            g = pG;
            db = pDB;
            p = pP;
            dsn = pDSN;
            sql = "";
            err = "";
            dbio = new cDBIO(ref g);
            err = dbio.connect(dsn, "", "");
            // With no rows in dl_log the label shows that there is nothing yet; otherwise the
            // latest test_date is read.
            int recs = dbio.selInt("select count(*) from dl_log");
            if (recs < 1)
            {
                lT5MaxTXDT.ForeColor = g.colBlack;
                lT5MaxTXDT.Text = "No TEAM5 Transactions";
            }
            else
            {
                sql = "select max(test_date) from dl_log";
                DateTime dt5 = dbio.selDateTime(sql);
                // A result equal to g.dtFirst is treated as a failed read: the dbio error and the
                // query are shown, and Export is hidden so nothing can be written.
                if (dt5 == g.dtFirst)
                {
                    g.mb("Unable to connect to TEAM5.\n\n"
                        + dbio.err + "\n\n"
                        + sql,"Error");
                    btnExport.Visible = false;
                }
                else
                {
                    lT5MaxTXDT.ForeColor = g.colBlack;
                    lT5MaxTXDT.Text = dt5.ToString("ddd dd-MMM-yy HH:mm");
                }
            }
            // The pickers start at the full date range of the local ESD log.
            ucDTStart.Value = db.selDateTime("select min(dt) from tsd_logesd");
            ucDTEnd.Value = db.selDateTime("select max(dt) from tsd_logesd");
            // The first counts use g.dtFirst to g.dtNow rather than the pickers; Update Counts
            // later passes the picker values instead.
            docounts(g.dtFirst, g.dtNow);
        }
        /// <summary>
        /// Each row pairs a count from the TEAM5 side (dbio) with a local count (db). Only the
        /// local ESD count is limited by date, and the dates are inlined through
        /// DateTime.ToString() in the current culture.
        /// </summary>
        void docounts(DateTime pDTStart, DateTime pDTEnd)
        {
            int recs = 0;
            int recs5 = 0;
            // Without clearing, each refresh would append three more rows, and rows 0 to 2 would
            // keep the old counts.
            dt.Clear();
            // Ops
            recs = db.selInt("select count(*) from tsd_op");
            recs5 = dbio.selInt("select count(*) from dl_user");
            dt.Addteam5ExpRow(true, cd.op.ToString(), recs5, recs, "Operators", "", "");
            // ESD Transactions
            recs = db.selInt(
                "select count(*) from tsd_logesd "
                + "where dt >= '" + pDTStart.ToString() + "' "
                + "and dt <= '" + pDTEnd.ToString() + "'");
            recs5 = dbio.selInt("select count(*) from dl_log");
            dt.Addteam5ExpRow(true, cd.txe.ToString(), recs5, recs, "ESD Transactions", "", "");
            // SmartLogs
            recs = db.selInt("select count(*) from tsd_smartlog");
            recs5 = dbio.selInt("select count(*) from dl_machine");
            dt.Addteam5ExpRow(true, cd.sl.ToString(), recs5, recs, "SmartLogs", "", "");
            // Padding is applied again because the rows were just recreated.
            g.dgRowPad(dg, new Padding(4));
        }
        /// <summary>
        /// Grid styling runs here rather than in the constructor so that it is applied to the shown
        /// form's grid. The code and sql columns stay bound but hidden.
        /// </summary>
        private void dlgTEAM5Export_Shown(object sender, EventArgs e)
        {
            g.formInit(this);
            g.tsInit(ts);
            g.dgInit(dg, dt);
            g.dgColHeaderText(dg);
            dg.Columns["code"].Visible = false;
            dg.ColumnHeadersDefaultCellStyle.Padding = new Padding(10);
            dg.AutoResizeColumns();
            g.cbxAllLoc(dg, cbxAll);
            // Moves the header checkbox down by 10, matching the header padding set above.
            cbxAll.Location = new System.Drawing.Point(cbxAll.Location.X, cbxAll.Location.Y + 10);
            g.dgDockFillResize(dg);
            g.dgRowPad(dg,new Padding(4));
            g.dgFillLastVisibleCol(dg);
            g.dgColWidth(dg, "exp", 180, true);
            g.dgColHeaderText(dg, "exp", "Data to Export");
            g.dgColHeaderText(dg, "status", "Export Status");
            g.dgColHeaderText(dg, "cntt5", "TEAM5\nCount");
            g.dgColFormat(dg, "cntt5", "#,##0");
            g.dgColHeaderText(dg, "cntt6", "TEAM6\nCount");
            g.dgColFormat(dg, "cntt6", "#,##0");
            dg.Columns["cntt5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dg.Columns["cntt6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dg.Columns["sql"].Visible = false;
        }
        private void dlgTEAM5Export_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Errors on close are swallowed so that the dialog can always close.
            try
            {
                dbio.close();
            }
            catch { }
        }
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was clicked, and nothing is done.
            if (e.RowIndex < 0) { return; }
            string str;
            switch(e.ColumnIndex)
            {
                // Clicking any column other than 5 or 6 toggles the row's check mark. The header
                // box is then checked only when every row is checked, and the rows are recoloured.
                default:
                    bool b = g.dgCBXToggle(dg, e.RowIndex);
                    cbxAll.Checked = g.dgCBXCount(dg) == dg.RowCount;
                    summary();
                    break;
                // Columns 5 and 6 show the row's last status and the SQL it last ran. That SQL is
                // set by sqlexe, so after a failure it is the statement that failed.
                case 5:
                case 6:
                    str = dg.Rows[e.RowIndex].Cells["status"].Value?.ToString()
                        + "\n\nSQL: " + dg.Rows[e.RowIndex].Cells["sql"].Value?.ToString();
                    g.mb(str, "Status / SQL");
                    break;
            }
        }
        private void cbxAll_Click(object sender, EventArgs e)
        {
            g.cbxAll(dg, cbxAll.Checked);
            summary();
        }
        /// <summary>
        /// Unchecked rows are greyed and checked rows are black, so the colours show what Export
        /// will process.
        /// </summary>
        void summary()
        {
            for(int i = 0; i < dg.RowCount; i++)
            {
                g.dgRowColor(dg, i, g.dgCbxRowChecked(dg.Rows[i]) ? g.colBlack : Color.DarkGray);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        void stat(DataGridViewCell cel, string pStatus)
        {
            cel.Value = pStatus;
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted literal, for example O'Neil
        /// becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        string sq(object pVal)
        {
            return Convert.ToString(pVal).Replace("'", "''");
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            docounts(ucDTStart.Value, ucDTEnd.Value);
            ts.Focus();
        }
        /// <summary>
        /// Each checked set runs in turn, and a false result stops the run, so later sets are not
        /// attempted. The dialog stays open in both cases.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            dtNow = g.dtNow;
            // Users
            if (g.dgCbxRowChecked(dg.Rows[0]))
            {
                if (!opExport())
                {
                    return;
                }
            }
            // ESD Transactions
            if (g.dgCbxRowChecked(dg.Rows[1]))
            {
                if (!txExport())
                {
                    return;
                }
            }
            // SmartLogs
            if (g.dgCbxRowChecked(dg.Rows[2]))
            {
                if (!slExport())
                {
                    return;
                }
            }
        }
        /// <summary>
        /// The statement is stored in the row's sql cell before it runs, so the grid keeps the last
        /// attempted SQL. On failure the connection is closed and false goes back to the caller,
        /// which stops the export.
        /// </summary>
        bool sqlexe(int row,string pSQL)
        {
            if (dbio == null)
            {
                dbio = new cDBIO(ref g, dsn, "", "");
            }
            dg.Rows[row].Cells["sql"].Value = pSQL;
            bool ret = dbio.sqlExe(pSQL);
            if (!ret)
            {
                dbio.close();
            }
            return ret;
        }
        /// <summary>
        /// For each local operator, a matching user_id in dl_user counts it as skipped; otherwise
        /// it is inserted. Values are appended in the same order as the column list, so the two
        /// lists must change together.
        /// </summary>
        bool opExport()
        {
            int recs = 0;
            int recsx = 0;
            DataGridViewCell status = dg.Rows[(int)cd.op].Cells["status"];
            cOps ops = new cOps(ref g, ref db);
            foreach (cOp r in ops.ops())
            {
                // skip op if already exists
                sql = "select count(*) from dl_user "
                    + "where user_id = '" + sq(r.id) + "'";
                int matches = dbio.selInt(sql);
                if (matches > 0)
                {
                    recs++;
                    continue;
                }
                // insert op
                sql = "insert into dl_user ("
                    + "user_id,"
                    + "user_id2,"
                    + "user_fn,"
                    + "user_ln,"
                    + "user_mi,"
                    + "user_auto_fail,"
                    + "user_foot_test,"
                    + "user_wrist_test,"
                    + "dept,"
                    + "shift,"
                    + "group1,"
                    + "group2,"
                    + "modify_date,"
                    + "mgr,"
                    + "email,"
                    + "cert,"
                    + "periodic,"
                    + "pin,"
                    + "tdt,"
                    + "ta,"
                    + "tc,"
                    + "tcdt,"
                    + "tcio,"
                    + "pindt,"
                    + "modify_by,"
                    + "idexpdt,"
                    + "esdexp12am,"
                    + "tt,"
                    + "tr,"
                    + "te,"
                    + "tl"
                    + ") values (";
                sql += "'" + sq(r.id) + "',";
                sql += "'" + sq(r.id2) + "',";
                sql += "'" + sq(r.fn) + "',";
                sql += "'" + sq(r.ln) + "',";
                sql += "'" + sq(r.mn) + "',";
                // The retest value is written as two digits plus "00", for example 5 becomes
                // "0500".
                sql += "'" + g.toInt(r.retest).ToString("00") + "00" + "',";
                // The req code sets user_foot_test and then user_wrist_test, in that order; for
                // example "1" writes foot '0' and wrist '1'.
                switch (r.req)
                {
                    case "0":
                        sql += "'3','3',";
                        break;
                    case "1":
                        sql += "'0','1',";
                        break;
                    case "2":
                        sql += "'2','0',";
                        break;
                    case "3":
                        sql += "'2','1',";
                        break;
                    case "4":
                        sql += "'0','0',";
                        break;
                    case "5":
                        sql += "'9','5',";
                        break;
                    case "6":
                        sql += "'9','9',";
                        break;
                }
                sql += "'" + sq(r.dept) + "',";
                sql += "'" + sq(r.shift) + "',";
                sql += "'" + sq(r.g1) + "',";
                sql += "'" + sq(r.g2) + "',";
                // The values from here are modify_date, mgr, email, cert, periodic and pin; tdt,
                // ta and tc follow.
                sql += "'" + dtNow.ToString("MM/dd/yyyy hh:mm:ss tt") + "',";
                sql += "'" + (r.mgr ? "N" : "N") + "',";
                sql += "'" + sq(r.email) + "',";
                sql += "'" + r.cert.ToString("MM/dd/yyyy hh:mm:ss tt") + "',";
                sql += "'" + (r.periodic ? "N" : "N") + "',";
                sql += "'" + sq(r.pin) + "',";
                sql += "'" + dtNow.ToString("MM/dd/yyyy hh:mm:ss tt") + "',";
                sql += "'','',";
                sql += "'" + dtNow.ToString("MM/dd/yyyy hh:mm:ss tt") + "',";
                sql += "'',";
                // The values from here are pindt as the day before, modify_by, idexpdt one year
                // ahead, then esdexp12am, tt, tr, te and tl.
                sql += "'" + dtNow.AddDays(-1).ToString("MM/dd/yyyy hh:mm:ss tt") + "',";
                sql += "'TEAM6',";
                sql += "'" + dtNow.AddDays(365).ToString("MM/dd/yyyy hh:mm:ss tt") + "',";
                sql += "'N',";
                sql += "'N','N',";
                sql += "'" + dtNow.ToString("MM/dd/yyyy hh:mm:ss tt") + "',";
                sql += "'N')";
                if (!sqlexe((int)cd.op, sql)) { return false; }
                recsx++;
                // update operator count
                dg.Rows[(int)cd.op].Cells["cntt5"].Value =
                    dbio.selInt("select count(*) from dl_user").ToString();
                dg.Update();
                dg.Refresh();
            }
            // Status is written only when the loop finishes; on a failed insert the row keeps its
            // earlier status.
            stat(status, recs.ToString() + " Operators Skiped, " + recsx.ToString() + " Exported");
            return true;
        }
        bool txExport()
        {
            DataGridViewCell status = dg.Rows[1].Cells["status"];
            // Fails with a message when no grid row is checked.
            if (g.dgCBXCount(dg) < 1)
            {
                g.mb("Nothing Selected", "Error");
                return false;
            }
            DateTime dateTimeStart = ucDTStart.Value;
            DateTime dateTimeEnd = ucDTEnd.Value;
            cTXESDs txs = new cTXESDs(ref g, ref p, ref db, dateTimeStart, dateTimeEnd);
            // New test_number values continue from the current maximum, one per inserted row. For
            // example, with a maximum of 120, a transaction with wrist and both feet tested gets
            // 121, 122 and 123.
            int maxTN = dbio.selInt("select max(test_number) from dl_log");
            string rhex = "";
            string lhex = "";
            string rlhex = "";
            string sqlx = "";
            int recs = 0;
            foreach (cTXESD r in txs.txESDs)
            {
                // The statement is a template: nnn, rrr, trtr, fcfc and aaa are replaced
                // separately for each wrist or foot row inserted from this transaction.
                sql = "insert into dl_log ("
                    + "test_number,"
                    + "machine_id,"
                    + "raw_data,"
                    + "user_id,"
                    + "user_id2,"
                    + "test_date,"
                    + "test_type,"
                    + "test_result,"
                    + "test_fail_code,"
                    + "compiled,"
                    + "test_a,"
                    + "loc"
                    + ") values (";
                // An empty raw becomes "0000", which writes no rows. A non-empty raw shorter than
                // four characters makes the Substring calls below throw. Its characters 0, 2 and 3
                // are the first wrist, left foot and right foot results, "0" for not tested.
                if (g.nvl(r.raw) == "") { r.raw = "0000"; }
                bool b1 = r.raw.Substring(0, 1) != "0";
                bool b2 = r.raw.Substring(2, 1) != "0";
                bool b3 = r.raw.Substring(3, 1) != "0";
                sql += "nnn,";
                sql += "'" + sq(r.sl.ip) + "',";
                sql += "'rrr',";
                // raw_data is the 12-digit yyMMddHHmmss time plus a fixed 6-digit suffix, 18
                // characters in all. An empty string here means no row is written for that test.
                rhex = (b1) ? r.dt.ToString("yyMMddHHmmss") + "000111" : "";
                lhex = (b2) ? r.dt.ToString("yyMMddHHmmss") + "000241" : "";
                rlhex = (b3) ? r.dt.ToString("yyMMddHHmmss") + "000241" : "";
                sql += "'" + sq(r.op.id) + "',";
                sql += "'" + sq(r.op.id2) + "',";
                sql += "'" + r.dt.ToString("MM/dd/yyyy hh:mm:ss tt") + "',";
                sql += "'E',";
                sql += "'trtr',";
                sql += "'fcfc',";
                sql += "'Y',";
                sql += "'aaa',";
                sql += "'" + sq(r.sl.loc) + "'";
                sql += ")";
                // wrist
                if (rhex != "")
                {
                    maxTN++;
                    sqlx = sql.Replace("rrr", rhex).Replace("nnn", maxTN.ToString());
                    sqlx = sqlx.Replace("trtr", "W");
                    // With the fixed suffixes, this switch always takes the "11" case, so the
                    // wrist fail code is L.
                    switch (g.right(rhex, 2))
                    {
                        case "11": sqlx = sqlx.Replace("fcfc", "L"); break;
                        case "22": sqlx = sqlx.Replace("fcfc", "P"); break;
                        case "33": sqlx = sqlx.Replace("fcfc", "H"); break;
                    }
                    sqlx = sqlx.Replace("aaa", sq(r.aW1));
                    recs++;
                    if (!sqlexe(1, sqlx)) { return false; }
                }
                // left foot
                if (lhex != "")
                {
                    maxTN++;
                    sqlx = sql.Replace("rrr", lhex).Replace("nnn", maxTN.ToString());
                    sqlx = sqlx.Replace("trtr", "F");
                    // Both foot suffixes end in "41", so this switch and the right-foot one always
                    // write L.
                    switch (g.right(lhex, 2))
                    {
                        case "41": sqlx = sqlx.Replace("fcfc", "L"); break;
                        case "42": sqlx = sqlx.Replace("fcfc", "P"); break;
                        case "43": sqlx = sqlx.Replace("fcfc", "H"); break;
                    }
                    // The left-foot row takes its test_a value from aL, the right-foot row from aR
                    // and the wrist row from aW1.
                    sqlx = sqlx.Replace("aaa", sq(r.aL));
                    recs++;
                    if (!sqlexe(1, sqlx)) { return false; }
                }
                // right foot
                if (rlhex != "")
                {
                    maxTN++;
                    sqlx = sql.Replace("rrr", rlhex).Replace("nnn", maxTN.ToString());
                    sqlx = sqlx.Replace("trtr", "F");
                    switch (g.right(rlhex, 2))
                    {
                        case "41": sqlx = sqlx.Replace("fcfc", "L"); break;
                        case "42": sqlx = sqlx.Replace("fcfc", "P"); break;
                        case "43": sqlx = sqlx.Replace("fcfc", "H"); break;
                    }
                    sqlx = sqlx.Replace("aaa", sq(r.aR));
                    // recs is counted before the insert runs, but on failure the method returns
                    // before the status is written.
                    recs++;
                    if (!sqlexe(1, sqlx)) { return false; }
                }
                // The dl_log count is read again after each transaction so the grid shows
                // progress.
                dg.Rows[1].Cells["cntt5"].Value =
                    dbio.selInt("select count(*) from dl_log").ToString();
                dg.Update();
                dg.Refresh();
            }
            stat(status, recs.ToString() + " Transactions Exported");
            return true;
        }
        /// <summary>
        /// For each local SmartLog, a dl_machine row whose nid equals its ip counts it as skipped;
        /// otherwise a row is inserted. sTest only holds the value read back for this comparison.
        /// </summary>
        bool slExport()
        {
            int recs = 0;
            int recsx = 0;
            DataGridViewCell status = dg.Rows[2].Cells["status"];
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            foreach(cSmartLog s in sls.sls)
            {
                // skip if smartlog already exists
                cSmartLog sTest = new cSmartLog(ref g, ref db, ref p);
                sTest.ip = dbio.sel("select nid from dl_machine where nid = '" + sq(s.ip) + "'");
                if (sTest.ip == s.ip)
                {
                    recs++;
                    continue;
                }
                // sql
                sql = "insert into dl_machine ("
                    + "nid, "
                    + "dis, "
                    + "loc, "
                    + "ac, "
                    + "tc, "
                    + "pin, "
                    + "pinretry, "
                    + "relay, "
                    + "port, "
                    + "ver, "
                    + "sn, "
                    + "prof"
                    + ") values (";
                sql += "'" + sq(s.ip) + "',";
                sql += "'" + (s.ena ? "Y" : "N") + "',";
                sql += "'" + sq(s.loc) + "',";
                // ac and tc are 'Y' only for their own operation mode; any other mode writes 'N'
                // for both.
                sql += "'" + ((s.mode == cSmartLog.operationMode.AccessControl) ? "Y" : "N") + "',";
                sql += "'" + ((s.mode == cSmartLog.operationMode.TimeClock) ? "Y" : "N") + "',";
                sql += "'" + (s.pinena ? "Y" : "N") + "',";
                sql += "'" + sq(s.pinretries) + "',";
                sql += "'" + sq(s.relay) + "',";
                // The port column receives the ip as well, and an empty version is stored as "?".
                sql += "'" + sq(s.ip) + "',";
                sql += "'" + sq((s.ver == "") ? "?" : s.ver) + "',";
                sql += "'" + sq(s.sn) + "',";
                // prof is always the fixed value 'timeoffset0'.
                sql += "'timeoffset0'";
                sql += ")";
                if (!sqlexe(2, sql)) { return false; }
                recsx++;
                dg.Rows[2].Cells["cntt5"].Value =
                    dbio.selInt("select count(*) from dl_machine").ToString();
                dg.Update();
                dg.Refresh();
            }
            // As with operators, this status appears only after every SmartLog has been either
            // skipped or inserted.
            stat(status, recs.ToString() + " SmartLogs Skiped, " + recsx.ToString() + " Exported");
            return true;
        }
    }
}
