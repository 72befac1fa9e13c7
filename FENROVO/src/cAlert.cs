/*
 * Holds the stored settings row for one alert type and writes its log. get loads the enabled flag,
 * the last-run time, the settings string vals and the comma-separated email list names from
 * tsd_alert. Alert classes read their options through getVal or g helpers and rewrite vals before
 * calling save. save replaces the type's row, and logIt stamps dtlast and appends a tsd_alertlog
 * entry built from logStatus and logRecipients.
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
    public class cAlert
    {
        #region properties
        private cG g;
        private cDB db;
        private cPref p;
        public cG.alertType typ;
        public bool enabled = false;
        public DateTime dtLast;
        public string vals = "";
        public List<string> emaillists = new List<string>();

        public DataSet.alertDataTable dt = new DataSet.alertDataTable();

        public string logRecipients = "";
        public string logStatus = "";
        public List<string> recipients = new List<string>();
        public List<string> errors = new List<string>();

        public bool unkwnoID = false;
        #endregion
        //======================================================================================
        #region constructors
        public cAlert(ref cG pG, ref cDB pDB, ref cPref pP, cG.alertType pAlertType)
        {
            g = pG;
            db = pDB;
            p = pP;
            typ = pAlertType;
            get();
        }
        //======================================================================================
        public string getVal(string pName)
        {
            // vals holds comma-separated name=value pairs, and names match without regard to case.
            // With vals "size=3,mode=1", getVal("SIZE") returns "3". The first matching pair wins.
            if (vals == "") return "";
            try
            {
                foreach (string s in vals.Split(','))
                {
                    // A matching pair with no '=' throws on index [1], and the catch turns that
                    // into "". Text after a second '=' in a pair is dropped.
                    if (s.Split('=')[0].ToLower() == pName.ToLower()) return s.Split('=')[1];
                }
            }
            catch
            {
            }
            return "";
        }
        //======================================================================================
        public void get()
        {
            db.getDA("select * from tsd_alert where typ ='" + typ.ToString() + "'").Fill(dt);
            // If several rows share the type, the last row's enabled and vals win, while email
            // list names from every row are appended.
            foreach (DataSet.alertRow r in dt.Rows)
            {
                enabled = r.enabled;
                // If reading r.dtlast throws, dtLast keeps its earlier value, which is
                // DateTime.MinValue on a fresh instance.
                try
                {
                    dtLast = r.dtlast;
                }
                catch
                {
                }
                vals = r.pref;
                foreach (string s in r.emaillists.Split(','))
                {
                    // Empty names are skipped, so a blank column adds no list.
                    if (s != "") emaillists.Add(s);
                }
            }
        }
        //======================================================================================
        public void save()
        {
            // Only one row per alert type is kept: the old row is deleted and the new one inserted
            // in one transaction, so a refused insert keeps the old row.
            string emailLists = "";
            // Each name gets a trailing comma, and g.trimEndChar is then applied to remove the
            // last one.
            foreach (string s in emaillists) emailLists += s + ",";
            emailLists = g.trimEndChar(emailLists, ",");
            db.sqlExeTransaction("delete from tsd_alert where typ = '" + typ.ToString() + "'",
                "insert into tsd_alert (typ, enabled, pref, dtlast, emaillists) "
                + db.values(typ.ToString(), enabled, vals, dtLast, emailLists));
        }
        //======================================================================================
        public void logIt()
        {
            // A last-run time at or before g.dtFirst is replaced with the current time, so the row
            // never records the placeholder date.
            if (dtLast <= g.dtFirst) dtLast = System.DateTime.Now;
            // This update runs before the log insert, and neither call's result is checked.
            db.sqlExe("update tsd_alert set dtlast = '" + dtLast.ToString() + "' where typ = '" + typ.ToString() + "'");
            // The log entry gets its own current timestamp, independent of dtLast.
            db.sqlExe("insert into tsd_alertlog (dt, typ, msg, recipients) "
                + db.values(System.DateTime.Now, typ.ToString(), logStatus, logRecipients));
        }
        //======================================================================================
        #endregion constructors
    }
    /*************************************************************************************/
}
