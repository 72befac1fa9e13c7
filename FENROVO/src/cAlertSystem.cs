/*
 * Sends system alerts by e-mail to every member of the System alert's lists, but only for alert
 * types switched on in that alert's stored values. sendAlert returns false when the type is off or
 * any send fails. A failure stops the remaining sends, is logged through cG and leaves its message
 * in _err.
 */
using System;
using System.Collections.Generic;

namespace FENROVO {
    public class cAlertSystem {
        private cG g;
        private cDB db;
        private cPref p;
        public cAlert alert;
        private cEmailServer es;
        private cEmailMessage em;




        public string err = "";
        public string _err = "";



        private int alertsSent = 0;
        string alertString = "";

        public cAlertSystem(ref cG pG, ref cDB pDB, ref cPref pP) {
            g = pG; db = pDB; p = pP;
            alert = new cAlert(ref g,ref db,ref p,cG.alertType.System);
            es = new cEmailServer(ref g, ref p);
        }

        public bool sendAlert(cG.threadType pThreadType, string pMessage, cG.alertType pAlertType) {
            // The alert type's name is the key looked up in the stored values.
            if(!g.getB(alert.vals,pAlertType.ToString())) { return false; }

            // Counted across all lists, so the no-members note is added only until the first
            // successful send.
            int emailSendCount = 0;
            alertString = "";
            try {
                foreach (string el in alert.emaillists) {
                    cEmailList o = new cEmailList(ref db, el);

                    foreach (cEmailAddress emAdd in o.members) {
                        em = new cEmailMessage();
                        em.subject = "TEAM System Alert - "+g.alertDesc(pAlertType);
                        em.msg = pMessage;
                        em.to = emAdd.email;

                        // A failed send throws to the catch below, skipping later recipients and
                        // the alert log entry.
                        if (!es.sendEmailText(em, em.msg, pThreadType,"cAlertSsytem:"+g.alertDesc(pAlertType))) { throw new Exception(alert.typ.ToString()+", Error: " + em.to + ", " + es.err); }
                        alertString += "Email List (" + o.name + ") " + em.to + ",";
                        alertsSent++;
                        emailSendCount++;
                    }
                    if (emailSendCount < 1) { alertString += "No Valid Email List Members,"; }
                }

                // The subject is built here, since em is only assigned inside the loop.
                alert.logStatus = "TEAM System Alert - "+g.alertDesc(pAlertType);
                alert.logRecipients = alertString;
                alert.logIt();

            }
            catch (Exception ex) {
                _err = pMessage+": "+ex.Message;
                g.logIt(cG.sysLogType.err, pThreadType, "cAlertSystem:" + pAlertType.ToString(), "sendAlert", _err);
                return false;
            }

            return true;
        }
    }
}
