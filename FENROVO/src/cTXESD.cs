/*
 * Holds one ESD test transaction: the operator, the logging station, the timestamps, the per-part
 * pass/fail codes and readings, and the temperature and humidity. The txid constructor fills it
 * from a stored tsd_logesd row, and parse and parseDemo fill it from a key=value text line. save
 * normalizes the overall result, rejects a row whose dt and slid are already stored, and gives it
 * the next txid. It then inserts the row through sqlInsert, writes a text line to a file when the
 * insert fails or on request, and stamps the operator's syncid. archive copies the row to an
 * archive database and deletes the local row once the copy is confirmed.
 */
using System;
using System.Data;


namespace FENROVO
{
    public class cTXESD
    {
        /// <summary>
        /// The same g, db and p are passed by ref into every cOp, cSmartLog and cOpDefaults this
        /// class creates.
        /// </summary>
        cG g;
        cDB db;
        cPref p;

        public cOp op;
        public cSmartLog sl;
        public DateTime dt;
        public DateTime dtexp;
        /// <summary>
        /// Set only by save, when a row with the same dt and slid already exists.
        /// </summary>
        public bool isDuplicate = false;

        /// <summary>
        /// Filled only by parseDemo, with the id used to look up the operator.
        /// </summary>
        public string opID = "";
        /// <summary>
        /// Stays 0 until save sets it to max(txid)+1; it becomes -1 whenever save writes the text
        /// line.
        /// </summary>
        public int txid = 0;
        public int slid = 0;
        public string idsource;
        public string req = "";
        public bool smock = false;

        /// <summary>
        /// May hold a word or a digit on input, such as "Pass" or "2"; after save it is always one
        /// of "0", "1", "2" or "3".
        /// </summary>
        public string pfOverall = "";
        public string pfL = "";
        public string pfR = "";
        public string pfW1 = "";
        public string pfW2 = "";

        public string aL = "";
        public string aR = "";
        public string aW1 = "";
        public string aW2 = "";

        public string temp = "";
        public string rh = "";
        public string raw = "";

        public string sql = "";
        public string err = "";
        public string alert = "";

        /// <summary>
        /// Members serve as keys for g.getS, and save writes their names into the text line, so
        /// renaming a member changes that line's format.
        /// </summary>
        private enum valType
        {
            a1, a2, al, alert, ar,
            dt, e1, e2, el, eq, er,
            id1, id2, ids, ip, overall, pfoverall,
            rh, slid, slloc, temp, xiraw,
            ln, fn, mn, dept, g1, g2, req, retest, smock
        };

        public enum pfType
        { Cancel, High, Low, Pass, Timeout, NoTest, None };

        /// <summary>
        /// Only the txid constructor fills this table.
        /// </summary>
        DataSet.txESDDataTable dtab;
		
		/// <summary>
		/// Scratch value used by save while normalizing pfOverall.
		/// </summary>
		private string pf = "";

        /// <summary>
        /// Leaves op and sl null, so parse or parseDemo (or direct assignment) must run before
        /// sqlInsert or save dereferences them.
        /// </summary>
        public cTXESD(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
        }

        #region Constructors

