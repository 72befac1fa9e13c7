/*
 * Wraps a single SQL Server Compact database file at dbDir+dbFile. The shared connection is opened
 * by connect(), and the Select* helpers use it, returning an empty or default value on failure and
 * recording the message in err. The DataRow helpers read typed column values with fallbacks. The
 * values overloads build the text of an insert's values clause, and createSQL drops and re-creates
 * three log tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    public class cDBArchive
    {
        /// <summary>
        /// Supplies nvl, toInt, isTrue and appPathDB for the helpers below.
        /// </summary>
        AppUtilities g;
        /// <summary>
        /// Shared by every query method; it is opened by connect() and stays open until
        /// disconnect().
        /// </summary>
        public SqlCeConnection connection;
        public SqlCeDataAdapter dataAdapter;
        /// <summary>
        /// Overwritten by each sqlExe and Select* call, so it holds only the latest command.
        /// </summary>
        public SqlCeCommand cmd;
        /// <summary>
        /// Built on every read, so it reflects the dbDir that the constructor replaced.
        /// </summary>
        public string conString { get { return "DataSource=\"" + dbDir + dbFile + "\"; Password='<DB_PASSWORD>'"; } }
        /// <summary>
        /// Returns a fresh, unopened connection on each read, separate from the shared connection
        /// field.
        /// </summary>
        public SqlCeConnection Connection
        {
            get
            {
                return new SqlCeConnection(conString);
            }
        }
        public string dbDir = @"C:\Program Files\FENROVO\DB\";
        public string dbFile = "FENROVO_Archive.sdf";
        public object dbNullVal = DBNull.Value;
        /// <summary>
        /// Holds the last exception message and is never cleared on success, so callers should read
        /// it only after a false or default result.
        /// </summary>
        public string err = "";


        /// <summary>
        /// dbDir must be set from g.appPathDB before the connection is built, because conString
        /// reads it; the connection is not opened here.
        /// </summary>
        public cDBArchive(ref AppUtilities pG)
        {
            g = pG;
            dbDir = g.appPathDB;
            connection = new SqlCeConnection(conString);
        }
        #region dr
        public void drSetStr(int pColNum, DataRow pRow, string pValue)
        {
            pRow[pColNum] = pValue;
        }
        /// <summary>
        /// Any exception, such as a missing column or a non-string column type, yields "".
        /// </summary>
        public string drStr(string pColName, DataRow pRow)
        {
            try 
	        {	        
                return g.nvl(pRow.Field<string>(pColName));
                
	        } catch {
                return "";
            }
        }
        /// <summary>
        /// Any negative result counts as missing, so a stored -5 also returns pDefault, because the
        /// two-argument overload uses -1 to signal failure.
        /// </summary>
        public int GetRowInt(string pColName, DataRow pRow, int pDefault)
        {
            int i = GetRowInt(pColName, pRow);
            return i < 0 ? pDefault : i;
        }
        /// <summary>
        /// First tries the column as an int, then as a string parsed by g.toInt, and returns -1 if
        /// both throw.
        /// </summary>
        public int GetRowInt(string pColName, DataRow pRow)
        {
            int i;
            try
            {
                i = pRow.Field<int>(pColName);

            }
            catch (Exception)
            {
                try
                {
                    i = g.toInt(pRow.Field<string>(pColName));
                }
                catch { i = -1; }
            }
            return i;

        }
        /// <summary>
        /// The column's ToString is interpreted by g.isTrue; a missing column gives false.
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
        /// There is no fallback, so a missing column or DBNull throws to the caller.
        /// </summary>
        public DateTime GetRowDateTime(string pColName, DataRow pRow)
        {
            return pRow.Field<DateTime>(pColName);
        }
        #endregion
        #region sqlCommand
        /// <summary>
        /// Does not call connect(), so the shared connection must already be open; on failure it
        /// stores the message in err and returns false.
        /// </summary>
        public bool sqlExe(string pSQL)
        {
            try
            {
                cmd = new SqlCeCommand(pSQL, connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }

            return true;
        }
        #endregion
        #region cmdBuilder
        /// <summary>
        /// Each element is quoted and escaped: {"a","O'B"} gives " values ('a','O''B')".
        /// </summary>
        public string values(string[] pS)
        {
            string ret = " values ('";
            for (int i = 0; i < pS.Length; i++)
            {
                ret = ret + sqlText(pS[i]) + (i < pS.Length - 1 ? "','" : "'");
            }
            return ret + ")";
        }
        /// <summary>
        /// Doubles single quotes so that the value stays inside its quoted literal.
        /// </summary>
        private string sqlText(object pValue)
        {
            return pValue == null ? "" : pValue.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Replaces null elements of the caller's array with "" in place. Strings, and types whose
        /// name contains "FENROVO" (the project's own enums), are quoted, and an empty one becomes NULL. Bools and dates are
        /// quoted using ToString(). Any other type is inserted unquoted.
        /// </summary>
        public string values(object[] pS)
        {
            string ret = " values ('";
            for (int i = 0; i < pS.Length; i++)
            {
                if (pS[i] == null) pS[i] = "";
                string sType = pS[i].GetType().ToString();
                // Checks the runtime type name, so any type whose full name contains "FENROVO" is
                // handled like a string.
                if (sType.Contains("String") || sType.Contains("FENROVO"))
                {
                    //is there a nvl?  then null
                    if (g.nvl(pS[i]) == "") { ret = ret.TrimEnd('\'') + "NULL" + (i < pS.Length - 1 ? ",'" : ""); }
                    else ret = ret + sqlText(pS[i]) + (i < pS.Length - 1 ? "','" : "'");
                }
                else if (sType.Contains("Bool"))
                {
                    // ToString gives "True" or "False" inside the quotes.
                    ret = ret + pS[i].ToString() + (i < pS.Length - 1 ? "','" : "'");
                }
                else if (sType.Contains("Date"))
                {
                    // Dates before year 200, such as default(DateTime) in year 1, are written as
                    // NULL.
                    if ((DateTime)pS[i] < new DateTime(200, 1, 1, 1, 1, 1))
                    {
                        ret = ret.TrimEnd('\'') + "NULL" + (i < pS.Length - 1 ? ",'" : "");
                    }
                    else ret = ret + pS[i].ToString() + (i < pS.Length - 1 ? "','" : "'");
                }
                else
                {
                    // Numbers go in unquoted: {5,"x"} gives " values (5,'x')", since the trim
                    // removes the opening quote before 5.
                    ret = ret.TrimEnd('\'') + pS[i] + (i < pS.Length - 1 ? ",'" : "");
                }
            }
            return ret + ")";
        }
        #endregion
        #region dataTable
        /// <summary>
        /// Returns an adapter on the shared connection without filling anything.
        /// </summary>
        public SqlCeDataAdapter getDA(string pSQL)
        {
            return new SqlCeDataAdapter(pSQL, connection);
        }
        /// <summary>
        /// Fill adds rows to the caller's existing table; on an exception it returns false without
        /// setting err.
        /// </summary>
        public bool dtGet(string pSQL, ref DataTable pDT)
        {
            try
            {
                dataAdapter = new SqlCeDataAdapter(pSQL, connection);
                dataAdapter.Fill(pDT);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Leaves the shared connection open. If connect() fails, it returns an empty table; if
        /// Fill fails, it returns whatever was loaded and sets err.
        /// </summary>
        public DataTable SelectTable(string pSQL)
        {
            DataTable DT = new DataTable();

            if (!connect()) { return DT; }  

            cmd = new SqlCeCommand(pSQL, connection);
            SqlCeDataAdapter adapter = new SqlCeDataAdapter();
            adapter.SelectCommand = cmd;
            // Sets the table's culture to the installed UI culture; the same is done in
            // SelectString and SelectInt.
            DT.Locale = System.Globalization.CultureInfo.InstalledUICulture;

            try
            {
                adapter.Fill(DT);
            }
            catch (SqlCeException sqlceprobs)
            {
                err = sqlceprobs.Message;
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            finally
            {               
            }
            return DT;
        }
        #endregion
        #region selSingleValue
        /// <summary>
        /// Returns the first column of the first row as text, or "" when there are no rows;
        /// DBNull's ToString is also "".
        /// </summary>
        public string SelectString(string pSQL)
        {
            string ret = "";
            DataTable DT = new DataTable();

            if (!connect()) { return ""; } 
	
            cmd = new SqlCeCommand(pSQL, connection);
            SqlCeDataAdapter adapter = new SqlCeDataAdapter();
            adapter.SelectCommand = cmd;
            DT.Locale = System.Globalization.CultureInfo.InstalledUICulture;
            try
            {
                adapter.Fill(DT);
                if(DT.Rows.Count>0) ret= DT.Rows[0].ItemArray[0].ToString();
                if(ret==null)ret="";
            }
            catch (SqlCeException sqlceprobs)
            {
                err = sqlceprobs.Message;
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            finally
            {                
            }
            return g.nvl(ret);
        }
        /// <summary>
        /// Returns -1 when connect() fails, when there are no rows (Rows[0] throws and is caught),
        /// or when the first column is not an int.
        /// </summary>
        public int SelectInt(string pSQL)
        {
            int ret = -1;
            DataTable DT = new DataTable();
            
            if (!connect()) { return ret; } 

            cmd = new SqlCeCommand(pSQL, connection);
            dataAdapter = new SqlCeDataAdapter();
            dataAdapter.SelectCommand = cmd;
            DT.Locale = System.Globalization.CultureInfo.InstalledUICulture;
            try
            {
                dataAdapter.Fill(DT);
                ret = DT.Rows[0].Field<int>(DT.Columns[0].ColumnName);
            }
            catch (SqlCeException sqlceprobs)
            {
                err = sqlceprobs.Message;
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            finally
            {

            }
            return ret;
        }
        /// <summary>
        /// Runs on a separate engine built from conString, and any exception is silently ignored.
        /// </summary>
        public void shrink()
        {
            try
            {
                SqlCeEngine e = new SqlCeEngine(conString);
                e.Shrink();
            }
            catch { }
        }
        #endregion
        #region dbConnection
        public bool isConnected()
        {
            try { return connection.State == System.Data.ConnectionState.Open; }
            catch { return false; }
        }
        /// <summary>
        /// Opens the connection only when it is not already open, and reports whether it is open
        /// afterwards; errors go to err.
        /// </summary>
        public bool connect()
        {
            
            try
            {

                if (connection.State != System.Data.ConnectionState.Open) connection.Open();
                return connection.State == System.Data.ConnectionState.Open;
            }
            catch (SqlCeException sqlceprobs)
            {
                err = sqlceprobs.Message;
                return false;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }
        public void disconnect()
        {
            try
            {
                connection.Close();
            }
            catch { }
        }
        /// <summary>
        /// Takes the third space-separated word of each create statement: "create table tsd_logac
        /// (..." gives "tsd_logac".
        /// </summary>
        public List<string> tables
        {
            get
            {
                List<string> ret = new List<string>();
                foreach (string item in createSQL)
                {
                    if (item.Contains("create"))
                    {
                        ret.Add(item.Split(' ')[2]);
                    }
                }                
                return ret;
            }
        }
        /// <summary>
        /// sqlExe catches its own errors, so a failing drop, such as one for a table that does not
        /// exist yet, does not stop the create that follows. The method returns true even when
        /// statements fail, leaving err with the last failure. The shared connection must already
        /// be open.
        /// </summary>
        public bool createTables()
        {
            try
            {
                
                foreach(string s in createSQL)
                {
                    sqlExe(s);
                }
                
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds a new list on each read, pairing each table's drop with its create so that the
        /// statements run in that order; txid is each table's primary key.
        /// </summary>
        public List<string> createSQL
        {
            get
            {
                List<string> csql = new List<string>();

                csql.Add("drop table tsd_logac");
                csql.Add("create table tsd_logac (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, code nvarchar(50), opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), raw nvarchar(100), primary key (txid))");
                
                csql.Add("drop table tsd_logesd");
                csql.Add("create table tsd_logesd (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, dtexp datetime, opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), req nvarchar(5), smock nvarchar(5), retest nvarchar(5), periodic  nvarchar(5), cert datetime, pfoverall nvarchar(5), pfl nvarchar(5), pfr nvarchar(5), pfw1 nvarchar(5), pfw2 nvarchar(5), al nvarchar(50), ar nvarchar(50), aw1 nvarchar(50), aw2 nvarchar(50), temp nvarchar(5), rh nvarchar(5), raw nvarchar(100), alert nvarchar(100), primary key (txid))");
                
                csql.Add("drop table tsd_logtc");
                csql.Add("create table tsd_logtc (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, code nvarchar(50), opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), raw nvarchar(100), primary key (txid))");

                return csql;
            }
        }
        #endregion
        #region merge
        /// <summary>
        /// Counts rows in tsd_op through SelectInt, so it gives -1 on any failure.
        /// </summary>
        public int opCount
        {
            get { return SelectInt("select count(id) from tsd_op"); }
        }
        #endregion
    }
}
