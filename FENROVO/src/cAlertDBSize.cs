/*
 * Checks the size of the FENROVO.sdf database file against a limit and emails every member of the
 * alert's email lists when the file is at or above it. Settings live in a cAlert of type
 * SystemDBSize, whose vals store only the limit. process runs the scheduled check at most once per
 * 24 hours, and processManual forces a run that can either send or only count recipients. The
 * return value is the number of messages sent, or counted in a preview, before any error.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Imaging;

namespace FENROVO
{
    /*************************************************************************************/
    public class cAlertDBSize
    {
        #region properties
        private cG g;
        private cDB db;
        private cPref p;
        public cAlert alert;

        public string err = "";

        /// <summary>
        /// Used by gbLimit as a count of 10^9-byte units. The value 2 remains when no settings are
        /// stored.
        /// </summary>
        public int size = 2; //gb

        private int alertsSent = 0;
        private long siz = 0;
        private bool isManual = false;
        private bool sendAlert = false;
        /// <summary>
        /// size is int; the multiplier literal is long (L), so the product is long and size 3
        /// gives 3,000,000,000 without overflow.
        /// </summary>
        private long gbLimit { get { return size * 1000000000L; } }

        private cEmailServer es;
        private cEmailMessage em;
        private DateTime dtNow;
        #endregion
        //======================================================================================
        #region constructors
        public cAlertDBSize(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            get();
        }
        //======================================================================================
        public void get()
        {
            alert = new cAlert(ref g, ref db, ref p, cG.alertType.SystemDBSize);
            // An empty settings string keeps the default size. Otherwise g.getI reads "size",
            // falling back to the current value.
            if (alert.vals == "") return;
            size = g.getI(alert.vals, "size", size);
        }
        public void save()
        {
            alert.vals = "";
            // vals is rebuilt from scratch, so only the size setting is stored.
            alert.vals += g.val("size", size);
            alert.save();
        }
        //======================================================================================
        public int processManual(bool pSendAlert)
        {
            isManual = true;
            sendAlert = pSendAlert;
            // This moves dtLast back one day, so the 24-hour check in process passes: dtNow is
            // read later, so dtNow - 1 day is never earlier than this dtLast.
            alert.dtLast = System.DateTime.Now.AddDays(-1);   //force send
            return process();
        }
        public int process()
        {
            // isManual is never reset, so once processManual has run on an instance, later process
            // calls keep the sendAlert value it set.
            if (!isManual) sendAlert = true;
            err = "";
            alertsSent = 0;
            dtNow = DateTime.Now;
            try
            {
                if (sendAlert)
                {
                    // This is the 24-hour limit. If the last run was at 09:00 today and it is now
                    // 15:00, dtLast is later than 15:00 yesterday, so the method returns 0 without
                    // logging.
                    if (alert.dtLast > dtNow.AddDays(-1)) return 0;
                    // dtLast is updated before the checks below, so a failed run still counts
                    // toward the 24-hour limit once logIt stores it.
                    alert.dtLast = dtNow;
                    if (!p.alertEna) err += "All Alerts Disabled, ";
                    if (!p.emailEna) err += "Email Disabled, ";
                    // The global switches are checked first and thrown alone. The alert's own
                    // switch and its list assignment are checked as a second group.
                    if (err != "") throw new Exception(err);
                    if (!alert.enabled) err += "Alert Disabled, ";
                    if (alert.emaillists.Count < 1) err += "No Email Lists assigned to Alert";
                    if (err != "") throw new Exception(err);
                }
                string path = g.appPathDB + "FENROVO.sdf";
                siz = g.FileSize(path);
                //............................................................................. return if size good
                if (siz < gbLimit)
                {
                    alert.logStatus = "TEAM6 Database Size OK = " + g.FileSizeString(path)
                        + "\nAlert Limit = " + g.longToBytes(gbLimit);
                    alert.logRecipients = "No Alert Sent";
                    alert.logIt();
                    return exit0();
                }
                es = new cEmailServer(ref g, ref p);
                em = new cEmailMessage();
                em.from = es.from;
                em.subject = "TEAM6 Database Size Alert";
                string addLog = "Alert(s) Sent " + dtNow.ToString("yy-MM-dd HH:mm:ss") + ",";
                string alertMsg = "TEAM6 Database Size " + g.longToBytes(siz) + " Exceeds " + g.longToBytes(gbLimit);
                alert.logStatus = alertMsg;

                alertMsg += "\n" + path;
                int cnt = 0;
                string s = "";
                foreach (string el in alert.emaillists)
                {
                    cEmailList eml = new cEmailList(ref db, el);
                    foreach (cEmailAddress ea in eml.members)
                    {
                        em.msg = alertMsg;
                        em.to = ea.email;
                        s = "Email List (" + eml.name + "), ";
                        // In a preview the send is skipped, but recipients and alertsSent are
                        // still counted, so the return value shows how many messages would go out.
                        if (sendAlert)
                        {
                            if (!es.sendEmailText(em, em.msg
                                , isManual ? cG.threadType.misc1 : cG.threadType.alert, this))
                            {
                                // The first failed send aborts the loop. alertsSent keeps the
                                // count of earlier successes and is returned.
                                throw new Exception(es.err + s);
                            }
                        }
                        alert.logRecipients += s;
                        alertsSent++;
                        cnt++;
                    }
                }
                // cnt counts over all lists, so this only fails when every list has no members.
                if (cnt < 1) throw new Exception("No Valid Email List Members, ");
            }
            catch (Exception ex)
            {
                // The error text is appended to whatever logStatus already held, with a trailing
                // ", " trimmed.
                alert.logRecipients = "Error: No Alerts Sent";
                alert.logStatus += g.trimEnd(ex.Message, ", ");
            }
            // The log is written only when sending. Previews leave tsd_alertlog untouched.
            if (sendAlert) alert.logIt();
            return alertsSent;
        }
        private int exit0()
        {
            alert.logStatus = "TEAM6 Database Size " + g.longToBytes(siz)
                + " does not exceed " + g.longToBytes(gbLimit);
            alert.logRecipients = "No Alert Sent";
            if (sendAlert) alert.logIt();
            return 0;
        }
        #endregion constructors
    }
    /*************************************************************************************/
}