        /// <summary>
        /// If no row matches, or a column read throws, the empty catch swallows it; fields set
        /// before the failure keep their values, the rest keep their defaults, and op or sl may
        /// stay null.
        /// </summary>
        public cTXESD(ref cG pG, ref cDB pDB, ref cPref pP, string pTXID)
        {
            g = pG;
            db = pDB;
            p = pP;

            dtab = new DataSet.txESDDataTable();
            db.getDA("select * from tsd_logesd where txid = '" + sqlEsc(pTXID) + "'").Fill(dtab);

            try
            {
                DataSet.txESDRow r = (DataSet.txESDRow)dtab.Rows[0];
                op = new cOp(ref g, ref db);
                op.id = r.opid;
                op.id2 = r.opid2;
                // For the "U" id the name, department, shift, periodic and cert columns are not
                // copied onto op.
                if (op.id != "U")
                {
                    op.ln = r.ln;
                    op.fn = r.fn;
                    op.mn = r.mn;
                    op.dept = r.dept;
                    op.g1 = r.g1;
                    op.g2 = r.g2;
                    op.shift = r.shift;
                    op.periodic = r.periodic;
                    // Wrapped in its own try, so a failing cert read leaves cert unset without
                    // abandoning the rest of the row.
                    try { op.cert = r.cert; } catch { }
                }
                op.req = r.req;
                op.smock = r.smock;
                op.retest = r.retest;

                sl = new cSmartLog(ref g, ref db, ref p);
                // Read through the row indexer and ToString, so sl.id is a string whatever type
                // the column holds.
                sl.id = r["slid"].ToString();
                sl.ip = r.ip;
                sl.loc = r.loc;

                dt = r.dt;
                dtexp = r.dtexp;
                txid = r.txid;
                pfOverall = r.pfoverall;
                idsource = r.idsource;
                pfL = r.pfl;
                pfR = r.pfr;
                pfW1 = r.pfw1;
                pfW2 = r.pfw2;
                aL = r.al;
                aR = r.ar;
                aW1 = r.aw1;
                aW2 = r.aw2;
                temp = r.temp;
                rh = r.rh;
                raw = r.raw;
                alert = r.alert;
            }
            catch { }

        }

        #endregion

        private static string sqlEsc(string s)
        {
            // Doubles each single quote so a value can sit inside '...' in SQL, e.g. O'Hara
            // becomes O''Hara; null stays null.
            return s == null ? null : s.Replace("'", "''");
        }

        #region Parsing TX

        /// <summary>
        /// Accepts both words and digits: "3" maps to High, "2" to Low, "1" to Pass and "0" to
        /// NoTest, and any other text gives None.
        /// </summary>
        cTXESD.pfType pfTypeParse(string pType)
        {
            switch (pType)
            {
                case "Cancel":
                    return cTXESD.pfType.Cancel;
                case "High":
                case "3":
                    return cTXESD.pfType.High;
                case "Low":
                case "2":
                    return cTXESD.pfType.Low;
                case "Pass":
                case "1":
                    return cTXESD.pfType.Pass;
                case "Timeout":
                    return cTXESD.pfType.Timeout;
                case "0":
                    return cTXESD.pfType.NoTest;
                default:
                    return cTXESD.pfType.None;
            }
        }

        /// <summary>
        /// Builds op and sl straight from the line's fields; it sets neither txid nor dtexp, so
        /// save later gives dtexp the value of dt.
        /// </summary>
        public void parse(string v)
        {
            dt = g.sToDt( g.getS(v, valType.dt));
            idsource = g.getS(v, valType.ids);

            op = new cOp(ref g,ref db);
            op.id = g.getS(v, valType.id1);
            op.id2 = g.getS(v, valType.id2);
            op.ln = g.getS(v, valType.ln);
            // An empty or "u" last name means the line carries no operator details, so the
            // operator is loaded by id instead.
            if (op.ln == "" || op.ln.ToLower() == "u")
            {
                op = new cOp(ref g, ref db, op.id, 1);
                // This branch always overwrites pfOverall, while the else branch keeps a value
                // already set before parse was called.
                pfOverall = g.getS(v, valType.pfoverall);
            }
            else
            {
                op.fn = g.getS(v, valType.fn);
                op.mn = g.getS(v, valType.mn);
                op.dept = g.getS(v, valType.dept);
                op.g1 = g.getS(v, valType.g1);
                op.g2 = g.getS(v, valType.g2);
                op.req = g.getS(v, valType.req);
                op.retest = g.getS(v, valType.retest);
                op.smock = g.getB(v, valType.smock);
                if (pfOverall == "")
                {
                    pfOverall = g.getS(v, valType.pfoverall);
                }
            }

            // Only id, ip and loc come from the line; if ip or loc is empty, sqlInsertValues later
            // fills both from a lookup by slid.
            sl = new cSmartLog(ref g, ref db, ref p);
            sl.id = g.getS(v, valType.slid);
            sl.ip = g.getS(v, valType.ip);
            sl.loc = g.getS(v, valType.slloc);

            pfL = g.getS(v, valType.el);
            pfR = g.getS(v, valType.er);
            pfW1 = g.getS(v, valType.e1);
            pfW2 = g.getS(v, valType.e2);

            aL = g.getS(v, valType.al);
            aR = g.getS(v, valType.ar);
            aW1 = g.getS(v, valType.a1);
            aW2 = g.getS(v, valType.a2);

            temp = g.getS(v, valType.temp);
            rh = g.getS(v, valType.rh);
            raw = g.getS(v, valType.xiraw);
            alert = g.getS(v, valType.alert);
        }

