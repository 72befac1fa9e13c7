/*
 * Keeps the email recipients stored for one alert type in tsd_alertemail. get reloads both the
 * plain address list emails and the address-with-name list eas from the table. add replaces any
 * row for the same type and address, then reloads. clearAll removes every row for the type.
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
    public class cAlertEmail
    {
        #region properties
        private cG g;
        private cDB db;
        private cG.alertType typ;
        public DataSet.alertemailDataTable dt;
        public List<string> emails = new List<string>();
        public List<cEmailAddress> eas = new List<cEmailAddress>();
        #endregion
        //======================================================================================
        #region constructors
        public cAlertEmail(ref cG pG, ref cDB pDB, cG.alertType pType)
        {
            g = pG;
            db = pDB;
            typ = pType;
            get();
        }
        //======================================================================================
        public void get()
        {
            dt = new DataSet.alertemailDataTable();
            // emails and eas are cleared before the rows are appended, so repeated get calls
            // do not duplicate earlier entries.
            emails.Clear();
            eas.Clear();
            // Only email and name are selected, so the rows filled into dt carry just those two
            // columns.
            db.getDA("select email, name from tsd_alertemail where typ = '" + typ.ToString() + "'").Fill(dt);
            foreach (DataSet.alertemailRow r in dt.Rows)
            {
                emails.Add(r.email);
                eas.Add(new cEmailAddress(r.email, r.name));
            }
        }
        //======================================================================================
        public void add(cEmailAddress pEmail)
        {
            // Deleting the same type and address first keeps one row per address, so adding an
            // address again replaces its name. The quote doubling applies only to this delete,
            // while the insert passes the address through db.values.
            db.sqlExe("delete from tsd_alertemail where typ = '" + typ.ToString()
                + "' and email = '" + (pEmail.email ?? "").Replace("'", "''") + "'");
            db.sqlExe("insert into tsd_alertemail (typ, email, name) "
                + db.values(typ.ToString(), pEmail.email, pEmail.name));
            get();
        }
        //======================================================================================
        public void clearAll()
        {
            // emails and eas are not reloaded here, so they keep the removed entries until get is
            // called.
            db.sqlExe("delete from tsd_alertemail where typ = '" + typ.ToString() + "'");
        }
        #endregion constructors
    }
    /*************************************************************************************/
}
