/*
 * Wraps one ODBC connection and command for running SQL text and reading single values. A DSN,
 * user and password are turned into a connection string, and the connection is opened either in
 * the constructor or through connect. sqlExe runs statements on the shared command, while sel,
 * selInt and selDateTime fill a data table and read one cell. Errors are never thrown to the
 * caller; each method stores the message in err and returns false, -1, a fallback date or an empty
 * string. The two values overloads build the "values (...)" part of an INSERT from arrays,
 * doubling single quotes.
 */
using System;
using System.Linq;
using System.Data.Odbc;
using DataSet;

namespace FENROVO
{
    /// <summary>
    /// Callers should check the returned bool or fallback value and then read err, because no
    /// method here lets a database exception escape.
    /// </summary>
    public class cDBIO
    {
        private cG g;
        public OdbcConnection cn;
        public OdbcCommand cmd;
        /// <summary>
        /// The table that sel fills. It is replaced with a new table on every call, so it only ever
        /// holds the last query's rows.
        /// </summary>
        private team5DataTable dt = new team5DataTable();
        public string dsn = "";
        /// <summary>
        /// Rows affected by the most recent successful sqlExe, as reported by ExecuteNonQuery.
        /// </summary>
        public int rows = 0;
        public string conString = "";
        public object dbNullVal = DBNull.Value;
        /// <summary>
        /// Message of the last caught exception. It is overwritten by each later failure and never
        /// cleared on success, so it can hold an old message.
        /// </summary>
        public string err = "";

        /// <summary>
        /// Leaves cn and cmd unset. connect must be called before isOpen or any query, or those
        /// members are used while still null.
        /// </summary>
        public cDBIO(ref cG pG) { g = pG; }
        /// <summary>
        /// Opens the connection at once. A failed open is only recorded in err, so callers should
        /// check isOpen afterwards.
        /// </summary>
        public cDBIO(ref cG pG, string pDSN, string pUID, string pPW)
        {
            g = pG;
            dsn = pDSN;
            cn = new OdbcConnection();
            cn.ConnectionString = buildConString(pUID, pPW);

            open();
        }

        #region "Connect / Close / State"
        /// <summary>
        /// Returns "Connection opened OK" on success. On failure it returns err, filled either by
        /// open or by an exception raised while building the connection.
        /// </summary>
        public string connect(string pDSN, string pUID, string pPW)
        {
            try
            {
                dsn = pDSN;
                cn = new OdbcConnection();
                cn.ConnectionString = buildConString(pUID, pPW);
                if (!open()) return err;
                return "Connection opened OK";
            }
            catch (Exception ex)
            {
                err = ex.Message;
            };
            return err;
        }
        private string buildConString(string pUID, string pPW)
        {
            // OdbcConnectionStringBuilder formats the Dsn, Uid and Pwd keys, including any quoting
            // the values need, rather than joining them by hand.
            OdbcConnectionStringBuilder csb = new OdbcConnectionStringBuilder();
            csb["Dsn"] = dsn;
            csb["Uid"] = pUID;
            csb["Pwd"] = pPW;
            return csb.ConnectionString;
        }
        public bool isOpen { get { return (cn.State == System.Data.ConnectionState.Open); } }
        /// <summary>
        /// True when "select count(*)" against the table runs without an exception. pTable is
        /// joined straight into the SQL text.
        /// </summary>
        public bool tableExists(string pTable) { return sqlExe("select count(*) from " + pTable); }
        private bool open()
        {
            try
            {
                cn.Open();
                // A fresh command bound to the connection is made on every successful open. sqlExe
                // reuses it and only swaps CommandText.
                cmd = new OdbcCommand();
                cmd.Connection = cn;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            };
            return true;
        }
        public bool close()
        {
            try
            {
                cn.Close();
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            };
            return true;
        }
        #endregion

