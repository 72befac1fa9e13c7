/*
 * Keeps the whole tsd_emailext table in the typed table dt, along with the on/off flag ena, which
 * is read and written through p under emailExt. Each change made by delete or add sends its SQL
 * and then calls get(), so dt is reloaded from the table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    public class cEmailExternals
    {
        private enum valType { emailExt }

        private cG g;
        private cDB db;
        private cPref p;
        
        private List<cEmailExternal> emails = new List<cEmailExternal>();

        public String err = "";
        public DataSet.emailexternalDataTable dt;
        public bool ena = true;

        public cEmailExternals(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;

            get();
        }

        public bool get()
        {
            // ena is read before the table load, so it is refreshed even when the load fails.
            ena = p.getB(valType.emailExt);
            try
            {
                // dt is replaced before the fill, so after a failed load callers see an empty
                // table, not the previous rows.
                dt = new DataSet.emailexternalDataTable();
                db.getDA("select * from tsd_emailext").Fill(dt);
            }
            catch (Exception e)
            {
                err = e.Message;

                return false;
            }
            foreach (DataSet.emailexternalRow r in dt.Rows)
            {
                r.cbx = false;
            }

            return true;
        }

        public void save()
        {
            // Only the flag is persisted here, because add and delete write the addresses as soon
            // as they are called.
            p.set(valType.emailExt, ena);
        }

        public void delete(string pEmail)
        {
            db.sqlExe("delete from tsd_emailext where email = '" + (pEmail ?? "").Replace("'", "''") + "'");
            get();
        }

        public void add(cEmailExternal pEX)
        {
            // delete if already exists
            db.sqlExe("delete from tsd_emailext where email = '" + (pEX.email ?? "").Replace("'", "''") + "'");

            // Insert
            db.sqlExe("insert into tsd_emailext (email, name) " +
               db.values(new object[] { pEX.email, pEX.name}));

            get();
        }
    }
}
