/*
 * Finds SmartLogs whose calibration expiry falls within the next configured number of days and
 * after the last expiry already alerted. It e-mails one combined list to the members of the
 * alert's e-mail lists, each address once. The cutoff is kept in cPref as the latest expiry seen,
 * so an expiry is reported once. Runs are limited to once a day by the cAlert timestamp.
 * processManual can run without sending and then restores the stored cutoff.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVO {
    public class cAlertSLCalibration {
        private cG g;
        private cDB db;
        private cPref p;
        public cAlert alert;
        private cEmailServer es;
        private cEmailMessage em;
        private DateTime dtNow;

        public string err = "";

        public int days = 30;
        public int slCount = 0;

        /// <summary>
        /// Latest expiry seen, which is saved as the lower bound for the next run. It is not reset
        /// between runs on the same instance.
        /// </summary>
        private DateTime dtMaxCalDate = new DateTime();

        #region settings

        private enum valType {
            days,
            lastCalAlert
        }

        public cAlertSLCalibration(ref cG pG, ref cDB pDB, ref cPref pP) {
            g = pG; db = pDB; p = pP;
            get();
        }
        public void get() {
            alert = new cAlert(ref g, ref db, ref p, cG.alertType.SLCalibration);
            if (alert.vals == "") {}
            else
            days = g.getI(alert.vals, valType.days,days);
        }

        public void save() {
            alert.vals = "";
            alert.vals += g.val(valType.days, days);
            alert.save();
        }
        #endregion
        private int alertsSent = 0;
        bool isManual = false;
        bool sendAlert = false;



        public int processManual(bool pSendAlert) {
            isManual = true;
            sendAlert = pSendAlert;
            alert.dtLast = DateTime.Now.AddDays(-1);
            DateTime prevCalAlert = p.getDT(valType.lastCalAlert);
            p.set(valType.lastCalAlert,"");
            int n = process();
            // A dry run puts the previous cutoff back, so it leaves cPref unchanged.
            if (!pSendAlert) { p.set(valType.lastCalAlert, prevCalAlert.ToString("yyyyMMddHHmmss")); }
            return n;
        }

        public int process() {
            if (!isManual) { sendAlert = true; }

            err = "";
            if (sendAlert) { if (!p.emailEna) { err = "Email Disabled"; return -1; } }

            alertsSent = 0;
            dtNow=DateTime.Now;
            // Returns 0 without logging if the last run was under a day ago.
            if (alert.dtLast > dtNow.AddDays(-1)) { return 0; }

            DateTime prevAlert = p.getDT(valType.lastCalAlert);

            DateTime dtCheckThru = dtNow.AddDays(days);

            // Expiry must lie after the previous cutoff and no later than now plus days. With days
            // 30, a unit expiring in 10 days is selected and one expiring in 40 is not.
            string sql = "select id from tsd_smartlog where calexp <= '" + dtCheckThru.ToString() + "' and calexp > '"+prevAlert.ToString()+"'";

            DataSet.idsDataTable dt = new DataSet.idsDataTable();
            db.getDA(sql).Fill(dt);
            
            slCount = dt.Rows.Count;
            if (slCount == 0) { return exit0(); }

            es = new cEmailServer(ref g, ref p);
            em = new cEmailMessage();
            em.from=es.from;
            string subject = "TEAM Alert - " + g.alertDesc(cG.alertType.SLCalibration);
            string msgBody = "";
            string status = "Alert(s) Sent " + dtNow.ToString("yy-MM-dd HH:mm:ss") + ",";

            foreach (DataSet.idsRow r in dt.Rows) {
                cSmartLog sl = new cSmartLog(ref g,ref db,ref p,r.id);
                // Already-expired units still raise the cutoff but are left out of the message.
                if (sl.calexp > dtMaxCalDate) { dtMaxCalDate = sl.calexp; }
                if (sl.calexp < dtNow) { continue; }
                msgBody += "\nCalibration Expires: " + sl.calexp.ToString(g.dtStamp);
                msgBody += "\nSmartLog: " + sl.loc;
                msgBody += "\nIP=" + sl.ip;

                if (alert.logStatus == "") { alert.logStatus += "SmartLog Calibration Expiring, "; }
                alert.logStatus += g.dtydMy(sl.calexp) + " - " + sl.loc + ", ";
            }
            // If every match had already expired, nothing is sent and the cutoff stays where it
            // was.
            if (msgBody == "") { return exit0(); }


            int emailSendCount = 0;
            List<string> lstSentTo = new List<string>();

            alert.logRecipients = "";
            foreach (string el in alert.emaillists) {
                cEmailList o = new cEmailList(ref db, el);
                foreach (cEmailAddress emAdd in o.members) {
                    // An address present in several lists is mailed only once.
                    if (lstSentTo.Contains(emAdd.email)) { continue; }
                    alert.logRecipients += emAdd.email + ", ";
                    lstSentTo.Add(emAdd.email);

                    em.subject = subject;
                    em.msg = msgBody;
                    em.to = emAdd.email;

                    // A failed send throws out of process, leaving dtLast and the cutoff unsaved.
                    if (sendAlert) { if (!es.sendEmailText(em, em.msg, isManual ? cG.threadType.alertManual : cG.threadType.alert, "cAlertSLCalibration:Process")) { throw new Exception(es.err + ", " + em.to); } }
                    alertsSent++;
                    emailSendCount++;
                    if (emailSendCount < 1) { status += "No Valid Email List Members,"; }
                }
            }

            alert.dtLast = dtNow;
            if (sendAlert) {
                alert.logIt();
                alert.save();
                p.set(valType.lastCalAlert, dtMaxCalDate.ToString("yyyyMMddHHmmss"));
            }

            return alertsSent;

        }

        private int exit0() {
            alert.logStatus = "No SmartLog Calibration Alerts";
            alert.logRecipients = "No Alert Sent";
            if (sendAlert) { alert.logIt(); }

            return 0;
        }

    }

}