        #region "sql"
        public bool sqlExe(string pSQL)
        {
            // Reopens a closed connection before running. The result of open is not checked here,
            // so a failed reopen shows up as an exception in the block below, which records it in
            // err.
            if (cn.State != System.Data.ConnectionState.Open) open();
            try
            {
                cmd.CommandText = pSQL;
                rows = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            };
            return true;
        }
        /// <summary>
        /// Returns -1 if an exception is caught. The value otherwise comes from g.toInt applied to
        /// the text sel returns.
        /// </summary>
        public int selInt(string pSQL)
        {
            int ret = -1;
            try
            {
                ret = g.toInt(sel(pSQL));
            }
            catch (Exception ex)
            {
                err = ex.Message;
            };
            return ret;
        }
        /// <summary>
        /// Returns g.dtFirst when the cell text does not parse as a date. An empty result from sel
        /// also fails DateTime.Parse and ends up here.
        /// </summary>
        public DateTime selDateTime(string pSQL)
        {
            DateTime ret = g.dtFirst;
            try
            {
                ret = DateTime.Parse(sel(pSQL));
            }
            catch (Exception ex)
            {
                err = ex.Message;
            };
            return ret;
        }
        /// <summary>
        /// Returns the second column (index 1) of the first row as text. The query must therefore
        /// select at least two columns; with one column the index throws, err is set and "" is
        /// returned. No rows also gives "".
        /// </summary>
        public string sel(string pSQL)
        {
            string ret = "";
            try
            {
                dt = new team5DataTable();
                OdbcDataAdapter da = new OdbcDataAdapter(pSQL, cn);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                    ret = dt.Rows[0].ItemArray[1].ToString();
                if (ret == null) ret = "";
            }
            catch (Exception ex)
            {
                err = ex.Message;
            };
            return ret;
        }
        /// <summary>
        /// Gives the caller an adapter on the shared connection so it can fill its own tables.
        /// </summary>
        public OdbcDataAdapter getDA(string pSQL)
        {
            return new OdbcDataAdapter(pSQL, cn);
        }
        /// <summary>
        /// Quotes every element as text and doubles single quotes, with null treated as empty. For
        /// example {"a","O'Brien"} gives " values ('a','O''Brien')".
        /// </summary>
        public string values(string[] pS)
        {
            string ret = " values ('";
            for (int i = 0; i < pS.Length; i++)
                ret += (pS[i] ?? "").Replace("'", "''") + (i < pS.Length - 1 ? "','" : "'");
            return ret += ")";
        }
        /// <summary>
        /// Builds the values clause by type. Strings and FENROVO types are quoted, and empty ones
        /// become unquoted NULL. Booleans are quoted. Dates are quoted, or NULL when earlier than
        /// year 200. Any other type is written unquoted. Each quoted value ends with "','", which
        /// opens the next slot. Unquoted entries call g.trimEndChar on the pending quote and end
        /// with ",'" instead.
        /// </summary>
        public string values(object[] pS)
        {
            string ret = " values ('";
            for (int i = 0; i < pS.Length; i++)
            {
                // Null elements are replaced in the caller's array itself, then take the string
                // path, which writes them as NULL.
                if (pS[i] == null) pS[i] = "";
                string type = pS[i].GetType().ToString();
                if (type.Contains("String") || type.Contains("FENROVO"))
                {
                    if (g.nvl(pS[i]) == "")
                    {
                        ret = g.trimEndChar(ret, "'");
                        ret += "NULL" + (i < pS.Length - 1 ? ",'" : "");
                    }
                    else
                    {
                        ret += pS[i].ToString().Replace("'", "''") + (i < pS.Length - 1 ? "','" : "'");
                    };
                }
                else if (type.Contains("Bool"))
                    ret += pS[i].ToString() + (i < pS.Length - 1 ? "','" : "'");
                else if (type.Contains("Date"))
                {
                    // Dates earlier than 1 January of year 200, such as DateTime.MinValue, are
                    // written as SQL NULL instead of a literal date.
                    if ((DateTime)pS[i] < new DateTime(200, 1, 1, 1, 1, 1))
                    {
                        ret = g.trimEndChar(ret, "'");
                        ret += "NULL" + (i < pS.Length - 1 ? ",'" : "");
                    }
                    else ret += pS[i].ToString() + (i < pS.Length - 1 ? "','" : "'");
                }
                else
                {
                    ret = g.trimEndChar(ret, "'");
                    ret += pS[i].ToString() + (i < pS.Length - 1 ? ",'" : "");
                };
            };
            return ret += ")";
        }
        #endregion
    }
}
