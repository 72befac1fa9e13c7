/*
 * Builds a per-operator ESD status table for a given moment and counts each status. Operators come
 * from tests logged since the day before, together with cOps.opIDs, and each gets the row of their
 * latest test. Optionally, operators with no test get blank rows built from cOp. Each row is then
 * classified from its pass/fail code, expiry, retest hours and periodic flag. Leave, an expired
 * certificate, the periodic flag and a missed clock-in can override Not Tested or Never Tested,
 * moving the count from one counter to another.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVO
{
    public class cRepOpsESDStatus  
    {
        private cG g;
        private cPref p;
        private cDB db;

        private cTimeClock tc;
        private cOp op;

        private DateTime dtNow;
        private FENROVO.cTXESD tx;

        /// <summary>
        /// Filled by getStatus(). It is not cleared there, so rows from earlier calls stay.
        /// </summary>
        public DataSet.opESDStatusDataTable dt;

        public List<cOp> ops = new List<cOp>();
        public List<string> opIDs = new List<string>();

        /// <summary>
        /// Status counters. getStatus() adds to them without resetting, and its overrides move one
        /// count from the old status to the new one so the totals stay consistent.
        /// </summary>
        public decimal cntCertExp = 0;
        public decimal cntFailHigh = 0;
        public decimal cntFailLow = 0;
        public decimal cntNeverTested = 0;
        public decimal cntNotTested = 0;
        public decimal cntNotClockedIN = 0;
        public decimal cntLeave = 0;
        public decimal cntPass = 0;
        public decimal cntPeriodic = 0;
        public decimal cntTotal = 0;

        public Boolean IncludeNeverTested = true;


        public cRepOpsESDStatus(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            p = pP;
            db = pDB;
            dt = new DataSet.opESDStatusDataTable();

            tc = new cTimeClock(ref g, ref db, ref p);
            tx = new cTXESD(ref g, ref db, ref p);
        }

        public void getStatus(DateTime pDTStatus, Boolean pExcludeNeverTested)
        {
            IncludeNeverTested = !pExcludeNeverTested;

            dtNow = DateTime.Now;

            List<string> OPIDSwithTestsToday = new List<string>();

            DataSet.opIDsDataTable dtOPs = new DataSet.opIDsDataTable();
            List<string> strOPIDS = new List<string>();


            // The date bound uses DateTime.ToString(), so its SQL text follows the current
            // culture.
            db.getDA("select distinct(opid) from tsd_logESD where dt >='" + pDTStatus.AddDays(-1).ToString() + "'").Fill(dtOPs);
            foreach (DataSet.opIDsRow r in dtOPs.Rows)
            {
                strOPIDS.Add(r.opid);
            }
            cOps os = new cOps(ref g, ref db);
            // Adds every operator from cOps that is not already listed, so operators with no
            // recent test still get their latest result.
            foreach(String os0 in os.opIDs)
            {
                if(!strOPIDS.Contains(os0))
                {
                    strOPIDS.Add(os0);
                }
            }
            strOPIDS.Sort();





            foreach (string opid in strOPIDS)
            {
                string opidSql = (opid ?? "").Replace("'", "''");
                // A max(dt) not later than g.dtFirst means the operator has no logged test, and
                // the operator is skipped in this loop.
                DateTime dtDate = db.selDateTime("select max(dt) from tsd_logESD where opid = '" + opidSql + "'");
                if (dtDate > g.dtFirst)
                {
                    // The test is found again by its exact timestamp to get its txid, and then the
                    // full row is loaded by that txid.
                    string txID = db.sel("select txid from tsd_logESD where opid = '" + opidSql + "' and dt = '" + dtDate.ToString() + "'");
                    DataSet.opESDStatusDataTable dtX = new DataSet.opESDStatusDataTable();
                    db.getDA("select * from tsd_logESD where txid = '" + (txID ?? "").Replace("'", "''") + "'").Fill(dtX);
                    if (dtX.Rows.Count < 1)
                        continue;

                    DataSet.opESDStatusRow rH = dtX[0];


                    //verify name is valid
                    if (rH.ln != "")
                    {
                        // Builds "ln, fn mn" and trims stray spaces and commas. Example: ln "Doe",
                        // fn "Ann", mn "" gives "Doe, Ann".
                        rH.lnf = (rH.ln + ", " + rH.fn + (rH.mn == "" ? "" : " " + rH.mn)).Trim(' ').Trim(',');
                        dt.Rows.Add(rH.ItemArray);

                        // opid2 is recorded so the never-tested pass below can skip operators who
                        // already have a row.
                        OPIDSwithTestsToday.Add(rH.opid2);
                    }
                }
            }

            //are there people who have never been tested?
            if (IncludeNeverTested)
            {
                DataSet.selectDataTable dt1 = new DataSet.selectDataTable();
                // Operators created on or before the status date, or with no creation date, count
                // as candidates.
                db.getDA("select id2 from tsd_op where cdt <='" + pDTStatus.ToString() + "' or cdt is null").Fill(dt1);
                foreach (DataSet.selectRow r in dt1.Rows)
                {
                    // The id is read from the second column of the select table.
                    var x = r.ItemArray.GetValue(1);
                    string s = x.ToString();
                    if (!OPIDSwithTestsToday.Contains(s))
                    {
                        op = new cOp(ref g, ref db, s, 2);

                        dt.Rows.Add(dt.NewRow());
                        DataSet.opESDStatusRow rx = dt[dt.Rows.Count - 1];

                        rx.lnf = op.lnf;
                        rx.opid = op.id;
                        rx.opid2 = op.id2;

                        rx.statusstr = "";

                        rx.dept = op.dept;
                        rx.g1 = op.g1;
                        rx.g2 = op.g2;
                        rx.shift = op.shift;
                        rx.req = op.req;
                        rx.smock = op.smock;
                        rx.retest = op.retest;
                        rx.periodic = op.periodic;
                        rx.idsource = "";
                        rx.pfl = "";
                        rx.pfr = "";
                        rx.pfw1 = "";
                        rx.pfw2 = "";
                        rx.loc = "";
                        // The certificate date is copied only when it is after g.dtFirst, so
                        // otherwise cert stays null and the periodic check applies.
                        if (op.cert > g.dtFirst)
                        {
                            rx.cert = op.cert;
                        }
                    }
                }
            }


            foreach (DataSet.opESDStatusRow rx in dt.Rows)
            {
                string pf = "";
                // A null pfoverall becomes "", which falls to the default case, Never Tested.
                if (!rx.IspfoverallNull())
                {
                    pf = rx.pfoverall;
                }

                cntTotal++;
                

                switch (pf)
                {

                    case "0":
                        rx.statuscode = "N";
                        rx.statusstr = "Not Tested";
                        rx.color = "Black";
                        cntNotTested++;
                        break;


                    case "1":
                    case "3":
                        // A failure older than the retest window counts as Not Tested. Example:
                        // retest "24" and a fail logged 26 hours before pDTStatus gives Not
                        // Tested, while one logged 20 hours before gives Fail.
                        if (rx.dt < pDTStatus.AddHours(0 - g.toInt(rx.retest)))
                        {
                            rx.statuscode = "N";
                            rx.statusstr = "Not Tested";
                            rx.color = "Black";
                            cntNotTested++;
                        }
                        else
                        {
                            rx.statuscode = "F";
                            rx.statusstr = (pf == "1") ? "Fail Low" : "Fail High";
                            rx.color = "Red";
                            cntFailLow += (pf == "1") ? 1 : 0;
                            cntFailHigh += (pf == "3") ? 1 : 0;
                        }
                        break;



                    case "2":
                        // A pass whose expiry is at or before the status time lapses to Not
                        // Tested, or to Not Required for periodic operators.
                        if (rx.dtexp <= pDTStatus)
                        {
                            if (rx.periodic)
                            {
                                rx.statuscode = "Q";
                                rx.statusstr = "Not Required";
                                rx.color = "Gray";
                                cntPeriodic++ ;

                            }
                            else
                            {
                                rx.statuscode = "N";
                                rx.statusstr = "Not Tested";
                                rx.color = "Black";
                                cntNotTested++;
                            }
                        }
                        else
                        {
                            rx.statuscode = "P";
                            rx.statusstr = "Pass";
                            rx.color = "Green";
                            cntPass++;
                        }
                        break;




                    default:
                        rx.statuscode = "";
                        rx.pfoverall = "";
                        rx.statusstr = "Never Tested";
                        rx.color = "Orange";
                        cntNeverTested++;
                        break;
                }

                // Only Never Tested ("") and Not Tested ("N") rows can be overridden below. Each
                // override first removes the count added above.
                if (rx.statuscode == "" || rx.statuscode == "N")
                {
                    cOpLeave opl = new cOpLeave(ref g, ref db, rx.opid);
                    foreach (DataSet.leaveRow rl in opl.dtLeaveCurrent)
                    {
                        // Leave counts only when its date equals g.dt2359 of the status date
                        // exactly.
                        if (rl.dt == g.dt2359(pDTStatus))
                        {
                            if (rx.statuscode == "N") cntNotTested--;
                            if (rx.statuscode == "") cntNeverTested--;

                            rx.statuscode = "L";
                            rx.statusstr = "Leave Time";
                            rx.color = "blue";
                            cntLeave++;
                            break;
                        }
                    }

                    if (rx.statuscode == "" || rx.statuscode == "N")
                    {
                       
                        if (!rx.IscertNull())
                        {
                            // The certificate is compared with the current clock, not with
                            // pDTStatus.
                            if (rx.cert < dtNow)
                            {
                                if (rx.statuscode == "N") cntNotTested--;
                                if (rx.statuscode == "") cntNeverTested--;
                                rx.statuscode = "C";
                                rx.statusstr = "Certification Expired";
                                rx.color = "darkred";
                                cntCertExp++;
                                
                            }
                        }
                        else
                        {
                            // With no certificate date, periodic operators become Not Required.
                            if (rx.periodic)
                            {
                                if (rx.statuscode == "N") cntNotTested--;
                                if (rx.statuscode == "") cntNeverTested--;
                                rx.statuscode = "Q";
                                rx.statusstr = "Not Required";
                                rx.color = "Gray";
                                cntPeriodic++;
                            }
                        }

                        // This runs after the certificate and periodic checks, so it can also
                        // override C or Q, and it undoes those counters as well.
                        if (tc.nciEna)
                        {
                            op = new cOp(ref g, ref db);
                            op.id = rx.opid;
                            // An operator whose last clock-in is more than nciHours before now is
                            // marked Not Clocked IN.
                            if (op.lastClockIN < dtNow.AddHours(0 - tc.nciHours))
                            {
                                if (rx.statuscode == "N") cntNotTested--;
                                if (rx.statuscode == "") cntNeverTested--;
                                if (rx.statuscode == "C") cntCertExp--;
                                if (rx.statuscode == "Q") cntPeriodic--;
                                rx.statuscode = "I";
                                rx.statusstr = "Not Clocked IN";
                                rx.color = "Gray";
                                cntNotClockedIN++;
                            }
                        }
                    }
                }


                // Coded fields are turned into display text only after classification, because the
                // checks above read the raw codes.
                rx.idsource = g.idSource(rx.idsource);
                rx.req = g.ESDReqToString(rx.req);
                rx.pfl = g.pfToString(rx.pfl);
                rx.pfr = g.pfToString(rx.pfr);
                rx.pfw1 = g.pfToString(rx.pfw1);
                rx.pfw2 = g.pfToString(rx.pfw2);
            }


        }



    }
}
