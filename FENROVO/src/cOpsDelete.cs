/*
 * Loads deletion records from tsd_opd whose syncid sorts after a given value, newest first, and
 * exposes their id, id2 and syncid as three parallel lists that share one index per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public class cOpsDelete
    {
        cG g;
        cDB db;
        public DataSet.opDeleteDataTable dt = new DataSet.opDeleteDataTable();

        public List<string> opIDs = new List<string>();
        public List<string> opID2s = new List<string>();
        public List<string> syncIDs = new List<string>();


        //------------------
        // CONSTRUCT
        //------------------
        public cOpsDelete(ref cG pG, ref cDB pDB, string pSyncID)
        {
            g = pG;
            db = pDB;
            try
            {
                dt = new DataSet.opDeleteDataTable();
                // A null pSyncID counts as empty, and quotes are doubled before the value goes
                // into the query. Any failure is swallowed, which leaves whatever was already
                // loaded.
                db.getDA("select * from tsd_opd where syncid > '" + (pSyncID ?? "").Replace("'", "''") + "' order by syncid desc").Fill(dt);

                foreach (DataSet.opDeleteRow row in dt.Rows)
                {
                    opIDs.Add(row.id);
                    opID2s.Add(row.id2);
                    syncIDs.Add(row.syncid);
                }


            }
            catch
            {
                return;

            }
        }


    }


}
