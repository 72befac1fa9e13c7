/*
 * Builds lists of tsd_logESD records, selected either by an inclusive date range or by txid above
 * a minimum. Only txids are queried, and each one becomes a cTXESD that loads its own data.
 * exportAllTXs() builds a fresh list from g.dtFirst to g.dtNow and saves each record into one
 * dated export file, recording the count and any error.
 */
namespace FENROVO
{
    using DataSet;
    using System;
    using System.Collections.Generic;

    public class cTXESDs
    {
        private cG g;
        private cPref p;
        private cDB db;
        private txIDsDataTable dt = new txIDsDataTable();

        //...public
        public List<cTXESD> txESDs = new List<cTXESD>();
        private string sql = "";

        //...export
        public int expCnt = 0;
        public string expErr = "";
        public string expFile = "";


        //...From Date
        public cTXESDs( ref cG pG, ref cPref pP, ref cDB pDB,
                        DateTime pDTStart, DateTime pDTEnd)
        {
            g = pG;
            p = pP;
            db = pDB;

            // Both bounds are inclusive, and the dates are embedded as text using
            // DateTime.ToString.
            db.getDA("select txid from tsd_logESD where dt >= '" + pDTStart.ToString() + "' and dt <= '" + pDTEnd.ToString() + "'").Fill(dt);

            foreach (txIDsRow r in dt.Rows)
            {
                txESDs.Add(new cTXESD(ref g, ref db, ref p, r.txid.ToString()));
            }
        }



        //...From txid Min
        public cTXESDs(ref cG pG, ref cPref pP, ref cDB pDB, int pTXIDMin, bool pUnknownOnly)
        {
            g = pG;
            p = pP;
            db = pDB;

            //...unknown
            sql = pUnknownOnly ? "select txid from tsd_logESD where txid > " + pTXIDMin.ToString() + " and opid = 'U' and dt > '" + DateTime.Now.AddDays(-1).ToString() + "'"
                               : "select txid from tsd_logESD where txid > " + pTXIDMin.ToString();

            // With pUnknownOnly, only rows with opid 'U' and a dt within the last day, measured
            // from DateTime.Now, are taken.
            db.getDA(sql).Fill(dt);

            foreach (txIDsRow r in dt.Rows)
            {
                txESDs.Add(new cTXESD(ref g, ref db, ref p, r.txid.ToString()));
            }
        }

        public int exportAllTXs( )
        {
            // Export uses a new list over the whole date span, not this instance's txESDs.
            this.expCnt = 0;

            //...get all transactions
            DateTime dtBegin = g.dtFirst;
            DateTime dtEnd = g.dtNow;
            cTXESDs esds = new cTXESDs(ref g, ref p, ref db, dtBegin, dtEnd);

            //...transaction file - per txSD
            if (esds.txESDs.Count < 1) { return -1;}
            {
                // One file per day: any existing file with today's name is deleted first, and if
                // it still exists the export stops with g.err.
                this.expFile = g.appPathDB + g.dtNow.ToString("yyMMdd") + "_TEAM6_ESDTxExport.t6txs";
                //...remove the file if it exists.
                if (g.FileExists(this.expFile)) {g.FileDelete(this.expFile, cG.threadType.ui, this); }
                if (g.FileExists(this.expFile)) {this.expErr = g.err; return -1;}
                
                //...save each transaction
                foreach (cTXESD esd in esds.txESDs)
                {
                    //...save the transaction
                    if (esd.save(false, true, this.expFile)){} else {this.expErr = g.err;  return -1;}

                    //...count it against the export
                    this.expCnt++;
                };

                //...end/success
                this.expErr = "";
                // Returns the count written. On a failed save it returns -1, and expCnt keeps the
                // number of records already written to the file.
                return this.expCnt;
            }
        }
    }
}
