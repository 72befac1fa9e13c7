/*
 * Holds one external email address and its display name, and reads or writes the matching
 * tsd_emailext row through db. get() looks the name up by email, and save() replaces the row with
 * a delete for the email followed by an insert. Both report failures through err.
 */
using System;

namespace FENROVO
{
    public class cEmailExternal
    {
        private cG g;
        private cDB db;

        public string email = "";
        public string name = "";

        public String err = "";

        public cEmailExternal(ref cG pG, ref cDB pDB)
        {
            g = pG;
            db = pDB;
        }

        public cEmailExternal(ref cG pG, ref cDB pDB, String pEmail, string pName)
        {
            g = pG;
            db = pDB;

            email = pEmail;
            name = pName;
        }

        public bool get()
        {
            try
            {
                // Single quotes are doubled before the email goes into the SQL, so a'b becomes
                // a''b, and a null email is sent as empty.
                name = db.sel("select name from tsd_emailext where email = '" + (email ?? "").Replace("'", "''") + "'");
            }
            catch (Exception e)
            {
                err = e.Message;
                return false;
            }

            if (name == "") return false;
            return true;
        }

        public bool save()
        {
            string sql = "delete from tsd_emailext where email = '" + (email ?? "").Replace("'", "''") + "'";
            // The delete's result is ignored, so only the insert's outcome decides the return
            // value and err.
            db.sqlExe(sql);

            sql = "insert into tsd_emailext (email, name)";
            sql += db.values(new object[] { email, name});
            if (!db.sqlExe(sql))
            {
                err = db.err;
                return false;
            }
            return true;
        }
    }
}