        /// <summary>
        /// Looks up the operator by id2 in mode 2 when id2 is present, otherwise by id1 in mode 1.
        /// The station is built from the line's ip, and the request value comes from the eq key,
        /// not from req.
        /// </summary>
        public void parseDemo(string v)
        {
            opID = g.getS(v, valType.id2);
            if (opID != "")
            {
                op = new cOp(ref g, ref db, opID, 2);
            }
            else
            {
                opID = g.getS(v, valType.id1);
                op = new cOp(ref g, ref db, opID, 1);
            }

            sl = new cSmartLog(ref g, ref db, ref p, g.getS(v,valType.ip), true);
            idsource = g.xiIDSourcetoDB(g.getS(v, valType.ids));
            dt = g.sToDt(g.getS(v, valType.dt));
            req = g.getS(v,valType.eq);

            // Renames an ",overall" key to ",pfoverall" so the pfoverall lookup below finds it.
            if (v.ToLower().Contains(",overall="))
            {
                v = v.Replace(",overall", ",pfoverall");
            }
            pfOverall = g.stringToPF(g.getS(v, valType.pfoverall));
            // "2" is the pass code. On a pass, dtexp is dt plus the operator's retest hours,
            // taking the new-operator default when retest is empty: with a retest of "24", a test
            // at 08:00 expires at 08:00 the next day.
            if (pfOverall == "2")
            {
                if (op.retest == "")
                {
                    cOpDefaults opd = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);
                    op.retest = opd.retest.ToString();
                }
                dtexp = dt.AddHours(g.toInt(op.retest));
            }

            pfL = g.getS(v, valType.el);
            pfR = g.getS(v, valType.er);
            pfW1 = g.getS(v, valType.e1);
            pfW2 = g.getS(v, valType.e2);

            aL = g.getS(v, valType.al);
            aR = g.getS(v, valType.ar);
            aW1 = g.getS(v, valType.a1);
            aW2 = g.getS(v, valType.a2);

            temp = g.getS(v, valType.temp);
            rh = g.getS(v, valType.rh);
            raw = g.getS(v, valType.xiraw);
            alert = g.getS(v, valType.alert);
        }
        #endregion

        #region Saving to DB

        /// <summary>
        /// Reading this property has side effects. For a pass it sets alert to "PASS" and, on the
        /// local db, marks as "RETESTPASS,&lt;dt&gt;" every row of the same opid with an empty
        /// alert and dt within the previous 24 hours. This runs before the new row is inserted, so
        /// the new row keeps "PASS". Every read repeats the update, and archive reads it as well.
        /// </summary>
        public string sqlInsert
        {
            get
            {
                string StrSQLalert = "";
                if (pfOverall == "2")
                {
                    alert = "PASS";
                    StrSQLalert = "update tsd_logesd set alert = 'RETESTPASS," + dt.ToString() + "' where opid = '" + sqlEsc(op.id) + "' and dt > '" + dt.AddHours(-24).ToString() + "' and alert = ''";
                    db.sqlExe(StrSQLalert);
                }

                string s = "insert into tsd_logesd (txid, slid, ip, loc, dt, dtexp, opid, opid2, idsource, ln, fn, mn, dept, g1, g2, shift, req, smock, retest, periodic, cert, pfoverall, pfl, pfr, pfw1, pfw2, al, ar, aw1, aw2, temp, rh, raw, alert ) ";
                s = s + sqlInsertValues;

                return s;
            }
        }

