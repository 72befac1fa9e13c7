/*
 * Loads every tsd_logtc txid whose dt lies in an inclusive range and builds one cTXTC per row, and
 * each cTXTC runs its own query to load the full record.
 */
namespace FENROVO
{
    using DataSet;
    using System;
    using System.Collections.Generic;

    public class cTXTCs
    {
        private cG g;
        private cPref p;
        private cDB db;
        private txIDsDataTable dt = new txIDsDataTable();

        //...public
        public List<cTXTC> txtcs = new List<cTXTC>();


        //...constructor
        public cTXTCs( ref cG pG, ref cPref pP, ref cDB pDB,
                        DateTime pDTStart, DateTime pDTEnd)
        {
            g = pG;
            p = pP;
            db = pDB;

            db.getDA("select txid from tsd_logtc where dt >= '" + pDTStart.ToString() + "' and dt <= '" + pDTEnd.ToString() + "'").Fill(dt);

            foreach (txIDsRow r in dt.Rows)
            {
                txtcs.Add(new cTXTC(ref g, ref db, ref p, r.txid.ToString()));
            }
        }
    }
}
