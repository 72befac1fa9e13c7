/*
 * Holds one entry of the tsd_schedule table and moves it between the database and public fields.
 * get() loads the rows for id into dt and parse copies each row into the fields, reading name,
 * sort keys and a filter list out of the vals string and splitting the list columns into string
 * lists. save() writes the fields back as a delete of the old row plus an insert built from
 * sqlInsertVals, while save(string) and dtSQL take a prepared value text in which "xxx" marks the
 * id. isScheduleNow decides from dtlastproc, dow and tod whether the entry is due.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Windows.Forms;


namespace FENROVO
{
    public class cSchedule
    {

        cG g;
        cDB db;

        /// <summary>
        /// parse walks every row in dt, so when it holds more than one row the fields end with the
        /// last row's values.
        /// </summary>
        public DataSet.scheduleDataTable dt = new DataSet.scheduleDataTable();
        /// <summary>
        /// Methods here only set it, with the message of a failed load, parse or save.
        /// </summary>
        public string err = "";

        /// <summary>
        /// Time of the last run; a null column loads as g.dtFirst.
        /// </summary>
        public DateTime dtlastproc;

        public bool ena = true;

        public string id = "";
        /// <summary>
        /// Stays none when the stored typ matches no schTyp name.
        /// </summary>
        public schTyp eiType = cSchedule.schTyp.none;

        public string tod = "";
        public string dow = "";
        /// <summary>
        /// Key-based value text read through g.getS and g.getB; parse takes name, filtersl and
        /// sort1 to sort3 from it.
        /// </summary>
        public string vals = "";
        public string elists = "";
        public List<string> eList = new List<string>();
        public List<string> filterDept = new List<string>();
        public List<string> filterShift = new List<string>();
        public List<string> filterG1 = new List<string>();
        public List<string> filterG2 = new List<string>();
        public List<string> filterSL = new List<string>();
        public List<string> filterSLIP = new List<string>();
        public string sort1 = "";
        public string sort2 = "";
        public string sort3 = "";
        public string name = "";
        public string nameRoot = "";

        /// <summary>
        /// Read from vals only when the id is "9999"; for any other id parse leaves them unchanged.
        /// filterStatusCount counts them.
        /// </summary>
        public bool filterStatusCertExpired = false;
        public bool filterStatusFailHigh = false;
        public bool filterStatusFailLow = false;
        public bool filterStatusLeave = false;
        public bool filterStatusNeverTested = false;
        public bool filterStatusNotReq = false;
        public bool filterStatusNotTested = false;
        public bool filterStatusPass = false;
        public bool filterStatusPeriodic = false;
        public bool filterStatusTimeOut = false;

        /// <summary>
        /// Column list for every insert here; the values text appended to it must follow these
        /// twelve columns in order, as sqlInsertVals does.
        /// </summary>
        string sqlInsert = "insert into tsd_schedule (id, typ, ena, dtlastproc, tod, dow, vals, elists, filterdepts, filtershifts, filterg1s, filterg2s) ";

        /// <summary>
        /// Keys used in vals for the name and the SL filter list.
        /// </summary>
        public enum pv
        {
            name,
            filtersl,
        }

        public enum schTyp
        {
            acImportDB,
            acImportFile,
            backup,
            leaveTimeImportDB,
            leaveTimeImportFile,
            logExportDB,
            logExportFile,
            opImportDB,
            opImportFile,
            report,
            shutdown,
            statusExportDB,
            statusExportFile,
            tcExportDB,
            tcExportFile,
            tcImportDB,
            tcImportFile,
            none
        }


        public cSchedule(ref cG pG, ref cDB pDB)
        {
            this.g = pG;
            this.db = pDB;
        }


        /// <summary>
        /// With pReset true nothing is loaded, so every field except id keeps its default.
        /// </summary>
        public cSchedule(ref cG pG, ref cDB pDB, string pID, bool pReset)
        {
            this.g = pG;
            this.db = pDB;
            this.id = pID;
            if (!pReset)
            {
                get();
            }
        }

        public cSchedule(ref cG pG, ref cDB pDB, string pID)
        {
            this.g = pG;
            this.db = pDB;
            this.id = pID;
            get();
        }

        /// <summary>
        /// The id is the name of the given cG.eiType value.
        /// </summary>
        public cSchedule(ref cG pG, ref cDB pDB, cG.eiType pEIType)
        {
            this.g = pG;
            this.db = pDB;
            this.id = pEIType.ToString();
            get();
        }


        /// <summary>
        /// Due only when all three hold: dtlastproc is at least 24 hours back, dow contains the
        /// text g.dow returns for now, and the time g.tod returns for now and tod is before now.
        /// Example: last run yesterday at 07:00, today listed in dow and g.tod giving 08:30 today;
        /// at 08:00 the result is false, at 09:00 it is true.
        /// </summary>
        public bool isScheduleNow()
        {

            DateTime now = DateTime.Now;
            if (this.dtlastproc > now.AddHours(-24)) { return false; }
            if (!dow.Contains(g.dow(now))) { return false; }
            if (!(g.tod(now, tod) < now)) { return false; }
            return (g.tod(now, tod) < now);
        }




        /// <summary>
        /// Empties the department, shift, g1, g2 and SL lists; eList, filterSLIP and the status
        /// flags stay as they are.
        /// </summary>
        public void filtersClear()
        {
            filterDept.Clear();
            filterG1.Clear();
            filterG2.Clear();
            filterShift.Clear();
            filterSL.Clear();
        }

        /// <summary>
        /// These read keys from the vals text currently held, through the matching g.getS and
        /// g.getB overloads.
        /// </summary>
        public string getS(string pValName)
        {
            return g.getS(vals, pValName);
        }
        public string getS(cG.repValues pRepVal)
        {
            return g.getS(vals, pRepVal);
        }
        public bool getB(cG.repValues pRepVal)
        {
            return g.getB(vals, pRepVal);
        }
        public bool getB(object pValName)
        {
            return g.getB(vals, pValName);
        }

        /// <summary>
        /// Loads the rows for id into dt and parses them. A failed query sets err and returns
        /// false; an empty id returns false with ena cleared, after the query has run and before
        /// anything is parsed. Single quotes in id are doubled inside the SQL text.
        /// </summary>
        public bool get()
        {
            try
            {
                db.getDA("select * from tsd_schedule where id = '" + (id ?? "").Replace("'", "''") + "'")
                    .Fill(dt);

            }
            catch (Exception e)
            {
                err = e.Message;
                return false;
            }
            if (id == "")
            {
                ena = false; 
                return false;
            }

            parse();
            return true;


        }


        /// <summary>
        /// Each row's own failure is caught inside parse(r) and left in err; this catch covers the
        /// walk over dt.
        /// </summary>
        private bool parse()
        {

            try
            {
                foreach (DataSet.scheduleRow r in dt.Rows)
                {
                    parse(r);
                }
            }
            catch (Exception e)
            {
                this.err = e.Message;
                return false;
            }
            return true;

        }

        /// <summary>
        /// The same values text that save() appends after sqlInsert.
        /// </summary>
        public string exportString
        {
            get
            {
                return this.sqlInsertVals;
            }
        }

        /// <summary>
        /// Number of status flags set, from 0 to 10.
        /// </summary>
        public int filterStatusCount
        {
            get
            {
                int cnt = 0;
                cnt += filterStatusCertExpired ? 1 : 0;
                cnt += filterStatusFailHigh ? 1 : 0;
                cnt += filterStatusFailLow ? 1 : 0;
                cnt += filterStatusLeave ? 1 : 0;
                cnt += filterStatusNeverTested ? 1 : 0;
                cnt += filterStatusNotReq ? 1 : 0;
                cnt += filterStatusNotTested ? 1 : 0;
                cnt += filterStatusPass ? 1 : 0;
                cnt += filterStatusPeriodic ? 1 : 0;
                cnt += filterStatusTimeOut ? 1 : 0;

                return cnt;
            }
        }



        public bool parse(DataSet.scheduleRow r)
        {
            try
            {
                this.id = r.id;

                string sTyp = r.typ;
                // typ is matched against schTyp names by exact, case-sensitive string comparison.
                foreach (schTyp st in Enum.GetValues(typeof(schTyp)))
                {
                    if (sTyp == st.ToString())
                    {
                        eiType = st;
                        break;
                    }
                }


                dtlastproc = r.IsdtlastprocNull() ? g.dtFirst : r.dtlastproc;


                this.ena = r.ena;
                this.tod = r.tod;
                this.dow = r.dow;
                this.vals = r.vals;


                if (id == "9999")
                {

                    // A null vals is replaced in the row with an empty string before the flags are
                    // read from it.
                    if (r.IsvalsNull())
                    {
                        r.vals = "";
                    }

                    filterStatusCertExpired = g.getB(r.vals, cG.repStatus.CertExpired);
                    filterStatusFailHigh = g.getB(r.vals, cG.repStatus.FailHigh);
                    filterStatusFailLow = g.getB(r.vals, cG.repStatus.FailLow);
                    filterStatusLeave = g.getB(r.vals, cG.repStatus.Leave);
                    filterStatusNeverTested = g.getB(r.vals, cG.repStatus.NeverTested);
                    filterStatusNotReq = g.getB(r.vals, cG.repStatus.NotReq);
                    filterStatusNotTested = g.getB(r.vals, cG.repStatus.NotTested);
                    filterStatusPass = g.getB(r.vals, cG.repStatus.Pass);
                    filterStatusPeriodic = g.getB(r.vals, cG.repStatus.Periodic);
                    filterStatusTimeOut = g.getB(r.vals, cG.repStatus.TimeOut);

                }

                name = g.getS(vals, pv.name);
                // nameRoot is name passed through g.FileNameFix.
                nameRoot = g.FileNameFix(name);


                this.elists = r.elists;
                // eList and the dept, shift, g1 and g2 lists are built from their columns by
                // g.stringToList.
                this.eList = g.stringToList(this.elists);
                filterDept = g.stringToList(r.filterdepts);
                filterShift = g.stringToList(r.filtershifts);
                filterG1 = g.stringToList(r.filterg1s);
                filterG2 = g.stringToList(r.filterg2s);

                filterSL.Clear();
                // Every "|" in vals becomes "~" before filtersl is read, and the value is split on
                // "~". save writes the list joined with "|", so a stored "A|B" comes back as the
                // list A, B.
                string sTemp = g.getS(vals.Replace("|","~"), "filtersl");

                // An empty value leaves filterSL empty, since it was cleared above.
                if (sTemp !="") { filterSL = g.stringToList(sTemp, "~"); }

                sort1 = g.getS(vals, "sort1");
                sort2 = g.getS(vals, "sort2");
                sort3 = g.getS(vals, "sort3");


            }
            catch (Exception e)
            {
                this.err = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a new row to pDT rather than to the database. It takes max(id)+1 as the new id,
        /// puts "id=&lt;id&gt;" where "xxx" appears in the given text, removes double and single
        /// quotes, and takes tod and name from the result. Example: a highest id of 41 gives id 42
        /// and "xxx" becomes "id=42".
        /// </summary>
        public bool dtSQL(string pSQLInsValues, ref DataSet.scheduleDataTable pDT)
        {

            this.id = (g.toInt(db.sel("select max(id) from tsd_schedule")) + 1).ToString();

            vals = pSQLInsValues.Replace("xxx", "id=" + id.ToString()).Replace("\"","").Replace("'","");


            pDT.AddscheduleRow(false, false, g.dtNow.ToString(),g.dtNow,
                                this.id, "",
                                g.getS(vals, "tod"),
                                "","","","","","","","","",""
                                );


            string s = g.getS(vals, "name");

            // The name value is written into the last column of the new row.
            pDT.Rows[pDT.Rows.Count-1][pDT.Columns.Count-1] = g.getS(vals, "name");



            return true;
        }

        /// <summary>
        /// Inserts a new row from a prepared values text: every "xxx" in it becomes the bare next
        /// id and the text is appended to sqlInsert. A failed insert copies db.err into err and
        /// returns false.
        /// </summary>
        public bool save(string pSQLInsValues)
        {
            string s = "";

            this.id = (g.toInt(db.sel("select max(id) from tsd_schedule")) + 1).ToString();

            s = this.sqlInsert;

            s += pSQLInsValues.Replace("xxx", this.id.ToString());

            if (db.sqlExe(s) == false)
            {
                this.err = db.err;
                return false;
            }

            return true;

        }



        /// <summary>
        /// Saving works as delete-then-insert for an existing id, or as an insert with the next
        /// free id when id is empty. The delete and the insert run in one transaction, so when the
        /// insert fails the old row is kept.
        /// </summary>
        public bool save()
        {
            //delete 
            string s = "";
            string sDelete = "";

            if (id != "")
            {
                sDelete = "delete from tsd_schedule where id = '" + (id ?? "").Replace("'", "''") + "'";
            }
            else
            {
                // Example: a highest stored id of 7 gives the id "8".
                id = (g.toInt(db.sel("select max(id) from tsd_schedule")) + 1).ToString();
            }

            // A non-empty filterSL is made unique and stored in vals joined with "|" before the
            // insert text is built; an empty list leaves vals as it is.
            if (filterSL.Count > 0)
            {
                g.listUniqueifier(ref filterSL);
                g.valSet(ref vals, pv.filtersl, g.listToString(filterSL, "|"));
            }

            s = this.sqlInsert;

            s += this.sqlInsertVals;            

            if (db.sqlExeTransaction(sDelete, s) == false)
            {
                this.err = db.err;
                return false;
            }

            return true;

        }


        /// <summary>
        /// Values in the order of sqlInsert's columns; vals and elists pass through g.trimEndChar
        /// with "," and the four filter lists through g.listToString.
        /// </summary>
        private string sqlInsertVals
        {
            get
            {
                return db.values(
                    id,
                    eiType,
                    ena,
                    dtlastproc,
                    tod,
                    dow,
                    g.trimEndChar(vals, ","),
                    g.trimEndChar(this.elists, ","),
                    g.listToString(filterDept),
                    g.listToString(filterShift),
                    g.listToString(filterG1),
                    g.listToString(filterG2)
                    );
            }
        }

        /// <summary>
        /// Removes the row for id, with single quotes doubled. Returns false only when building or
        /// running the statement throws.
        /// </summary>
        public bool delete()
        {
            try
            {

                string s = "delete from tsd_schedule where id = '" + (id ?? "").Replace("'", "''") + "'";
                db.sqlExe(s);

            }
            catch
            {
                return false;
            }


            return true;
        }

    }
}
