/*
 * Looks for operators whose ESD tests in the last 24 hours, past the last transaction id already
 * scanned, end in a run of at least maxFails fails. It notifies those operators, their department
 * managers and the chosen email lists by text or email. Settings go to and from alert.vals by
 * valType number, while the scan watermark is kept in the preferences object p under the
 * maxTXIDConsecFailAlert number. Scheduled calls go straight to process, at most once an hour.
 * processManual blanks the watermark to rescan the whole window and restores it after a dry run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Net.Mail;

namespace FENROVO
{
    public class cAlertOpMaxConsecutiveFails
    {
        cG g;
        cDB db;
        cPref p;
        cSMS sms;
        cEmailServer es;
        cEmailMessage em;
        /// <summary>
        /// Built once per run when texting is on, then reused for every operator's carrier lookup.
        /// </summary>
        cSMSCarriers smsCarriers;

        public cAlert alert;
        DateTime dtNow;
        DateTime dtLastCheck;

        public string err = "";

        public bool emailDeptMgr = false;
        public bool emailList = false;
        public bool emailOperator = false;
        public bool preventUnknown = true;
        public bool smsOperator = false;
        public bool showID = false;
        public bool showID2 = false;
        public int maxFails = 10;
        /// <summary>
        /// Return value of process: recipients reached (counted without sending on a dry run), 0
        /// when nothing is due, -1 after a caught error.
        /// </summary>
        int alertsSent = 0;
        public int operatorCount = 0;
        /// <summary>
        /// Set only by processManual and never cleared here. Once a manual run has happened on this
        /// instance, process skips its hourly limit and keeps that run's sendAlert.
        /// </summary>
        bool isManual = false;
        bool sendAlert = false;

        /// <summary>
        /// The first eight numbers are setting slots in alert.vals. maxTXIDConsecFailAlert is used
        /// only as a key into p, holding the highest transaction id already scanned.
        /// </summary>
        enum valType
        {
            emailDeptMgr ,
            emailList ,
            emailOperator,
            preventUnknown,
            smsOperator ,
            showID ,
            showID2,
            maxFails ,
            maxTXIDConsecFailAlert
        };

        public cAlertOpMaxConsecutiveFails(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;

            get();
        }

        public void get()
        {
            // A new cAlert for this type is made on every get. When its vals string is empty, the
            // field initialisers stay in force.
            alert = new cAlert(ref g, ref db, ref p, cG.alertType.OpMaxConsecutiveFails);

            if (alert.vals == "")
            {
                return;
            }

            emailDeptMgr = g.getB(alert.vals, (int)valType.emailDeptMgr);
            emailList = g.getB(alert.vals, (int)valType.emailList);
            emailOperator = g.getB(alert.vals, (int)valType.emailOperator);
            preventUnknown = g.getB(alert.vals, (int)valType.preventUnknown, true);
            smsOperator = g.getB(alert.vals, (int)valType.smsOperator);
            showID = g.getB(alert.vals, (int)valType.showID,showID);
            showID2 = g.getB(alert.vals, (int)valType.showID2, showID2);
            maxFails = g.getI(alert.vals, (int)valType.maxFails,maxFails);
        }

        public void save()
        {
            // Rebuilt from empty with each setting tagged by its valType number. The watermark
            // slot is not written here.
            alert.vals = "";

            alert.vals += g.val((int)valType.emailDeptMgr, emailDeptMgr);
            alert.vals += g.val((int)valType.emailList, emailList);
            alert.vals += g.val((int)valType.emailOperator, emailOperator);
            alert.vals += g.val((int)valType.smsOperator, smsOperator);
            alert.vals += g.val((int)valType.preventUnknown, preventUnknown);
            alert.vals += g.val((int)valType.showID, showID);
            alert.vals += g.val((int)valType.showID2, showID2);
            alert.vals += g.val((int)valType.maxFails, maxFails);

            alert.save();
        }

        public int processManual(bool pSendAlert)
        {
            isManual = true;
            sendAlert = pSendAlert;

            alert.dtLast = DateTime.Now.AddDays(-1);
            // Saves the watermark and blanks it before process reads it back through p.getI, so
            // the scan is no longer limited to rows past the saved id.
            int savedTxid = p.getI((int)valType.maxTXIDConsecFailAlert);
            p.set((int)valType.maxTXIDConsecFailAlert, "");

            int ret = process();
            // A dry run puts the saved id back, undoing the value process stored. A sending run
            // keeps the new id, so later scheduled runs only look past it.
            if (!pSendAlert) { p.set((int)valType.maxTXIDConsecFailAlert, savedTxid); }
            return ret;
        }

        public int process()
        {
            if (!isManual) { sendAlert = true; }

            err = "";
            alertsSent = 0;
            dtNow = DateTime.Now;

            string toID = "";

            try
            {
                // Manual runs skip this hourly limit.
                if (!isManual && alert.dtLast > dtNow.AddHours(-1)) //Once every hour.
                {
                    return 0;
                }

                // Set before the checks below, so a run that throws or finds nothing still counts
                // as this hour's run.
                alert.dtLast = dtNow;

                // The first two checks throw at once. The rest collect into err and throw together
                // with the trailing ", " removed. Example: texting on with SMS disabled, plus
                // lists on with none chosen, gives "SMS Disabled, No Email Lists Selected".
                if (sendAlert)
                {
                    if (!p.alertEna)
                    {
                        err += "All Alerts Disabled, ";
                        throw new Exception(err);
                    }
                    if (!emailOperator && !emailList && !emailDeptMgr && !smsOperator)
                    {
                        err += "No Email or SMS Recipients, ";
                        throw new Exception(err);
                    }
                    if (smsOperator && !p.smsEna)
                    {
                        err += "SMS Disabled, ";
                    }
                    if ((emailOperator || emailList || emailDeptMgr) && !p.emailEna)
                    {
                        err += "Email Disabled, ";
                    }
                    if (emailList && alert.emaillists.Count < 1)
                    {
                        err += "No Email Lists Selected, ";
                    }
                    if (emailDeptMgr && new cDepts(ref g, ref db).managerCount < 1)
                    {
                        err += "No Department Managers, ";
                    }
                    if (emailOperator && new cOps(ref g, ref db).emailCount < 1)
                    {
                        err += "No Operator's with Email, ";
                    }
                    if (err != "") { throw new Exception(g.trimEnd(err, ", ")); }

                    // A disabled alert returns 0 straight out of the try block, so nothing is
                    // logged or saved. A dry run never reaches this check.
                    if (!alert.enabled)
                    {
                        err += "Alert Disabled, ";
                        return 0;
                    }
                }

                dtLastCheck = g.dtHHmm00(dtNow.AddMinutes(-1)); 

                int lastchecked = p.getI((int)valType.maxTXIDConsecFailAlert);

                // Candidates are operators with at least one low or high fail newer than the
                // watermark and within 24 hours. Each candidate's rows are then read in date order
                // below.
                string s = "select distinct(opid) from tsd_logESD where (pfoverall = '1' or pfoverall = '3') and txid > " + lastchecked.ToString() + " and dt > '" + dtNow.AddHours(-24).ToString() + "'";
                if (preventUnknown) { s += " and opid <> 'U'"; }
                DataSet.opIDsDataTable t = new DataSet.opIDsDataTable();
                db.getDA(s).Fill(t);
                // A failed read throws into the catch, so the run logs the database error and
                // returns -1.
                if (db.err != "")
                {
                    throw new Exception(db.err);
                }

                if (t.Rows.Count < 1)
                {
                    return exit0();
                }

                List<cOp> ops = new List<cOp>();
                List<int> cnts = new List<int>();
                // Starts at the old watermark and ends as the highest txid read among candidate
                // operators' rows, which becomes the next watermark.
                int tMaxTxid = lastchecked;

                // dups keeps each operator once in ops. ops holds the operators to notify, and
                // cnts holds their counts in the same order.
                List<string> dups = new List<string>();
                foreach (DataSet.opIDsRow iDs in t.Rows)
                {
                    int cnt = 0;

                    // Every later row is read. A pass ('2') starts the count over; only a fail low
                    // ('1') or high ('3') adds to it, so a test with no result ('0': timeout,
                    // cancel) or a row that is no test neither adds nor breaks the run. Example:
                    // with maxFails 3, fail, pass, fail ends at 1; fail, timeout, fail, fail
                    // reaches 3.
                    s = "select * from tsd_logESD where opid = '" + iDs.opid.Replace("'", "''") + "' and  txid >'" + lastchecked.ToString() + "' and dt > '" + dtNow.AddHours(-24).ToString() + "' order by dt";

                    DataSet.txESDDataTable t2 = new DataSet.txESDDataTable();
                    db.getDA(s).Fill(t2);
                    foreach (DataSet.txESDRow tx in t2.Rows)
                    {
                        if (tx.txid > lastchecked)
                        {
                            if (tx.pfoverall == "2") //Fail Overriden... Start count over.
                            {
                                cnt = 0;
                            }
                            else if (tx.pfoverall == "1" || tx.pfoverall == "3")
                            {
                                cnt++;
                            }
                            if (tx.txid > tMaxTxid) { tMaxTxid = tx.txid; }
                        }
                    }
                    // cnt is the run that ends at the operator's latest row, counting only rows
                    // past the watermark. With maxFails 3, fail, fail, fail, pass ends at 0. Two
                    // fails seen in the last scan plus one now give 1, since the earlier rows are
                    // at or below the watermark.
                    if (cnt >= maxFails)
                    {
                        if (!dups.Contains(iDs.opid))
                        {
                            cOp op = new cOp(ref g, ref db, iDs.opid, 1);
                            dups.Add(iDs.opid);
                            ops.Add(op);
                            cnts.Add(cnt);
                            if (alert.logStatus == "") { alert.logStatus += g.alertDesc(alert.typ) ; }
                            alert.logStatus += op.fnf + ", ";
                        }
                    }
                }
                // Stored before any notice is sent, so these rows are not counted again on later
                // scheduled runs even if sending fails below.
                p.set((int)valType.maxTXIDConsecFailAlert, tMaxTxid);

                if (ops.Count < 1)
                {
                    return exit0();
                }

                // The subject is "TEAM Alert - " followed by the alert description. It also starts
                // every message body.
                string subject = "TEAM Alert - " + g.alertDesc(cG.alertType.OpMaxConsecutiveFails);
                if (emailOperator || emailList || emailDeptMgr || smsOperator)
                {
                    es = new cEmailServer(ref g, ref p);
                }

                if (smsOperator) 
                {
                    sms = new cSMS(ref g, ref p);
                    sms.subject = subject;
                    smsCarriers = new cSMSCarriers(ref g, isManual);
                }
                
                if (emailOperator || emailList || emailDeptMgr)
                {
                    em = new cEmailMessage();
                    em.from = es.from;
                    em.subject = subject;
                }

                alert.logRecipients = "";

                foreach (cOp op in ops)
                {
                    alert.logRecipients += op.fnf + " - Alert Recipients, ";

                    // The body is the subject, the operator's lnf on the next line, then the
                    // optional ID and badge lines.
                    string msg = subject;
                    msg += "\n" + op.lnf;
                    if (showID) { msg += "\nID=" + op.id; }
                    if (showID2) { msg += "\nBadge=" + op.id2; }

                    bool retOK = false;;
                    // Operator texts, operator emails and manager emails are skipped for 'U'. The
                    // email-list block runs for every operator.
                    if (op.id != "U")
                    {
                        if ((smsOperator) && (op.sms != "") && (op.smscarrier != ""))
                        {
                            sms.msg = msg;
                            sms.from = es.from;
                            sms.server = es.server;
                            cSMSCarrier c = smsCarriers.getCarrier(p.smsCountry, op.smscarrier);
                                sms.to = op.sms + c.server;
                            toID = "Text (SMS) " + sms.to;
                            // For texts, the subject becomes "TEAM Alert" and that prefix is cut
                            // from the body. A body of "TEAM Alert - description\nname" goes out
                            // as "description\nname".
                            if (sendAlert)
                            {
                                sms.subject = "TEAM Alert";
                                sms.msg = sms.msg.Replace("TEAM Alert - ", "");
                                retOK = sms.send("cAlertOpESDCertExpiring"  , op, isManual);
                            }
                            else
                            {
                                retOK = true;
                            }
                            // A failed text is recorded in alert.errors and the system log, and
                            // the run goes on.
                            if (!retOK)
                            {
                                alert.errors.Add(sms.err) ;
                                g.logIt(cG.sysLogType.err, cG.threadType.alert, "cAlertOpNoESDTestAfterClockIn", "sms", sms.err);
                            }
                            else
                            {
                                alert.logRecipients += toID + " " + op.fnf + ", ";
                                alertsSent ++;
                                alert.recipients.Add(op.sms + " - (Operator Text) " + op.fnf);
                            }
                        }
                        if (emailOperator && g.isEmailValid(op.email))
                        {
                            em.subject = subject ;
                            em.msg = msg;
                            em.to = op.email;
                            toID = "Email Operator " + em.to + ", ";
                            // On a dry run the first operand short-circuits, so nothing is sent
                            // and the operator counts as reached. A failed operator email is
                            // recorded and the run goes on, while manager and list failures below
                            // throw.
                            if (!sendAlert || es.sendEmailText(em, em.msg, isManual ? cG.threadType.manual : cG.threadType.alert, "cAlertOpESDCertExpiring" ))
                            {
                                alert.logRecipients += toID;
                                alertsSent++;
                                alert.recipients.Add(op.email + " - (Operator Email) " + op.fnf);
                            }
                            else
                            {
                                alert.errors.Add(es.err);
                                g.logIt(cG.sysLogType.err, cG.threadType.alert, "cAlertOpMaxConsecutiveFails", "email", es.err);
                            }
                        }
                        // Each manager in the operator's department whose email passes
                        // g.isEmailValid gets a copy.
                        if (emailDeptMgr)
                        {
                            int emgrCnt = 0;
                            cDept e = new cDept(ref g, ref db, ref p, op.dept);
                            alert.logRecipients += "Email Manager(s) (" + e.mgrs.Count.ToString() + ")  (Dept: " + e.name + "), ";
                            foreach (string s3 in e.mgrs)
                            {
                                cOp opM = new cOp(ref g, ref db, s3, 1);
                                if (g.isEmailValid(opM.email))
                                {
                                    em.subject = subject + "";
                                    em.msg = msg;
                                    em.to = opM.email;
                                    if (sendAlert)
                                    {
                                        if (!es.sendEmailText(em, em.msg, isManual ? cG.threadType.manual : cG.threadType.alert, "cAlertOpMaxConsecutiveFails"))
                                        {
                                            throw new Exception(es.err + ", " + toID);
                                        }
                                    }
                                    alertsSent++;
                                    emgrCnt++;
                                    alert.recipients.Add(opM.email + " - (Manager Dept: " + e.name + ") " + opM.fnf);
                                }
                            }
                            // A department with no valid manager email throws and ends the whole
                            // run with -1. Operators after this one get nothing, and the watermark
                            // has already moved.
                            if (emgrCnt < 1) { throw new Exception("No Valid Dept Managers: Dept " + e.name); }
                        }
                    }

                    // Every member of every selected list gets one message per operator. A failed
                    // send throws and ends the run.
                    if (emailList)
                    {
                        int emlistCnt = 0;
                        foreach (string s2 in alert.emaillists)
                        {
                            cEmailList e = new cEmailList(ref db, s2);
                            alert.logRecipients += "Email List Members " + e.members.Count.ToString() + " ( List: " + e.name + "), ";
                            foreach (cEmailAddress ea in e.members)
                            {
                                em.subject = subject + "";
                                em.msg = msg;
                                em.to = ea.email;
                                if (sendAlert)
                                {
                                    if (!es.sendEmailText(em, em.msg, isManual ? cG.threadType.manual : cG.threadType.alert, "cAlertOpMaxConsecutiveFails"))
                                    {
                                        throw new Exception(es.err + ", " + toID);
                                    }
                                }
                                alertsSent++;
                                emlistCnt++;
                                alert.recipients.Add(ea.email + " - (List:" + e.name + ") " + ea.name);
                            }
                        }
                        if (emlistCnt < 1) { alert.logRecipients += "No Valid Email List Members,"; }
                    }
                    // Separates one operator's recipient text from the next in the log.
                    alert.logRecipients += ", ";
                }
            }
            catch (Exception e)
            {
                // Replaces the log text with the error message and drops the count gathered so far
                // for -1.
                alert.logRecipients = "Error: No Alerts Sent";
                alert.logStatus = g.trimEnd(e.Message, ", ");
                alertsSent = -1;
            }

            // Only sending runs log and save here. Returns from inside the try block skip this
            // step.
            if (sendAlert)
            {
                alert.logIt();
                alert.save();
            }

            return alertsSent;
        }

        /// <summary>
        /// Logs the no-result text on every call, including dry runs, returns 0, and does not call
        /// alert.save.
        /// </summary>
        int exit0()
        {
            alert.logStatus = "No Consecutive (" + maxFails.ToString() + ") Fails Exceeded";
            alert.logRecipients = "No Alert Sent";
            alert.logIt();
            return 0;
        }
    }
}