        /// <summary>
        /// If either ip or loc is empty, both are overwritten from a station looked up by sl.id.
        /// The 34 values must match the column list in sqlInsert position by position.
        /// </summary>
        public string sqlInsertValues
        {
            get
            {
                if (g.nvl(sl.ip) == "" || g.nvl(sl.loc) == "")
                {
                    cSmartLog sl2 = new cSmartLog(ref g, ref db, ref p, sl.id);
                    sl.loc = sl2.loc;
                    sl.ip =sl2.ip;
                }
                string s = db.values(txid, sl.id, sl.ip, sl.loc, dt, dtexp,
                    op.id, op.id2, idsource, op.ln, op.fn, op.mn, op.dept, op.g1,op.g2, op.shift, op.req, op.smock, op.retest, op.periodic, op.cert,
                    pfOverall, pfL, pfR, pfW1, pfW2, aL, aR, aW1, aW2, temp, rh, raw, alert);

                return s;

            }
        }

        /// <summary>
        /// Normal save: duplicate check and new txid, insert, and the default daily file only if
        /// the insert fails or g.testtx is set.
        /// </summary>
        public bool save()
        {
            return save(false,false,"");
        }

        public bool isDuplicateTX(DateTime pDT, string pSLID)
        {
            
            return false;
        }
        /// <summary>
        /// Normalizes pfOverall to "2" (pass), "1" (low), "3" (high) or "0", inserts the row, and
        /// appends it as a text line to a file when the insert fails, when g.testtx is set, or when
        /// pExport is true. pIsT5Convert skips the duplicate check and txid allocation, keeps the
        /// current txid and returns before the syncid update; pExport, writing a stored row to the
        /// file, skips them too.
        /// </summary>
        public bool save(bool pIsT5Convert,bool pExport,string pFile)
        {
            try
            {

                if (!pIsT5Convert && !pExport)
                {
                    // A stored row with the same dt and slid makes this a duplicate; save returns
                    // false before any insert or file write.
                    bool b = g.toInt(db.sel("select txid from tsd_logesd where dt ='" + dt.ToString() + "' and slid = '" + sqlEsc(sl.id) + "'")) > 0;
                    if (b)
                    {
                        isDuplicate = true;
                        err = "Duplicate Transaction";
                        return false;
                    }

                    // Next id is max plus one, e.g. a stored max of 41 gives 42.
                    txid = g.toInt(db.sel("select max(txid) from tsd_logesd"));
                    txid++;
                }
                    

                // A cert date at or before g.dtFirst is stored as the DateTime default.
                if (op.cert <= g.dtFirst)
                {
                    op.cert = new DateTime();
                }

                if (op.id == "")
                {
                    // "U" is the same marker the txid constructor checks for.
                    op.id = "U";
                }
            }
            catch
            { }

            //Normalize PF
            pf = pfOverall.ToString().ToUpper();
            if (pf != "")
            {
                // Only the first letter counts: "PASS" becomes "P" and then "2", and "Low" becomes
                // "1". An empty value falls back to pfW1, which is neither uppercased nor cut, so
                // only an exact P, 2, L, 1, H or 3 matches; anything else gives "0".
                pf = pf.Substring(0, 1);
            }
            if (pf == "")
            {
                pf = pfW1;
            }
            switch (pf)
            {
                case "P":
                case "2":
                    pfOverall = "2";
                    break;
                case "L":
                case "1":
                    pfOverall = "1";
                    break;
                case "H":
                case "3":
                    pfOverall = "3";
                    break;
                default:
                    pfOverall = "0";
                    break;
            }

            // A dtexp left unset, before g.dtFirst, takes the test time itself.
            if (dtexp < g.dtFirst)
            {
                dtexp = dt;
            }

            bool b1 = false;
            // On export no insert runs, so b1 stays false and the file branch below always runs.
            if (!pExport)
            {
                b1 = db.sqlExe(sqlInsert);
            }
            // Also runs when g.testtx is set after a successful insert; txid then becomes -1 while
            // b1 stays true, and the syncid update still follows.
            if (!b1 | g.testtx)
            {
                txid = -1;
                // The line is appVer|current time as yyMMddHHmmss|type=ESD followed by key=value
                // pairs, with the valType names parse reads as keys.
                string strTX = g.appVer + "|" + g.dtNow.ToString("yyMMddHHmmss") + "|";
                strTX += "type=ESD";

                strTX += "," + valType.slid + "=" + sl.id;
                strTX += "," + valType.slloc + "=" + sl.loc;
                strTX += "," + valType.dt + "=" + dt.ToString("yyMMddHHmmss");
                strTX += "," + valType.ids + "=" + idsource;

                strTX += "," + valType.id1 + "=" + op.id;
                strTX += "," + valType.id2 + "=" + op.id2;
                strTX += "," + valType.ln + "=" + op.ln;
                strTX += "," + valType.fn + "=" + op.fn;
                strTX += "," + valType.mn + "=" + op.mn;
                strTX += "," + valType.dept + "=" + op.dept;
                strTX += "," + valType.g1 + "=" + op.g1;
                strTX += "," + valType.g2 + "=" + op.g2;
                strTX += "," + valType.req + "=" + op.req;
                strTX += "," + valType.retest + "=" + op.retest;
                strTX += "," + valType.smock + "=" + op.smock;

                strTX += "," + valType.ip + "=" + sl.ip;
                strTX += "," + valType.pfoverall + "=" + pfOverall;
                strTX += "," + valType.el + "=" + pfL;
                strTX += "," + valType.er + "=" + pfR;
                strTX += "," + valType.e1 + "=" + pfW1;
                strTX += "," + valType.e2 + "=" + pfW2;

                strTX += "," + valType.al + "=" + aL;
                strTX += "," + valType.ar + "=" + aR;
                strTX += "," + valType.a1 + "=" + aW1;
                strTX += "," + valType.a2 + "=" + aW2;

                strTX += "," + valType.temp + "=" + temp;
                strTX += "," + valType.rh + "=" + rh;
                strTX += "," + valType.xiraw + "=" + raw;
                strTX += "," + valType.alert + "=" + alert;

                string fName = "";
                if (pFile == "")
                {
                    // Without a file name, lines go to one file per day under g.appPathDB, named
                    // yyMMdd.t6txs.
                    fName = g.appPathDB + g.dtNow.ToString("yyMMdd") + ".t6txs";
                }
                else
                {
                    fName = pFile;
                }
                    
                g.FileAppendAllText(fName, strTX + "\r\n", cG.threadType.tx,this);

                // Export reports true once the line has been handed to g.FileAppendAllText.
                if (pExport)
                {
                    return true;
                }
            }

            // T5 conversion returns the insert result without touching tsd_op.
            if (pIsT5Convert)
                return b1;

            if (!b1)
                err = db.err;
            else
            {
                System.Threading.Thread.Sleep(1);
                // Stamps the operator's tsd_op row with a sync id built from the current time; if
                // this update fails, save returns false even though the log row was inserted.
                sql = "update tsd_op set syncid = '" + g.dtSync(System.DateTime.Now) + "' where id = '" + sqlEsc(op.id) + "'";
                if (pIsT5Convert) { System.Threading.Thread.Sleep(10); }
                if (!db.sqlExe(sql))
                {
                    b1 = false;
                    err = db.err;
                }
            }

            return b1;
        }
        #endregion

        #region Archive
        /// <summary>
        /// Inserts the row into the archive through sqlInsert, which for a pass also runs its
        /// RETESTPASS update on the local db. The local row is deleted only when the archive
        /// returns the same txid, so a failed copy leaves it in place and returns false.
        /// </summary>
        public bool archive(ref cDBArchive pDBA)
        {
            pDBA.sqlExe(sqlInsert);
            string chkTx = pDBA.SelectString("select txid from tsd_logesd where txid ='" + txid.ToString() +"'");
            if (txid.ToString() == chkTx)
                return db.sqlExe("delete from tsd_logesd where txid ='" + txid.ToString() + "'");

            return false;
        }
        #endregion







    }




}
