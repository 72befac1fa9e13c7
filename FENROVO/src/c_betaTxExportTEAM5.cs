/*
 * Exports ESD test transactions from the tsd_logESD table as a tab-separated text file in a
 * configured directory, with each four-character pass/fail code turned into a two-character result
 * code. Settings and column choices are loaded from preferences when the object is built, and
 * save() writes them back. process() checks whether any transaction id is newer than the last one
 * exported, verifies that the directory is writable, selects rows by date range, writes a new
 * time-stamped file and then stores the new highest id. processManual() runs the same path over a
 * given date range and clears that stored id first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
public class c_betaTXExportTEAM5 
{
       // private variable declarations 
        private cG g;
        private cDB db;
        private cPref p;
        private cCipher c;
        /// <summary>
        /// Passed to every file write and delete call in process() alongside the thread type.
        /// </summary>
        private string prefString = "c_betaTxExportTEAM5";
        /// <summary>
        /// Used only when an error is recorded; successful runs report through proc instead.
        /// </summary>
        private cG.eiType pid = cG.eiType.procs;

    // public variable declarations
        public string _file = "";
        public  cProc proc;
        public  cSchedules schs;
        private  string vals = "";
        public string dir = "";
        public bool fileNameStatic = false;

        public string fileName = "";
        public bool fileNameDatePrefix = false;
        public string delim = "TSV";
        public string dateFormat = "yy/MM/dd HH:mm:ss";
        public int historyDays = 1;
        /// <summary>
        /// txMax is the highest txid in the table at the start of a run, and txLast is the highest
        /// txid stored by the previous successful export; if they are equal, process() exits
        /// without exporting.
        /// </summary>
        int txMax = 0;
        int txLast = 0;

        /// <summary>
        /// These four column lists are read by index together: _cName[i], _cInc[i] and _cOrder[i]
        /// describe the same column.
        /// </summary>
        public List<int> _cOrder = new List<int>();
        public List<string> _cName = new List<string>();
        public List<bool> _cInc = new List<bool>();
        public List<string> _cType = new List<string>();
        //vars
        DataSet.logESDDataTable dt = new DataSet.logESDDataTable();
        /// <summary>
        /// Set to true only for the length of processManual() or by save(). It picks between the
        /// manual and automatic date range and the status prefix.
        /// </summary>
        bool isManual = false;
        DateTime dtNow = DateTime.Now;
        DateTime dtStart = DateTime.Now;
        DateTime dtEnd = DateTime.Now;

       /// <summary>
       /// The constructor loads all settings at once, so fields reflect stored preferences before
       /// any caller changes them.
       /// </summary>
       public c_betaTXExportTEAM5(ref cG pG, ref cDB pDB, ref cPref pP)
       {
           g = pG;
           db = pDB;
            p = pP;
            c = new cCipher();
            get();
        }

       private void get()
        {
            proc = new cProc(ref g, ref db, cG.eiType.lef);
            schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.logExportFile);  
            vals = p.get(cG.eiType.lef.ToString());

            _cOrder = new List<int>();
            _cInc = new List<bool>();
            _cName = g.stringToList("dt,pfl,pfr,pfw1,opid2,locid");
            _cType = g.stringToList("datetime,varchar(5),varchar(5),varchar(5),varchar(5),varchar(50),varchar(50)");
            for (int i = 0; i < _cName.Count; i++)
            {
                // Default order for names at index 0 to 2 (dt, pfl, pfr) is 1 to 3. Later names
                // get i+100, so opid2 at index 4 gets 104. The first four names are included by
                // default.
                _cOrder.Add(i < 3 ? i + 1 : i + 100);
                _cInc.Add(i < 4 ? true : false);
                if (vals != "")
                {
                    try {
                      // A stored column entry has the form "True:5", giving included and order.
                      // Any parse failure is ignored and the defaults stay.
                      string[] kv = g.getS(vals, _cName[i]).Split(':');
                      // Stored values apply only to columns that start excluded (opid2 and locid).
                      // A stored order below 1 falls back to i+100.
                      if (kv.Length > 1 && _cInc[i] == false)
                      {
                          _cInc[i] = g.isTrue(kv[0]);
                          int io = g.toInt(kv[1]);
                          _cOrder[i] = io < 1 ? i + 100: io;
                      }
                    }
                    catch {}
                }
            }

        
            // With no stored preferences, the remaining fields keep their field-initializer
            // defaults.
            if  (vals == "")
            {
                return;
            }

            historyDays = g.getI(vals, "historyDays");
            dir = g.dirFix(g.getS(vals, "dir"));
            fileNameStatic = g.getB(vals, "fileNameStatic");
            fileName = g.getS(vals, "fileName");
            delim = g.getS(vals, "delim");
            dateFormat = g.getS(vals, "dateFormat");
        }
 
       /// <summary>
       /// Matches the column name without regard to case and updates only the first match. An
       /// unknown name changes nothing.
       /// </summary>
       public  void colSet(string pCol, bool pINC, int pOrder)
       {
           for (int i = 0; i < _cName.Count; i++)
           {
               if (_cName[i].ToLower() == pCol.ToLower())
               {
                   _cInc[i] = pINC;
                   _cOrder[i] = pOrder;
                   return;
               }

           }
       }

       public void save(bool pIsManual)
       {
       isManual = pIsManual;
           string s = "";
           s += g.val("dir", dir);
           s += g.val("fileNameStatic", fileNameStatic);
            s += g.val("fileName", fileName);
            s += g.val("delim", delim);
            s += g.val("dateFormat", dateFormat);
            s += g.val("historyDays", historyDays);
           for (int i = 0; i < _cName.Count; i++)
           {
               // Each column is appended as, for example, "dt=True:1,", which is the form get()
               // splits on ':'.
               s += _cName[i] + "=" + _cInc[i].ToString() + ":" + _cOrder[i].ToString() + ",";
           }

            p.set(cG.eiType.lef.ToString(), s);
            schs.save();
            proc.save(isManual);
       }

      
        /// <summary>
        /// Returns the same codes as process(): 1 if a file was written, 0 if there was no data and
        /// -1 on error.
        /// </summary>
        public int processManual(DateTime pDTStart, DateTime pDTEnd)
        {
            dtStart = pDTStart;
            dtEnd = pDTEnd;
            isManual = true;
            // Blanking the stored last id means the txMax == txLast check compares against an
            // empty value instead of the id from the last automatic run.
            p.set(proc.pid + ".txLast", "");

            int result = process();
            isManual = false;
            return result;
        }       
        public  int process()
        {
            dtNow = DateTime.Now; 
            proc.dtProc = dtNow; 
            try 
            {
               p.set(proc.pid + "." + cPref.gps.dtlast, g.dtToS(dtNow)); 
               // This max is taken before rows are read, and it becomes the stored txLast only
               // after the file is written. A failed run therefore leaves the old marker in place.
               txMax = db.selInt("select max(txid) from tsd_logESD"); 
               txLast = g.toInt(p.get(proc.pid + ".txLast"));
               if (txMax == txLast)
               {
                   return exit0();
               }

               if (!g.dirExists(dir))
               {
                  throw new Exception("Directory does not exist: " + dir);
               }

               // Writing and then deleting a scratch file confirms write access before any data is
               // queried. Either failure ends the run through the catch with an error status.
               string tfile = dir + "\\TEAM6.ESDtxexport.test";
               if (!g.FileWriteAllText(tfile, "Test" + "\r\n" + "ESD Transaction Export Test", cG.threadType.ui, prefString))
               { 
                  throw new Exception("Unable to write file: " + tfile); 
               }                     
               if (!g.FileDelete(tfile, cG.threadType.ui, prefString))
               { 
                   throw new Exception("Unable to delete file: " + tfile); 
               }      
                // Automatic runs look back historyDays from now; with historyDays = 1, rows from
                // the previous day onward up to now are selected.
                DateTime dt0 = g.dt0000(dtNow.AddDays(0 - historyDays));                                 
                dt = new DataSet.logESDDataTable();
                DbDataAdapter da = db.getDA("select * from tsd_logESD where dt >= @dtFrom and dt <= @dtTo");
               if (isManual) 
               {
                addParam(da, "@dtFrom", dtStart);
                addParam(da, "@dtTo", dtEnd);
               }
               else 
               {
                 addParam(da, "@dtFrom", dt0);
                 addParam(da, "@dtTo", dtNow);
               }
               da.Fill(dt);
               if (dt.Rows.Count < 1)
               {
                  return exit0(); 
               }


             
                dt.DefaultView.Sort = "dt ASC";
                if (dt.Rows.Count < 1)
                {
                  return exit0(); 
                }
                                    

                string data = "";
                string pfw = "";
                // Each output line is ip, a tab, a 12-digit timestamp, opid2 left-padded with
                // zeros to 16 characters, and then a two-character result code.
                foreach (DataSet.logESDRow r in dt.Rows)
                {
                    string line = "";
                    try
                    {
                       line += r.ip + "\t";

                      
                       // For example, a row at 2024-03-05 14:07:09 with opid2 "42" yields
                       // "240305140709" followed by "0000000000000042".
                       line += r.dt.ToString("yyMMddHHmmss") + r.opid2.PadLeft(16,'0');

                        pfw = r.pfw1 + r.pfw2 + r.pfl + r.pfr;
                        pfw = team5TestResult(pfw);
                       line += pfw
                       + "\r\n";
                    }
                    catch
                    {
                        // If reading any field of the row throws, that row is left out of the
                        // file. It is still counted in reccnt, which uses dt.Rows.Count.
                        line = ""; 
                    }
                    data += line;
                }
               // The file name holds the run time down to the second, so each run creates a new
               // file rather than overwriting.
               _file = dir + "\\TEAM6_TxExp_" + dtNow.ToString("yyyyMMdd-HHmmss") + ".txt"; 
               if (!g.FileWriteAllText(_file, data, cG.threadType.ui, this.prefString))
               {
                  throw new Exception("Unable to write file: " + _file);
               }
                p.set(proc.pid + ".txLast", txMax);
               proc.reccnt = dt.Rows.Count;
               proc.status = (isManual ? "Manual: " : "Automatic: ") + dt.Rows.Count.ToString() + " ESD Test Transactions Exported to: " + dir;
               proc.save(true);
               return 1;
            }                
            catch (Exception x)
            {
               // Any failure in the steps above is recorded here with its message. No txLast is
               // stored, so the next automatic run tries again.
               proc.saveWithError(pid, isManual, "", x.Message);     
            }
           return -1; 
        }
        /// <summary>
        /// Parameters are created from the adapter's own command, so they match whatever database
        /// provider db.getDA returns.
        /// </summary>
        private static void addParam(DbDataAdapter pDA, string pName, DateTime pValue)
        {
            DbParameter prm = pDA.SelectCommand.CreateParameter();
            prm.ParameterName = pName;
            prm.Value = pValue;
            pDA.SelectCommand.Parameters.Add(prm);
        }
        /// <summary>
        /// Records a zero-count status and returns 0, which callers can tell apart from 1
        /// (exported) and -1 (error).
        /// </summary>
        private int exit0()
{
   proc.reccnt = 0; 
   proc.status = (isManual ? "Manual: " : "Automatic: ") + " No Data to Export"; 
   proc.save(true); 
   return 0; 
}
        /// <summary>
        /// Checks run in order and the first match wins. For example, "1110" skips the first three
        /// checks, reaches the final branch with "11", selects "1" and returns "33".
        /// </summary>
        private string team5TestResult(string pTEAM6TestResult)
        {
            // Team 6 result structure: (Left, Left environment, right, right environment)
            // Sample team6 Results: 
            //            1110 = Both OK!!!
            //            0011 = left OK, right is bad. both environments are weak.
            //            2100 = left is OK but environment is bad.
            //            3311 = right is good but environment is weak. left is bad.
            //            2322 = right has a weak environment. left not deteremined.
 
            //Team5 results are:
            //Valid test, left determined OK.
            //Valid Test, left determined bad.
            //Valid test, right determined OK.
            //Valid test, right determined bad.
            //Left out of contact
            //Right out of contact.



            string team6Result = pTEAM6TestResult;

            // "2222" and "2022" both return "55".
            if ((team6Result.StartsWith("22") || team6Result.StartsWith("20")) && (team6Result.EndsWith("22")))
                return "55";

           
            if (team6Result.EndsWith("00"))
            {

                team6Result = team6Result.Substring(0, 2);
                // Of the first two characters, the second is used when it is 1 or 3, otherwise the
                // first. For example, "2100" gives "21", then "1", then "33".
                team6Result = team6Result.EndsWith("1") || team6Result.EndsWith("3") ? team6Result.Substring(1, 1) : team6Result.Substring(0, 1);          

               switch (team6Result)
                {
                    case "0": return "00";
                    case "1": return "33";
                    case "2": return "11";
                    case "3": return "22";
                }                 
            }
            if (team6Result.StartsWith("00"))
            {
                team6Result = team6Result.Substring(2, 2);
                if (team6Result == "00") return "00";

                string pair = team6Result;
                // Later checks override earlier ones, so the digit chosen from the last pair has
                // precedence 2, then 3, then 1, then 0. For example, "0012" returns "41" and
                // "0011" returns "43".
                if (pair.Contains("0")) team6Result = "0";
                if (pair.Contains("1")) team6Result = "1";
                if (pair.Contains("3")) team6Result = "3";
                if (pair.Contains("2")) team6Result = "2";


                switch (team6Result)
                {
                    case "0": return "00";
                    case "1": return "43";
                    case "2": return "41";
                    case "3": return "42";
                }          
            }
            // For example, "2011" returns "57". "2322" has neither 1 nor 3 in its last pair, so it
            // falls through to "??".
            if (team6Result.StartsWith("2"))
            {
                string r = team6Result.Substring(2, 2);
                if (r.Contains("1")) return "57";
                if (r.Contains("3")) return "56";
            }
            else
            {
                // The same rule as above is applied to the first pair: "3311" gives "33", then
                // "3", then "22".
                team6Result = team6Result.Substring(0, 2);
                team6Result = team6Result.EndsWith("1") || team6Result.EndsWith("3") ? team6Result.Substring(1, 1) : team6Result.Substring(0, 1);

                switch (team6Result)
                {
                    case "0": return "00";
                    case "1": return "33";
                    case "2": return "11";
                    case "3": return "22";
                }          
            }
            // Reached when no branch produced a code, for example a digit outside 0 to 3 in the
            // chosen position.
            return "??";
        }
    }

   

}
