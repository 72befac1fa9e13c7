/*
 * Flags each SmartLog whose share of failing ESD tests (pfoverall other than "2") over the last 24
 * hours reaches alertPct. Each flagged SmartLog gets its own e-mail to every member of the alert's
 * lists. Runs are limited to once an hour by the cAlert timestamp, and processManual can run
 * without sending. slAlerts and a local list of result texts are filled in step, so each
 * SmartLog's text is found by its index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVO {
    public class cAlertSLHighFailPct {
        private cG g;
        private cDB db;
        private cPref p;
        public cAlert alert;
        private cEmailServer es;
        private cEmailMessage em;
        private DateTime dtNow;

        public string err = "";

        /// <summary>
        /// Threshold in percent, met when the fail share is equal or greater.
        /// </summary>
        public int alertPct = 33;

        private int alertsSent = 0;

        public List<cSmartLog> slAlerts=new List<cSmartLog>();


        #region settings



        private enum valType {
            alertPct,
        }

        public cAlertSLHighFailPct(ref cG pG, ref cDB pDB, ref cPref pP) {
            g = pG; db = pDB; p = pP;
            get();
        }
        public void get() {
            alert = new cAlert(ref g, ref db, ref p, cG.alertType.SLHighFailPct);
            if (alert.vals == "") { }
            else
            alertPct = g.getI(alert.vals, valType.alertPct, alertPct);
        }

        public void save() {
            alert.vals = "";
            alert.vals += g.val(valType.alertPct, alertPct);
            alert.save();
        }
        #endregion
        bool isManual = false;
        bool sendAlert = false;



        public int processManual(bool pSendAlert) {
            isManual = true;
            sendAlert = pSendAlert;
            alert.dtLast = DateTime.Now.AddDays(-1);
            return process();
        }

        private static string sqlText(object pVal) {
            return Convert.ToString(pVal).Replace("'", "''");
        }

        public int process() {
            if (!isManual) { sendAlert = true; }

            err = "";
            if (sendAlert) { if (!p.emailEna) { err = "Email Disabled"; return -1; } }

            alertsSent = 0;
            dtNow = DateTime.Now;
            // Within an hour of the last run, this returns 0 through exit0.
            if (alert.dtLast > dtNow.AddHours(-1)) { return exit0(); }

            slAlerts = new List<cSmartLog>();
            List<string> alertValues=new List<string>();

            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);

            DateTime dtChk = dtNow.AddDays(-1);

            foreach (cSmartLog sl in sls.sls) {
                int failed = db.selInt("select count(txid) from tsd_logESD where slid = '" + sqlText(sl.id) + "' and pfoverall <> '2' and dt > '"+dtChk.ToString()+"'");
                // Passes are counted only when a failure exists, so total is at least 1 and the
                // division never has a zero divisor.
                if (failed > 0) {
                    int passed=db.selInt("select count(txid) from tsd_logESD where slid = '" + sqlText(sl.id) + "' and pfoverall = '2' and dt > '"+dtChk.ToString()+"'");
                    int total = failed + passed;
                    // With 2 failed and 4 passed, this gives 33.33 percent, which meets the
                    // default of 33.
                    decimal pctFail = (((g.toDecimal(failed))/((decimal)total))*100);
                    if (pctFail >= this.alertPct) {
                        slAlerts.Add(sl);
                        alertValues.Add(pctFail.ToString("0.0") + "% (Total Tests = "+total.ToString()+" Failed = "+failed.ToString()+")");
                    }
                }
            }

            // When sending, dtLast is saved even with nothing found, so the next check waits an
            // hour.
            if (slAlerts.Count < 1) {
                alert.dtLast = dtNow;
                if (sendAlert) {
                    alert.save();
                }
                return exit0(); 
            }

            es = new cEmailServer(ref g, ref p);
            em = new cEmailMessage();
            em.from = es.from;
            em.subject = "SmartLog High Fail Percentage";

            // Starts at -1 and is incremented first, so it matches the loop position in slAlerts
            // and alertValues.
            int alertValuesCount=-1;

            foreach (cSmartLog sl in slAlerts) { 
                alertValuesCount++;

                string status = "Alert(s) Sent " + dtNow.ToString("yy-MM-dd HH:mm:ss") + ",";
                string msgBody = "Fail % = "+alertValues[alertValuesCount]+" - "+sl.ip+" - "+sl.loc;

                // Counted across all lists for this SmartLog, so the note below appears only while
                // no member has been reached yet.
                int emailSendCount = 0;

                foreach (string el in alert.emaillists) {
                    cEmailList o = new cEmailList(ref db, el);

                    foreach (cEmailAddress emAdd in o.members) {
                        em.msg = msgBody;
                        em.to = emAdd.email;

                        // Sends only when sendAlert is set. A failure only marks the status and still
                        // counts as sent.
                        status += "Email List (" + o.name + ") " + em.to + (!sendAlert ? "" : (es.sendEmailText(em, em.msg, isManual ? cG.threadType.alertManual : cG.threadType.alert, "cAlertOpESDCertExpiring") ? "" : "-Failed:" + es.err)) + ",";
                        alertsSent++;
                        emailSendCount++;
                    }
                    if (emailSendCount < 1) { status += "No Valid Email List Members,"; }
                }

                // logStatus gathers every flagged SmartLog's line, while logRecipients is replaced
                // for each SmartLog.
                alert.logStatus += (msgBody == "" ? "" : "\n") + msgBody;
                alert.logRecipients = status;
                if (sendAlert) { alert.logIt(); }
            }
            alert.dtLast = dtNow;
            if (sendAlert) { 
                alert.save();
            }


            return alertsSent;
        }

        /// <summary>
        /// Logs only when sending and always returns 0.
        /// </summary>
        private int exit0() {
            alert.logStatus = "No SmartLog with fail % > "+alertPct.ToString()+" in the last 24 hours";
            alert.logRecipients = "No Alert Sent";
            if (sendAlert) { alert.logIt(); }

            return 0;
        }



    }

}
