/*
 * Runs SQL Server Compact maintenance on a database file. Both shrink and repair build a
 * connection string from the given path, return true on success, and put the exception message in
 * err on failure.
 */
using System;
using System.Data.SqlServerCe;

namespace FENROVO_DBRepair
{
	public class cDBRepair
	{

 		public string err="";
		public string dbFile = "FENROVO.sdf";

        public string conString(string pFile)
        {
			 return "DataSource=\"" + pFile + "\"; Password='<db-password>'"; 
        }

		public bool shrink(string pDBFile)
		{
			err = "";
			try
			{
				SqlCeEngine en = new SqlCeEngine(conString(pDBFile));
				en.Shrink();
				return true;
			}
			catch (Exception e)
			{
				err = e.Message;
			}
			return false;
		}
		public bool repair(string pDBFile)
		{
			//--- repair
			err = "";
			try
			{
				SqlCeEngine en = new SqlCeEngine(conString(pDBFile));
				// The source and destination connection strings are the same, so the file is
				// rebuilt in place and rows that cannot be recovered are dropped.
				en.Repair(conString(pDBFile), RepairOption.DeleteCorruptedRows);
			}
			catch (Exception e)
			{
				err = e.Message;
				return false;
			}
			return true;
		}

	}

}
