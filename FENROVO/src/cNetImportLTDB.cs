/*
 * Imports leave records from an external database table into the local operator leave store,
 * either on a schedule or on a manual request. Settings are kept as one preference string: get
 * loads it at construction, and save writes it back together with the schedule and process record.
 * process reads the source rows in LT_IDX order and hands each to importRow, which validates the
 * row, resolves the operator, settles the leave type and saves the leave. The first row that fails
 * ends the run, and its error goes into the process record.
 */
using System;
using System.Linq;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace FENROVO
{
    public class cNetImportLTDB
    {
        cG g;
        cDB db; 
        cDBIO dbio;
        cPref p;
        cCipher c;

        public cProc proc;
        public DataSet.EIcolsDataTable dt;
        public cSchedules schs;

        DateTime dtNow;

        cLeaveTypes lts;

        DateTime dtLeave;
        cOpLeave ol;
        cOp op;

        public cG.eiType pid = cG.eiType.lid;   
        private string prefString = "LTImportDB";
        public string err = "";
        public string msg = "";
        string vals = "";
        public string dsn = "";
        public string id = "";
        public string pw = "";
        public string tableName = "";
        public bool colIDX = true;
        public bool colUserID = true;
        public bool colBadgeID = true;
        public bool colDT = true;
        public bool colLeaveType = true;
        public int idxlast = 0;
        public bool tableIsView = false;
        /// <summary>
        /// Set by save and processManual and never cleared here; it picks ui or auto logging, and
        /// once true it makes process skip the schedule check.
        /// </summary>
        bool isManual = false;
        string leaveType = "";
        public string defaultLeaveType = "";
        public bool noImportUnknownLeaveTypes = false;
        string errNull = "";
        string erridx = "";

        /// <summary>
        /// The names serve as the keys under which column flags are stored and as the column names
        /// in sqlCreateString; none means no match.
        /// </summary>
        public enum colNames { none, idx, UserID, BadgeID, LeaveDate, LeaveType }

        /// <summary>
        /// get runs last, so proc and schs exist before any save or process call; the cipher is
        /// created first because get decodes the stored id and password.
        /// </summary>
        public cNetImportLTDB(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            c = new cCipher();
            get();
        }

        /// <summary>
        /// Names that sToCN does not match, BadgeID among them, map to none and change no flag, yet
        /// the whole configuration is still saved as a manual save.
        /// </summary>
        public void setCol(string pColName, bool pVal)
        {
            switch (sToCN(pColName))
            {
                case colNames.idx:
                    colIDX = pVal;
                    break;
                case colNames.LeaveDate:
                    colDT = pVal;
                    break;
                case colNames.UserID:
                    colUserID = pVal;
                    break;
                case colNames.LeaveType:
                    colLeaveType = pVal;
                    break;
            }
            save(true);
        }

        public colNames sToCN(string pColName)
        {
            if (pColName == colNames.idx.ToString())
            {
                return colNames.idx;
            }
            else if (pColName == colNames.LeaveDate.ToString())
            {
                return colNames.LeaveDate;
            }
            else if (pColName == colNames.UserID.ToString())
            {
                return colNames.UserID;
            }
            else if (pColName == colNames.LeaveType.ToString())
            {
                return colNames.LeaveType;
            }
            return colNames.none;
        }

        void get()
        {
            proc = new cProc(ref g, ref db, cG.eiType.lid);

            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.leaveTimeImportDB);

            vals = p.get(prefString);

            // With nothing stored, every field keeps its initial value, so a fresh instance starts
            // with all column flags on and empty connection settings.
            if (vals == "") { return; }

            noImportUnknownLeaveTypes = g.getB(vals, "noImportUnknownLeaveTypes");
            defaultLeaveType = g.getS(vals, "defaultLeaveType");
            dsn = g.getS(vals, "dsn");

            string wstr = c._dec(g.getS(vals, "id"));
            id = wstr == "-1" ? "" : wstr;
            wstr = c._dec(g.getS(vals, "pw"));             
            pw = wstr == "-1" ? "" : wstr;
            tableName = g.getS(vals, "tableName");
            tableIsView = g.getB(vals, "tableIsView");
            // These three columns are forced on at every load, whatever was saved. Only the
            // LeaveType flag comes from the stored string, under its enum name as save writes it.
            colIDX = true; 
            colDT = true;
            colUserID = true;
            colLeaveType = g.getB(vals, colNames.LeaveType);

        }

        /// <summary>
        /// UserID and LeaveDate are always included and marked as key columns, while LeaveType
        /// follows colLeaveType; the table is rebuilt on each call and also kept in dt.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet()
        {
            dt = new DataSet.EIcolsDataTable();

            string cname = "";
            cname = g.str(colNames.UserID);
            dt.AddEIcolsRow(true, db.pk, g.colTextnonl(cname), cname, db.colVC50, db.nn);

            cname = g.str(colNames.LeaveDate);
            dt.AddEIcolsRow(true, db.pk, g.colTextnonl(cname), cname, db.colDT, db.nn);
            
            cname = g.str(colNames.LeaveType);
            dt.AddEIcolsRow(colLeaveType, db.n, g.colTextnonl(cname), cname, db.colVC50, db.nl);

            return dt;

        }

        //***************************
        //  SAVE
        //***************************
        public bool save(bool pIsManual)
        {
            isManual = pIsManual;
            string sql;

            try
            {

                // Entries are appended through g.val into one string under the names get reads
                // back; id and pw are encoded with the cipher before they are stored.
                sql = ""; 
                sql += g.val("dsn", dsn);
                sql += g.val("id", c._enc(id));
                sql += g.val("pw", c._enc(pw));
                sql += g.val("tableName", tableName);
                sql += g.val("tableIsView", tableIsView);
                sql += g.val("noImportUnknownLeaveTypes", noImportUnknownLeaveTypes);
                sql += g.val("defaultLeaveType", defaultLeaveType);

                // Column flags are written under their enum names.
                sql += g.val(colNames.idx, colIDX);
                sql += g.val(colNames.UserID, colUserID);
                sql += g.val(colNames.LeaveDate, colDT);
                sql += g.val(colNames.LeaveType, colLeaveType);

                // The preference string is written before the schedule and process record; if any
                // step throws, the error is logged as ui or auto and false is returned, with
                // earlier steps already written.
                p.set(prefString, sql);
                schs.save();
                proc.save(isManual);
                return true;
            }
            catch (Exception ex)
            { 

                g.logIt(cG.sysLogType.err, isManual?cG.threadType.ui: cG.threadType.auto, "cNetImportLTDB", "save", ex.Message); 
            }

            return false;
        }

        public int processManual() { isManual = true; return process(); }        
        //***************************
        // PROCESS NETWORK IMPORTDB
        //***************************
        public int process()
        {

            proc.timeSpanStart();

            dtNow = DateTime.Now;
            proc.dtProc = dtNow;

            try
            {


                // Only automatic runs with an enabled schedule are gated; outside the scheduled
                // time they end through exit0 without reading the source.
                if (schs.ena && !isManual)
                {
                    if (!schs.isScheduleNow(true))
                    {
                        return exit0();
                    }
                }

                //--------------------------------
                // OK to process - update pref
                p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));

                string sql = "";

                int logIDLast = g.toInt(p.get(cPref.gps.netESDLogExportDBLastTXID));
                int logIDMax = db.selInt("select max(txid) from tsd_logESD");
                if (logIDLast == logIDMax) { return exit0(); }

                dbio = new cDBIO(ref g, dsn, id, pw);

                // With tableIsView set, only rows past idxlast are requested: for table LV and
                // idxlast 0 the query is "select * from LV where LT_IDX > 0 order by LT_IDX".
                // Without it, the whole table is read in the same order.
                sql = "select * from " + tableName;
                sql += (tableIsView ? " where LT_IDX > " + idxlast.ToString() : "") + " order by LT_IDX";

                DataSet.leaveImportDBDataTable wdt = new DataSet.leaveImportDBDataTable();
                dbio.getDA(sql).Fill(wdt); 
                
                // An exception from importRow leaves earlier rows saved and jumps to the catch,
                // which closes the connection and records the error through proc.saveWithError.
                foreach (DataSet.leaveImportDBRow wrow in wdt.Rows)
                {
                    importRow(wrow);
                }

                dbio.close();
                proc.reccnt = wdt.Rows.Count;
                proc.status = wdt.Rows.Count + " Records imported";
                proc.save(isManual);
                return wdt.Rows.Count;
            }
            catch (Exception ex)
            {
                if (dbio != null) { dbio.close(); }
                return proc.saveWithError(pid, isManual, dsn, tableName, ex.Message);
            }

            return -1;

        }

        //***************************
        public bool importRow(DataSet.leaveImportDBRow pRow)
        {
            //--------------------------------
            // VALIDATE DATA
            //--------------------------------
            try
            {

                // errNull collects the name of every missing or out-of-range field, so that one
                // message can report all of them for the row.
                errNull = "";
                if (pRow.IsidxNull())
                {
                    errNull += "idx, ";
                }

                if (colUserID) { if (pRow.IsUserIDNull()){errNull += "UserID, ";}}

                // BadgeID is required only when UserID is null; a row that has a UserID passes
                // without one.
                if (colBadgeID && pRow.IsUserIDNull()) { if (pRow.IsBadgeIDNull()) { errNull += "BadgeID, "; } }

                if (pRow.IsLeaveDateNull())
                {
                    errNull += "LeaveDate, ";
                }
                else
                {
                    if (pRow.LeaveDate<g.dtFirst || pRow.LeaveDate>g.dtMax)
                    {
                        errNull += "LeaveDate, ";
                    }
                }

                if (colLeaveType) { if (pRow.IsLeaveTypeNull()) { errNull += "LeaveType,"; } }


                if (errNull != "")
                {

                    erridx = pRow.IsidxNull()? "?": pRow.idx.ToString();
                    throw new Exception("Index: " + erridx + " has null or invalid values - " + g.trimEnd(errNull, ", ") );
                }

                //-------------------------
                // OPERATOR Import based on ID 
                if (colUserID)
                {
                    // The operator is looked up by UserID in mode 1 first. If that fails and
                    // colBadgeID is set, the lookup is repeated by BadgeID in mode 2, and a row
                    // unknown under both is rejected.
                    op = new cOp(ref g, ref db, pRow.UserID, 1);
                }
                if ((op.isUnknown) && (colBadgeID))
                {
                    op = new cOp(ref g, ref db, pRow.BadgeID, 2);
                }

                if (op.isUnknown)
                {
                    throw new Exception("Index: " + pRow.idx.ToString() + " has an unkown operator: UserID=" + pRow.UserID + ", BadgeID=" + pRow.BadgeID);
                }

                ol = new cOpLeave(ref g, ref db, op.id);
                ol.getOpLt(op.id);

                dtLeave = g.dt2359(pRow.LeaveDate);
                // An empty or disabled leave type falls back to defaultLeaveType; with
                // colLeaveType off, for example, every row uses the default.
                leaveType = (colLeaveType && (pRow.LeaveType != "")) ? pRow.LeaveType : "";
                if (leaveType == "")
                {
                    leaveType = defaultLeaveType;
                }

                lts = new cLeaveTypes(ref g, ref db);
                // An unknown type either rejects the row, when noImportUnknownLeaveTypes is set,
                // or is created on the spot so the save can refer to it.
                if (!lts.doesLtExist(leaveType))
                {
                    if (noImportUnknownLeaveTypes)
                    {
                        throw new Exception("Index: " + pRow.idx.ToString() + " has an Invalid Leave Type=" + leaveType);
                    }
                    else
                    {
                        lts.add(leaveType);
                    }
                }


                // SAVE LEAVE
                ol.save(dtLeave, leaveType);

            }
            catch (Exception ex)
            {
                // Every failure, including the validation ones above, is rethrown with the row
                // index in front, which makes process stop at this row.
                throw new Exception("Index: " + pRow.idx.ToString() + " Error: " + ex.Message);
            }

            return true;

        }

        public string sqlConnect
        {
            get { dbio = new cDBIO(ref g, dsn, "", ""); return dbio.cn.ConnectionString; }
        }
        public string sqlDrop { get { return "drop table " + tableName; } }
        public string sqlCreateString
        {
            get
            {
                string sql = "";
                sql = "create table " + tableName + " ( ";
                sql += colNames.UserID.ToString() + " " + db.colVC50 + ", " + colNames.LeaveDate.ToString() + " " + db.colDT + ", ";

                if (colLeaveType)
                {
                    sql += colNames.LeaveType.ToString() + " " + db.colVC50 + ", "; 
                }

                // For table LV with colLeaveType on, this yields "create table LV ( UserID <VC50>,
                // LeaveDate <DT>, LeaveType <VC50>, <pk>(UserID, LeaveDate))", where the bracketed
                // parts come from db.
                sql += db.pk + "(" + colNames.UserID.ToString() + ", " + colNames.LeaveDate.ToString() + "))";
                return sql;
            }
        }

        //***********************
        //  OTHER - PRIVATE
        //***********************
        private int exit0()
        {

            // Ends a run that has no records: it closes any open source connection, saves the
            // process record with a zero count, and returns 0, or -1 if err holds text.
            if (dbio != null) { dbio.close(); }
            proc.reccnt = 0;
            proc.save(isManual);

            return (err == "" ? 0 : -1);

        }

    }
}
