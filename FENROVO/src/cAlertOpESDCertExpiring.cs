/*
 * Warns about operators whose ESD certification expires within a configured number of days.
 * Options are read from and saved to the OpESDCertExpiring cAlert's vals, keyed by the valType
 * names. process selects tsd_op rows whose cert date falls after the end recorded by the previous
 * run (the prefLast preference) and no later than now plus days. For each row it texts the
 * operator, emails the operator, emails each manager of the operator's department and emails each
 * member of the chosen email lists. It then stores the new window end so later runs pick up only
 * newly covered dates. processManual reruns this, either sending or only collecting the recipient
 * list.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing.Imaging;

namespace FENROVO
{
    /*************************************************************************************/
    public class cAlertOpESDCertExpiring
    {
        #region properties
        private cG g;
        private cDB db;
        private cPref p;
        public cAlert alert;

        /// <summary>
        /// Preference key holding the end of the last window that was sent, written as
        /// yyyyMMddHHmmss.
        /// </summary>
        private string prefLast = "lastCertAlert";
        private enum valType { days, emailDeptMgr, emailList, emailOperator, showID, showID2, smsOperator }

        public string err = "";
        /// <summary>
        /// Length of the look-ahead window, in days, added to the run time.
        /// </summary>
        public int days = 30;
        public bool emailDeptMgr = false;
        public bool emailList = false;
        public bool emailOperator = false;
        public bool smsOperator = false;
        public bool showID = false;
        public bool showID2 = false;

        private int alertsSent = 0;
        private bool isManual = false;
        private bool sendAlert = false;

        private cEmailServer es;
        private cSMS sms;
        private cEmailMessage em;
        private DateTime dtNow;
        private DateTime dtLastCheck;
        private DataSet.opDataTable dt;
        #endregion
        //======================================================================================
        #region constructors
        public cAlertOpESDCertExpiring(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            get();
        }
        //======================================================================================
        public void get()
        {
            alert = new cAlert(ref g, ref db, ref p, cG.alertType.OpESDCertExpiring);
            if (alert.vals == "") return;
            emailDeptMgr = g.getB(alert.vals, valType.emailDeptMgr);
            emailList = g.getB(alert.vals, valType.emailList);
            emailOperator = g.getB(alert.vals, valType.emailOperator);
            smsOperator = g.getB(alert.vals, valType.smsOperator);
            showID = g.getB(alert.vals, valType.showID);
            showID2 = g.getB(alert.vals, valType.showID2);
            // Unlike the other options, days is read with no fallback argument, so its stored
            // value replaces the default of 30.
            days = g.getI(alert.vals,valType.days);
        }
        public void save()
        {
            // All seven options are written back, so vals always holds the full set after a save.
            alert.vals = "";
            alert.vals += g.val(valType.emailDeptMgr, emailDeptMgr);
            alert.vals += g.val(valType.emailList, emailList);
            alert.vals += g.val(valType.emailOperator, emailOperator);
            alert.vals += g.val(valType.smsOperator, smsOperator);
            alert.vals += g.val(valType.showID, showID);
            alert.vals += g.val(valType.showID2, showID2);
            alert.vals += g.val(valType.days, days);
            alert.save();
        }
        //======================================================================================
        public int processManual(bool pSendAlert)
        {
            isManual = true;
            sendAlert = pSendAlert;
            // prefLast is blanked so the previous run's stored end no longer bounds the query when
            // process reads it through p.getDT. For a preview the old value is restored
            // afterwards. For a send it is restored only if process overwrites it on success, so a
            // failed send leaves it blank.
            string prevLast = p.get(prefLast);
            p.set(prefLast, "");   //cause to send manually
            int ret = process();
            if (!pSendAlert) p.set(prefLast, prevLast);
            return ret;
        }
        public int process()
        {
            err = "";
            alertsSent = 0;
            dtNow = DateTime.Now;
            string s = "";

            if (!isManual) sendAlert = true;

            try
            {
                // Scheduled runs stop within 24 hours of the last one. This return comes before
                // any logging, and it is skipped for manual runs.
                if (!isManual && alert.dtLast > dtNow.AddDays(-1)) return 0;
                // The new run time is stored by logIt and save at the end, but only when sending.
                alert.dtLast = dtNow;

                if (sendAlert)
                {
                    // The global alert switch and the absence of any channel are reported alone,
                    // right away. The later checks collect every problem and throw them together.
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
                    // Building cDepts and cOps here is only to count managers and operators with
                    // email. The counts are taken only when the matching channel is chosen.
                    if(emailDeptMgr && new cDepts(ref g,ref db).managerCount < 1)
                    {
                        err += "No Department Managers, ";
                    }
                    if (emailOperator && new cOps(ref g, ref db).emailCount < 1)
                    {
                        err += "No Operator's with Email, ";                        
                    }
                    if (err != "") throw new Exception(g.trimEnd(err, ", "));
                    if(!alert.enabled)
                    {
                        err += "Alert Disabled, ";
                        // A disabled alert returns 0 without logging, leaving the reason in err
                        // for the caller.
                        return 0;
                    }
                }


                dtLastCheck = g.dtHHmm00(dtNow.AddMinutes(-1));
                DateTime dtLast = p.getDT(prefLast);
                DateTime dtEnd = dtNow.AddDays(days);
                // The window is exclusive of the previous end and inclusive of the new one. With
                // days = 30, a run one day after a run that stored now+30d queries only the one
                // new day at the far end, so each expiry is alerted once.
                string sql = "select * from tsd_op where cert > '" + dtLast.ToString()
                    + "' and cert <= '" + dtEnd.ToString() + "'";
                //................................................... get certs in range since previous last run
                dt = new DataSet.opDataTable();
                db.getDA(sql).Fill(dt);
                // With no rows, exit0 returns before prefLast is updated, so the stored window end
                // stays where it was.
                if (dt.Rows.Count < 1) return exit0();
                //................................................... loop thru mostly used for logging
                alert.logStatus = g.alertDesc(alert.typ);
                // The status lists every operator in the window, including any that the loop later
                // skips as already expired.
                foreach (DataSet.opRow r in dt.Rows) alert.logStatus += "Expires " + r.cert.ToString("dd-MMM-yyy") + " " + r.fn + " " + r.ln + ", ";
                alert.logStatus = g.trimEnd(alert.logStatus, ", ");
                //................................................... get email server vars if needed
                if (emailOperator || emailList || emailDeptMgr || smsOperator) es = new cEmailServer(ref g, ref p);
                //................................................... get sms vars if needed
                if (smsOperator)
                {
                    sms = new cSMS(ref g, ref p);
                    sms.subject = g.alertDesc(cG.alertType.OpESDCertExpiring);
                }
                //................................................... get email vars if needed
                if (emailOperator || emailList || emailDeptMgr)
                {
                    em = new cEmailMessage();
                    em.from = es.from;
                    em.subject = g.alertDesc(cG.alertType.OpESDCertExpiring);
                }
                //................................................................................... loop thru
                foreach (DataSet.opRow r in dt.Rows)
                {
                    // The operator is reloaded by id for contact details. The 1 argument is passed
                    // as given.
                    cOp op = new cOp(ref g, ref db, r.id, 1);
                    if (op.cert < dtNow) continue;  //in case date/time changes since quering database 
                    alert.logRecipients += op.fnf + " - Alert Recipients, ";



                    // The same body is reused for the text, the operator email, the manager emails
                    // and the list emails. Only the subjects differ between channels.
                    string msg = "Expires: " + op.cert.ToString(g.dtStamp) + "\n";
                    if (showID) msg += "\nID=" + op.id;
                    if (showID2) msg += "\nBadge=" + op.id2;
                    //................................... sms
                    if ((smsOperator) && op.sms != "" && op.smscarrier != "")
                    {
                        sms.subject = "TEAM6 Alert";
                        sms.msg = op.lnf + " - ESD Certification " + msg.Replace("\n", " ");
                        sms.from = es.from;
                        sms.server = es.server;
                        cSMSCarrier carr = new cSMSCarriers(ref g, isManual).getCarrier(p.smsCountry, op.smscarrier);
                        sms.to = op.sms + carr.server;
                        s = "Text (SMS) " + sms.to;
                        if (sendAlert)
                        {
                            // In a preview the send is skipped, but the recipient is still counted
                            // and listed. This holds for every channel below.
                            bool success = sms.send("cAlertOpESDCertExpiring", op, isManual);
                            // Any failed send throws, which ends the whole run, so later operators
                            // and recipients get nothing.
                            if (!success) throw new Exception(sms.err + ", " + s);
                        }
                        alert.logRecipients += s + " " + op.fnf + ", ";
                        alertsSent++;
                        alert.recipients.Add(op.sms + " - (Operator Text) " + op.fnf);
                    }
                    //................................... email operator
                    if (emailOperator && g.isEmailValid(op.email))
                    {
                        em.subject = "Certification Expires: " + op.cert.ToString(g.dtStamp);
                        em.msg = msg;
                        em.to = op.email;
                        s = "Email Operator " + em.to + ", ";
                        if (sendAlert)
                        {
                            if (!es.sendEmailText(em, em.msg
                                , isManual ? cG.threadType.misc1 : cG.threadType.alert, "cAlertOpESDCertExpiring"))
                            {
                                throw new Exception(es.err);
                            }
                        }
                        alert.logRecipients += s;
                        alertsSent++;
                        alert.recipients.Add(op.email + " - (Operator Email) " + op.fnf);
                    }
                    // Each manager id in the operator's department is loaded as an operator, and
                    // only those with a valid email receive the message.
                    if (emailDeptMgr)
                    {
                        int cnt = 0;
                        cDept dept = new cDept(ref g, ref db, ref p, op.dept);
                        alert.logRecipients += "Email Manager(s) (" + dept.mgrs.Count + ")  (Dept: " + dept.name + "), ";
                        foreach (string mgrID in dept.mgrs)
                        {
                            cOp mgr = new cOp(ref g, ref db, mgrID, 1);
                            if (g.isEmailValid(mgr.email))
                            {
                                em.subject = "ESD Certification Expires: " + op.cert.ToString(g.dtStamp);
                                em.msg = msg;
                                em.to = mgr.email;
                                if (sendAlert)
                                {
                                    if (!es.sendEmailText(em, em.msg
                                        , isManual ? cG.threadType.misc1 : cG.threadType.alert, "cAlertOpESDCertExpiring"))
                                    {
                                        throw new Exception(es.err + ", " + s);
                                    }
                                }
                                alertsSent++;
                                cnt++;
                                alert.recipients.Add(mgr.email + " - (Manager Dept: " + dept.name +") " + mgr.fnf);
                            }
                        }
                        if (cnt < 1) 
                        {
                            alert.logRecipients += "No Valid Dept Managers,";
                        }
                    }
                    if (emailList)
                    {
                        int cnt = 0;
                        // Every list member gets one email per expiring operator. With two
                        // operators and one list of three members, six list emails are counted.
                        foreach (string el in alert.emaillists)
                        {
                            cEmailList eml = new cEmailList(ref db, el);
                            alert.logRecipients += "Email List Members " + eml.members.Count + " ( List: " + eml.name + "), ";
                            foreach (cEmailAddress ea in eml.members)
                            {
                                em.subject = "Certification Expires: " + op.cert.ToString(g.dtStamp);
                                em.msg = msg;
                                em.to = ea.email;
                                if (sendAlert)
                                {
                                    if (!es.sendEmailText(em, em.msg
                                        , isManual ? cG.threadType.misc1 : cG.threadType.alert, "cAlertOpESDCertExpiring"))
                                    {
                                        throw new Exception(es.err + ", " + s);
                                    }
                                }
                                alertsSent++;
                                cnt++;
                                alert.recipients.Add(ea.email + " - (List:" + eml.name +") " + ea.name);
                            }
                        }
                        if (cnt < 1)
                        {
                            alert.logRecipients += "No Valid Email List Members,";
                        }

                    }

                    alert.logRecipients += ", ";
                }
                // The new window end is stored only after every send succeeded, so a failed run
                // repeats the same window next time.
                if (sendAlert) p.set(prefLast, dtEnd.ToString("yyyyMMddHHmmss"));
            }
            catch (Exception ex)
            {
                alert.logRecipients = "Error: " + g.alertDesc(cG.alertType.OpESDCertExpiring)
                    + ", No Alerts Sent";
                alert.logStatus = g.trimEnd(ex.Message, ", ");
                // -1 marks a failed run and replaces any count of messages already sent, which
                // sets it apart from a run with nothing to send.
                alertsSent = -1;
            }
            if (sendAlert)
            {
                alert.logIt();
                // save writes back dtLast along with all settings, which makes the 24-hour limit
                // hold across restarts.
                alert.save();
            }
            return alertsSent;
        }
        private int exit0()
        {
            // Reached only when the query returned no rows. The logged message names the window
            // length in days.
            alert.logStatus = "No Certifications expirig in " + days + " days";
            alert.logRecipients = "No Alert Sent";
            if (sendAlert)
            {
                alert.logIt();
                alert.save();
            }
            return 0;
        }
        #endregion constructors
    }
    /*************************************************************************************/
}
