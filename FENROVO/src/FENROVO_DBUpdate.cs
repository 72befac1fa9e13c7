/*
 * Wraps one password-protected SQL Server Compact database file for the application, with a single
 * shared connection that every query method reuses. SQL is passed in as plain text: the values
 * helpers escape single quotes, and the read helpers turn DataRow cells into strings, ints, bools
 * and dates. Failures are caught almost everywhere; the message goes into err and the method
 * returns a sentinel such as false, -1, an empty string or an empty table. The select methods open
 * the connection themselves and leave it open, but sqlExe does not, so connect must run first. The
 * schema lives in createSQL as ordered drop and create pairs, which tables and createTables read.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
namespace FENROVO
{

/// <summary>
/// Every query method shares connection, cmd, dataAdapter, rowCount and err, so concurrent callers
/// would overwrite each other's command, adapter and error text.
/// </summary>
public class Database {
    AppUtilities g;
    /// <summary>
    /// Built from dbDir and dbFile on each read, so changing those fields only affects later
    /// engines and NewConnection, not the connection created in the constructor.
    /// </summary>
    public string conString
    {
        get
        {
            return "DataSource=\"" + dbDir + dbFile + "\"; Password='DB_PASSWORD_PLACEHOLDER'";
        }
    }
    public SqlCeConnection connection;
    /// <summary>
    /// Each read returns a new, unopened connection that this class never tracks, closes or reuses.
    /// </summary>
    public SqlCeConnection NewConnection {get{return new SqlCeConnection(conString);}}
    public SqlCeDataAdapter dataAdapter;
    public SqlCeCommand cmd;
    /// <summary>
    /// Set only by sqlExe; it keeps its old value when a command fails.
    /// </summary>
    public int rowCount = 0;//rows affected by upd/del...
    public string dbDir = "C:\\Program Files\\FENROVO\\DB\\";
    public string dbFile = "FENROVO.sdf";
    public object dbNullVal = DBNull.Value;
    /// <summary>
    /// Holds the last error message; only repair clears it first, so a stale message can remain
    /// after later successful calls.
    /// </summary>
    public string err = "";
    public Database(ref AppUtilities pG)
    {
        g = pG;
        connection = new SqlCeConnection(conString);
    }
    /// <summary>
    /// Closes the shared connection before the engine rebuilds the file, deleting corrupted rows.
    /// The connection stays closed afterwards until connect is called again.
    /// </summary>
    public bool repair() { err = ""; try { connection.Close();
                                            SqlCeEngine e = new SqlCeEngine(conString);
                                            e.Repair(conString, RepairOption.DeleteCorruptedRows); }
                            catch (Exception e) { err = e.Message; return false; }
        return true;}
    public void drSetStr(int pColNum, DataRow pRow, string pValue) { pRow[pColNum] = pValue;}
    /// <summary>
    /// Returns "" when the column is missing or not a string, and passes a real value through
    /// g.nvl.
    /// </summary>
    public string drStr(string pColName, DataRow pRow) { try { return g.nvl(pRow.Field<string>(pColName)); } catch { return ""; } }
    /// <summary>
    /// First reads the cell as an int, then as text converted by g.toInt, and returns -1 when both
    /// fail, for example on a null cell or a missing column.
    /// </summary>
    public int GetRowInt(string pColName, DataRow pRow) { try { return pRow.Field<int>(pColName); } catch { } try { return g.toInt(pRow.Field<string>(pColName)); } catch { } return -1; }
    /// <summary>
    /// Any negative result counts as missing, so a stored -5 gives pDefault just as a failed read
    /// does.
    /// </summary>
    public int GetRowIntOrDefault(string pColName, DataRow pRow, int pDefault) { int r = GetRowInt(pColName, pRow);return (r < 0) ? pDefault : r;}
    /// <summary>
    /// Passes the cell's text to g.isTrue; a missing column gives false rather than an exception.
    /// </summary>
    public bool drBool(string pColName, DataRow pRow) { try { return g.isTrue(pRow[pColName].ToString()); }catch(Exception e) { return false; } }
    /// <summary>
    /// Unlike the other readers this one is not guarded, so a DBNull cell or a missing column
    /// throws to the caller.
    /// </summary>
    public DateTime GetRowDateTime(string pColName, DataRow pRow) { return pRow.Field<DateTime>(pColName); }
    /// <summary>
    /// Uses the shared connection without opening it; on a closed connection ExecuteNonQuery
    /// throws, and the method records err and returns false.
    /// </summary>
    public bool sqlExe(string pSQL) { try{cmd = new SqlCeCommand(pSQL, connection); rowCount = cmd.ExecuteNonQuery();} catch(Exception e){err = e.Message; return false;} return true;}
    /// <summary>
    /// Quotes every element and doubles embedded quotes, and a null element becomes an empty
    /// string: {"a","O'Neil"} gives " values ('a','O''Neil')".
    /// </summary>
    public string values(string[] pS) { string r = " values ('"; for (int n = 0; n < pS.Length; n++) r += (pS[n] ?? "").Replace("'", "''") + ((n < pS.Length - 1) ? "','" : "'");return r + ")"; }
    /// <summary>
    /// Mutates the caller's array by replacing null elements with "". The type name picks how each
    /// element is written: strings and TEAM types are quoted and escaped, bools and dates are
    /// quoted as their ToString text, and anything else is written bare.
    /// </summary>
    public string values(object[] pS) { string r = " values ('";
        for (int n = 0; n < pS.Length; n++) { if (pS[n] == null) pS[n] = "";
            string d = pS[n].GetType().ToString();
            if (d.Contains("String") || d.Contains("TEAM")) { if (g.nvl(pS) == "") { r = r.TrimEnd('\'') + "NULL" + ((n < pS.Length - 1) ? ",'" : ""); } else { r += pS[n].ToString().Replace("'", "''") + ((n < pS.Length - 1) ? "','" : "'"); } }
            else if (d.Contains("Bool")) { r += pS[n].ToString() + ((n < pS.Length - 1) ? "','" : "'"); }
            else if (d.Contains("Date")) { if (((DateTime)pS[n]) < new DateTime(200, 1, 1, 1, 1, 1)) { r = r.TrimEnd('\'') + "NULL" + ((n < pS.Length - 1) ? ",'" : "");} else { r += pS[n].ToString() + ((n < pS.Length - 1) ? "','" : "'");} }
            else
            {
                // Trims the opening quote that the previous step left, writes the value unquoted
                // and opens a quote for the next element: {5,"x"} traces " values ('" to " values
                // (5,'" to " values (5,'x')".
                r = r.TrimEnd('\'') + pS[n] + ((n < pS.Length - 1) ? ",'" : "");
            }
        }return r + ")";
    }

    /// <summary>
    /// Returns an adapter bound to the shared connection without filling it; the caller runs it.
    /// </summary>
    public SqlCeDataAdapter getDA(string pSQL) { return new SqlCeDataAdapter(pSQL, connection); }
    /// <summary>
    /// Never calls connect; DbDataAdapter.Fill opens a closed connection for the fill and closes it
    /// again. Failures return false and leave err untouched.
    /// </summary>
    public bool dtGet(string pSQL, ref DataTable pDT) { try { dataAdapter = new SqlCeDataAdapter(pSQL, connection); dataAdapter.Fill(pDT); } catch { return false; } return true; }
    /// <summary>
    /// Falls back to g.dtFirst when the query returns nothing or text that DateTime.Parse cannot
    /// read in the current culture.
    /// </summary>
    public DateTime selDateTime(string pSQL) { DateTime r = g.dtFirst; try { r = DateTime.Parse(SelectString(pSQL)); } catch { } return r; }
    /// <summary>
    /// Always returns a table; if the query fails it is empty or partly filled, and the reason is
    /// in err.
    /// </summary>
    public DataTable SelectTable(string pSQL)
    {
        DataTable r = new DataTable();
        // Opening here keeps the connection open after the fill, because Fill leaves an
        // already-open connection open.
        if (!connect()) return r;
        cmd = new SqlCeCommand(pSQL, connection);
        SqlCeDataAdapter d = new SqlCeDataAdapter();
        d.SelectCommand = cmd;
        // The table locale controls string comparison and sorting done later in the DataTable.
        r.Locale = System.Globalization.CultureInfo.InstalledUICulture;
        try
        {
            d.Fill(r);
        }
        catch (SqlCeException se) { err = se.Message; }
        catch (Exception e) { err = e.Message; }
        finally { }
        return r;
    }
    
    /// <summary>
    /// Returns the first column of the first row as text, or "" when there are no rows, the cell is
    /// DBNull, the connection fails or the query throws.
    /// </summary>
    public string SelectString(string pSQL)
    {
        string r = "";
        DataTable dt = new DataTable();
        if (!connect()) return "";
        cmd = new SqlCeCommand(pSQL, connection);
        SqlCeDataAdapter d = new SqlCeDataAdapter();
        d.SelectCommand = cmd;
        dt.Locale = System.Globalization.CultureInfo.InstalledUICulture;
        try
        {
            d.Fill(dt);
            if (dt.Rows.Count > 0) { r = dt.Rows[0].ItemArray[0].ToString(); }
            if (r == null) r = "";
        }
        catch (SqlCeException se) { err = se.Message; }
        catch (Exception e) { err = e.Message; }
        finally { }
        return g.nvl(r);
    }
    /// <summary>
    /// Reads the first column of the first row as an int. No rows, a null cell or a non-int column
    /// all throw inside the try and give -1.
    /// </summary>
    public int SelectInt(string pSQL)
    {
        int r = -1;
        DataTable dt = new DataTable();
        if (!connect()) return r;
        cmd = new SqlCeCommand(pSQL, connection);
        dataAdapter = new SqlCeDataAdapter();
        dataAdapter.SelectCommand = cmd;
        dt.Locale = System.Globalization.CultureInfo.InstalledUICulture;
        try
        {
            dataAdapter.Fill(dt);
            r = dt.Rows[0].Field<int>(dt.Columns[0].ColumnName);
        }
        catch (SqlCeException se) { err = se.Message; }
        catch (Exception e) { err = e.Message; }
        finally { }
        return r;
    }
    /// <summary>
    /// Compacts the database file, and any failure is silently ignored.
    /// </summary>
    public void shrink() { try { SqlCeEngine engine = new SqlCeEngine(conString); engine.Shrink(); } catch { } }
    public bool isConnected() { try { return (connection.State == ConnectionState.Open); } catch { } return false; }
    /// <summary>
    /// Returns true only if the connection is open once the call ends; an open failure is recorded
    /// in err.
    /// </summary>
    public bool connect() { try { if (connection.State != ConnectionState.Open) connection.Open(); return connection.State == ConnectionState.Open; } catch (SqlCeException se) {err = se.Message; } catch(Exception e) { err = e.Message; } return false;}
    public void disconnect() {try {connection.Close();}catch { } }
    /// <summary>
    /// Takes the third space-separated word of each create statement: "create table tsd_admin (id
    /// ..." gives tsd_admin. The drop statements are skipped because they lack "create".
    /// </summary>
    public List<string> tables { get { List<string> r =new List<string>(); foreach (string s in createSQL){if (s.Contains("create")){r.Add(s.Split(' ')[2]);}}return r;}}
    /// <summary>
    /// Matches on name plus a space, so tsd_alert runs "drop table tsd_alert " and "create table
    /// tsd_alert (...)" but not the tsd_alertemail statements. sqlExe reports failure by returning
    /// false instead of throwing, so the loop keeps going, the method still returns true, and err
    /// holds the last failure.
    /// </summary>
    public bool createTables(List<string> pTables) { try{foreach (string s in pTables){foreach (string x in createSQL){if(x.Contains(s+" ")){sqlExe(x);}}}}catch(Exception e){err = e.Message;return false;}return true;}
    /// <summary>
    /// Runs every statement in order, dropping each table and its data before recreating it. A drop
    /// on a table that does not exist just fails inside sqlExe and the create still runs.
    /// </summary>
    public bool createTables() { try { foreach (string s in createSQL) { sqlExe(s); } } catch (Exception e) { err = e.Message; return false; } return true; }
    /// <summary>
    /// Built again on every read. Each table has a drop that must come before its create, and
    /// createTables depends on that order.
    /// </summary>
    public List<string> createSQL { get { List<string> r = new List<string>();
        //------------------------#1 (ACCESS CONTROL)--------------------------------
        r.Add("drop table tsd_admin ");
        r.Add("create table tsd_admin (id nvarchar(50), pw nvarchar(100), pwexp datetime, depts nvarchar(4000), primary key (id))");
        //------------------------#2 (ALERT)--------------------------------
        r.Add("drop table tsd_alert ");
        r.Add("create table tsd_alert (typ nvarchar(100), enabled nvarchar(5), dtlast datetime, pref nvarchar(2000), emaillists nvarchar(1000), primary key (typ))");
        r.Add("drop table tsd_alertemail");
        r.Add("create table tsd_alertemail (typ nvarchar(100), email nvarchar(100), name nvarchar(100), primary key (typ, email))");
        r.Add("drop table tsd_alertlog ");
        r.Add("create table tsd_alertlog (dt datetime, typ nvarchar(100), msg nvarchar(2000), recipients nvarchar(2000), primary key (dt, typ))");
        //------------------------#4 (DB)--------------------------------
        r.Add("drop table tsd_dept ");
        r.Add("create table tsd_dept (name nvarchar(100), primary key (name))");
        r.Add("drop table tsd_deptmgr ");
        r.Add("create table tsd_deptmgr (dept nvarchar(100), id nvarchar(50), primary key (dept, id))");
        r.Add("drop table tsd_emailext ");
        r.Add("create table tsd_emailext (name nvarchar(100), email nvarchar(100), primary key (email))");
        r.Add("drop table tsd_emaillist ");
        r.Add("create table tsd_emaillist (id int, name nvarchar(100), primary key (id))");
        r.Add("drop table tsd_emaillistmember ");
        r.Add("create table tsd_emaillistmember (id nvarchar(100), name nvarchar(100), email nvarchar(100), primary key (id, email))");
        r.Add("drop table tsd_group1 ");
        r.Add("create table tsd_group1 (name nvarchar(100), primary key (name))");
        r.Add("drop table tsd_group2 ");
        r.Add("create table tsd_group2 (name nvarchar(100), primary key (name))");
        r.Add("drop table tsd_leavetype ");
        r.Add("create table tsd_leavetype (name nvarchar(100), primary key (name))");
        r.Add("drop table tsd_logac ");
        r.Add("create table tsd_logac (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, code nvarchar(50), opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), raw nvarchar(100), primary key (txid))");
        r.Add("drop table tsd_logesd ");
        r.Add("create table tsd_logesd (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, dtexp datetime, opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), req nvarchar(5), smock nvarchar(5), retest nvarchar(5), periodic  nvarchar(5), cert datetime, pfoverall nvarchar(5), pfl nvarchar(5), pfr nvarchar(5), pfw1 nvarchar(5), pfw2 nvarchar(5), al nvarchar(50), ar nvarchar(50), aw1 nvarchar(50), aw2 nvarchar(50), temp nvarchar(5), rh nvarchar(5), raw nvarchar(100), alert nvarchar(1000), primary key (txid))");
        r.Add("drop table tsd_logtc ");
        r.Add("create table tsd_logtc (txid int, slid int, ip nvarchar(15), loc nvarchar(100), dt datetime, code nvarchar(50), opid nvarchar(50), opid2 nvarchar(50), idsource nvarchar(20), ln nvarchar(100), fn nvarchar(100), mn nvarchar(100), dept nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), shift nvarchar(100), raw nvarchar(100), primary key (txid))");
        r.Add("drop table tsd_op ");
        r.Add("create table tsd_op (id nvarchar(50), admin nvarchar(5), cert datetime, dept nvarchar(100), email nvarchar(100), fn nvarchar(100), g1 nvarchar(100), g2 nvarchar(100), id2 nvarchar(50), idexp datetime, keypad nvarchar(5), ln nvarchar(100), mgr nvarchar(5), mn nvarchar(100), periodic nvarchar(5), pin nvarchar(50), pinexp datetime, pinretries nvarchar(5), pw nvarchar(100), pwexp datetime, req nvarchar(5), retest nvarchar(5), shift nvarchar(100), smock nvarchar(5), sms nvarchar(100), smscarrier nvarchar(100), cdt datetime, mdt datetime, syncid nvarchar(20), primary key (id)) ");
        r.Add("drop table tsd_oph ");
        r.Add("create table tsd_oph (dt datetime, id nvarchar(50), lnf nvarchar(200), property nvarchar(100), valold nvarchar(512), valnew nvarchar(512), primary key (id, dt, property)) ");
        r.Add("drop table tsd_opd ");
        r.Add("create table tsd_opd (id nvarchar(50), id2 nvarchar(50), syncid nvarchar(20), primary key (id, syncid)) ");
        r.Add("drop table tsd_opleave ");
        r.Add("create table tsd_opleave (id nvarchar(50), dt datetime, typ nvarchar(100), primary key (id, dt)) ");
        r.Add("drop table tsd_proc ");
        r.Add("create table tsd_proc (pid nvarchar(100), ena nvarchar(5), dt datetime, typ nvarchar(100), name nvarchar(100), sec nvarchar(10), reccnt int, statuscnt int, status nvarchar(4000), primary key (pid))");
        r.Add("drop table tsd_proch ");
        r.Add("create table tsd_proch (pid nvarchar(100), ena nvarchar(5), dt datetime, typ nvarchar(100), name nvarchar(100), sec nvarchar(10), reccnt int, statuscnt int, status nvarchar(4000),  primary key (pid, dt))");
        r.Add("drop table tsd_pref ");
        r.Add("create table tsd_pref (name nvarchar(100), val nvarchar(4000), primary key (name))");
        r.Add("drop table tsd_schedule ");
        r.Add("create table tsd_schedule (id int, typ nvarchar(50), ena nvarchar(5), dtlastproc datetime, tod nvarchar(5), dow nvarchar(10), vals nvarchar(4000), elists nvarchar(4000), filterdepts nvarchar(4000), filtershifts nvarchar(4000), filterg1s nvarchar(4000), filterg2s nvarchar(4000), primary key (id))");
        r.Add("drop table tsd_schedulelog ");
        r.Add("create table tsd_schedulelog (idx int, id int, typ nvarchar(50), dt datetime, name nvarchar(500), tod nvarchar(5), dow nvarchar(10), msg nvarchar(4000), primary key (idx))");
        r.Add("drop table tsd_shift ");
        r.Add("create table tsd_shift (name nvarchar(100), ts nvarchar(5), te nvarchar(5), teci nvarchar(5), dow nvarchar(7), primary key (name))");
        r.Add("drop table tsd_smartlog ");
        r.Add("create table tsd_smartlog (id int, ena nvarchar(5), accode nvarchar(5), acesdpass nvarchar(5), acesdtest nvarchar(5), adminbarcode nvarchar(5), admincode nvarchar(5), admintimeout nvarchar(5), calexp datetime, diaglogbarcode nvarchar(5), diaglogcom nvarchar(5), diaglogtouch nvarchar(5), diaglognet nvarchar(5), dpena nvarchar(5), dprh nvarchar(5), dptemp nvarchar(5), esdoverride nvarchar(5), footplate nvarchar(5), footplatever nvarchar(50), hours nvarchar(4000), hoursena nvarchar(5), humiditylast nvarchar(5), idlength nvarchar(5), idstart nvarchar(5), imagescanfile nvarchar(500), imagescanset nvarchar(5), imagescantype nvarchar(50), ip nvarchar(100), language nvarchar(50), lfh nvarchar(5), lfl nvarchar(5), loc nvarchar(100), loginid nvarchar(5), loginid2 nvarchar(5), loginunknown nvarchar(5), lwh nvarchar(5), lwl nvarchar(5), mac nvarchar(20), mode nvarchar(20), model nvarchar(100), netservices nvarchar(5), nologinpassrelayactivate nvarchar(5), nologintest nvarchar(5), ntp nvarchar(5), ntpserver nvarchar(100), opacdept nvarchar(4000), opacena nvarchar(5), opacg1 nvarchar(4000), opacg2 nvarchar(4000), opacshift nvarchar(4000), opcertreq nvarchar(5),  pindays nvarchar(5), pinena nvarchar(5), pinretries nvarchar(5), rbarcode nvarchar(5), relay nvarchar(5), reload nvarchar(5), restarttod nvarchar(10), rhid nvarchar(5), rkeypad nvarchar(5), rserial nvarchar(5), sn nvarchar(100), showanalog nvarchar(5), showloc nvarchar(5), tccode nvarchar(5), tcesd nvarchar(5), tcin nvarchar(5), tcout nvarchar(5), tempscale nvarchar(5), templast nvarchar(5), timeformat nvarchar(50), timeoffset nvarchar(5),  timerled nvarchar(5), timertest nvarchar(5), touchdisable nvarchar(5), unknowniddisplay nvarchar(5), unknownidtest nvarchar(5), ver nvarchar(100), volume nvarchar(5), primary key (id))");
        r.Add("drop table tsd_smartlogmonitor ");
        r.Add("create table tsd_smartlogmonitor (id nvarchar(5), status nvarchar(4000), dtstatus datetime, ver nvarchar(100), txtoday nvarchar(5), dtlasttx datetime, txcountmeter nvarchar(7), idcount nvarchar(5), id2count nvarchar(5), primary key (id))");
        r.Add("drop table tsd_synclog ");
        r.Add("create table tsd_synclog (syncid nvarchar(20), dt datetime, ip nvarchar(100), val nvarchar(4000), primary key (syncid))");
        r.Add("drop table tsd_syserr ");
        r.Add("create table tsd_syserr (dt datetime, procid nvarchar(500), err nvarchar(4000), data nvarchar(4000), primary key (dt, procid))");
        
        return r;}}
    /// <summary>
    /// Gives -1 when the count query fails, because SelectInt returns that on error.
    /// </summary>
    public int opCount { get{return SelectInt("select count(id) from tsd_op");}}
    public bool HasOperators
    {
        get
        {
            // A failed count of -1 also lands here, so a database error is reported the same way
            // as an empty operator list.
            if (opCount < 1)
            {
                // Blocks on a modal message box, so reading this property has a UI side effect and
                // must run on a thread that can show a dialog.
                MessageBox.Show("Create a list of operators first", "No Operators");
                return false;
            }
            return true;
        }
    }
}
}
