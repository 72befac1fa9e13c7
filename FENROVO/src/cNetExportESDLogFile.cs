/*
 * Exports ESD test transactions from the tsd_logESD table to a delimited text file in a set
 * directory, with an on/off flag per column and file options stored as one preference string. The
 * constructor loads settings through get(), which also rebuilds the process record (proc) and
 * schedule (schs). setCol and save write the settings back. process reloads settings, checks the
 * schedule on automatic runs, compares the table's highest txid with the stored txLast, then
 * writes one line per row whose dtExp falls in the history window. txLast advances only after a
 * successful write, and processManual clears it first so a manual run is not skipped as unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO {
    /// <summary>
    /// Holds the export settings and runs the export. The column flag fields, the colNames enum,
    /// the header line and the data line all use the same column order, so a column added to one
    /// must be added to all of them at the same position.
    /// </summary>
    public class cNetExportESDLogFile {
        private cG      g;
        private cDB     db;
        public  DataSet.EIcolsDataTable dt;
        /// <summary>
        /// Rows read from tsd_logESD by process, replaced by a new table on each run that gets past
        /// the early exits.
        /// </summary>
        private DataSet.logESDDataTable dtExp;
        private cPref   p;
        private cCipher c;
        /// <summary>
        /// Process record for this export; process and exit0 set its record count and status text,
        /// then save it.
        /// </summary>
        public  cProc   proc;
        /// <summary>
        /// Schedule for this export; process consults it only on automatic runs and only when it is
        /// enabled.
        /// </summary>
        public  cSchedules schs;
        /// <summary>
        /// Passed to proc.saveWithError when a run fails.
        /// </summary>
        public  cG.eiType pid = cG.eiType.lef;
        /// <summary>
        /// Preference key under which save stores the settings string and from which get reads it;
        /// it is also passed to g.FileWriteAllLines.
        /// </summary>
        private string prefString       = "ESDLogExportFile";
        public string  err          = "";
        public string  msg          = "";
        /// <summary>
        /// Last settings string read by get(); save builds its own local string and does not touch
        /// this field.
        /// </summary>
        private string vals         = "";
        public bool    colTitles    = false;
        /// <summary>
        /// Converted to the real separator into delimStr at the start of each process run.
        /// </summary>
        public string  delim        = "TSV";
        /// <summary>
        /// Format used for the time, dtexp and cert date columns of each data line.
        /// </summary>
        public string  dateFormat   = "yy/MM/dd HH:mm:ss";
        /// <summary>
        /// Target directory; get() passes the stored value through g.dirFix before keeping it.
        /// </summary>
        public string  dir          = "";
        /// <summary>
        /// When true the export goes to fileName (with ".txt" appended if missing); when false each
        /// run uses a name built from the run date.
        /// </summary>
        public bool    fileNameStatic = false;
        public string  fileName     = "";
        /// <summary>
        /// Number of days back from now that the history window starts; g.dt0000 is applied to the
        /// result.
        /// </summary>
        public int     historyDays  = 1;
        private string delimStr     = "";
        /// <summary>
        /// Set by processManual and by save; process reads it to skip the schedule check and to
        /// label the status and log entries as manual or automatic.
        /// </summary>
        private bool   isManual     = false;
        /// <summary>
        /// Line being built, shared by process and lineAdd; process resets it before the header and
        /// before each row.
        /// </summary>
        private string line         = "";
        /// <summary>
        /// Highest txid written by the last successful export, read from preferences under proc.pid
        /// + ".txLast".
        /// </summary>
        private int    txLast       = 0;
        /// <summary>
        /// Highest txid in tsd_logESD at the start of the current run; it is stored as the new
        /// txLast once the file is written.
        /// </summary>
        private int    txMax        = 0;
        /// <summary>
        /// Single timestamp for one run, used for the window's upper bound, the date-based file
        /// name and the dtlast preference.
        /// </summary>
        private DateTime dtNow      = DateTime.Now;
        /// <summary>
        /// Keys for the non-column options in the settings string, read by get and written by save
        /// through g.val.
        /// </summary>
        public enum    vs { 
            colTitles,
            dateFormat,
            delim,
            dir,
            fileName,
            fileNameStatic,
            historyDays,
            TEAM5Format
        };

        /// <summary>
        /// One value per export column in output order; sToCN returns none for a name that matches
        /// no column.
        /// </summary>
        public enum colNames {
            none,
            txid,
            time,
            name, 
            pfoverall, 
            dtexp, 
            req, 
            smock, 
            ip, 
            loc, 
            opid,
            opid2, 
            idsource,
            dept,
            group1,
            group2, 
            shift, 
            retest, 
            periodic, 
            cert, 
            pfl, 
            pfr,
            pfw1,
            pfw2,
            al,
            ar,
            aw1,
            aw2,
            temp,
            rh
        };

        /// <summary>
        /// Column flags, all true until get() loads a saved settings string; each true flag adds
        /// one field to the header and every data line.
        /// </summary>
        public bool    txid         = true;
        public bool    time         = true;
        public bool    name         = true;
        public bool    pfoverall    = true;
        public bool    dtexp        = true;
        public bool    req          = true; 
        public bool    smock        = true; 
        public bool    ip           = true; 
        public bool    loc          = true; 
        public bool    opid         = true;
        public bool    opid2        = true; 
        public bool    idsource     = true;
        public bool    dept         = true;
        public bool    group1       = true;
        public bool    group2       = true; 
        public bool    shift        = true; 
        public bool    retest       = true; 
        public bool    periodic     = true; 
        public bool    cert         = true; 
        public bool    pfl          = true; 
        public bool    pfr          = true;
        public bool    pfw1         = true;
        public bool    pfw2         = true;
        public bool    al           = true; 
        public bool    ar           = true; 
        public bool    aw1          = true;
        public bool    aw2          = true;
        public bool    temp         = true;
        public bool    rh           = true;


//csdoc-code
        public cNetExportESDLogFile(ref cG pG, ref cDB pDB, ref cPref pP /*csdoc-params*/) {
            // get() runs last because it builds proc and schs from the g, db and p references
            // stored just above it.
            g           = pG;
            db          = pDB;
            p           = pP;
            c           = new cCipher();
            get();
        }//fcn

        //csdoc-method
        public void setCol(string pColName, bool pVal) {
            // A name that sToCN cannot map gives none, which matches no case, so no flag changes,
            // but save still runs.
            switch (sToCN(pColName)) {
                case colNames.txid:     txid        = pVal; break;
                case colNames.time:     time        = pVal; break;
                case colNames.name:     name        = pVal; break;
                case colNames.pfoverall:pfoverall   = pVal; break;
                case colNames.dtexp:    dtexp       = pVal; break;
                case colNames.req:      req         = pVal; break;
                case colNames.smock:    smock       = pVal; break;
                case colNames.ip:       ip          = pVal; break;
                case colNames.loc:      loc         = pVal; break;
                case colNames.opid:     opid        = pVal; break;
                case colNames.opid2:    opid2       = pVal; break;
                case colNames.idsource: idsource    = pVal; break;
                case colNames.dept:     dept        = pVal; break;
                case colNames.group1:   group1      = pVal; break;
                case colNames.group2:   group2      = pVal; break;
                case colNames.shift:    shift       = pVal; break;
                case colNames.retest:   retest      = pVal; break;
                case colNames.periodic: periodic    = pVal; break;
                case colNames.cert:     cert        = pVal; break;
                case colNames.pfl:      pfl         = pVal; break;
                case colNames.pfr:      pfr         = pVal; break;
                case colNames.pfw1:     pfw1        = pVal; break;
                case colNames.pfw2:     pfw2        = pVal; break;
                case colNames.al:       al          = pVal; break;
                case colNames.ar:       ar          = pVal; break;
                case colNames.aw1:      aw1         = pVal; break;
                case colNames.aw2:      aw2         = pVal; break;
                case colNames.temp:     temp        = pVal; break;
                case colNames.rh:       rh          = pVal; break;
            }//swend
            // Persists at once with the current isManual, so each single column change also saves
            // the schedule and process record.
            save(isManual);
        }//fcn

        //csdoc-method
        public colNames sToCN(string pColName) {
            // Comparison is exact and case-sensitive against the enum names, so "pfl" maps to pfl
            // while "PFL" or " pfl" gives none.
            if (pColName == colNames.txid.ToString())       { return colNames.txid; }
            if (pColName == colNames.time.ToString())       { return colNames.time; }
            if (pColName == colNames.name.ToString())       { return colNames.name; }
            if (pColName == colNames.pfoverall.ToString())  { return colNames.pfoverall; }
            if (pColName == colNames.dtexp.ToString())      { return colNames.dtexp; }
            if (pColName == colNames.req.ToString())        { return colNames.req; }
            if (pColName == colNames.smock.ToString())      { return colNames.smock; }
            if (pColName == colNames.ip.ToString())         { return colNames.ip; }
            if (pColName == colNames.loc.ToString())        { return colNames.loc; }
            if (pColName == colNames.opid.ToString())       { return colNames.opid; }
            if (pColName == colNames.opid2.ToString())      { return colNames.opid2; }
            if (pColName == colNames.idsource.ToString())   { return colNames.idsource; }
            if (pColName == colNames.dept.ToString())       { return colNames.dept; }
            if (pColName == colNames.group1.ToString())     { return colNames.group1; }
            if (pColName == colNames.group2.ToString())     { return colNames.group2; }
            if (pColName == colNames.shift.ToString())      { return colNames.shift; }
            if (pColName == colNames.retest.ToString())     { return colNames.retest; }
            if (pColName == colNames.periodic.ToString())   { return colNames.periodic; }
            if (pColName == colNames.cert.ToString())       { return colNames.cert; }
            if (pColName == colNames.pfl.ToString())        { return colNames.pfl; }
            if (pColName == colNames.pfr.ToString())        { return colNames.pfr; }
            if (pColName == colNames.pfw1.ToString())       { return colNames.pfw1; }
            if (pColName == colNames.pfw2.ToString())       { return colNames.pfw2; }
            if (pColName == colNames.al.ToString())         { return colNames.al; }
            if (pColName == colNames.ar.ToString())         { return colNames.ar; }
            if (pColName == colNames.aw1.ToString())        { return colNames.aw1; }
            if (pColName == colNames.aw2.ToString())        { return colNames.aw2; }
            if (pColName == colNames.temp.ToString())       { return colNames.temp; }
            if (pColName == colNames.rh.ToString())         { return colNames.rh; }
            return colNames.none;
        }//fcn

        //csdoc-method
        private void get() {
            // proc and schs are rebuilt on every call, including the call at the start of each
            // process run, so earlier state held in those objects is replaced.
            proc        = new cProc(ref g,  ref db, cG.eiType.lef);
            schs        = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.logExportFile);
            // An empty preference string, as on first use, returns here and leaves every field at
            // its current value: the declared defaults on first load, otherwise whatever was
            // already set.
            vals        = p.get(prefString); if (vals == "") { 
                return; }
            time        = true;
            name        = true;
            pfoverall   = true;
            txid        = g.getB(vals, colNames.txid);
            time        = g.getB(vals, colNames.time);
            name        = g.getB(vals, colNames.name);
            pfoverall   = g.getB(vals, colNames.pfoverall);
            dtexp       = g.getB(vals, colNames.dtexp);
            req         = g.getB(vals, colNames.req);
            smock       = g.getB(vals, colNames.smock);
            ip          = g.getB(vals, colNames.ip);
            loc         = g.getB(vals, colNames.loc);
            opid        = g.getB(vals, colNames.opid);
            opid2       = g.getB(vals, colNames.opid2);
            idsource    = g.getB(vals, colNames.idsource);
            dept        = g.getB(vals, colNames.dept);
            group1      = g.getB(vals, colNames.group1);
            group2      = g.getB(vals, colNames.group2);
            shift       = g.getB(vals, colNames.shift);
            retest      = g.getB(vals, colNames.retest);
            periodic    = g.getB(vals, colNames.periodic);
            cert        = g.getB(vals, colNames.cert);
            pfl         = g.getB(vals, colNames.pfl);
            pfr         = g.getB(vals, colNames.pfr);
            pfw1        = g.getB(vals, colNames.pfw1);
            pfw2        = g.getB(vals, colNames.pfw2);
            al          = g.getB(vals, colNames.al);
            ar          = g.getB(vals, colNames.ar);
            aw1         = g.getB(vals, colNames.aw1);
            aw2         = g.getB(vals, colNames.aw2);
            temp        = g.getB(vals, colNames.temp);
            rh          = g.getB(vals, colNames.rh);
            colTitles   = g.getB(vals, vs.colTitles);
            dateFormat  = g.getS(vals, vs.dateFormat);
            delim       = g.getS(vals, vs.delim);
            // The directory is normalized by g.dirFix as it is loaded, so process works with the
            // fixed form.
            dir         = g.dirFix(g.getS(vals, vs.dir));
            fileName    = g.getS(vals, vs.fileName);
            fileNameStatic = g.getB(vals, vs.fileNameStatic);
            historyDays = g.getI(vals, vs.historyDays);
        }//fcn

        //csdoc-method-updated
        public DataSet.EIcolsDataTable dtGet() {
            // Builds a new table on each call with one row per column, in enum order, each
            // carrying the column's current flag, its display text from g.colTextnonl and its raw
            // name. The txid row differs from the others in its second and fifth arguments.
            dt = new DataSet.EIcolsDataTable();
            string s = "";
            s = g.str(colNames.txid);          dt.AddEIcolsRow(txid, db.pk, g.colTextnonl(s) ,s, db.pk, db.nn);
            s = g.str(colNames.time);          dt.AddEIcolsRow(time, db.nn, g.colTextnonl(s) ,s, db.colDT, db.nn);
            s = g.str(colNames.name);          dt.AddEIcolsRow(name, db.nn, g.colTextnonl(s) ,s, db.colVC50, db.nn);
            s = g.str(colNames.pfoverall);     dt.AddEIcolsRow(pfoverall, db.nn, g.colTextnonl(s) ,s, db.colVC50, db.nn);
            s = g.str(colNames.dtexp);         dt.AddEIcolsRow(dtexp, db.nl, g.colTextnonl(s) ,s, db.colVC50, db.nn);
            s = g.str(colNames.req);           dt.AddEIcolsRow(req, db.nl, g.colTextnonl(s) ,s, db.colVC50, db.nl);
            s = g.str(colNames.smock);         dt.AddEIcolsRow(smock, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.ip);            dt.AddEIcolsRow(ip, db.nl, g.colTextnonl(s) ,s, db.colVC50, db.nl);
            s = g.str(colNames.loc);           dt.AddEIcolsRow(loc, db.nl, g.colTextnonl(s) ,s, db.colVC50, db.nl);
            s = g.str(colNames.opid);          dt.AddEIcolsRow(opid, db.nl, g.colTextnonl(s) ,s, db.colVC50, db.nl);
            s = g.str(colNames.opid2);         dt.AddEIcolsRow(opid2, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.idsource);      dt.AddEIcolsRow(idsource, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.dept);          dt.AddEIcolsRow(dept, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.group1);        dt.AddEIcolsRow(group1, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.group2);        dt.AddEIcolsRow(group2, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.shift);         dt.AddEIcolsRow(shift, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.retest);        dt.AddEIcolsRow(retest, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.periodic);      dt.AddEIcolsRow(periodic, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.cert);          dt.AddEIcolsRow(cert, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.pfl);           dt.AddEIcolsRow(pfl, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.pfr);           dt.AddEIcolsRow(pfr, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.pfw1);          dt.AddEIcolsRow(pfw1, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.pfw2);          dt.AddEIcolsRow(pfw2, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.al);            dt.AddEIcolsRow(al, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.ar);            dt.AddEIcolsRow(ar, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.aw1);           dt.AddEIcolsRow(aw1, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.aw2);           dt.AddEIcolsRow(aw2, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.temp);          dt.AddEIcolsRow(temp, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            s = g.str(colNames.rh);            dt.AddEIcolsRow(rh, db.nl, g.colTextnonl(s) , s, db.colVC50, db.nl);
            return dt;
        }//fcn

        //csdoc-method-updated
        public bool save(bool pIsManual) {
            // Any exception from building, storing or saving is logged under this class and method
            // name, and the method returns false instead of throwing.
            string _Result; try {
            // Stores the flag so that later process runs and log entries use the same manual or
            // automatic mode.
            isManual = pIsManual;
            // Local string, rebuilt from scratch: file options first, then every column flag, each
            // as a g.val pair that get reads back by key.
            string vals = "";
            vals += g.val(vs.colTitles,     colTitles);
            vals += g.val(vs.dateFormat,    dateFormat);
            vals += g.val(vs.delim,         delim);
            vals += g.val(vs.dir,           dir);
            vals += g.val(vs.fileName,      fileName);
            vals += g.val(vs.fileNameStatic, fileNameStatic);
            vals += g.val(vs.historyDays,   historyDays);
            vals += g.val(colNames.txid,        txid);
            vals += g.val(colNames.time,        time);
            vals += g.val(colNames.name,        name);
            vals += g.val(colNames.pfoverall,   pfoverall);
            vals += g.val(colNames.dtexp,       dtexp);
            vals += g.val(colNames.req,         req);
            vals += g.val(colNames.smock,       smock);
            vals += g.val(colNames.ip,          ip);
            vals += g.val(colNames.loc,         loc);
            vals += g.val(colNames.opid,        opid);
            vals += g.val(colNames.opid2,       opid2);
            vals += g.val(colNames.idsource,    idsource);
            vals += g.val(colNames.dept,        dept);
            vals += g.val(colNames.group1,      group1);
            vals += g.val(colNames.group2,      group2);
            vals += g.val(colNames.shift,       shift);
            vals += g.val(colNames.retest,      retest);
            vals += g.val(colNames.periodic,    periodic);
            vals += g.val(colNames.cert,        cert);
            vals += g.val(colNames.pfl,         pfl);
            vals += g.val(colNames.pfr,         pfr);
            vals += g.val(colNames.pfw1,        pfw1);
            vals += g.val(colNames.pfw2,        pfw2);
            vals += g.val(colNames.al,          al);
            vals += g.val(colNames.ar,          ar);
            vals += g.val(colNames.aw1,         aw1);
            vals += g.val(colNames.aw2,         aw2);
            vals += g.val(colNames.temp,        temp);
            vals += g.val(colNames.rh,          rh);
            p.set(prefString, vals);
            // Settings, schedule and process record are saved together, so a failure in any of
            // them makes save return false.
            schs.save();
            proc.save(isManual);
            _Result = "1";
            } catch (Exception _exception) {
            g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.automated, "cNetExportESDLogFile", "save", _exception.Message);
            _Result = "-1";
            }
            // True only when the try block reached its end and set "1".
            return _Result != "-1" && (_Result == "1");
        }//fcn

        //csdoc-method
        public int processManual() {
            isManual = true;
            // Clears the stored txLast so the run is not skipped because no new transaction
            // arrived since the last export; rows in the history window are written again.
            p.set(proc.pid + ".txLast", "");
            return process();
        }//fcn

        //csdoc-method
        public int process() {
            // Separator computed from the delim held in memory, before get() reloads settings.
            delimStr = g.delimStr(delim);
            dtNow = DateTime.Now;
            proc.dtProc = dtNow;
            int _Result; try {
            get();
            proc.timeSpanStart();
            // Manual runs ignore the schedule; an automatic run with an enabled schedule that is
            // not due ends through exit0 with a count of 0.
            if (schs.ena && !isManual) {
                if (!schs.isScheduleNow(true)) { return exit0(); }
            }
            // Window start: dtNow minus historyDays days, passed through g.dt0000. With
            // historyDays 1 at 14:30, the value handed to dt0000 is 14:30 on the previous day.
            DateTime historyS = g.dt0000(dtNow.AddDays(0 - historyDays));
            // The dtlast timestamp is stored before any data check, so it changes on every run
            // that passes the schedule, even one that exports nothing.
            p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow));
            // If no transaction was added since the last successful write, the run stops here;
            // only the maximum txid is compared, not the rows in the date window.
            txMax   = db.selInt("select max(txid) from tsd_logESD");
            txLast  = g.toInt(p.get(proc.pid + ".txLast"));
            if (txMax == txLast) { return exit0(); }
            // Both checks throw into the catch below, so a missing or unwritable directory is
            // recorded through saveWithError and the run returns -1.
            if (!g.dirExists(dir)) { throw new Exception("Directory does not exist: " + dir); }
            if (!g.FileReadWriteModifyDeleteTest(dir, true)) { throw new Exception(g.err); }
            dtExp = new DataSet.logESDDataTable();
            // Selects rows whose dtExp is at or after the window start and whose dt is not later
            // than dtNow; both bounds are written into the SQL as DateTime.ToString() text.
            db.getDA("select * from tsd_logESD where dtExp >= '" + historyS.ToString() + "'  and dt <= '" + dtNow.ToString() + "'").Fill(dtExp);
            // An empty result ends with exit0, and txLast is left unchanged.
            if (dtExp.Rows.Count < 1) { return exit0(); }
            dtExp.DefaultView.Sort = "dt ASC";
            if (fileNameStatic) {
                // Case-insensitive check, so "esd" becomes "esd.txt" and "ESD.TXT" is kept. The
                // changed name stays in fileName and is stored by the next save.
                if (!fileName.ToLower().EndsWith(".txt")) {
                    fileName = fileName + ".txt";
                }//fi
            }//fi
            // Without a static name the file is named from dtNow's yyMMdd plus a fixed suffix, so
            // runs on the same day target the same name.
            string fullFileName = fileNameStatic ? fileName : dtNow.ToString("yyMMdd") + "_TEAM6_ESD_test_log_export.txt";
            List<string> txt = new List<string>();
            // The header uses the same flags in the same order as the data lines, so the titles
            // line up with the fields; the trailing separator is removed by g.trimEnd.
            if (colTitles) {
                line = "";
                if (txid)      { line += g.colTextnonl(colNames.txid)    + delimStr; }
                if (time)      { line += g.colTextnonl(colNames.time)    + delimStr; }
                if (name)      { line += g.colTextnonl(colNames.name)    + delimStr; }
                if (pfoverall) { line += g.colTextnonl(colNames.pfoverall) + delimStr; }
                if (dtexp)     { line += g.colTextnonl(colNames.dtexp)   + delimStr; }
                if (req)       { line += g.colTextnonl(colNames.req)     + delimStr; }
                if (smock)     { line += g.colTextnonl(colNames.smock)   + delimStr; }
                if (ip)        { line += g.colTextnonl(colNames.ip)      + delimStr; }
                if (loc)       { line += g.colTextnonl(colNames.loc)     + delimStr; }
                if (opid)      { line += g.colTextnonl(colNames.opid)    + delimStr; }
                if (opid2)     { line += g.colTextnonl(colNames.opid2)   + delimStr; }
                if (idsource)  { line += g.colTextnonl(colNames.idsource)+ delimStr; }
                if (dept)      { line += g.colTextnonl(colNames.dept)    + delimStr; }
                if (group1)    { line += g.colTextnonl(colNames.group1)  + delimStr; }
                if (group2)    { line += g.colTextnonl(colNames.group2)  + delimStr; }
                if (shift)     { line += g.colTextnonl(colNames.shift)   + delimStr; }
                if (retest)    { line += g.colTextnonl(colNames.retest)  + delimStr; }
                if (periodic)  { line += g.colTextnonl(colNames.periodic)+ delimStr; }
                if (cert)      { line += g.colTextnonl(colNames.cert)    + delimStr; }
                if (pfl)       { line += g.colTextnonl(colNames.pfl)     + delimStr; }
                if (pfr)       { line += g.colTextnonl(colNames.pfr)     + delimStr; }
                if (pfw1)      { line += g.colTextnonl(colNames.pfw1)    + delimStr; }
                if (pfw2)      { line += g.colTextnonl(colNames.pfw2)    + delimStr; }
                if (al)        { line += g.colTextnonl(colNames.al)      + delimStr; }
                if (ar)        { line += g.colTextnonl(colNames.ar)      + delimStr; }
                if (aw1)       { line += g.colTextnonl(colNames.aw1)     + delimStr; }
                if (aw2)       { line += g.colTextnonl(colNames.aw2)     + delimStr; }
                if (temp)      { line += g.colTextnonl(colNames.temp)    + delimStr; }
                if (rh)        { line += g.colTextnonl(colNames.rh)      + delimStr; }
                txt.Add(g.trimEnd(line, delimStr));
            }//fi
            // Each enabled column adds one field even when its value is null: strings and dates
            // become empty, and a null txid becomes -1, so every line has the same field count.
            foreach (DataSet.logESDRow r in dtExp.Rows) {
                line = "";
                if (txid)       { lineAdd(r.IstxidNull() ? -1 : r.txid); }
                if (time)       { lineAdd(r.IsdtNull() ? "" : r.dt.ToString(dateFormat)); }
                // The name as the log grid shows it, "Last, First Middle", a delimiter in it made a space.
                if (name)       { lineAdd(g.lnf(r.IslnNull() ? "" : r.ln, r.IsfnNull() ? "" : r.fn, r.IsmnNull() ? "" : r.mn).Replace(delimStr, " ")); }
                if (pfoverall)  { lineAdd(r.IspfoverallNull() ? "" : r.pfoverall); }
                // dtexp and cert are formatted with dateFormat, like the time column.
                if (dtexp)      { lineAdd(r.IsdtexpNull() ? "" : r.dtexp.ToString(dateFormat)); }
                if (req)        { lineAdd(r.IsreqNull() ? "" : r.req); }
                if (smock)      { lineAdd(r.IssmockNull() ? "" : r.smock.ToString()); }
                if (ip)         { lineAdd(r.IsipNull() ? "" : r.ip); }
                if (loc)        { lineAdd(r.IslocNull() ? "" : r.loc); }
                if (opid)       { lineAdd(r.IsopidNull() ? "" : r.opid); }
                if (opid2)      { lineAdd(r.Isopid2Null() ? "" : r.opid2); }
                if (idsource)   { lineAdd(r.IsidsourceNull() ? "" : r.idsource); }
                if (dept)       { lineAdd(r.IsdeptNull() ? "" : r.dept); }
                if (group1)     { lineAdd(r.Isg1Null() ? "" : r.g1); }
                if (group2)     { lineAdd(r.Isg2Null() ? "" : r.g2); }
                if (shift)      { lineAdd(r.IsshiftNull() ? "" : r.shift); }
                if (retest)     { lineAdd(r.IsretestNull() ? "" : r.retest); }
                if (periodic)   { lineAdd(r.IsperiodicNull() ? "" : r.periodic.ToString()); }
                if (cert)       { lineAdd(r.IscertNull() ? "" : r.cert.ToString(dateFormat)); }
                if (pfl)        { lineAdd(r.IspflNull() ? "" : r.pfl); }
                if (pfr)        { lineAdd(r.IspfrNull() ? "" : r.pfr); }
                if (pfw1)       { lineAdd(r.Ispfw1Null() ? "" : r.pfw1); }
                if (pfw2)       { lineAdd(r.Ispfw2Null() ? "" : r.pfw2); }
                if (al)         { lineAdd(r.IsalNull() ? "" : r.al); }
                if (ar)         { lineAdd(r.IsarNull() ? "" : r.ar); }
                if (aw1)        { lineAdd(r.Isaw1Null() ? "" : r.aw1); }
                if (aw2)        { lineAdd(r.Isaw2Null() ? "" : r.aw2); }
                if (temp)       { lineAdd(r.IstempNull() ? "" : r.temp); }
                if (rh)         { lineAdd(r.IsrhNull() ? "" : r.rh); }
                txt.Add(g.trimEnd(line, delimStr));
            }//fe
            // The path is dir plus a backslash plus the file name; a false result from
            // g.FileWriteAllLines is turned into an exception so the catch records it.
            if (!g.FileWriteAllLines(dir + "\\" + fullFileName, txt, isManual ? cG.threadType.manual : cG.threadType.automated, prefString))
            {
                throw new Exception("Unable to write file: " + dir + "\\" + fullFileName);
            }
            // txLast is stored only after the file is written. A failed write throws above, the
            // catch skips this line and the next run exports the same transactions again.
            p.set(proc.pid + ".txLast", txMax);
            // The count is the number of lines written, so the header is included when colTitles
            // is on: 10 rows with titles gives 11.
            proc.reccnt = txt.Count;
            proc.status = (isManual ? "Manual: " : "Automatic: ") + txt.Count.ToString() + " ESD Test Transactions Exported to: " + dir;
            proc.save(isManual);
            _Result = 1;
            } catch (Exception _exception) {
            // Every failure after the timestamps are set ends here: the error is saved with pid,
            // the mode and dir, and the run returns -1. The other results are 1 for a written file
            // and 0 from exit0.
            proc.saveWithError(pid, isManual, dir, _exception.Message);
            _Result = -1;
            }
            return _Result;
        }//fcn

        //csdoc-method-updated
        private void lineAdd(object pObj) {
            // Appends the value's text and then a separator; concatenating with "" turns a null
            // into an empty field. The trailing separator this leaves is removed by g.trimEnd when
            // the line is stored.
            try { line += (pObj + "") + delimStr; } catch { line += delimStr; }
        }//fcn

        //csdoc-method
        private int exit0() {
            // Records a zero count and a "No Data to Export" status for a run that is not due or
            // has nothing new, then returns 0; txLast is not touched.
            proc.reccnt = 0;
            proc.status = (isManual ? "Manual: " : "Automatic: ") + " No Data to Export";
            proc.save(isManual);
            return 0;
        }//fcn

    }//cls
}//ns
