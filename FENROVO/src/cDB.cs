/*
 * Wraps one SQL Server Compact connection per instance, held in cn, and builds, runs and reads SQL
 * text through it. The constructors create cn but do not open it. The sel, selInt and selDT
 * readers call connect first, while sqlExe and sqlExeTransaction use cn as they find it, so a
 * write must follow a successful connect. Commands and adapters live in the shared cmd and da
 * fields and are replaced on each call, and rowCount and err describe only the latest call. The
 * createSQL list of paired drop and create statements drives both table creation and the tables
 * name list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Data;
using System.Globalization;
using DBNull = System.DBNull;


namespace FENROVO
{
    public class cDB
    {

        private cG g; 
        private cColToEnglish ctoe;

        /// <summary>
        /// The one connection every query and statement in this class runs on; it is built by the
        /// constructors and opened only by connect.
        /// </summary>
        public SqlCeConnection cn;
        /// <summary>
        /// Replaced by each dtGet and selInt call, so after a call it holds that call's adapter;
        /// sel and selDT use their own local adapter instead.
        /// </summary>
        public SqlCeDataAdapter da;
        /// <summary>
        /// Overwritten by every query and statement, so it points at the last one run.
        /// </summary>
        public SqlCeCommand cmd;

        /// <summary>
        /// Raised only by repair, after err has been set, so a handler can read err to learn the
        /// cause.
        /// </summary>
        public event EventHandler _error;

        /// <summary>
        /// The folder from g.appPathDB is joined to dbFile with no separator added, so the folder
        /// value must already end with one for the file name to land inside it.
        /// </summary>
        public string conString 
        { 
            get 
            { 
                return "DataSource=\"" + g.appPathDB + dbFile + "\"; Password='<db-password>'"; 
            }
        }
        /// <summary>
        /// Same file name as conString but under g.appPathLog; the first constructor picks it when
        /// pSupportDB is true.
        /// </summary>
        public string conStringSupport
        {
            get
            {
                return "DataSource=\"" + g.appPathLog + dbFile + "\"; Password='<db-password>'";
            }
        }
        /// <summary>
        /// Each read returns a new, unopened connection on the main file, separate from cn; the
        /// caller owns it and must open and dispose it.
        /// </summary>
        public SqlCeConnection con 
        {
            get { return new SqlCeConnection(conString); }
        }

        /// <summary>
        /// Set by sqlExe and by each statement in sqlExeTransaction, so after a transaction it
        /// holds the count from the last non-empty statement only.
        /// </summary>
        public int rowCount = 0;
        /// <summary>
        /// Read each time conString is built, so changing it later affects con and shrink but not
        /// cn, which keeps the string it was created with.
        /// </summary>
        public string dbFile = "FENROVO.sdf";
        public object dbNullVal = DBNull.Value;
        /// <summary>
        /// Cleared at the start of most calls and set on failure; sqlExe never touches it and logs
        /// instead.
        /// </summary>
        public string err = "";

        public string nl = "Nullable";
        public string nn = "Not Null";
        public string colYN = "Y or N";
        public string colInt = "int";
        public string colVC1 = "varchar(1)";
        public string colVC50 = "varchar(50)";
        public string colDT = "datetime";
        public string n = "No";
        public string y = "Yes";
        public string pk = "Primary Key";

        /// <summary>
        /// Chooses the support-file or main-file connection string once; cn is created closed.
        /// </summary>
        public cDB(ref cG pG, bool pSupportDB)
        {
            g = pG;
            ctoe = new cColToEnglish();
            cn = new SqlCeConnection( pSupportDB ? conStringSupport : conString);
        }

        /// <summary>
        /// cn uses the given string, but conString still comes from g, so con and shrink keep
        /// pointing at the main file whatever string is passed here.
        /// </summary>
        public cDB(ref cG pG, string pConnectString)
        {
            g = pG;
            ctoe = new cColToEnglish();
            cn = new SqlCeConnection(pConnectString);
        }

        /// <summary>
        /// cn is closed first so the file is not held open on it while the engine rewrites it; with
        /// DeleteCorruptedRows, rows that cannot be read are dropped rather than kept. cn is left
        /// closed on success, so callers must connect again before writing.
        /// </summary>
        public bool repair(string pConnectString)
        {
            err = "";
            try
            {
                cn.Close();
                SqlCeEngine en = new SqlCeEngine(pConnectString);
                en.Repair(pConnectString, RepairOption.DeleteCorruptedRows); 
            }
            catch (Exception ex)
            {
                err = ex.Message;
                _error(this, EventArgs.Empty);  
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both branches format with the current culture's DateTime.ToString; only the non-Oracle
        /// branch wraps the text in single quotes to make a string literal.
        /// </summary>
        public string dtO(bool pOracle, DateTime pDT)
        {
            if (pOracle)
            {
                return pDT.ToString();
            }
            else return "'" + pDT.ToString() + "'";
        }

        /// <summary>
        /// Writes by column position with no conversion; the row's column type decides whether the
        /// assignment is accepted.
        /// </summary>
        public void drSetStr(int pColNum, DataRow pRow, string pValue)
        {
            pRow[pColNum] = pValue;
        }

        /// <summary>
        /// Any exception from Field&lt;string&gt;, such as a missing column or a column of another
        /// type, yields an empty string instead of reaching the caller.
        /// </summary>
        public string drStr(string pColName, DataRow pRow)
        {
            try
            {
                return g.nvl(pRow.Field<string>(pColName));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The two-argument form returns -1 for every failure, so any negative result, including a
        /// real stored negative, is replaced by pDefault; e.g. a stored -5 with pDefault 0 returns
        /// 0.
        /// </summary>
        public int drInt(string pColName, DataRow pRow, int pDefault)
        {
            int i = drInt(pColName, pRow);
            return i < 0 ? pDefault : i;
        }

        /// <summary>
        /// Tries the column as a typed int first; if that throws (for instance the column holds
        /// text), the value is read as a string and passed to g.toInt, and if that also throws the
        /// result is -1.
        /// </summary>
        public int drInt(string pColName, DataRow pRow)
        {
            int i;
            try
            {
                i = pRow.Field<int>(pColName);
            }
            catch
            {
                try
                {
                    i = g.toInt(pRow.Field<string>(pColName));
                }
                catch
                {
                    i = -1;
                }
            }   
            return i;
        }

        /// <summary>
        /// The column value is turned into text with ToString before g.isTrue sees it, so any
        /// column type works; a missing column gives false.
        /// </summary>
        public bool drBool(string pColName, DataRow pRow)
        {
            try
            {
                return g.isTrue(pRow[pColName].ToString());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// No exception handling here: a missing column, or a DBNull value that
        /// Field&lt;DateTime&gt; cannot convert, throws to the caller.
        /// </summary>
        public DateTime drDT(string pColName,  DataRow pRow)
        {
            return pRow.Field<DateTime>(pColName); 
        }

        /// <summary>
        /// Trims two log tables once they pass 1000 rows. Each block has its own try so a failure
        /// in the first does not skip the second, and selInt returning -1 on a failed count means
        /// no delete runs.
        /// </summary>
        public void dbFix()
        {
            try
            {
                int i = selInt("select count(*) from tsd_alertlog");
                if (i > 1000)
                {
                    // Every row of tsd_alertlog goes, not just the oldest.
                    sqlExe("delete from tsd_alertlog");
                }
            }
            catch
            {
            }

            try
            {
                int i = selInt("select count(*) from tsd_proch");
                if (i > 1000)
                {
                    // Only rows dated earlier than g.dt0000 applied to the newest dt are removed,
                    // so the latest rows stay.
                    DateTime dt = selDateTime("select max(dt) from tsd_proch");
                    dt = g.dt0000(dt);
                    // The cutoff is written as a quoted current-culture date string, the same
                    // format sel returns dates in.
                    sqlExe("delete from tsd_proch where dt < '" + dt.ToString() + "'");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on cn as it stands without calling connect. Returns true only when ExecuteNonQuery
        /// returns normally; every failure is logged through g.logIt with the SQL text appended
        /// after g.pipe, and err is left unchanged.
        /// </summary>
        public bool sqlExe(string pSQL)
        {
            try
            {
                try
                {
                    cmd = new SqlCeCommand(pSQL, cn);
                    rowCount = cmd.ExecuteNonQuery();
                    return true;
                }
                catch (AccessViolationException ex)
                {
                    g.logIt(cG.sysLogType.err, cG.threadType.db, "cDB:sqlExe", "AccessViolationException",  ex.Message + g.pipe + pSQL);
                    return false;
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.db, "cDB:sqlExe", "Exception",  ex.Message + g.pipe + pSQL);
                return false;
            }
        }

        /// <summary>
        /// Runs the statements in one transaction, given to the command as SQL CE needs, skipping
        /// an empty one: when one fails none is kept, and its message is left in err.
        /// </summary>
        public bool sqlExeTransaction(params string[] pSQL)
        {
            // Created before the try so the catch block can still read cmd.Transaction and
            // cmd.CommandText.
            cmd = new SqlCeCommand("", cn);
            try
            {
                cmd.Transaction = cn.BeginTransaction();
                foreach (string s in pSQL)
                {
                    if (s == "") continue;
                    cmd.CommandText = s;
                    rowCount = cmd.ExecuteNonQuery();
                }
                // An empty argument list reaches this point with nothing run, commits an empty
                // transaction and returns true.
                cmd.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Transaction is null when BeginTransaction itself threw, for example on a closed
                // cn, so the rollback is guarded; the logged CommandText is the failing statement,
                // or empty if the failure came before the loop.
                if (cmd.Transaction != null) { cmd.Transaction.Rollback(); }
                err = ex.Message;
                g.logIt(cG.sysLogType.err, cG.threadType.db, "cDB:sqlExeTransaction", "Exception", ex.Message + g.pipe + cmd.CommandText);
                return false;
            }
        }

        /// <summary>
        /// A string[] argument binds here rather than to the params object overload, so array
        /// strings are quoted as given, with no apostrophe escaping and no NULL handling; e.g.
        /// {"a","b"} gives " values ('a','b')".
        /// </summary>
        public string values(string[] pS)
        {
            string s = " values ('";

            for (int i = 0; i < pS.Length; i++)
            {
                s = s + pS[i] + (i < pS.Length - 1 ? "','" : "'");
            }
            return s + ")";
        }

        /// <summary>
        /// Builds a values clause by element type. Text, and any type whose full name contains
        /// FENROVO, is quoted after g.sqlapostrophe; a bool is quoted as True or False; a date is
        /// quoted in current-culture text; other types such as numbers go in unquoted. Null
        /// elements are first replaced by "" and text elements by their escaped form inside the
        /// caller's array, so an array passed directly is changed.
        /// </summary>
        public string values(params object[] pS)
        {         
            string s = " values ('";
            for (int i = 0; i < pS.Length; i++)
            {
                if (pS[i] == null) pS[i] = "";
                string t = pS[i].GetType().ToString();

                if (t.Contains("String") || t.Contains("FENROVO"))
                {
                    if (g.nvl(pS) == "")
                    {
                        // Removes the quote that opened this slot so NULL stands unquoted, and the
                        // ",'" separator reopens a quote for the next element.
                        s = g.trimEndChar(s, "'");
                        s = s + "NULL" + (i < pS.Length - 1 ? ",'" : "");
                    }
                    else
                    {
                        pS[i] = g.sqlapostrophe(pS[i].ToString());
                        s = s + pS[i] + (i < pS.Length - 1 ? "','" : "'");
                    }
                }
                else if (t.Contains("Bool"))
                {
                    s = s + pS[i].ToString() + (i < pS.Length - 1 ? "','" : "'");
                }
                else if (t.Contains("Date"))
                {
                    // A default DateTime (DateTime.MinValue) falls below this year-200 bound, so
                    // an unset date is stored as NULL rather than as a literal.
                    if ((DateTime)pS[i] < new DateTime(200, 1, 1, 1, 1, 1))
                    {
                        s = g.trimEndChar(s, "'");
                        s = s + "NULL" + (i < pS.Length - 1 ? ",'" : "");
                    }
                    else
                    {
                        s = s + pS[i].ToString() + (i < pS.Length - 1 ? "','" : "'");
                    }
                }
                else
                {
                    // Unquoted values use the same trick as NULL: e.g. values(5, "x") strips the
                    // opening quote to " values (5,'" and then appends x' to end as " values
                    // (5,'x')".
                    s = g.trimEndChar(s, "'");
                    s = s + pS[i] + (i < pS.Length - 1 ? ",'" : "");
                }
            }
         
            return s + ")";
        }

        /// <summary>
        /// Applies the same type rules as values, but pairs each value with pCols at the same index
        /// to build a set clause. pCols needs at least as many entries as pS. No where clause is
        /// added; e.g. columns {"name","cnt"} with values {"abc", 3} give " set name='abc',cnt=3".
        /// </summary>
        public string valuesUpdate(List<string> pCols, object[] pS)
        {
            string s = " set ";

            for (int i = 0; i < pS.Length; i++)
            {
                if (pS[i] == null) pS[i] = "";
                string t = pS[i].GetType().ToString();
 
                if (t.Contains("String") || t.Contains("FENROVO"))
                {
                    if (g.nvl(pS) == "")
                    {
                        s = g.trimEndChar(s, "'");
                        s = s + pCols[i] + "=NULL" + (i < pS.Length - 1 ? "," : "");
                    }
                    else
                    {
                        pS[i] = g.sqlapostrophe(pS[i].ToString());
                        s = s + pCols[i] + "='" + pS[i] + (i < pS.Length - 1 ? "'," : "'");
                    }
                }
                else if (t.Contains("Bool"))
                {
                    s = s + pCols[i] + "='" + pS[i].ToString() + (i < pS.Length - 1 ? "'," : "'");
                }
                else if (t.Contains("Date"))
                {
                    if ((DateTime)pS[i] < new DateTime(200, 1, 1, 1, 1, 1))
                    {
                        s = g.trimEndChar(s, "'");
                        s = s + pCols[i] + "=NULL" + (i < pS.Length - 1 ? "," : "");
                    }
                    else
                    {
                        s = s + pCols[i] + "='" + pS[i].ToString() + (i < pS.Length - 1 ? "'," : "'");
                    }
                }
                else
                {
                    s = g.trimEndChar(s, "'");
                    s = s + pCols[i] + "=" + pS[i] + (i < pS.Length - 1 ? "," : "");
                }
            }

            return s;
        }

        /// <summary>
        /// Only binds the SQL to cn; nothing runs yet. If construction throws, the returned adapter
        /// has no select command and err holds the message.
        /// </summary>
        public SqlCeDataAdapter getDA(string pSQL)
        {
            err = "";
            try
            {
                return new SqlCeDataAdapter(pSQL, cn);
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return new SqlCeDataAdapter();
            }
        }

        /// <summary>
        /// Fill adds rows to the caller's table rather than replacing them, so reusing one table
        /// across calls accumulates rows. Fill opens a closed cn for the call and closes it again.
        /// A failure returns false without setting err.
        /// </summary>
        public bool dtGet(string pSQL, ref DataTable pDT)
        {
            try
            {
                err = "";
                da = new SqlCeDataAdapter(pSQL, cn);
                da.Fill(pDT);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The first cell, as text from sel, is parsed with DateTime.Parse in the current culture,
        /// matching the culture sel formats with. No rows, a NULL, or unparsable text all return
        /// g.dtFirst.
        /// </summary>
        public DateTime selDateTime(string pSQL)
        {
            DateTime dt = g.dtFirst; 
            try
            {
                dt = DateTime.Parse(sel(pSQL));
            }
            catch
            {
            }
            return dt;
            
        }

        /// <summary>
        /// Returns an empty table when connect fails, with connect's message in err. A query error
        /// leaves whatever Fill loaded and puts the message in err, so an empty result and a failed
        /// one are told apart only through err.
        /// </summary>
        public DataTable selDT(string pSQL)
        {
            err = ""; 
            DataTable dt = new DataTable();
            if (!connect()) return dt;

            cmd = new SqlCeCommand(pSQL, cn);
            SqlCeDataAdapter da = new SqlCeDataAdapter();

            da.SelectCommand = cmd; 
            // The table's Locale governs its own string comparison and sorting; it is set from the
            // installed UI culture rather than the thread culture.
            dt.Locale = System.Globalization.CultureInfo.InstalledUICulture;
            
            try
            {
                da.Fill(dt);
            }
            catch (SqlCeException ex)
            {
                err = ex.Message;
            }
            catch (Exception ex)
            {
                err = ex.Message;       
            }
            finally { }
            return dt;
        }

        /// <summary>
        /// Returns the first column of the first row as text. No rows, a NULL cell (whose ToString
        /// is empty) and any error all give "", so err is the only sign of failure.
        /// </summary>
        public string sel(string pSQL)
        {
            string s = "";
            err = ""; 
            DataTable dt = new DataTable();
            if (!connect()) return "";

            cmd = new SqlCeCommand(pSQL, cn);
            SqlCeDataAdapter da = new SqlCeDataAdapter();

            da.SelectCommand = cmd; 
            dt.Locale = System.Globalization.CultureInfo.InstalledUICulture;
            
            
            try
            {
                da.Fill(dt);
                if (dt.Rows.Count > 0) s = dt.Rows[0].ItemArray[0].ToString();
                if (s == null) s = "";
            }
            catch (SqlCeException ex)
            {
                err = ex.Message;
            }
            catch (Exception ex)
            {
                err = ex.Message;       
            }
            finally { }
            return g.nvl(s);
        }

        /// <summary>
        /// The first cell must already be typed int: no rows, NULL, or a cell of another type such
        /// as bigint or text throws inside the try and returns -1 with the message in err.
        /// </summary>
        public int selInt(string pSQL)
        {
            err = "";
            int i = -1;
            DataTable dt = new DataTable();
            if (!connect()) return i;

            cmd = new SqlCeCommand(pSQL, cn);
            da = new SqlCeDataAdapter();
            
            da.SelectCommand = cmd; 
            dt.Locale = System.Globalization.CultureInfo.InstalledUICulture;
            
             try
             {
                 da.Fill(dt);
                 i = dt.Rows[0].Field<int>(dt.Columns[0].ColumnName); 
             }
             catch (SqlCeException ex)
             {
                err = ex.Message;
             }
             catch (Exception ex)
             {
                err = ex.Message;       
             }
             finally { }
             return i;
        }

        /// <summary>
        /// Builds its own engine on conString, so it always compacts the main file even when this
        /// instance was created for the support file or a custom string; every failure is ignored.
        /// </summary>
        public void shrink()
        {
            try
            {
                SqlCeEngine en = new SqlCeEngine(conString);
                
                en.Shrink();
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Reports only the Open state; a connection in any other state, including broken, counts
        /// as not connected.
        /// </summary>
        public bool isConnected()
        {
            try
            {
                return cn.State == ConnectionState.Open; 
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Opens cn only when it is not already open, so repeated calls are cheap. The result is
        /// checked against the state after Open, and any failure returns false with the message in
        /// err.
        /// </summary>
        public bool connect()
        {
            err = "";
            try
            {
                if (cn.State != ConnectionState.Open) cn.Open();
                return cn.State == ConnectionState.Open;
            }
            catch (SqlCeException ex)
            {
                err = ex.Message;
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            return false; 
        }

        /// <summary>
        /// Closing an already closed connection does nothing, so this returns true in that case as
        /// well.
        /// </summary>
        public bool disconnect()
        {
            try
            {
                cn.Close();
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message; 
            }
            return false;
        }

        /// <summary>
        /// Rebuilt from createSQL on each read: the third space-separated word of each create
        /// statement is the table name, e.g. "create table tsd_admin (id ..." gives tsd_admin.
        /// Names keep createSQL order, and drop lines are skipped because they do not contain
        /// "create".
        /// </summary>
        public List<string> tables
        {
            get
            {
                List<string> ss = new List<string>();
                foreach (string s in createSQL)
                {
                    if (s.Contains("create"))
                    { 
                        ss.Add(s.Split(' ')[2]);
                    }
                }
                return ss;
            }
        }

        /// <summary>
        /// Every statement containing the name followed by a space runs, which is the table's drop
        /// and then its create, so each requested table is recreated empty. The trailing space
        /// keeps tsd_proc from also matching tsd_proch.
        /// </summary>
        public bool createTables(List<string> pTables)
        {
            err = "";
            try
            {
                foreach (string pTable in pTables)
                {
                    foreach (string s in createSQL)
                    {
                        // sqlExe reports failure by its return value, which is ignored here, so a
                        // drop on a missing table is just logged and the create after it still
                        // runs.
                        if (s.Contains(pTable + " ")) sqlExe(s);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs every drop and create in createSQL order, recreating all tables empty. Failed
        /// statements are only logged by sqlExe, so the result is true unless an exception escapes
        /// the loop.
        /// </summary>
        public bool createTables()
        {
            try
            {
                foreach (string s in createSQL) sqlExe(s);
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Only builds the delete statements; nothing is run here. Tables such as tsd_pref,
        /// tsd_smartlog and tsd_schedule are not in the list and keep their rows.
        /// </summary>
        public List<string> opsClearSQL()
        {
            List<string> ss = new List<string>();
            ss.Add("delete from tsd_admin ");
            ss.Add("delete from tsd_alertemail");
            ss.Add("delete from tsd_dept ");
            ss.Add("delete from tsd_deptmgr ");
            ss.Add("delete from tsd_emailext ");
            ss.Add("delete from tsd_emaillist ");
            ss.Add("delete from tsd_emaillistmember ");
            ss.Add("delete from tsd_group1 ");
            ss.Add("delete from tsd_group2 ");
            ss.Add("delete from tsd_logac ");
            ss.Add("delete from tsd_logESD ");
            ss.Add("delete from tsd_logtc ");
            ss.Add("delete from tsd_op ");
            ss.Add("delete from tsd_opd ");
            ss.Add("delete from tsd_oph ");
            ss.Add("delete from tsd_opleave ");
            return ss;
        }
   
        /// <summary>
        /// A new list is built on each read. Each drop must come before its create so running the
        /// list in order rebuilds a table empty, and each create must keep the name as its third
        /// space-separated word for tables to find it.
        /// </summary>
        public List<string> createSQL
        {
            get
            {
                List<string> ss = new List<string>();
                ss.Add("drop table tsd_admin ");
                ss.Add("create table tsd_admin (id nvarchar(50), pw nvarchar(100), pwexp datetime, depts nvarchar(4000), primary key (id))");
                ss.Add("drop table tsd_alert ");
                ss.Add("create table tsd_alert (typ nvarchar(100), enabled nvarchar(5), dtlast datetime, pref nvarchar(2000), emaillists nvarchar(1000), primary key (typ))");
                ss.Add("drop table tsd_alertemail");
                ss.Add("create table tsd_alertemail (typ nvarchar(100), email nvarchar(100), name nvarchar(100), primary key (typ, email))");
                ss.Add("drop table tsd_alertlog ");
                ss.Add("create table tsd_alertlog (dt datetime, typ nvarchar(100), msg nvarchar(2000), recipients nvarchar(2000), primary key (dt, typ))");
                ss.Add("drop table tsd_dbupdate ");
                ss.Add("create table tsd_dbupdate (no nvarchar(50), typ nvarchar(100), sql nvarchar(4000), result nvarchar(4000), primary key (no))");
                ss.Add("drop table tsd_dept ");
                ss.Add("create table tsd_dept (name nvarchar(100), primary key (name))");
                ss.Add("drop table tsd_deptmgr ");
                ss.Add("create table tsd_deptmgr (dept nvarchar(100), id nvarchar(50), primary key (dept, id))");
                ss.Add("drop table tsd_emailext ");
                ss.Add("create table tsd_emailext (name nvarchar(100), email nvarchar(100), primary key (email))");
                ss.Add("drop table tsd_emaillist ");
                ss.Add("create table tsd_emaillist (id int, name nvarchar(100), primary key (id))");
                ss.Add("drop table tsd_emaillistmember ");
                ss.Add("create table tsd_emaillistmember (id nvarchar(100), name nvarchar(100), email nvarchar(100), primary key (id, email))");
                ss.Add("drop table tsd_group1 ");
                ss.Add("create table tsd_group1 (name nvarchar(100), primary key (name))");
                ss.Add("drop table tsd_group2 ");
                ss.Add("create table tsd_group2 (name nvarchar(100), primary key (name))");
                ss.Add("drop table tsd_leavetype ");
                ss.Add("create table tsd_leavetype (name nvarchar(100), primary key (name))");
                ss.Add("drop table tsd_logac ");
                ss.Add("create table tsd_logac (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, code nvarchar(50), opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), raw nvarchar(100), primary key (txid))");
                ss.Add("drop table tsd_logESD ");
                ss.Add("create table tsd_logESD (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, dtexp datetime, opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), req nvarchar(5), smock nvarchar(5), retest nvarchar(5), periodic  nvarchar(5), cert datetime, pfoverall nvarchar(5), pfl nvarchar(5), pfr nvarchar(5), pfw1 nvarchar(5), pfw2 nvarchar(5), al nvarchar(50), ar nvarchar(50), aw1 nvarchar(50), aw2 nvarchar(50), temp nvarchar(5), rh nvarchar(5), raw nvarchar(100), alert nvarchar(1000), primary key (txid))");
                ss.Add("drop table tsd_logtc ");
                ss.Add("create table tsd_logtc (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, code nvarchar(50), opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), raw nvarchar(100), primary key (txid))");
                ss.Add("drop table tsd_op ");
                ss.Add("create table tsd_op (id nvarchar(50), admin nvarchar(5), cert datetime, dept nvarchar(100), email nvarchar(100), fn nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), id2 nvarchar(50), idexp datetime, keypad nvarchar(5), ln nvarchar(100), mgr nvarchar(5), mn nvarchar(100), periodic nvarchar(5), pin nvarchar(50), pinexp datetime, pinretries nvarchar(5), pw nvarchar(100), pwexp datetime, req nvarchar(5), retest nvarchar(5), shift nvarchar(100), smock nvarchar(5), sms nvarchar(100), smscarrier nvarchar(100), cdt datetime, mdt datetime, syncid nvarchar(20), primary key (id)) ");
                ss.Add("drop table tsd_oph ");
                ss.Add("create table tsd_oph (dt datetime, id nvarchar(50), lnf nvarchar(200), property nvarchar(100), valold nvarchar(512), valnew nvarchar(512), primary key (id, dt, property)) ");
                ss.Add("drop table tsd_opd ");
                ss.Add("create table tsd_opd (id nvarchar(50), id2 nvarchar(50), syncid nvarchar(20), primary key (id, syncid)) ");
                ss.Add("drop table tsd_opleave ");
                ss.Add("create table tsd_opleave (id nvarchar(50), dt datetime, typ nvarchar(100), primary key (id, dt)) ");
                ss.Add("drop table tsd_proc ");
                ss.Add("create table tsd_proc (pid nvarchar(100), ena nvarchar(5), dt datetime, typ nvarchar(100), name nvarchar(100), sec nvarchar(10), reccnt int, statuscnt int, status nvarchar(4000), primary key (pid))");
                ss.Add("drop table tsd_proch ");
                ss.Add("create table tsd_proch (pid nvarchar(100), ena nvarchar(5), dt datetime, typ nvarchar(100), name nvarchar(100), sec nvarchar(10), reccnt int, statuscnt int, status nvarchar(4000),  primary key (pid, dt))");
                ss.Add("drop table tsd_pref ");
                ss.Add("create table tsd_pref (name nvarchar(100), val nvarchar(4000), primary key (name))");
                ss.Add("drop table tsd_schedule ");
                ss.Add("create table tsd_schedule (id int, typ nvarchar(50), ena nvarchar(5), dtlastproc datetime, tod nvarchar(5), dow nvarchar(10), vals nvarchar(4000), elists nvarchar(4000), filterdepts nvarchar(4000), filtershifts nvarchar(4000), filterg1s nvarchar(4000), filterg2s nvarchar(4000), primary key (id))");
                ss.Add("drop table tsd_schedulelog ");
                ss.Add("create table tsd_schedulelog (idx int, id int, typ nvarchar(50), dt datetime, name nvarchar(500), tod nvarchar(5), dow nvarchar(10), msg nvarchar(4000), primary key (idx))");
                ss.Add("drop table tsd_shift ");
                ss.Add("create table tsd_shift (name nvarchar(100), ts nvarchar(5), te nvarchar(5), teci nvarchar(5), dow nvarchar(7), primary key (name))");
                ss.Add("drop table tsd_smartlog ");
                ss.Add("create table tsd_smartlog (id int, ena nvarchar(5), accode nvarchar(5), acESDpass nvarchar(5), acESDtest nvarchar(5), adminbarcode nvarchar(5), admincode nvarchar(5), admintimeout nvarchar(5), calexp datetime, diaglogbarcode nvarchar(5), diaglogcom nvarchar(5), diaglogtouch nvarchar(5), diaglognet nvarchar(5), dpena nvarchar(5), dprh nvarchar(5), dptemp nvarchar(5), ESDoverride nvarchar(5), footplate nvarchar(5), footplatever nvarchar(50), hours nvarchar(4000), hoursena nvarchar(5), humiditylast nvarchar(5), idlength nvarchar(5), idstart nvarchar(5), imagescanfile nvarchar(500), imagescanset nvarchar(5), imagescantype nvarchar(50), ip nvarchar(100), language nvarchar(50), lap nvarchar(5),  lfh nvarchar(5), lfl nvarchar(5), loc nvarchar(100), loginid nvarchar(5), loginid2 nvarchar(5), loginunknown nvarchar(5), lwh nvarchar(5), lwl nvarchar(5), mac nvarchar(20), macloc nvarchar(5), mode nvarchar(20), model nvarchar(100), netservices nvarchar(5), nologinpassrelayactivate nvarchar(5), nologintest nvarchar(5), ntp nvarchar(5), ntpserver nvarchar(100), opacdept nvarchar(4000), opacena nvarchar(5), opacg1 nvarchar(4000), opacg2 nvarchar(4000), opacshift nvarchar(4000), opcertreq nvarchar(5),  pindays nvarchar(5), pinena nvarchar(5), pinretries nvarchar(5), rbarcode nvarchar(5), relay nvarchar(5), reload nvarchar(5), restarttod nvarchar(10), rhid nvarchar(5), rkeypad nvarchar(5), rserial nvarchar(5), sn nvarchar(100), showanalog nvarchar(5), showloc nvarchar(5), tccode nvarchar(5), tcESD nvarchar(5), tcin nvarchar(5), tcout nvarchar(5), tempscale nvarchar(5), templast nvarchar(5), timeformat nvarchar(50), timeoffset nvarchar(5),  timerlap nvarchar(5), timerled nvarchar(5), timertest nvarchar(5), touchdisable nvarchar(5), unknowniddisplay nvarchar(5), unknownidtest nvarchar(5), ver nvarchar(100), volume nvarchar(5), unknownidpreventrelay nvarchar(5), opcertreqac nvarchar(5), primary key (id))");
                ss.Add("drop table tsd_smartlogmonitor ");
                ss.Add("create table tsd_smartlogmonitor (id nvarchar(5), status nvarchar(4000), dtstatus datetime, ver nvarchar(100), txtoday nvarchar(5), dtlasttx datetime, txcountmeter nvarchar(7), idcount nvarchar(5), id2count nvarchar(5), primary key (id))");
                ss.Add("drop table tsd_synclog ");
                ss.Add("create table tsd_synclog (syncid nvarchar(20), dt datetime, ip nvarchar(100), val nvarchar(4000), primary key (syncid))");
                ss.Add("drop table tsd_syserr ");
                ss.Add("create table tsd_syserr (dt datetime, procid nvarchar(500), err nvarchar(4000), data nvarchar(4000), primary key (dt, procid))");
                return ss; 
            }
        }

  
        /// <summary>
        /// Yields -1 when the count query fails, the same as selInt.
        /// </summary>
        public int opCount
        {
            get
            {
                return selInt("select count(id) from tsd_op");
            }
        }

        /// <summary>
        /// Like opCount, yields -1 on failure rather than 0.
        /// </summary>
        public int slCount
        {
            get
            {
                return selInt("select count(id) from tsd_smartlog");
            }
        }

        /// <summary>
        /// Each read runs the count query, and when the count is below 1, including the -1 failure
        /// value, calls g.mb with the prompt before returning false.
        /// </summary>
        public bool isOps
        {
            get
            {
                if (opCount < 1)
                {
                    g.mb("Create a list of operators first", "No Operators");
                    return false;
                }
                else return true;
            }
        }


    }
}
