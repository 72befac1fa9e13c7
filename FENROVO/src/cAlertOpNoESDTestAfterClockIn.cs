/*
 * Finds operators who clocked in (code 'I' in tsd_logtc) at least the configured number of minutes
 * ago but whose newest ESD test since then is missing or not pfoverall "2". It alerts about them
 * by SMS, operator e-mail, department-manager e-mail and e-mail lists, as the flags choose. get
 * loads the flags from the stored cAlert values and save writes them back. process runs the check,
 * while processManual forces a run that may be a dry run, recording recipients without sending.
 * The cAlert timestamp limits checks to once an hour, and a look-back start is kept in cPref
 * between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVO {
    public class cAlertOpNoESDTestAfterClockIn {
        private cG g;
        private cDB db;
        private cPref p;
        public cAlert alert;
        private cEmailServer es;
        private cSMS sms;
        private cEmailMessage em;
        /// <summary>
        /// Time fixed at the start of each process run and used for every window and timestamp in
        /// that run.
        /// </summary>
        private DateTime dtNow;
        private DateTime dtLastCheck;

        public string err = "";

        /// <summary>
        /// Number of operators found by the last run, set before any sending starts.
        /// </summary>
        public int operatorCount = 0;
        public string alertDesc = "";

        public bool emailDeptMgr = false;
        public bool emailList = false;
        public bool emailOperator = false;
        public bool smsOperator = false;
        public bool showID = false;
        public bool showID2 = false;

        /// <summary>
        /// Grace period after clock-in before an operator counts as untested. It also widens the
        /// look-back window.
        /// </summary>
        public int minutes = 10;

        #region settings

        /// <summary>
        /// All members but the last key the alert's stored value string.
        /// lastNoESDTestAfterClockInAlert is a cPref key instead and is not written by save.
        /// </summary>
        private enum valType {
            emailDeptMgr,
            emailList,
            emailOperator,
            smsOperator,
            showID,
            showID2,
            minutes,
            lastNoESDTestAfterClockInAlert
        }

        public cAlertOpNoESDTestAfterClockIn(ref cG pG, ref cDB pDB, ref cPref pP) { 
            g=pG; db=pDB; p=pP;
            get();
        }

        public void get() {
            // A fresh cAlert is loaded on each call, replacing the previous object and any unsaved
            // state on it.
            alert = new cAlert(ref g,ref db,ref p,cG.alertType.OpNoESDTestAfterClockIn);
            alertDesc = g.alertDesc(cG.alertType.OpNoESDTestAfterClockIn);
            // With no stored values, the fields keep their defaults: all flags off and minutes 10.
            if (alert.vals=="") { return ; }
            emailDeptMgr = g.getB(alert.vals,valType.emailDeptMgr);
            emailList = g.getB(alert.vals,valType.emailList);
            emailOperator = g.getB(alert.vals,valType.emailOperator);
            smsOperator = g.getB(alert.vals,valType.smsOperator);
            showID = g.getB(alert.vals,valType.showID,showID);
            showID2 = g.getB(alert.vals,valType.showID2,showID2);
            minutes = g.getI(alert.vals,valType.minutes,minutes);
        }

        public void save() {
            // The value string is rebuilt from empty on each save.
            alert.vals = "";
            alert.vals += g.val(valType.emailDeptMgr,emailDeptMgr);
            alert.vals += g.val(valType.emailList,emailList);
            alert.vals += g.val(valType.emailOperator,emailOperator);
            alert.vals += g.val(valType.smsOperator,smsOperator);
            alert.vals += g.val(valType.showID,showID);
            alert.vals += g.val(valType.showID2,showID2);
            alert.vals += g.val(valType.minutes, minutes);
            alert.save();
        }
        #endregion
        private int alertsSent = 0;
        /// <summary>
        /// isManual is never reset once set, so later process calls on this instance keep the
        /// sendAlert value chosen by the last manual call.
        /// </summary>
        bool isManual = false;
        bool sendAlert = false;



        /// <summary>
        /// Backdates dtLast by a day so the hourly gate in process passes, and clears the stored
        /// look-back start before running. When pSendAlert is false, nothing is sent.
        /// </summary>
        public int processManual(bool pSendAlert) {
            isManual = true;
            sendAlert = pSendAlert;
            alert.dtLast =DateTime.Now.AddDays(-1);
            p.set(valType.lastNoESDTestAfterClockInAlert, "");
            return process();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal.
        /// </summary>
        private static string sqlText(object pVal) {
            return Convert.ToString(pVal).Replace("'", "''");
        }

        public int process() {
            // A scheduled call always sends; only a manual call can be a dry run.
            if (!isManual) { sendAlert = true; }

            err = "";
            string alertStr = "";

            #region errors
            // Channel checks apply only when actually sending, so a dry run still lists recipients
            // with email or SMS disabled. With both disabled, this returns -1 and err becomes
            // "Email Disabled,SMS Disabled".
            if (sendAlert) {
                if ((emailOperator || emailList || emailDeptMgr) && !p.emailEna) { err += "Email Disabled,"; }
                if (smsOperator && !p.smsEna) { err += "SMS Disabled,"; }
                if (err != "") { err = g.trimEndChar(err,","); return -1; }
            }
            #endregion

            alertsSent = 0;
            dtNow=DateTime.Now;

            #region timing
            // Checks run at most once an hour. Within the hour this returns 0 through exit0, which
            // logs even on a dry run.
            if (alert.dtLast > dtNow.AddHours(-1)) { return exit0(); }
            dtLastCheck = g.dtHHmm00(dtNow.AddMinutes(-1));

            // Start of the clock-in search window, as stored by the previous run.
            DateTime checkFromDT = p.getDT(valType.lastNoESDTestAfterClockInAlert);

            // The look-back never reaches more than one hour before the minutes set. A stored time
            // from 3 hours ago is clamped to now minus 1 hour and those minutes.
            if (checkFromDT < dtNow.AddHours(-1).AddMinutes(-minutes)) { checkFromDT = dtNow.AddHours(-1).AddMinutes(-minutes); }
            #endregion

            #region get untested operators
            // Selects distinct operators with any clock-in after the window start. The date is
            // embedded with DateTime.ToString, so its text follows the current culture.
            string sql = "select distinct(opid) from tsd_logtc where dt > '"+checkFromDT.ToString()+"' and code = 'I'";

            DataSet.opIDsDataTable dt = new DataSet.opIDsDataTable();
            db.getDA(sql).Fill(dt);

            // With no clock-ins, dtLast is saved even on a dry run, and the cPref look-back is
            // left unchanged.
            if (dt.Rows.Count < 1) {
                alert.dtLast = dtNow;
                alert.save();
                return exit0();
            }
            #endregion

            #region check each operator

            // Collected before any sending, so operatorCount covers the whole list.
            List<cOp> notStartedTesting = new List<cOp>();


            foreach (DataSet.opIDsRow r in dt.Rows) {
                // latest time/dt clocked in after last check.
                sql = "select max(txid) from tsd_logtc where opid = '" + sqlText(r.opid) + "' and code = 'I' and dt > '"+checkFromDT.ToString()+"'";
                // Gets the latest clock-in in the window for this operator. A result of 0 or less
                // skips the operator.
                int txid = db.selInt(sql);
                if (txid > 0) {
                    DataSet.txAcTcDataTable dtAcTc = new DataSet.txAcTcDataTable();
                    db.getDA("select * from tsd_logtc where txid = "+txid.ToString()).Fill(dtAcTc);
                    // Reads the clock-in row itself to get its exact time for the grace check and
                    // the ESD search.
                    if (dtAcTc.Rows.Count > 0) {
                        DataSet.txAcTcRow rAcTc = (DataSet.txAcTcRow)dtAcTc.Rows[0];
                        // An operator who clocked in less than the minutes set ago still has time to test.
                        if (rAcTc.dt > dtNow.AddMinutes(-minutes)) { continue; }
                        // any succesful tests after that time?
                        string txidESD = db.sel("select max(txid) from tsd_logESD where opid = '" + sqlText(rAcTc.opid) + "' and dt >= '" + rAcTc.dt + "'");
                        if (txidESD == "") {
                            // no esd test for that operator after clocking in
                            notStartedTesting.Add(new cOp(ref g,ref db,rAcTc.opid,1));
                        }
                        else {
                            // check that pfoverall <> "2"
                            DataSet.txESDDataTable dtESD = new DataSet.txESDDataTable();
                            db.getDA("select * from tsd_logESD where opid = '" + sqlText(rAcTc.opid) + "' and txid = "+txidESD).Fill(dtESD);
                            // Only the newest test since clock-in counts, picked by highest txid.
                            // Tests with pfoverall "2" then "1" put the operator on the list; "1"
                            // then "2" does not.
                            if (((DataSet.txESDRow)dtESD.Rows[0]).pfoverall != "2") {
                                notStartedTesting.Add(new cOp(ref g, ref db,rAcTc.opid,1));
                            }
                        }

                    }
                }
            }

            #endregion

            #region send alert

            string msgBody = alertDesc;

            // The e-mail server is created for SMS too, since SMS takes its from and server
            // settings from it.
            if ( ((emailOperator || emailList || emailDeptMgr) || smsOperator )) {
                es = new cEmailServer(ref g,ref p);
            }
            if (smsOperator) {
                sms = new cSMS(ref g, ref p);
                sms.subject = msgBody;
            }
            // One message object is reused for every e-mail, and each send sets subject, body and
            // recipient first.
            if ((emailOperator || emailList) || emailDeptMgr) {
                em = new cEmailMessage();
                em.from=es.from;
                em.subject = alertDesc;
            }

            operatorCount = notStartedTesting.Count;

            // per operator
            foreach (cOp op in notStartedTesting) {
                // A fresh status string per operator, which replaces alert.logRecipients after
                // that operator's sends.
                string status = "Alert(s) Sent " + dtNow.ToString("yy-MM-dd HH:mm:ss") + ",";

                string msg = alertDesc;
                // Commas in the operator's name text are replaced by spaces.
                msg += "\n" + op.lnf.Replace(",", " ");
                if (showID) { msg += "\nID=" + op.id; }
                if (showID2) { msg += "\nBadge=" + op.id2; }

                // Each channel sets alertOk before reading it, so one channel's result never
                // decides another's.
                bool alertOk = false;

                #region sms
                // SMS needs both a number and a carrier. The carrier's server text is appended to
                // the number to form the address.
                if (smsOperator && op.sms != "" && op.smscarrier != "") {
                    sms.msg = msg;
                    sms.from = es.from;
                    sms.server = es.server;

                    // get server from carrier
                    cSMSCarrier carrier = new cSMSCarriers(ref g, isManual).getCarrier(p.smsCountry, op.smscarrier);

                    sms.to = op.sms + carrier.server;
                    alertStr = "Text (SMS) " + sms.to;
                    if (sendAlert) {
                        // Real sends use a fixed subject and strip that prefix from the body.
                        sms.subject = "TEAM Alert";
                        sms.msg = sms.msg.Replace("TEAM Alert - ", "");
                        alertOk = sms.send("cAlertOpNoESDTestAfterClockIn", op, isManual);
                    }
                    else { alertOk = true; }
                    if (!alertOk) { alert.errors.Add(sms.err); g.logIt(cG.sysLogType.err, cG.threadType.alert, "cAlertOpNoESDTestAfterClockIn","sms",sms.err); }
                    else {
                        alert.logRecipients += alertStr + " " + op.fnf + ", ";
                        alertsSent++; 
                        alert.recipients.Add(op.sms+" - (Operator Text) "+op.fnf);
                    }
                }
                #endregion
                #region email operator
                // Skipped silently when the operator's address fails g.isEmailValid.
                if (emailOperator && g.isEmailValid(op.email)) {
                    em.subject = alertDesc;
                    em.msg = msg;
                    em.to = op.email;


                    // On a dry run the recipient is recorded as if the e-mail had succeeded.
                    if (sendAlert) { alertOk = es.sendEmailText(em, em.msg, isManual ? cG.threadType.alertManual : cG.threadType.alert, "cAlertOpNoESDTestAfterClockIn:process:emailoperator"); }
                    else { alertOk = true; }
                    if (!alertOk) { alert.errors.Add(es.err); g.logIt(cG.sysLogType.err, cG.threadType.alert, "cAlertOpNoESDTestAfterClockIn","email op",es.err); }
                    else {
                        status += "Email Operator " + em.to + (alertOk ? "" : "-Failed:" + es.err) + ",";                                                
                        alertsSent++; 
                    }
                }
                #endregion
                #region email dept manager
                if (emailDeptMgr) {
                    int mgrCount = 0;
                    // Managers are loaded per operator. Two operators in a department with two
                    // valid manager addresses give four e-mails.
                    cDept d = new cDept(ref g, ref db, ref p, op.dept);
                    foreach (string s in d.mgrs) {
                        cOp o = new cOp(ref g, ref db, s, 1);
                        if (g.isEmailValid(o.email)) {
                            em.subject = alertDesc;
                            em.msg = msg;
                            em.to = o.email;

                            if (sendAlert) { alertOk = es.sendEmailText(em, em.msg, isManual ? cG.threadType.alertManual : cG.threadType.alert, alertDesc); }
                            else { alertOk = true; }

                            status += "Email Mgr (Dept: " + d.name + ") " + em.to + (alertOk ? "" : "-Failed:" + es.err) + ",";
                            if (!alertOk) { alert.errors.Add(es.err); g.logIt(cG.sysLogType.err, cG.threadType.alert, "cAlertOpNoESDTestAfterClockIn", "email manager", es.err); }
                            else {
                                alertsSent++; mgrCount++; alert.recipients.Add(op.email + " - (Operator Email) " + op.fnf);
                            }
                        }
                    }
                    // Added when no manager had a valid address or when every send to them failed,
                    // since mgrCount counts only successes.
                    if (mgrCount < 1) { status += "No Valid Dept Managers,"; }
                }
                #endregion
                #region emaillists
                // Every list member is mailed once per operator, so three operators and one
                // two-member list give six e-mails. Addresses repeated across lists are not
                // merged.
                if (emailList) {
                    int valCount = 0;
                    foreach (string el in alert.emaillists) {
                        cEmailList o = new cEmailList(ref db, el);
                        foreach (cEmailAddress emAdd in o.members) {
                            em.subject = alertDesc;
                            em.msg = msg;
                            em.to = emAdd.email;

                            if (sendAlert) { alertOk = es.sendEmailText(em, em.msg, isManual ? cG.threadType.alertManual : cG.threadType.alert, "cAlertOpNoESDTestAfterClockIn:process:emaillist"); }
                            else { alertOk = true; }
                            status += "Email List (" + o.name + ") " + em.to + (alertOk ? "" : "-Failed:" + es.err) + ",";
                            if (!alertOk) { alert.errors.Add(es.err); g.logIt(cG.sysLogType.err, cG.threadType.alert, "cAlertOpNoESDTestAfterClockIn", "email list member:", es.err); }
                            else { alertsSent++; valCount++; alert.recipients.Add(emAdd.email + " - (List:" + o.name + ") " + emAdd.name); }
                        }
                    }
                    if (valCount < 1) { status += "No Valid Email List Members,"; }
                }
                #endregion

                // logStatus accumulates each operator's message across the loop, while
                // logRecipients holds only the current operator's status when logIt runs.
                alert.logStatus += msg + g.crlf;
                alert.logRecipients = status;
                if (sendAlert) { alert.logIt(); }
            }
            alert.dtLast = dtNow;
            // dtLast is saved only when sending, so a dry run does not delay the next scheduled
            // check.
            if (sendAlert) { alert.save(); }

            // Saves this run's window start rather than dtNow, and does so on dry runs too.
            p.set(valType.lastNoESDTestAfterClockInAlert, checkFromDT.ToString("yyyyMMddHHmmss"));

            return alertsSent;
            #endregion
        }

        /// <summary>
        /// Logs a "none found" entry unconditionally, including on a dry run, and returns 0.
        /// </summary>
        private int exit0() {
            alert.logStatus = "No Operators Not Testing After Clock In";
            alert.logRecipients = "No Alert Sent";
            alert.logIt();
            return 0;
        }

    }

}
