/*
 * Finds ESD test results of the chosen kinds (low fail, high fail, timeout) that are newer than
 * maxHours and not yet marked as alerted. For each operator whose retest window of timeLimit
 * minutes has run out, it sends texts and emails to the operator, the department managers and the
 * selected email lists. Settings go to and from alert.vals through get and save, keyed by the
 * valType numbers. Scheduled callers use process; processManual first moves the time guards back
 * and can clear marks, then runs the same process path. Rows that were alerted are marked in
 * tsd_logESD, and the outcome goes to the alert log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;

namespace FENROVO
{
    public class cAlertOpFailedWithoutRetest
    {
        /// <summary>
        /// Shared objects are passed in by reference at construction. sms, es and em are built
        /// inside process only after rows are found and the matching channel is on.
        /// </summary>
        cG g;
        cDB db;
        cPref p;
        cSMS sms;
        cEmailServer es;
        cEmailMessage em;

        /// <summary>
        /// Carries the stored settings string, the dtLast time that process compares with the
        /// clock, the email lists to use, and the log text and recipient lists that process fills
        /// before logIt and save.
        /// </summary>
        public cAlert alert;
        DateTime dtMaxHours;
        DateTime dtNow;
        /// <summary>
        /// Drives the once-per-minute guard in process. The constructor starts it one day back so
        /// the first call is not held back.
        /// </summary>
        DateTime dtLastCheck;

        public string err = "";

        public bool emailDeptMgr = false;
        public bool emailList = false;
        public bool emailOperator = false;
        public bool smsOperator = false;
        public bool preventUnknown = true;
        public bool showID = false;
        public bool showID2 = false;
        public int timeLimit = 30;
        public int maxHours = 1;
        public bool alertLow = true;
        public bool alertHigh = true;
        public bool alertTimeout = false;
        /// <summary>
        /// Becomes the return value of process: the number of recipients reached (on a dry run,
        /// those who would be reached), 0 when nothing is due, and -1 after any error caught in
        /// process.
        /// </summary>
        int alertsSent = 0;
        /// <summary>
        /// Counts distinct operators among the matched rows, including those whose retest window
        /// has not yet run out.
        /// </summary>
        public int operatorCount = 0;
        /// <summary>
        /// Only processManual sets this, and nothing here clears it. After one manual run on this
        /// instance, later process calls keep the sendAlert value that run chose.
        /// </summary>
        bool isManual = false;
        bool sendAlert = false;

        /// <summary>
        /// Each member's number is the slot passed to g.getB, g.getI and g.val, so this order fixes
        /// where each setting lives in the stored string. Reordering or inserting members would
        /// load saved settings into different fields.
        /// </summary>
        enum valType
        {
            alertHigh,
            alertLow ,
            alertTimeout ,
            emailDeptMgr ,
            emailList ,
            emailOperator ,
            maxHours ,
            preventUnknown ,
            showID ,
            showID2,
            smsOperator ,
            timeLimit
        };

        public cAlertOpFailedWithoutRetest(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;

            dtLastCheck = DateTime.Now.AddDays(-1);

            get();
        }

        public void get()
        {
            // A new cAlert for this type is made on every get. When its vals string is empty, the
            // field initialisers above stay in force.
            alert = new cAlert(ref g, ref db, ref p, cG.alertType.OpFailWithoutRetesting);

            if (alert.vals == "")
            {
                return;
            }

            emailDeptMgr = g.getB(alert.vals, (int)valType.emailDeptMgr);
            emailList = g.getB(alert.vals, (int)valType.emailList);
            emailOperator = g.getB(alert.vals, (int)valType.emailOperator);
            smsOperator = g.getB(alert.vals, (int)valType.smsOperator);
            // preventUnknown, showID, showID2, timeLimit and maxHours pass their own fallback
            // values. The other flags rely on getB's fallback.
            preventUnknown = g.getB(alert.vals, (int)valType.preventUnknown,true);
            showID = g.getB(alert.vals, (int)valType.showID,showID);
            showID2 = g.getB(alert.vals, (int)valType.showID2, showID2);
            timeLimit = g.getI(alert.vals, (int)valType.timeLimit,timeLimit);
            maxHours = g.getI(alert.vals, (int)valType.maxHours,maxHours);
            alertLow = g.getB(alert.vals, (int)valType.alertLow);
            alertHigh = g.getB(alert.vals, (int)valType.alertHigh);
            alertTimeout = g.getB(alert.vals, (int)valType.alertTimeout);
        }

        public void save()
        {
            // Rebuilt from empty so that every setting is written each time. The write order
            // differs from the enum order, but each value goes to g.val with its valType number,
            // which is what get reads by.
            alert.vals = "";

            alert.vals += g.val((int)valType.emailDeptMgr, emailDeptMgr);
            alert.vals += g.val((int)valType.emailList, emailList);
            alert.vals += g.val((int)valType.emailOperator, emailOperator);
            alert.vals += g.val((int)valType.smsOperator, smsOperator);
            alert.vals += g.val((int)valType.preventUnknown, preventUnknown);
            alert.vals += g.val((int)valType.showID, showID);
            alert.vals += g.val((int)valType.showID2, showID2);
            alert.vals += g.val((int)valType.timeLimit, timeLimit);
            alert.vals += g.val((int)valType.maxHours, maxHours);
            alert.vals += g.val((int)valType.alertLow, alertLow);
            alert.vals += g.val((int)valType.alertHigh, alertHigh);
            alert.vals += g.val((int)valType.alertTimeout, alertTimeout);

            alert.save();
        }

        /// <summary>
        /// A manual run clears the alert marks on matching rows inside the maxHours window, so
        /// operators who were already alerted get picked up again. pSendAlert false clears no mark,
        /// only counts who would be alerted and sends nothing.
        /// </summary>
        public int processManual(bool pSendAlert)
        {
            dtNow = DateTime.Now;

            isManual = true;
            sendAlert = pSendAlert;

            // Puts the once-per-minute guard timeLimit minutes back. With timeLimit 30 it lies
            // well before dtNow less one minute, so the guard lets the run through. With timeLimit
            // 0 it equals dtNow, and process ends at exit0.
            dtLastCheck = dtNow.AddMinutes(-timeLimit);
            // Moves dtLast back a day so the one-minute check at the top of process does not stop
            // a manual run.
            alert.dtLast = DateTime.Now.AddDays(-1);
            dtMaxHours = dtNow.AddHours(-maxHours);

            // Low fails are pfoverall '1', high fails '3' and timeouts '0'. With only low and high
            // on, the text ends in "pfoverall = '3' or ", and that trailing " or " is what
            // g.trimEnd is given to drop.
            string w = "where (";
            if (alertLow) { w += "pfoverall = '1' or "; }
            if (alertHigh) { w += "pfoverall = '3' or "; }
            if (alertTimeout) { w +=  "pfoverall = '0' "; }
            w = g.trimEnd(w, " or ") + ") ";

            // Clears the mark on marked rows of the chosen outcomes newer than dtMaxHours, so
            // process treats them as not yet alerted. A dry run leaves the table untouched.
            string s = "update tsd_logESD set alert = '' where txid in (select txid from tsd_logESD " + w + " and alert <> '' and dt > '" + dtMaxHours.ToString() + "')";
            if (pSendAlert) db.sqlExe(s);

            return process();
        }

        public int process()
        {
            // Scheduled runs always send; only processManual can make a dry run.
            if (!isManual) { sendAlert = true; }

            err = "";
            alertsSent = 0;
            dtNow = DateTime.Now;

            string thisID = "";

            try
            {
                // Returns 0 without logging or saving while dtLast is under a minute old.
                if (alert.dtLast > dtNow.AddMinutes(-1))
                {
                    return 0;
                }

                // Applies only when sending. Each enabled channel whose switch in p is off adds to
                // err, and the throw lands in the catch below, which logs the message and returns
                // -1.
                if (sendAlert)
                {
                    if ((emailOperator || emailList || emailDeptMgr) && (!p.emailEna))
                    {
                        err += "Email Disabled,";
                    }
                    if (smsOperator && !p.smsEna)
                    {
                        err += "SMS Disabled,";
                    }
                    if (err != "") { throw new Exception(err); }
                }

                alertsSent = 0;
                dtNow = DateTime.Now;
                dtMaxHours = dtNow.AddHours(-maxHours);

                if (dtLastCheck > dtNow.AddMinutes(-1)) { return exit0(); } //Check only once per minute.

                // Only scheduled runs move the guard forward, to the minute before now as shaped
                // by g.dtHHmm00. A manual run keeps the value processManual set.
                if (!isManual){ dtLastCheck = g.dtHHmm00(dtNow.AddMinutes(-1)); }

                // This outcome filter is built again in processManual. A change to which outcomes
                // count must be made in both places, or the clearing and the selection will cover
                // different rows.
                string w = "where (";
                if (alertLow) { w += "pfoverall = '1' or "; }
                if (alertHigh) { w += "pfoverall = '3' or "; }
                if (alertTimeout) { w +=  "pfoverall = '0' "; }
                w = g.trimEnd(w, " or ") + ") ";

                // Only rows not yet alerted (alert = '') within the last maxHours count; a dry run
                // also counts the marked ones, as a manual send clears them. Once a row is marked,
                // it is never alerted again.
                string s = "select * from tsd_logESD " + w + (sendAlert ? " and alert = ''" : "") + " and dt > '" + dtMaxHours.ToString() + "'";
                // When preventUnknown is off, rows for 'U' are selected. The op.id check below
                // then keeps operator channels from being used, but the email lists still get the
                // notice.
                if (preventUnknown) { s += " and opid <> 'U'"; }
                DataSet.txESDDataTable t = new DataSet.txESDDataTable();
                db.getDA(s).Fill(t);
                // With no rows, exit0 sets the no-alert log text, logs it only when sending, and
                // returns 0. alert.save is not called on this path.
                if (t.Rows.Count < 1) { return exit0(); }

                // The email server object is made for texting too, because the SMS sender takes
                // its from address and server from it.
                if (emailOperator || emailList || emailDeptMgr || smsOperator)
                {
                    es = new cEmailServer(ref g, ref p);
                }

                if (smsOperator)
                {
                    sms = new cSMS(ref g, ref p);
                    sms.subject = "ESD Re-Test Required";
                }

                if (emailOperator || emailList || emailDeptMgr)
                {
                    em = new cEmailMessage();
                    em.from = es.from;
                    em.subject = "ESD Re-Test Required";
                }

                // Declared once for the whole loop, so codes keep adding up across every operator
                // handled.
                string reasons = "";

                alert.logStatus = "";

                operatorCount = 0;
                List<string> ids = new List<string>();
                foreach (DataSet.txESDRow tx in t.Rows)
                {
                    // Only the first row seen for each operator is considered, and the query has
                    // no ordering. An operator's later rows are neither alerted nor marked in this
                    // run.
                    if (ids.Contains(tx.opid)) { continue; }

                    ids.Add(tx.opid);
                    operatorCount++;

                    DateTime dtAlert = tx.dt.AddMinutes(timeLimit);
                    // Example: a fail at 10:00 with timeLimit 30 gives dtAlert 10:30. A run at
                    // 10:20 skips the operator and leaves the row unmarked for a later run.
                    if (dtNow < dtAlert) {continue ; } //Dont send an alert until expected retest has expired.

                    cOp op = new cOp(ref g, ref db, tx.opid, 1);
                    if (alert.logStatus == "")
                    {
                        alert.logStatus = g.alertDesc(alert.typ) + ", ";
                    }
                    alert.logStatus += op.fnf + ", ";

                    // Only the first alerted operator's name heads logRecipients; each channel
                    // then appends its own text.
                    if (alert.logRecipients == "") { alert.logRecipients += op.fnf + " - Alert Recipients, "; }

                    // The message gives the operator name and outcome, the test time as dd-MMM-yy
                    // HH:mm on the next line, then the retest window and the optional ID and badge
                    // lines.
                    string msg = op.fnf + " - ";
                    switch (tx.pfoverall)
                    {
                        case "0": msg += "ESD Test Timeout\n" + tx.dt.ToString("dd-MMM-yy HH:mm"); break;
                        case "1": msg += "ESD Test Fail LOW\n" + tx.dt.ToString("dd-MMM-yy HH:mm"); break;
                        case "3": msg += "ESD Test Fail HIGH\n" + tx.dt.ToString("dd-MMM-yy HH:mm"); break;
                        default: msg += "ESD Test Fail\n" + tx.dt.ToString("dd-MMM-yy HH:mm"); break;
                    }
                    msg += "\nRetest required within " + timeLimit.ToString() + " mins. of failed test.";
                    if (showID) { msg += "\nID=" + op.id; }
                    if (showID2) { msg += "\nBadge=" + op.id2; }

                    bool retOK = false; ;
                    // Operator texts, operator emails and manager emails are skipped for 'U'. The
                    // email-list block further down runs for every operator.
                    if (op.id != "U")
                    {
                        // A text needs both a number and a carrier. The address is the number
                        // followed by the carrier's server string, looked up by the SMS country in
                        // p.
                        if ((smsOperator) && (op.sms != "") && (op.smscarrier != ""))
                        {
                            sms.msg = msg;
                            sms.from = es.from;
                            sms.server = es.server;
                            cSMSCarrier c = new cSMSCarriers(ref g, isManual).getCarrier(p.smsCountry, op.smscarrier);
                            sms.to = op.sms + c.server;
                            thisID = "Text (SMS) " + sms.to;
                            if (sendAlert)
                            {
                                sms.subject = "TEAM Alert";
                                sms.msg = sms.msg.Replace("TEAM Alert - ", "");
                                retOK = sms.send("cAlertOpFailedWithoutRetest", op, isManual);
                            }
                            else
                            {
                                // A dry run counts the text as delivered, so the tally shows who
                                // would be reached.
                                retOK = true;
                            }
                            // A failed text is recorded in alert.errors and the system log, and
                            // the loop goes on. In the email branches a failed send throws
                            // instead.
                            if (!retOK)
                            {
                                alert.errors.Add(sms.err);
                                g.logIt(cG.sysLogType.err, cG.threadType.alert, "cAlertOpFailedWithoutRetest", "sms", sms.err);
                            }
                            else
                            {
                                alert.logRecipients += thisID + " " + op.fnf + ", ";
                                reasons += "SMS,";
                                alertsSent++;
                                alert.recipients.Add(op.sms + " - (Operator Text) " + op.fnf);
                            }
                        }
                        if (emailOperator && g.isEmailValid(op.email))
                        {
                            em.subject = "ESD Re-Test Required - Operator Alert";
                            em.msg = msg;
                            em.to = op.email;
                            thisID = "Email Operator " + em.to + ", ";
                            if (sendAlert)
                            {
                                // A failed operator email throws and leaves the loop. Rows handled
                                // earlier keep their marks, while this row and later ones stay
                                // unmarked and come back next run.
                                if (!es.sendEmailText(em, em.msg, isManual ? cG.threadType.manual : cG.threadType.alert, this))
                                {
                                    throw new Exception(es.err);
                                }
                            }
                            reasons += "EOP,";
                            alert.logRecipients += thisID;
                            alertsSent++;
                            alert.recipients.Add(op.email + " - (Operator Email) " + op.fnf);
                        }
                        // Managers come from the operator's department. Each one whose email
                        // passes g.isEmailValid gets a copy; if none does, a note goes into
                        // reasons instead.
                        if (emailDeptMgr)
                        {
                            int emgrCnt = 0;
                            cDept e = new cDept(ref g, ref db, ref p, op.dept);
                            alert.logRecipients += "Email Managers " + e.mgrs.Count.ToString() + "  (Dept: " + e.name + "), ";
                            foreach (string s3 in e.mgrs)
                            {
                                cOp opM = new cOp(ref g, ref db, s3, 1);
                                if (g.isEmailValid(opM.email))
                                {
                                    em.subject = "ESD Re-Test Required - Dept " + e.name + " Manager Alert";
                                    em.msg = msg;
                                    em.to = opM.email;
                                    if (sendAlert)
                                    {
                                        if (!es.sendEmailText(em, em.msg, isManual ? cG.threadType.manual : cG.threadType.alert, "cAlertOpFailedWithoutRetest"))
                                        {
                                            throw new Exception(es.err + ", " + thisID);
                                        }
                                    }
                                    reasons += "EMGR,";
                                    alertsSent++;
                                    emgrCnt++;
                                    alert.recipients.Add(opM.email + " - (Manager Dept: " + e.name +") " + opM.fnf);

                                }
                            }
                            if (emgrCnt < 1) { reasons += "No Valid Dept Managers,"; }
                        }
                    }

                    // Every member of every selected list gets one message per alerted operator.
                    // Any failed send throws like the other email branches.
                    if (emailList)
                    {
                        int emlistCnt = 0;
                        foreach (string s2 in alert.emaillists)
                        {
                            cEmailList e = new cEmailList(ref db, s2);
                            alert.logRecipients += "Email List Members " + e.members.Count.ToString() + " ( List: " + e.name + "), ";
                            foreach (cEmailAddress ea in e.members)
                            {
                                em.subject = "ESD Re-Test Required - Email List (" + e.name + ") Alert";
                                em.msg = msg;
                                em.to = ea.email;
                                if (sendAlert)
                                {
                                    bool ok = es.sendEmailText(em, em.msg, isManual ? cG.threadType.manual : cG.threadType.alert, "cAlertOpFailedWithoutRetest:process:emaillist");
                                    if (!ok)
                                    {
                                        throw new Exception(es.err + ", " + thisID);
                                    }
                                }
                                reasons += "ELIST,";
                                alertsSent++;
                                emlistCnt++;
                                alert.recipients.Add(ea.email + " - (List:" +e.name +") " + ea.name);
                            }
                        }
                        if (emlistCnt < 1) { reasons += "No Valid Email List Members,"; }
                    }

                    // Writes the codes collected in reasons (SMS, EOP, EMGR, ELIST or a
                    // no-recipient note), with the last comma removed. If nothing has been added
                    // to reasons yet, the mark stays '' and the row is picked again next run.
                    if (sendAlert)
                    {
                        db.sqlExe("update tsd_logESD set alert = '" + g.trimEndChar( reasons,",") + "' where txid = " + tx.txid.ToString());
                    }
                }

            }
            catch (Exception e)
            {
                // Any error, from the channel checks or a failed email, replaces the log text with
                // the message. The count gathered so far is dropped for -1.
                alert.logRecipients = "Error: No Alerts Sent";
                alert.logStatus = g.trimEnd(e.Message, ", ");
                alertsSent = -1;
            }

            // Logging and saving happen only when sending, so a dry run leaves no trace here.
            // Returns from inside the try block skip this step.
            if (sendAlert)
            {
                alert.logIt();
                alert.save();
            }
            return alertsSent;
        }

        int exit0()
        {
            // Shared no-result exit: sets the log text, logs it only when sending, returns 0 and
            // does not call alert.save.
            alert.logStatus = "No Operators Failed Without Retest within the last " + timeLimit.ToString() + " minutes.";
            alert.logRecipients = "No Alert Sent";

            if (sendAlert)
            {
                alert.logIt();
            }
            return 0;
        }

    }
}
