/*
 * Imports operator records from an external database table or view into the local operator store,
 * driven by settings kept as one preference string. The constructor loads those settings:
 * connection, credentials decoded through cCipher, table name, per-column flags and auto-add
 * switches. save writes them back under the same keys. process, reached directly or through
 * processManual, checks the schedule, reads every row of the import table into dti, validates and
 * fills defaults in each row, adds missing departments, shifts and groups, then creates, updates
 * or deletes the matching cOp. Afterwards it may delete local operators absent from a view or
 * remove processed rows from a table, and it records counts and status on proc. dtGet and the
 * sqlCreateString, sqlDrop and sqlConnect properties describe or build the import table from the
 * same column flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;

namespace FENROVO
{
    /// <summary>
    /// Holds the settings and the run state for one import. A single instance keeps its counters,
    /// err and dbio between calls, so the last run's totals stay readable after process returns.
    /// </summary>
    public class cNetImportOpDB
    {
        /// <summary>
        /// Shared helpers, the local database and the preferences arrive by reference through the
        /// constructor and are reused by every method.
        /// </summary>
        private cG g;
        private cDB db;
        /// <summary>
        /// Connection to the import source. process and sqlConnect each create it anew, and it is
        /// closed at the end of a run or in exit0.
        /// </summary>
        private cDBIO dbio;
        private cPref p;
        /// <summary>
        /// Encodes and decodes the stored id and pw. Nothing else passes through it.
        /// </summary>
        private cCipher c;
        /// <summary>
        /// Column description table, rebuilt from scratch by each dtGet call.
        /// </summary>
        public DataSet.EIcolsDataTable dt;
        /// <summary>
        /// Rows read from the import table during the latest process call. Rows are edited in place
        /// while defaults are filled in.
        /// </summary>
        public DataSet.opImortDBDataTable dti;
        /// <summary>
        /// Run record for this import: enabled flag, run time, counts and status. It is saved after
        /// save and at the end of every process path.
        /// </summary>
        public cProc proc;
        /// <summary>
        /// Schedule that decides whether an automatic run is due.
        /// </summary>
        public cSchedules schs;
        private cDepts depts;
        private cShifts shifts;
        private cGroup1s group1s;
        private cGroup2s group2s;
        /// <summary>
        /// Defaults for imported operators: department, shift, groups, test requirement, retest
        /// hours and day counts. It is created in get only when saved settings exist.
        /// </summary>
        private cOpDefaults ods;
        /// <summary>
        /// Time captured once at the start of process. It feeds the last-run preference,
        /// proc.dtProc and every expiry computed in opUpdate, so all rows of one run share the same
        /// base time.
        /// </summary>
        private DateTime dtNow;

        private bool verbose = false;

        public cG.eiType pid = cG.eiType.oid;
        /// <summary>
        /// True for runs started by hand. It skips the schedule check and selects the manual thread
        /// type for logging and for proc.save.
        /// </summary>
        private bool isManual = false;
        public bool isOracle = false;
        /// <summary>
        /// Preference key under which the whole settings string is stored.
        /// </summary>
        private string prefString = "OPImportDB";
        /// <summary>
        /// Collects validation messages for the current row. It is reset only at the start of
        /// process, and any non-empty value ends the run by exception.
        /// </summary>
        public string err = "";
        public string msg = "";
        private string vals = "";
        /// <summary>
        /// Connection values for the import source. id and pw are held decoded here and are encoded
        /// only when save writes them.
        /// </summary>
        public string dsn = "";
        public string id = "";
        public string pw = "";
        /// <summary>
        /// Name of the import table or view. It is concatenated as is into every SQL statement
        /// built in this class.
        /// </summary>
        public string tableName = "";
        public string currentProcess = "";
        public string _msg = "";
        
        /// <summary>
        /// Per-column switches. opUpdate copies a column only when its flag is true, and
        /// sqlCreateString and dtGet use the same flags to shape the import table.
        /// </summary>
        public bool colAct = true;
        public bool colUserID = true;
        public bool colBadgeID = true;
        public bool colFirstName = true;
        public bool colLastName = true;
        public bool colMiddleName = true;
        public bool colDepartment = true;
        public bool colShift = true;
        public bool colGroup1 = true;
        public bool colGroup2 = true;
        public bool colEmail = true;
        public bool CertExpireDate = true;
        public bool colcolManager = true;
        public bool colPeriodic = true;
        public bool colTestRequired = true;
        public bool colRetestHours = true;
        /// <summary>
        /// Per-run totals. proc.reccnt and proc.statusCount add only new, updated and deleted
        /// operators, never unchanged ones.
        /// </summary>
        public int countOPNew = 0;
        public int countOPUpdate = 0;
        public int countOPDelete = 0;
        public int countOPNoChange = 0;
        /// <summary>
        /// When true the source is treated as a view: processed rows stay in place, and local
        /// operators missing from it may be deleted. When false, processed rows are deleted from
        /// the source table instead.
        /// </summary>
        public bool tableIsView = true;
        /// <summary>
        /// Deletes local operators whose ID is absent from the import, but only when tableIsView is
        /// also true.
        /// </summary>
        public bool deleteCurNotInImportTable = false;
        /// <summary>
        /// When true, a department, shift or group named by an imported row is created if it does
        /// not yet exist.
        /// </summary>
        public bool autoAddDept = true;
        public bool autoAddShift = true;
        public bool autoAddGroup1 = true;
        public bool autoAddGroup2 = true;

        /// <summary>
        /// Column names of the import table. ToString of each value serves as the SQL column name,
        /// the preference key and the dtGet name, so renaming a value changes all three. none marks
        /// an unrecognised name.
        /// </summary>
        public enum colNames
        {
            Act,
            UserID,
            BadgeID,
            FirstName,
            LastName,
            MiddleName,
            Department,
            Shift,
            Group1,
            Group2,
            Email,
            CertExpireDate,
            Manager,
            Periodic,
            TestRequired,
            RetestHours,
            none
        }

        /// <summary>
        /// Stores the shared objects and loads settings at once. get creates proc and schs before
        /// it reads the preference string, so both exist even when nothing has been saved.
        /// </summary>
        public cNetImportOpDB(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            this.g = pG;
            this.db = pDB;
            p = pP;
            c = new cCipher();
            get();

        }

        /// <summary>
        /// Sets the column flag named by pColName, then persists all settings as a manual save. An
        /// unknown name maps to none and changes no flag, but the save still runs. Manager maps to
        /// colcolManager, and CertExpireDate to the field of the same name.
        /// </summary>
        public void setCol(string pColName, bool pVal)
        {
            switch (this.sToCN(pColName))
            {
                case colNames.Act:
                    this.colAct = pVal;
                    break;
                case colNames.UserID:
                    this.colUserID = pVal;
                    break;
                case colNames.BadgeID:
                    this.colBadgeID = pVal;
                    break;
                case colNames.FirstName:
                    this.colFirstName = pVal;
                    break;
                case colNames.LastName:
                    this.colLastName = pVal;
                    break;
                case colNames.MiddleName:
                    this.colMiddleName = pVal;
                    break;
                case colNames.Department:
                    this.colDepartment = pVal;
                    break;
                case colNames.Shift:
                    this.colShift = pVal;
                    break;
                case colNames.Group1:
                    this.colGroup1 = pVal;
                    break;
                case colNames.Group2:
                    this.colGroup2 = pVal;
                    break;
                case colNames.Email:
                    this.colEmail = pVal;
                    break;
                case colNames.CertExpireDate:
                    this.CertExpireDate = pVal;
                    break;
                case colNames.Manager:
                    this.colcolManager = pVal;
                    break;
                case colNames.Periodic:
                    this.colPeriodic = pVal;
                    break;
                case colNames.TestRequired:
                    this.colTestRequired = pVal;
                    break;
                case colNames.RetestHours:
                    this.colRetestHours = pVal;
                    break;
                default:
                    break;
            }
            save(true);
        }

        /// <summary>
        /// Maps a name to its colNames value by exact, case-sensitive comparison with each value's
        /// ToString. For example "Email" gives Email, while "email" gives none.
        /// </summary>
        public colNames sToCN(string pColName)
        {
            if (pColName == colNames.Act.ToString()) { return colNames.Act; }
            if (pColName == colNames.UserID.ToString()) { return colNames.UserID; }
            if (pColName == colNames.BadgeID.ToString()) { return colNames.BadgeID; }
            if (pColName == colNames.FirstName.ToString()) { return colNames.FirstName; }
            if (pColName == colNames.LastName.ToString()) { return colNames.LastName; }
            if (pColName == colNames.MiddleName.ToString()) { return colNames.MiddleName; }
            if (pColName == colNames.Department.ToString()) { return colNames.Department; }
            if (pColName == colNames.Shift.ToString()) { return colNames.Shift; }
            if (pColName == colNames.Group1.ToString()) { return colNames.Group1; }
            if (pColName == colNames.Group2.ToString()) { return colNames.Group2; }
            if (pColName == colNames.Email.ToString()) { return colNames.Email; }
            if (pColName == colNames.CertExpireDate.ToString()) { return colNames.CertExpireDate; }
            if (pColName == colNames.Manager.ToString()) { return colNames.Manager; }
            if (pColName == colNames.Periodic.ToString()) { return colNames.Periodic; }
            if (pColName == colNames.TestRequired.ToString()) { return colNames.TestRequired; }
            if (pColName == colNames.RetestHours.ToString()) { return colNames.RetestHours; }
            return colNames.none;

        }
        private void get()
        {
            // proc and schs are built on every load, before the early return, because save,
            // process and autoDisable all use them.
            proc = new cProc(ref g, ref db, cG.eiType.oid);
            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.opImportDB);
            vals = p.get(prefString);
            // With no saved settings the method stops here, leaving every field at its declared
            // default and ods unset.
            if (vals=="")
            {
                return;
            }
            ods = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.importOp);
            isOracle = g.getB(vals, "oracle", false);
            dsn = g.getS(vals, "dsn");
            // Stored credentials are decoded. A decoded value of "-1" is treated as no value, so
            // id or pw becomes empty.
            string _d = c._dec(g.getS(vals, "id"));
            id = _d == "-1" ? "" : _d;
            _d = c._dec(g.getS(vals, "pw"));
            pw = _d == "-1" ? "" : _d;
            tableName = g.getS(vals, "tableName");
            tableIsView = g.getB(vals, "tableIsView");
            deleteCurNotInImportTable = g.getB(vals, "deleteCurNotInImportTable");
            autoAddDept = g.getB(vals, "autoAddDepts");
            autoAddShift = g.getB(vals, "autoAddShifts");
            autoAddGroup1 = g.getB(vals, "autoAddGroup1");
            autoAddGroup2 = g.getB(vals, "autoAddGroup2");
                // The first seven columns are forced on after every load, whatever was saved, so
                // only the remaining nine flags survive a save and reload. Each of those nine
                // falls back to its current value when its key is absent.
                colAct = true;
                colUserID = true;
                colBadgeID = true;
                colFirstName = true;
                colLastName = true;
                colMiddleName = true;
                colDepartment = true;
                colShift = g.getB(vals, colNames.Shift, colShift);
                colGroup1 = g.getB(vals, colNames.Group1, colGroup1);
                colGroup2 = g.getB(vals, colNames.Group2, colGroup2);
                colEmail = g.getB(vals, colNames.Email, colEmail);
                CertExpireDate = g.getB(vals, colNames.CertExpireDate, CertExpireDate);
                colcolManager = g.getB(vals, colNames.Manager, colcolManager);
                colPeriodic = g.getB(vals, colNames.Periodic, colPeriodic);
                colTestRequired = g.getB(vals, colNames.TestRequired, colTestRequired);
                colRetestHours = g.getB(vals, colNames.RetestHours, colRetestHours);
            }
        /// <summary>
        /// Rebuilds dt with one row per colNames value except none, in enum order. Each row pairs a
        /// column's flag with its display text, its name, its SQL type and two db markers. UserID
        /// is the only row given db.pk; Act, BadgeID, the name columns and Department get db.y, and
        /// the rest get db.n. CertExpireDate is the only column typed db.colDT, and Act the only
        /// one typed db.colVC1.
        /// </summary>
        public DataSet.EIcolsDataTable dtGet()
        {
            dt = new DataSet.EIcolsDataTable();


                    string _d;
                    _d = g.str(colNames.Act);
                    dt.AddEIcolsRow(colAct, db.y, g.colTextnonl(_d), _d, db.colVC1, db.nl);
                    _d = g.str(colNames.UserID);
                    dt.AddEIcolsRow(colUserID, db.pk, g.colTextnonl(_d), _d, db.colVC50, db.nn);
                    _d = g.str(colNames.BadgeID);
                    dt.AddEIcolsRow(colBadgeID, db.y, g.colTextnonl(_d), _d, db.colVC50, db.nn);
                    _d = g.str(colNames.FirstName);
                    dt.AddEIcolsRow(colFirstName, db.y, g.colTextnonl(_d), _d, db.colVC50, db.nn);
                    _d = g.str(colNames.LastName);
                    dt.AddEIcolsRow(colLastName, db.y, g.colTextnonl(_d), _d, db.colVC50, db.nn);
                    _d = g.str(colNames.MiddleName);
                    dt.AddEIcolsRow(colMiddleName, db.y, g.colTextnonl(_d), _d, db.colVC50, db.nl);
                    _d = g.str(colNames.Department);
                    dt.AddEIcolsRow(colDepartment, db.y, g.colTextnonl(_d), _d, db.colVC50, db.nn);
                    _d = g.str(colNames.Shift);
                    dt.AddEIcolsRow(colShift, db.n, g.colTextnonl(_d), _d , db.colVC50, db.nl);
                    _d = g.str(colNames.Group1);
                    dt.AddEIcolsRow(colGroup1, db.n, g.colTextnonl(_d), _d, db.colVC50, db.nl);
                    _d = g.str(colNames.Group2);
                    dt.AddEIcolsRow(colGroup2, db.n, g.colTextnonl(_d), _d, db.colVC50, db.nl);
                    _d = g.str(colNames.Email);
                    dt.AddEIcolsRow(colEmail, db.n, g.colTextnonl(_d), _d, db.colVC50, db.nl);
                    _d = g.str(colNames.CertExpireDate);
                    dt.AddEIcolsRow(CertExpireDate, db.n, g.colTextnonl(_d), _d, db.colDT, db.nl);
                    _d = g.str(colNames.Manager);
                    dt.AddEIcolsRow(colcolManager, db.n, g.colTextnonl(_d), _d, db.colVC50, db.nl);
                    _d = g.str(colNames.Periodic);
                    dt.AddEIcolsRow(colPeriodic, db.n, g.colTextnonl(_d), _d, db.colVC50, db.nl);
                    _d = g.str(colNames.TestRequired);
                    dt.AddEIcolsRow(colTestRequired, db.n, g.colTextnonl(_d), _d, db.colVC50, db.nl);
                    _d = g.str(colNames.RetestHours);
                    dt.AddEIcolsRow(colRetestHours, db.n, g.colTextnonl(_d), _d, db.colVC50, db.nl);
                return dt;
        }
        
        /// <summary>
        /// Writes every setting as one key/value string under prefString, then saves the schedule
        /// and proc. It returns true on success. On an exception it logs, disables proc when
        /// autoDisable is on, saves proc and returns false.
        /// </summary>
        public bool save(bool pIsManual)
        {
            // Stored on the instance, so this choice of manual or automatic also governs later
            // logging and proc saves in process.
            isManual = pIsManual;
            try
            {
                string _d = "";
                _d += g.val("oracle", isOracle);
                _d += g.val("dsn", dsn);
                // Credentials are encoded before storage, and get reverses this with _dec.
                _d += g.val("id", c._enc(id));
                _d += g.val("pw", c._enc(pw));
                _d += g.val("tableName", tableName);
                _d += g.val("tableIsView", tableIsView);
                _d += g.val("deleteCurNotInImportTable", deleteCurNotInImportTable);
                _d += g.val("autoAddDepts", autoAddDept);
                _d += g.val("autoAddShifts", autoAddShift);
                _d += g.val("autoAddGroup1", autoAddGroup1);
                _d += g.val("autoAddGroup2", autoAddGroup2);

                // All sixteen column flags are written, each keyed by its colNames value.
                _d += g.val(colNames.Act, colAct);
                _d += g.val(colNames.UserID, colUserID);
                _d += g.val(colNames.BadgeID, colBadgeID);
                _d += g.val(colNames.FirstName, colFirstName);
                _d += g.val(colNames.LastName, colLastName);
                _d += g.val(colNames.MiddleName, colMiddleName);
                _d += g.val(colNames.Department, colDepartment);
                _d += g.val(colNames.Shift, colShift);
                _d += g.val(colNames.Group1, colGroup1);
                _d += g.val(colNames.Group2, colGroup2);
                _d += g.val(colNames.Email, colEmail);
                _d += g.val(colNames.CertExpireDate, CertExpireDate);
                _d += g.val(colNames.Manager, colcolManager);
                _d += g.val(colNames.Periodic, colPeriodic);
                _d += g.val(colNames.TestRequired, colTestRequired);
                _d += g.val(colNames.RetestHours, colRetestHours);

                p.set(prefString, _d);

                // The schedule and run record are saved after p.set, so an exception in either one
                // still leaves the new settings stored.
                schs.save();
                proc.save(isManual);
                return true;
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, isManual?cG.threadType.meip:cG.threadType.autoip, "cNetImportOpDB", "Exception", ex.Message);
                if (autoDisable)
                {
                    proc.ena = false;
                }
                proc.save(isManual);
            }
            return false;
        }

        /// <summary>
        /// Marks the instance manual, so process skips the schedule check, and runs process with
        /// the current verbose setting. The empty message string passed in is not read back.
        /// </summary>
        public int processManual()
        {
            isManual = true;
            string _r = "";
            return process(_r, verbose);
        }
        /// <summary>
        /// Reads a preference keyed by autoDisable followed by proc.pid, true when absent. When
        /// true, a failed save or process sets proc.ena to false.
        /// </summary>
        public bool autoDisable
        {
            get
            {
                return p.getB(cPref.gps.autoDisable.ToString() + this.proc.pid, true);
            }
        }

        /// <summary>
        /// Runs one import and returns how many operators were created, updated or deleted. It
        /// returns 0 when the run was not due or changed nothing, and -1 when an exception ended
        /// it. A failing row ends the whole run: operators saved for earlier rows keep their
        /// changes, later rows are not handled, and the error goes to proc.saveWithError.
        /// </summary>
        public int process(string pMsg, bool pVerbose)
        {
            verbose = pVerbose;
            proc.timeSpanStart();
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;
            cOp op;
            cOp opd;
            string sqlString = "";
            List<string> importOpIDs;
            int i;
            int j;

            try
            {
                // Scheduled runs leave through exit0 when the schedule is not due. Manual runs,
                // and runs with the schedule disabled, continue.
                if (schs.ena && !isManual)
                {
                    if (!schs.isScheduleNow(true))
                    {
                        return exit0();
                    }
                }
                // The last-run time is stored before any data is read, so it advances even when
                // the import later fails.
                p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));
                countOPNew = 0;
                countOPUpdate = 0;
                countOPDelete = 0;
                err = "";
                sqlString = "";

                // Opens the source with the stored credentials and reads every row of tableName
                // into dti.
                dbio = new cDBIO(ref g, dsn, id, pw);
                dti = new DataSet.opImortDBDataTable();
                sqlString = "select * from " + tableName;
                dbio.getDA(sqlString).Fill(dti);

                importOpIDs = new List<string>();

                i = dti.Rows.Count;
                j = 0;

                // The lookup collections are built only when there are rows. The auto-add steps in
                // the loop use them.
                if (dti.Rows.Count > 0)
                {
                    depts = new cDepts(ref g, ref db);
                    shifts = new cShifts(ref g, ref db);
                    group1s = new cGroup1s(ref g, ref db);
                    group2s = new cGroup2s(ref g, ref db);
                }

                foreach (DataSet.opImortDBRow r in dti.Rows)
                {
                    j++;
                    int rem;
                    int ival1000 = 100;
                    rem = j % ival1000;
                    if (rem == 0 || rem < 11)
                    {
                        try
                        {
                            pMsg = "xxx Importing Operator " + j + " of " + dti.Rows.Count;
                            if (j < 11)
                            {
                                System.Threading.Thread.Sleep(1000);
                            }
                        }
                        catch
                        {
                        }
                    }

                    //ValidateData
                    if (r.IsUserIDNull())
                    {
                        // A null in any of the four required columns is collected, and the run
                        // ends with all such messages together. This happens before the content
                        // checks below, which read those values.
                        err += "Null User ID,";
                    }
                    if (r.IsBadgeIDNull())
                    {
                        err += "Null Badge ID,";
                    }
                    if (r.IsFirstNameNull())
                    {
                        err += "Null First Name,";
                    }
                    if (r.IsLastNameNull())
                    {
                        err += "Null Last Name,";
                    }
                    if (err != "")
                    {
                        throw new Exception(err);
                    }

                    // Required values must pass g.isAlphaNum, and MiddleName must pass
                    // g.isAlphaNumorBlank. Failures are joined into err, each ending in a comma.
                    if (!g.isAlphaNum(r.UserID))
                    {
                        err += "Invalid Operator ID: " + r.UserID+ ",";
                    }
                    if (!g.isAlphaNum(r.BadgeID))
                    {
                        err += "Invalid Badge ID: " + r.BadgeID+",";
                    }
                    if (!g.isAlphaNum(r.FirstName))
                    {
                        err += "Invalid First Name: " + r.FirstName+",";
                    }
                    if (!g.isAlphaNum(r.LastName))
                    {
                        err += "Invalid Last Name: " + r.LastName+",";
                    }
                    // A null MiddleName becomes empty before its check, so it is judged as blank.
                    if (r.IsMiddleNameNull())
                    {
                        r.MiddleName = "";
                    }
                    if (!g.isAlphaNumorBlank(r.MiddleName))
                    {
                        err += "Invalid MiddleName: " + r.MiddleName+",";
                    }
                    if (err != "")
                    {
                        throw new Exception(err);
                    }
                    //Process Data
                    //1. Fill in Missing Data
                    if (r.IsactNull())
                    {
                        // A null act becomes empty, which later selects create-or-update rather
                        // than delete.
                        r.act = "";
                    }
                    if (r.IsMiddleNameNull())
                    {
                        r.MiddleName = "";
                    }
                    if (r.IsDepartmentNull())
                    {
                        r.Department = "";
                    }
                    // An empty Department always takes the default department. Shift, Group1 and
                    // Group2 take their defaults only when that default is not empty.
                    if (r.Department == "")
                    {
                        r.Department = ods.dept;
                    }
                    if (r.IsShiftNull())
                    {
                        r.Shift = "";
                    }
                    if (r.Shift == "" && ods.shift != "")
                    {
                        r.Shift = ods.shift;
                    }
                    if (r.IsGroup1Null())
                    {
                        r.Group1 = "";
                    }
                    if (r.Group1 == "" && ods.g1 != "")
                    {
                        r.Group1 = ods.g1;
                    }
                    if (r.IsGroup2Null())
                    {
                        r.Group2 = "";
                    }
                    if (r.Group2 == "" && ods.g2 != "")
                    {
                        r.Group2 = ods.g2;
                    }

                    // Runs after defaults are applied, so the value checked is the final one. An
                    // empty shift or group left when no default exists is passed to these checks
                    // as well.
                    if (autoAddDept)
                    {
                        if (!depts.deptExists(r.Department))
                        {
                            depts.add(r.Department);
                        }
                    }
                    if (autoAddShift)
                    {
                        if (!shifts.shiftExists(r.Shift))
                        {
                            shifts.add(r.Shift);
                        }
                    }
                    if (autoAddGroup1)
                    {
                        if (!group1s.groupExists(r.Group1))
                        {
                            group1s.add(r.Group1);
                        }
                    }
                    if (autoAddGroup2)
                    {
                        if (!group2s.groupExists(r.Group2))
                        {
                            group2s.add(r.Group2);
                        }
                    }

                    if (r.IsEmailNull())
                    {
                        r.Email = "";
                    }
                    // Email is normalised with g.lcTrim before opUpdate compares it with the
                    // stored value.
                    r.Email = g.lcTrim(r.Email);
                    if (r.IsManagerNull())
                    {
                        // Manager and Periodic default to "N". opUpdate reads that as false, since
                        // only an exact "Y" means true.
                        r.Manager = "N";
                    }
                    if (r.IsPeriodicNull())
                    {
                        r.Periodic = "N";
                    }
                    if (r.IsCertExpireDateNull())
                    {
                        // A null expiry becomes 2001-01-01. As a result, opUpdate's branch that
                        // computes an expiry from ods.certDays runs only for a value that arrives
                        // as an empty string.
                        r.CertExpireDate = "2001-01-01";
                    }
                    if (r.IsTestRequiredNull())
                    {
                        // Test requirement and retest hours take the defaults when null or empty.
                        // opUpdate applies them only to operators whose own value is empty.
                        r.TestRequired = ods.req.ToString();
                    }
                    if (r.TestRequired == "")
                    {
                        r.TestRequired = ods.req.ToString();
                    }
                    if (r.IsRetestHoursNull())
                    {
                        r.RetestHours = ods.retest.ToString();
                    }
                    if (r.RetestHours == "")
                    {
                        r.RetestHours = ods.retest.ToString();
                    }
                    //2. Get Operator
                    if (r.UserID != "")
                    {
                        // Finds the operator by UserID in mode 1, or by BadgeID in mode 2 when
                        // UserID is empty.
                        op = new cOp(ref g, ref db, r.UserID, 1);
                    }
                    else
                    {

                        op = new cOp(ref g, ref db, r.BadgeID, 2);
                    }
                    if (err != "")
                    {
                        throw new Exception(err);
                    }
                    // Every processed UserID is recorded, including rows that delete. The list
                    // later decides which local operators to delete, or which source rows to
                    // remove.
                    importOpIDs.Add(r.UserID);
                    //3 New or Update Operator
                    if (g.lcTrim(r.act) == "d")
                    {
                        op.delete();
                        countOPDelete++;
                    }
                    else
                    {

                        // Looks up whichever operator currently holds this row's badge.
                        opd = new cOp(ref g, ref db, r.BadgeID, 2);

                        // An id of "U" from the badge lookup marks the badge as unassigned. The
                        // row is then handled as a new operator and counted in countOPNew,
                        // whatever the UserID lookup found.
                        bool opdNew = opd.id == "U";
                        if (!opdNew)
                        {
                            // When the badge belongs to a different operator than the one found
                            // for this row, and that operator already has a badge, the run ends
                            // naming the holder. Commas in the holder's name are replaced by
                            // spaces.
                            if (op.id2 != "" && op.id != opd.id)
                            {
                                throw new Exception((err == "" ? "" : ", ") + "Duplicate Badge ID: " + opd.id2 + ", ID already assigned to: " + opd.lnf.Replace(",", " "));
                            }
                        }
                        // A new record is always saved, whatever opUpdate reports. A failed save
                        // ends the run with the record's own error text.
                        if (opdNew)
                        {
                            opUpdate(ref op, r);
                            if (!op.save())
                            {
                                throw new Exception(op.err);
                            }
                            countOPNew++;
                        }
                        else
                        {
                            // For an assigned badge, opUpdate decides. If no tracked field
                            // changed, the row counts as no change and nothing is saved; otherwise
                            // the operator is saved and counted as updated.
                            if (!opUpdate(ref op, r))
                            {
                                countOPNoChange++;
                            }
                            else
                            {
                                if (!op.save())
                                {
                                    throw new Exception(op.err);
                                }
                                countOPUpdate++;
                            }
                        }
                    }
                }
                // Runs only for a view with deleteCurNotInImportTable on. Every local operator ID
                // not found in importOpIDs, by ordinal case-sensitive comparison, is deleted and
                // counted. For example, local IDs A, B and C with imported A and C delete B.
                if (tableIsView)
                {
                    if (deleteCurNotInImportTable)
                    {
                        cOps ops = new cOps(ref g, ref db);
                        foreach(string _opi in ops.opIDs)
                        {
                            if (!importOpIDs.Contains(_opi))
                            {
                                new cOp(ref g, ref db, _opi, 1).delete();
                                countOPDelete++;
                            }
                        }
                    }
                }
                // For a run with 1 deleted, 3 new, 2 updated and 4 unchanged, the logged summary
                // is Delete=1,New=3,Update=2,NoChange=4.
                string _logit;
                _logit = "";
                _logit += ("Delete=" + countOPDelete.ToString() + ",");
                _logit += ("New=" + countOPNew.ToString()+",");
                _logit += ("Update=" + countOPUpdate.ToString()+",");
                _logit += ("NoChange=" + countOPNoChange.ToString());
                
                g.logIt(cG.sysLogType.sys, isManual?cG.threadType.meip:cG.threadType.autoip, "cNetOpImportDB", "Import", _logit);
                // For a plain table, each processed row is deleted by UserID, with single quotes
                // doubled inside the literal, so the same rows are not imported again on the next
                // run.
                if (!tableIsView)
                {
                    // Clear The Import Tables Rows...We Have Already Processed Them
                    foreach (string _id in importOpIDs)
                    {
                        dbio.sqlExe("delete from " + tableName + " where UserID = '" + (_id ?? "").Replace("'", "''") + "'");
                    }
                }
                dbio.close();

                proc.dtProc = dtNow;
                // The record count leaves out unchanged operators. When it is 0, the run ends
                // through exit0, which clears status and counts.
                proc.reccnt = countOPNew + countOPDelete + countOPUpdate;
                if (proc.reccnt == 0)
                {
                    return exit0();
                }
                proc.status = "";
                if (proc.reccnt == 0)
                {
                    return exit0();
                }
                // Status lists the counts. For example, 1 deleted, 4 unchanged, 3 new and 2
                // updated gives a status beginning "Operator Counts, 1 Deleted, 4 No Change, 3
                // New, 2 Updated", and the method returns 6.
                proc.status += "Operator Counts, ";
                proc.status += countOPDelete + " Deleted, ";
                proc.status += countOPNoChange + " No Change, ";
                proc.status += countOPNew + " New, ";
                proc.status += countOPUpdate + " Updated, ";
                proc.status = g.trimEndChar(proc.status, ",");
                proc.statusCount = countOPNew + countOPDelete + countOPUpdate;
                proc.save(isManual);
                return proc.statusCount;
            }
            catch (Exception ex)
            {
                // Logs the message, disables proc when autoDisable is on, and stores the error
                // together with the source name and table. The method then returns -1.
                g.logV(verbose, cG.threadType.ei, this, "process", ex.Message);
                if (autoDisable)
                {
                    proc.ena = false;
                }
                proc.saveWithError(pid, isManual, dsn, this.tableName, ex.Message);
            }
            return -1;
        }

        /// <summary>
        /// Copies each enabled column from the row into op and returns whether any tracked field
        /// changed. The caller saves op for an unassigned badge regardless, and otherwise only when
        /// this returns true.
        /// </summary>
        private bool opUpdate(ref cOp op, DataSet.opImortDBRow r)
        {
            bool changes = false;
            // Each enabled column is compared with the operator's value and copied when it
            // differs. Comparisons are exact, so a change in letter case counts as a change.
            if (colBadgeID)
            {
                if (op.id2 != r.BadgeID)
                {
                    changes = true;
                    op.id2 = r.BadgeID;
                }
            }
            if (colFirstName)
            {
                if (op.fn != r.FirstName)
                {
                    changes = true;
                    op.fn = r.FirstName;
                }
            }
            if (colLastName)
            {
                if (op.ln != r.LastName)
                {
                    changes = true;
                    op.ln = r.LastName;
                }
            }
            if (colMiddleName)
            {
                if (op.mn != r.MiddleName)
                {
                    changes = true;
                    op.mn = r.MiddleName;
                }
            }
            if (colDepartment)
            {
                if (op.dept != r.Department)
                {
                    changes = true;
                    op.dept = r.Department;
                }
            }
            if (colShift)
            {
                if (op.shift != r.Shift)
                {
                    changes = true;
                    op.shift = r.Shift;
                }
            }
            if (colGroup1)
            {
                if (op.g1 != r.Group1)
                {
                    changes = true;
                    op.g1 = r.Group1;
                }
            }
            if (colGroup2)
            {
                if (op.g2 != r.Group2)
                {
                    changes = true;
                    op.g2 = r.Group2;
                }
            }
            if (colEmail)
            {
                // Email is copied only when the incoming value is non-empty, so a blank source
                // email never clears the stored one.
                if (op.email != r.Email && r.Email != "")
                {
                    changes = true;
                    op.email = r.Email;
                }
            }
            if (CertExpireDate)
            {
                // An empty expiry with a positive ods.certDays sets the certificate to dtNow plus
                // that many days, for example 90 days after the run time, and counts as a change
                // on every run. Otherwise a given date is parsed and copied when it differs; text
                // that DateTime.Parse rejects throws and ends the run.
                if (r.CertExpireDate == "" && ods.certDays > 0)
                {
                    changes = true;
                    op.cert = dtNow.AddDays(ods.certDays);
                }
                else if (r.CertExpireDate != "" && op.cert != DateTime.Parse(r.CertExpireDate))
                {
                    changes = true;
                    op.cert = DateTime.Parse(r.CertExpireDate);
                }
            }
            if (colcolManager)
            {
                if (op.mgr !=(r.Manager=="Y"))
                {
                    changes = true;
                    op.mgr = (r.Manager == "Y");
                }
            }
            // Non-managers always lose their managed departments here, whether or not the Manager
            // column is enabled, and this does not mark a change.
            if (!op.mgr)
            {
                op.mgrDept = new List<string>();
            }
            if (colPeriodic)
            {
                if (op.periodic != (r.Periodic == "Y"))
                {
                    changes = true;
                    op.periodic = (r.Periodic == "Y");
                }
            }
            if (colTestRequired)
            {
                // Test requirement and retest hours are filled only when the operator's own value
                // is empty, so imported values never overwrite existing ones.
                if (op.req == "")
                {
                    changes = true;
                    op.req = r.TestRequired.ToString();
                }
            }
            if (colRetestHours)
            {
                if (op.retest == "")
                {
                    changes = true;
                    op.retest = r.RetestHours.ToString();
                }
            }
            // With a positive ods.idDays, the ID expiry moves to dtNow plus that many days without
            // marking a change. On an existing operator it is therefore stored only when another
            // field also changed.
            if (ods.idDays > 0)
            {
                op.idexp = dtNow.AddDays(ods.idDays);
            }
            if (ods.pinDays > 0)
            {
                op.idexp = dtNow.AddDays(ods.pinDays);
            }
            return changes;
        }
        /// <summary>
        /// Builds a new cDBIO for the stored dsn with empty id and pw, replacing dbio, and returns
        /// its connection string.
        /// </summary>
        public string sqlConnect
        {
            get
            {
                dbio = new cDBIO(ref g, dsn, "", "");
                return this.dbio.cn.ConnectionString;
            }
        }
        /// <summary>
        /// Statement that drops the import table, with the name inserted as stored.
        /// </summary>
        public string sqlDrop
        {
            get
            {
                return "drop table " + this.tableName;
            }
        }

        /// <summary>
        /// Builds a create table statement for tableName. Act is included only when
        /// deleteCurNotInImportTable is off, UserID through Department always, and the rest
        /// according to their flags. All columns are typed db.colVC50 except CertExpireDate, which
        /// is db.colDT, and the statement closes with db.pk on UserID. With every optional flag off
        /// and deleteCurNotInImportTable on, only the six fixed columns come before the key clause.
        /// </summary>
        public string sqlCreateString
        {
            get
            {
                string _r = "";

                _r = "create table " + this.tableName + " ( ";
                if (!deleteCurNotInImportTable)
                {
                    _r += colNames.Act.ToString() + " " + db.colVC50 + ", ";
                }
                _r += colNames.UserID.ToString() + " " + db.colVC50 + ", ";
                _r += colNames.BadgeID.ToString() + " " + db.colVC50 + ", ";
                _r += colNames.FirstName.ToString() + " " + db.colVC50 + ", ";
                _r += colNames.LastName.ToString() + " " + db.colVC50 + ", ";
                _r += colNames.MiddleName.ToString() + " " + db.colVC50 + ", ";
                _r += colNames.Department.ToString() + " " + db.colVC50 + ", ";
                if (colShift)
                {
                    _r += colNames.Shift.ToString() + " " + db.colVC50 + ", ";
                }
                if (colGroup1)
                {
                    _r += colNames.Group1.ToString() + " " + db.colVC50 + ", ";
                }
                if (colGroup2)
                {
                    _r += colNames.Group2.ToString() + " " + db.colVC50 + ", ";
                }
                if (colEmail)
                {
                    _r += colNames.Email.ToString() + " " + db.colVC50 + ", ";
                }
                if (CertExpireDate)
                {
                    _r += colNames.CertExpireDate.ToString() + " " + db.colDT + ", ";
                }
                if (colcolManager)
                {
                    _r += colNames.Manager.ToString() + " " + db.colVC50 + ", ";
                }
                if (colPeriodic)
                {
                    _r += colNames.Periodic.ToString() + " " + db.colVC50 + ", ";
                }
                if (colTestRequired)
                {
                    _r += colNames.TestRequired.ToString() + " " + db.colVC50 + ", ";
                }
                if (colRetestHours)
                {
                    _r += colNames.RetestHours.ToString() + " " + db.colVC50 + ", ";
                }
                _r += db.pk + "(" + colNames.UserID.ToString() + "))";
                return _r;
            }
        }
        /// <summary>
        /// Ends a run that did nothing. It closes the source connection if one was opened, zeroes
        /// proc's counts and status, saves proc and returns 0.
        /// </summary>
        private int exit0()
        {
            g.logV(verbose, cG.threadType.ei, this, "exit0", "");
            if (dbio != null)
            {
                dbio.close();
            }
            proc.reccnt = 0;
            proc.statusCount = 0;
            proc.status = "";
            proc.save(isManual);
            return 0;
        }
    }
}
