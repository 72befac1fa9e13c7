/*
 * Loads one admin account from tsd_admin by id and writes it back. The constructor fills id, pw,
 * pwExp and depts from the first matching row, passing the stored pw through c._dec. save stores
 * the account again, passing pw through c._enc and joining depts with g.listToString. The public
 * err field reports why the last save failed.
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
    public class cAdmin
    {
        #region properties
        private cG g;
        private cDB db;
        private cCipher c;

        private DataSet.adminDataTable dt = new DataSet.adminDataTable();

        public string err = "";
        public string id = "";
        public string pw = "";
        public DateTime pwExp;
        public List<string> depts = new List<string>();
        #endregion
//======================================================================================
        #region constructors
        public cAdmin(ref cG pG, ref cDB pDB, string pID)
        {
            g = pG;
            db = pDB;
            c = new cCipher();
            // pwExp starts at g.dtFirst, so an id with no row, or a failed load, leaves this value
            // in place.
            pwExp = g.dtFirst;

            try
            {
                // Single quotes in the id are doubled so they stay part of the string literal. Any
                // exception while loading is swallowed, which leaves the object holding the
                // defaults set above.
                db.getDA("select * from tsd_admin where id = '" + (pID ?? "").Replace("'", "''") + "'").Fill(dt);
                foreach (DataSet.adminRow r in dt.Rows)
                {
                    id = r.id;
                    pw = c._dec(r.pw);
                    pwExp = r.pwexp;
                    // Split always returns at least one element, so an empty depts column adds one
                    // empty string to depts.
                    foreach (string s in r.depts.Split(','))
                    {
                        depts.Add(s);
                    }
                    // Only the first matching row is used.
                    break;
                }
            }
            catch
            {
            }
        }
        public bool save()
        {
            err = "";
            // The delete's result is not checked. err is set only when the insert that follows
            // fails, so save returns true exactly when the insert succeeded.
            db.sqlExe("delete from tsd_admin where id = '" + (id ?? "").Replace("'", "''") + "'");
            string s = "insert into tsd_admin (id, pw, pwexp, depts) ";
            s += db.values(id, c._enc(pw), pwExp, g.listToString(depts));

            if (!db.sqlExe(s))
            {
                err = db.err;
            }
            return err == "";
        }
        #endregion constructors
    }
    /*************************************************************************************/
}
