/*
 * Builds a report table of ESD test log rows within a date range, read either from the archive
 * database or from the live one. Each row's coded fields are then turned into display text, and a
 * display color is taken from the overall pass/fail code.
 */
using System;
using System.Linq;


namespace FENROVO
{
    public class cRepESDTestLog
    {

        private cG g;
        private cDB db;
        private cPref p;


        private DataSet.txESDDataTable dt;

        DateTime dtStart;
        DateTime dtEnd;


        public cRepESDTestLog(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
        }


        public DataSet.txESDDataTable getLog(System.DateTime pDTStart, System.DateTime pDTEnd, Boolean pArchive, string pSort)
        {
            dt = new DataSet.txESDDataTable();

            dtStart = pDTStart;
            dtEnd = pDTEnd;



            if (pArchive)
            {
                cDBArchive dbx = new cDBArchive(ref g);
                dbx.connect();
                // The bounds are put into the SQL with DateTime.ToString(), so their format
                // follows the current culture. The same text is used for both databases.
                dbx.getDA("select * from tsd_logESD where dt >= '" + dtStart.ToString() + "'  and dt <= '" + dtEnd.ToString() + "'").Fill(dt);
            }
            else
            {
                db.getDA("select * from tsd_logESD where dt >= '" + dtStart.ToString() + "'  and dt <= '" + dtEnd.ToString() + "'").Fill(dt);
            }


            // The sort applies only to the DefaultView. The loop below visits Rows in the order
            // they were filled.
            dt.DefaultView.Sort = pSort;

            foreach (DataSet.txESDRow rx in dt.Rows)
            {
                rx.req = g.ESDReqToString(rx.req);
                // The color must be picked before pfoverall is turned into text on the later line.
                // For example, "2" gives green, "1" or "3" gives red, and any other code gives
                // black.
                switch (rx.pfoverall) 
                {
                    case "2":
                        rx.color = "green";
                        break;

                    case"1":
                    case"3":
                        rx.color = "red";
                        break;


                    default:
                        rx.color = "black";
                        break;

                }
                rx.pfoverall = g.pfOverallToString(rx.pfoverall);
                rx.idsource = g.idSource(rx.idsource);
                rx.pfl = g.pfToString(rx.pfl);
                rx.pfr = g.pfToString(rx.pfr);
                rx.pfw1 = g.pfToString(rx.pfw1);
                rx.pfw2 = g.pfToString(rx.pfw2);
                rx.lnf = g.lnf(rx.ln, rx.fn, rx.mn);
            }

            return dt;

        }


    }
}
