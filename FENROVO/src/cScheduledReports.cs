/*
 * Runs the saved report schedules kept in tsd_schedule. For each schedule that is due, it builds
 * the operators' ESD status, renders HTML, fixed-width and tab text, and can archive those files.
 * It then sends the results by email to supervisors, operators, email lists and department
 * managers, or by SMS to operators, and records the run in the schedule row and in proc. The
 * scheduled path reloads every schedule and checks it against the clock. processManual instead
 * loads one schedule by ID and forces it to run for a given time. The fields sch, isManual,
 * dtReport, attachFile and _errors carry state from one method to the next.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
namespace FENROVO {
  public class cScheduledReports {
    cG g;
    cDB db;
    cPref p;
    cEmailServer es;
    cSchedule sch;
    /// <summary>
    /// Type tag handed to proc.saveWithError when a run or a send fails.
    /// </summary>
    public cG.eiType pid = cG.eiType.rptOS;
    string archiveDir = "";
    string attach = "";
    string attachFile = "";
    /// <summary>
    /// Preference key for this processor's settings, also passed as the source tag on archive
    /// writes.
    /// </summary>
    string prefString = "cScheduledReports";
    bool verbose = false;
    /// <summary>
    /// Set by processManual and never cleared in this class, so later process calls on the same
    /// object keep skipping the reload and the time checks.
    /// </summary>
    bool isManual = false;
    /// <summary>
    /// Cleared by processManual; archive and send failures append to it, so callers read it after a
    /// false or -1 result.
    /// </summary>
    public string _errors = "";
    /// <summary>
    /// Time the current schedule is due; computed per row in scheduled mode, supplied by the caller
    /// in manual mode.
    /// </summary>
    DateTime dtReport;
    public cProc proc;
    string errorEmail = "";
    string vals = "";
    public DataSet.schReportDataTable dt;
    DateTime dtNow;
    cOp opSuper;
    bool excludeNeverTested = false;
    /// <summary>
    /// IDs of the loaded schedules, in the same time-of-day order as dt.
    /// </summary>
    public List<string> repIds = new List<string>();

    /// <summary>
    /// Loads preferences and the schedule list at once, so dt and repIds are filled before any call
    /// to process.
    /// </summary>
    public cScheduledReports(ref cG pG, ref cDB pDB, ref cPref pP) {
      g = pG; db = pDB; p = pP;
      proc = new cProc(ref g, ref db, cG.eiType.rptOS);
      get();
    }

    private void get() {
      // The enable flag is read only when preferences exist; otherwise proc.ena keeps the value
      // cProc gave it.
      vals = p.get(prefString);
      if (vals != "") proc.ena = g.getB(vals, "ena");
      excludeNeverTested = g.getB(vals, cG.repStatus.NeverTested);
      dt = new DataSet.schReportDataTable();
      // Ordering by tod makes process visit schedules from earliest to latest time of day.
      db.getDA("select * from tsd_schedule where typ = '" + cSchedule.schTyp.report.ToString() + "' order by tod").Fill(dt);
      repIds.Clear();
      foreach (DataSet.schReportRow row in dt.Rows) {
        repIds.Add(row.id);
      }
    }

    /// <summary>
    /// Persists only the enable flag; excludeNeverTested is read in get but never written back
    /// here.
    /// </summary>
    public void save() {
      string v = "";
      v += g.val("ena", proc.ena); 
      p.set(prefString, v);
    }

    // id for manual execution
    public bool processManual(string pID, DateTime pDTReport, bool pVerbose) {
      // Settings are reloaded like get, but the enable flag is then forced on below, so a manual
      // run happens even when the processor is disabled.
      vals = p.get(prefString);
      if (vals != "") proc.ena = g.getB(vals, "ena");
      dt = new DataSet.schReportDataTable();
      db.getDA("select * from tsd_schedule where id = '" + sqlEsc(pID) + "'").Fill(dt);
      // An unknown ID leaves the run undone and reports the ID through _errors.
      if (dt.Rows.Count<1) {
        _errors = "Invalid Report ID: " + pID;
        return false;
      }
      _errors = "";
      proc.ena = true;
      isManual = true;
      sch = new cSchedule(ref g, ref db, pID);
      sch.ena = true;
      // All seven day digits let the weekday check in process pass for any date the caller gives.
      sch.dow = "1234567";
      dtReport = pDTReport;
      // True only when at least one schedule ran; 0 from a disabled run and -1 from a failure both
      // give false.
      return process(pVerbose) > 0;
    }

    /// <summary>
    /// Returns the number of schedules that passed the due checks, 0 when disabled, or -1 on the
    /// first send failure or exception; a -1 stops the schedules that follow.
    /// </summary>
    public int process(bool pVerbose) {
      verbose = pVerbose;
      const string METHOD = "process";
      g.logV(pVerbose, cG.threadType.schrep, this, METHOD, "start" );
      int ret = 0;
      // Scheduled runs reload dt on every call so edits to schedules are picked up; manual runs
      // keep the single row processManual loaded.
      if (!isManual) get();
      // A disabled processor records an empty run and returns without running any schedule.
      if (!proc.ena) return exit0();
      if (isManual) { 
        // In manual mode the requested report time stands in for the clock, so every time check
        // below measures against it.
        dtNow = dtReport;
        proc.dtProc = dtNow; 
      }
      else { 
        dtNow = DateTime.Now;
        proc.dtProc = dtNow;
      }
      try {
        foreach (DataSet.schReportRow pScheduleRow in dt.Rows) {
          // Manual mode reuses the sch built by processManual, keeping its forced enable and
          // weekday values.
          if (!isManual) sch = new cSchedule(ref g, ref db, pScheduleRow.id);
          if (!sch.ena) continue;
          // The weekday value from g.dow must appear in the schedule's dow string, so "1234567"
          // accepts any day.
          if (!sch.dow.Contains(g.dow(dtNow))) continue;
          cScheduleLog schlog = new cScheduleLog(ref g, ref db, sch.id);
          DateTime dtLastProc = sch.dtlastproc;
          // Builds today's due time from tod as "hours:minutes"; with tod "14:05" dtReport becomes
          // 14:05 on dtNow's date.
          if (!isManual) dtReport = g.dt0000(dtNow).AddHours(g.toInt(pScheduleRow.tod.Split(':')[0])).AddMinutes(g.toInt(pScheduleRow.tod.Split(':')[1]));
          DateTime dt0000 = g.dt0000(dtReport);
          // A last run at or after midnight of the report day means it already ran today, so a
          // schedule runs at most once per day when scheduled.
          if (dtLastProc >= dt0000 && !isManual)  continue;
          // The one-minute window applies only to a schedule never processed (dtlastproc at or
          // before g.dtFirst): with tod "08:00" it runs only if checked by 08:01, otherwise it
          // waits for another day.
          if (!isManual) {
            // don't process reports past 1 minute of scheduled time
            if (dtLastProc <= g.dtFirst && dtNow > dtReport.AddMinutes(1)) continue;
          }
          // Not yet due; a later call to process will pick it up.
          if (dtReport > dtNow && !isManual) continue;
          // a report may be needed if logging in csv format, but email in html format
          bool doWriteCSVFile = sch.getB(cG.repValues.formatCSV) || (sch.getB(cG.repValues.archive) && sch.getB(cG.repValues.archiveFormatCSV));
          bool doWriteHTMLFile = sch.getB(cG.repValues.formatHTML) || (sch.getB(cG.repValues.archive) && sch.getB(cG.repValues.archiveFormatHTML));
          bool doWriteTextFixedFile = sch.getB(cG.repValues.formatTextFixed) || (sch.getB(cG.repValues.archive) && sch.getB(cG.repValues.archiveFormatFixed));
          bool doWriteTextTabFile = sch.getB(cG.repValues.formatTextTab) || (sch.getB(cG.repValues.archive) && sch.getB(cG.repValues.archiveFormatTab));
          // Counted before any sending, so a schedule later skipped as empty still adds to the
          // returned total.
          ret++;
          cOps ops = new cOps(ref g, ref db);
          List<cOp> list = ops.ops();
          cRepOpsESDStatus status = new cRepOpsESDStatus(ref g, ref db, ref p);
          // The status rows for dtReport drive every recipient loop below; excludeNeverTested
          // drops operators with no test history.
          status.getStatus(dtReport, excludeNeverTested);
          // write the files
          bool ok1 = true;
          bool ok2 = true;
          bool ok3 = true;
          bool ok4 = true;
          // One renderer holds the produced texts in _html, _textfixed and _texttab, which the
          // email bodies, attachments and archives below all read.
          cScheduleHTMLAndText html = new cScheduleHTMLAndText(ref g, ref db, ref p, sch);
          html.showFiltersOnReport = sch.getB(cG.repValues.showFiltersOnReport);
          // Whole-report files are rendered only when archiving or email lists are set; otherwise
          // the ok flags stay true.
          if (sch.getB(cG.repValues.archive) || sch.eList.Count>0) {
            if (doWriteHTMLFile) ok1 = html.reportHTML(status);
            if (doWriteTextFixedFile) ok2 = html.reportTextFixed(status);
            if (doWriteTextTabFile) ok3 = html.reportTextTab(status);
            if (doWriteCSVFile) ok4 = html.reportTextTab(status);  // csv rows
          }
          // determine email format
          string emailbody = "";
          // When several format flags are on, the last match wins: CSV over tab, tab over fixed,
          // fixed over HTML.
          if (sch.getB(cG.repValues.formatHTML)) emailbody = html._html;
          if (sch.getB(cG.repValues.formatTextFixed)) emailbody = html._textfixed;
          if (sch.getB(cG.repValues.formatTextTab)) emailbody = html._texttab;
          if (sch.getB(cG.repValues.formatCSV)) emailbody = html._texttab.Replace('\t', ',');
          // build the attachment(s)
          attach = "None";
          // Each attach option re-renders its text; when several are on, attach keeps the content
          // of the last one checked.
          if (!sch.getB(cG.repValues.attachNone)) {
            attachFile = "ESD_Report_" + g.dtNow.ToString("yyMMdd-HHmmss");
            if (sch.getB(cG.repValues.attachCSV)) {
              html.reportTextTab(status);
              attach = html._texttab.Replace("\t", ",");
              attachFile += ".csv";
            }
            if (sch.getB(cG.repValues.attachFixed)) {
              html.reportTextFixed(status);
              attach = html._textfixed;
              attachFile += ".fixed..txt";
            }
            if (sch.getB(cG.repValues.attachHTML)) {
              html.reportHTML(status);
              attach = html._html;
              attachFile += ".html";
            }
            if (sch.getB(cG.repValues.attachTab)) {
              html.reportTextTab(status);
              attach = html._texttab;
              attachFile += ".tab.txt";
            }
          }
          // determine an archive here
          if (sch.getB(cG.repValues.archive)) {
            g.logV(pVerbose, cG.threadType.schrep, this, "archive", "start");
            archiveDir = sch.getS(cG.repValues.archiveDir);
            // An empty result means the directory can be written; any other text is the error, and
            // no archive files are written.
            string s = g.FileWriteTest(archiveDir);
            if (s != "") {
              schlog.log(s, isManual, cG.threadType.schrep, pVerbose);
              _errors += "Archive File Error: " + s;
              g.logV(pVerbose, cG.threadType.schrep, this, "archive|error", _errors);
            }
            else {
              // The name joins the directory, the report time and nameRoot; dots replace colons in
              // the time because Windows file names cannot hold colons.
              string n = g.dirFix(archiveDir) + dtReport.ToString("yyyy-MM-dd HH.mm.ss") + " " + sch.nameRoot;
              // Fixed and tab archives use the ".txt" name; when both are on, the tab file is
              // named ".tab.txt".
              if (sch.getB(cG.repValues.archiveFormatHTML)) g.FileWriteAllText(n + ".html", html._html, isManual ? cG.threadType.schrepManual : cG.threadType.schrep, prefString);
              if (sch.getB(cG.repValues.archiveFormatFixed)) g.FileWriteAllText(n + ".txt", html._textfixed, isManual ? cG.threadType.schrepManual : cG.threadType.schrep, prefString);
              if (sch.getB(cG.repValues.archiveFormatTab)) g.FileWriteAllText(n + (sch.getB(cG.repValues.archiveFormatFixed) ? ".tab.txt" : ".txt"), html._texttab, isManual ? cG.threadType.schrepManual : cG.threadType.schrep, prefString);
              if (sch.getB(cG.repValues.archiveFormatCSV)) {
                html._texttab = g.replace(html._texttab, "\t", ",");
                // n gains ".csv" only here, so the log lines below name the CSV file when one is
                // written and the bare root otherwise.
                n += ".csv";
                g.FileWriteAllText(n, html._texttab, isManual ? cG.threadType.schrepManual : cG.threadType.schrep, prefString);
              }
              g.logV(pVerbose, cG.threadType.schrep, this, "archive", "SchRep:" + sch.nameRoot + "|File|" + n);
              g.logIt(cG.sysLogType.sys, isManual ? cG.threadType.schrepManual : cG.threadType.schrep, "Archive", "SchRep:" + sch.nameRoot, "File|" + n);
            }          
            g.logV(pVerbose, cG.threadType.schrep, this, "archive", "end");
          }
          // With this option a false result from the HTML, fixed or tab render is treated as an
          // empty report, and the schedule is skipped before any send and before dtlastproc is
          // updated.
          bool noSendEmptyReport = sch.getB(cG.repValues.noSendEmptyReport);
          if (noSendEmptyReport) {
            if (!ok1 || !ok2 || !ok3) {
              g.logV(pVerbose, cG.threadType.schrep, this, "noSendEmptyReport", "No Operators on Report - Report No Sent");
              schlog.log("No Operators on Report - Report No Sent", isManual, cG.threadType.schrep, pVerbose);
              continue;
            }
          }
          // email by recipient option
          if (sch.getB(cG.repValues.recpG1)) {
            g.logV(pVerbose, cG.threadType.schrep, this, sch.name, "start|g1");
            foreach (DataSet.opESDStatusRow r in status.dt.Rows) {
              cOp op = new cOp(ref g, ref db, r.opid, 1);
              if (op.g1 == "") continue;
              opSuper = new cOp(ref g, ref db, op.g1, 1);
              if (!g.isEmailValid(opSuper.email)) continue;
              string ebody = "";
              if (sch.getB(cG.repValues.formatHTML)) ebody = html.reportHTMLOneOperator(r, opSuper);
              if (sch.getB(cG.repValues.formatTextFixed)) ebody = html.reportTextFixedOneOperator(r, opSuper);
              if (sch.getB(cG.repValues.formatTextTab)) ebody = html.reportTextTabOneOperator(r, opSuper);
              if (!emailSend(sch, ebody, doWriteHTMLFile, opSuper.email, attach)) {
                _errors += errorEmail + "\n";
                schlog.log(_errors, isManual, cG.threadType.schrep, pVerbose);
                return -1;
              }
              schlog.log(sch.name + "Status: " + r.statusstr + ", Email to: " + op.lnf + "<" + op.email + ">", isManual, cG.threadType.schrep, pVerbose);
            }
            g.logV(pVerbose, cG.threadType.schrep, this, sch.name, "end|g1");
          }
          if (sch.getB(cG.repValues.recpOpsEmail)) {
            g.logV(pVerbose, cG.threadType.schrep, this, sch.name, "start|recpOpsEmail");
            // A null supervisor marks these bodies as addressed to the operator directly.
            opSuper = null;
            int sentCount = 0;
            foreach (DataSet.opESDStatusRow r in status.dt.Rows) {
              cOp op = new cOp(ref g, ref db, r.opid, 1);
              // Unlike the other loops, an invalid operator address is recorded in _errors before
              // moving on.
              if (!g.isEmailValid(op.email)) {
                _errors += "Invalid Address: " + op.email + "\n";
                continue;
              }
              string ebody = "";
              if (sch.getB(cG.repValues.formatHTML)) ebody = html.reportHTMLOneOperator(r, opSuper);
              if (sch.getB(cG.repValues.formatTextFixed)) ebody = html.reportTextFixedOneOperator(r, opSuper);
              if (sch.getB(cG.repValues.formatTextTab)) ebody = html.reportTextTabOneOperator(r, opSuper);
              // No matching format flag leaves the body empty, and no email is sent for that row.
              if (ebody == "") continue;
              sentCount++;
              if (!emailSend(sch, ebody, doWriteHTMLFile, op.email, attach)) {
                _errors += errorEmail + "\n";
                schlog.log(_errors, isManual, cG.threadType.schrep, pVerbose);
                return -1;
              }
              schlog.log(sch.name + "Status: " + r.statusstr + ", Email to: " + op.lnf + "<" + op.email + ">", isManual, cG.threadType.schrep, pVerbose);
            }
            g.logV(pVerbose, cG.threadType.schrep, this, sch.name, "end|recpOpsEmail");
          }
          // filterOp picks which status codes are texted; operators need both a number and a
          // carrier, and the address joins the number with the carrier's server string.
          if (sch.getB(cG.repValues.recpOpsSMS)) {
            int sentCount = 0;
            cSMS sms = new cSMS(ref g, ref p);
            sms.from = p.smsFrom;
            sms.server = p.smsServer;
            foreach (DataSet.opESDStatusRow r in status.dt.Rows) {
              if (!filterOp(sch, r)) continue;
              cOp op = new cOp(ref g, ref db, r.opid, 1);
              if (op.sms == "") continue;
              if (op.smscarrier == "") continue;
              sentCount++;
              cSMSCarrier carrier = new cSMSCarriers(ref g, isManual).getCarrier(p.smsCountry, op.smscarrier);
              sms.to = op.sms + carrier.server;
              sms.msg = "ESD STATUS\r\n" + g.timeStamp(dtNow) + "\r\n" + r.statusstr;
              if (!sms.send("SchRep:" + sch.name, op, isManual)) {
                _errors += sms.err + "\n";
                schlog.log(_errors, isManual, cG.threadType.schrep, pVerbose);
                return -1;
              }
              schlog.log(sch.name + "Status: " + r.statusstr + ", Text to: " + op.lnf + "<" + sms.to + ">", isManual, cG.threadType.schrep, pVerbose);
            }
          }
          // List members get the whole-report body chosen above, not a per-operator one.
          if (sch.eList.Count>0) {
            foreach(string e in sch.eList) {
              cEmailList emails = new cEmailList(ref db, e);                
              foreach (cEmailAddress addr in emails.members) {
                if (!g.isEmailValid(addr.email)) continue;
                if (!emailSend(sch, emailbody, doWriteHTMLFile, addr.email, attach)) {
                  _errors += errorEmail + "\n";
                  schlog.log(_errors, isManual, cG.threadType.schrep, pVerbose);
                  return -1;
                }
                schlog.log(sch.name + ", Sent to: " + addr.name + "<" + addr.email + ">", isManual, cG.threadType.schrep, pVerbose);
              }
            }
          }          
          // Each department gets its own copy of the schedule, filtered to that department and
          // re-rendered, and its managers receive that copy.
          if (sch.getB(cG.repValues.recpMgrs)) {
            g.logV(pVerbose, cG.threadType.schrep, this, sch.name, "start|deptmanagers");
            _errors = "";
            // make a copy of the schedule report
            cSchedule mgrsch = new cSchedule(ref g, ref db, sch.id);
            // The copy's name and department filter are overwritten on each pass, so one cSchedule
            // serves every department in turn.
            cDepts depts = new cDepts(ref g, ref db);
            foreach (string s in depts.names) {
              cDept dept = new cDept(ref g, ref db, ref p, s);
              mgrsch.name = sch.nameRoot + " (Dept: " + s + " - Managers)";
              mgrsch.filterDept.Clear(); ;
              mgrsch.filterDept.Add(dept.name);
              html = new cScheduleHTMLAndText(ref g, ref db, ref p, mgrsch);
              if (doWriteHTMLFile) {
                bool hok = html.reportHTML(status);
                // With noSendEmptyReport set, a department whose render returns false is skipped
                // and its managers get nothing.
                if (!hok && noSendEmptyReport) continue;
              }
              if (doWriteTextTabFile) {
                bool tok = html.reportTextTab(status);
                if (!tok && noSendEmptyReport) continue;
              }
              if (doWriteTextFixedFile) {
                bool tok = html.reportTextFixed(status);
                if (!tok && noSendEmptyReport) continue;
              }
              foreach (string s1 in dept.mgrs) {
                cOp mgr = new cOp(ref g, ref db, s1, 1);
                if (!g.isEmailValid(mgr.email)) continue;
                // The body is HTML when that file is written, else fixed text, else tab text.
                if (!emailSend(mgrsch, (doWriteHTMLFile) ? html._html : (doWriteTextFixedFile) ? html._textfixed : html._texttab, doWriteHTMLFile, mgr.email, attach)) {
                  _errors += errorEmail + "\n";
                  schlog.log(_errors, isManual, cG.threadType.schrep, pVerbose);
                  return -1;
                }
                schlog.log(mgrsch.name + ", Sent to: " + mgr.email, isManual, cG.threadType.schrep, pVerbose);
              }
            }
            g.logV(pVerbose, cG.threadType.schrep, this, sch.name, "end|deptmanagers");
          }
          // Manual runs stamp dtlastproc only when g.appDev is set, so a manual run does not block
          // the schedule's regular run that day.
          if (!isManual || g.appDev) {
            string s = "Report Name " + sch.name + 
                       ", Scheduled Time " + pScheduleRow.tod +
                       ", WeekDays " + g.dowNumToStr(sch.dow);
            string sqlwhere = "update tsd_schedule set dtlastproc = '" + dtNow.ToString() + "' where id = '" + sqlEsc(sch.id) + "'";
            db.sqlExe(sqlwhere);
            proc.reccnt = 0;
            proc.statusCount = 0;
            proc.ena = true;
            proc.dtProc = dtNow;
            proc.status = "Last Scheduled Report: " + dtNow.ToString(g.dtTimeStamp) + " " + s;
            proc.save(isManual);
          }
        }   // next schedule
        if (!isManual) if (!proc.ena) { proc.ena = true; proc.save(isManual); }
        return ret;
      }
      catch (Exception e) {
        // Any exception ends the whole run, records its message in proc and returns -1.
        proc.saveWithError(pid, isManual, archiveDir, e.Message);
        return -1;
      }
    }

    /// <summary>
    /// Maps a status code letter to the schedule's status options: "F" passes if any of Fail,
    /// FailHigh or FailLow is on, "" means never tested, and an unknown code returns false.
    /// </summary>
    bool filterOp(cSchedule pSch, DataSet.opESDStatusRow r) {
      switch (r.statuscode) {
        case "C":
          return g.getB(pSch.vals, cG.repStatus.CertExpired);
        case "F":
          if (g.getB(pSch.vals, cG.repStatus.Fail) || g.getB(pSch.vals, cG.repStatus.FailHigh)) return true;
          if (g.getB(pSch.vals, cG.repStatus.FailLow)) return true;
          return false;
        case "L":
          return g.getB(pSch.vals, cG.repStatus.Leave);
        case "N":
          return g.getB(pSch.vals, cG.repStatus.NotTested);
        case "P":
          return g.getB(pSch.vals, cG.repStatus.Pass);
        case "Q":
          return g.getB(pSch.vals, cG.repStatus.NotReq);
        case "":
          return g.getB(pSch.vals, cG.repStatus.NeverTested);
      }
      return false;
    }


    /// <summary>
    /// Saves proc with a zero count so a disabled run is still recorded.
    /// </summary>
    int exit0() {
      g.logV(verbose, cG.threadType.schrep, this, "exit0", "no repprts");
      proc.reccnt = 0;
      proc.save(isManual);
      return 0;
    }

    /// <summary>
    /// A new server object is made for every message, and the previous one is disposed first.
    /// </summary>
    bool emailSend(cSchedule pSCH, string emailbody, bool html, string pEmail, string pAttach) {
      if (es != null) es.dispose();
      es = new cEmailServer(ref g, ref p);
      try {
        cEmailMessage em = new cEmailMessage();
        em.subject = "TEAM ESD Report - " + pSCH.nameRoot;
        em.msg = pSCH.nameRoot;
        em.to = pEmail;
        em.headerText = "headerText";
        // isAttach is false when the content is "None" or empty.
        em.isAttach = !(pAttach == "None" || pAttach == "");
        em.attachment = pAttach;
        em.attachmentFile = g.appPath + attachFile;
        string s = g.getS(pSCH.vals, "name");
        // Send failures are raised as exceptions and caught below, so both paths share one error
        // record: proc is saved with the message, settings are saved, and the method returns
        // false.
        if (html) {
          if (!es.sendEmailHTML(em, emailbody, cG.threadType.ui, "SchRep:" + s + "-HTML")) {
            throw new Exception(es.err);
          }
        }
        else {
          if (!es.sendEmailText(em, emailbody, isManual ? cG.threadType.schrepManual : cG.threadType.schrep, "SchRep:" + s + "-TXT")) {
            throw new Exception(es.err);
          }
        }
      }
      catch (Exception e) {
        _errors = es.err;
        proc.saveWithError(pid, isManual, archiveDir, e.Message);
        save();
        return false;
      }
      return true;
    }

    /// <summary>
    /// Doubles single quotes for SQL string literals; null becomes an empty string.
    /// </summary>
    private string sqlEsc(string s) {
      return s == null ? "" : s.Replace("'", "''");
    }


  }

}
