/*
 * Loads, saves and runs the settings for exporting each operator's ESD status to a delimited text
 * file. All settings are kept in one preference string under prefString. The constructor loads
 * them through get(), and setCol and save write them back. process() reloads the settings and, for
 * automatic runs, checks the schedule. It then compares the highest tsd_logESD transaction id with
 * the last one exported. If they differ, it builds one line per report row, writes the file into
 * dir and records txMax and the run status on proc.
 */
using System;
using System.Collections.Generic;

namespace FENROVO {
	public class cNetExportESDStatusFile {
		private cG g; private cDB db; private cPref p; private cCipher c;
		public DataSet.EIcolsDataTable dt; public DataSet.opESDStatusDataTable dtExp; 
		public cProc proc; public cSchedules schs;

		public cG.eiType pid = cG.eiType.sef;
		private string prefString = "ESDStatusExportFile";
		/// <summary>
		/// vals holds the raw preference string that get() reads the settings from.
		/// </summary>
		public string err = "", msg = ""; private string vals = "";

		public bool colTitles = false;
		/// <summary>
		/// delim is a setting name, not the separator itself; process() turns it into delimStr
		/// through g.delimStr at the start of each run.
		/// </summary>
		public string delim = "TSV";
		public string dateFormat = "yy/MM/dd HH:mm:ss";
		public string dir = "";
		public bool excludeNeverTested = false;
		/// <summary>
		/// When true, fileName is used as the export file name; when false, each run writes a
		/// date-stamped name instead.
		/// </summary>
		public bool fileNameStatic = false;
		public string fileName = "";
		public bool TEAM5Format = false;

		/// <summary>
		/// These names serve as preference keys and as column identifiers; sToCN returns none for
		/// any name that matches no column.
		/// </summary>
		public enum colNames {
			none, ESD_IDUSER, ESD_STATUS, ESD_DTEXPIRE, ESD_DTLASTTEST, ESD_IDTEST, ESD_NAMEL, ESD_NAMEF,
			ESD_NAMEM, ESD_DEPT, ESD_SHIFT, ESD_GROUP1, ESD_GROUP2, ESD_LOCID, ESD_LOCNAME
		}
		private string delimStr = "";
		/// <summary>
		/// dtNow is reset at the start of each process() run and used for the schedule timestamp,
		/// the status report and the file name prefix.
		/// </summary>
		private DateTime dtNow = DateTime.Now;
		/// <summary>
		/// IDUSER, STATUS and DTEXPIRE are always written by process() and dtGet whatever their
		/// flags hold, and save does not store them; only the flags from ESD_DTLASTTEST down decide
		/// which columns appear.
		/// </summary>
		public bool ESD_IDUSER = true;
		public bool ESD_STATUS = true;
		public bool ESD_DTEXPIRE = true;
		public bool ESD_DTLASTTEST = true;
		public bool ESD_IDTEST = true;
		public bool ESD_NAMEL = true;
		public bool ESD_NAMEF = true;
		public bool ESD_NAMEM = true;
		public bool ESD_DEPT = true;
		public bool ESD_SHIFT = true;
		public bool ESD_GROUP1 = true;
		public bool ESD_GROUP2 = true;
		public bool ESD_LOCID = true;
		public bool ESD_LOCNAME = true;
		/// <summary>
		/// isManual skips the schedule check, picks the manual or automatic thread type for logging
		/// and sets the status prefix; save and processManual reset it to false afterwards.
		/// </summary>
		private bool isManual = false;
		/// <summary>
		/// line is the row being built, shared between process() and lineAdd.
		/// </summary>
		private string line = "";

		/// <summary>
		/// txMax is the highest log transaction id now in the database, and txLast is the one saved
		/// after the last successful export.
		/// </summary>
		private int txMax = 0, txLast = 0;

		public enum vs {
			colTitles, dateFormat, delim, dir, excludeNeverTested, fileName, fileNameStatic, historyDays, TEAM5Format
		}

		/// <summary>
		/// get() runs here, so proc and schs exist before any other member uses them.
		/// </summary>
		public cNetExportESDStatusFile(ref cG pG, ref cDB pDB, ref cPref pP) {
			g = pG; db = pDB; p = pP; c = new cCipher();
			get();
		}
		/// <summary>
		/// A name that sToCN does not recognise changes no flag, but save(true) still runs and
		/// rewrites all settings.
		/// </summary>
		public void setCol(string pColName, bool pVal) {
			switch (sToCN(pColName)) {
				case colNames.ESD_IDUSER: ESD_IDUSER = pVal; break;
				case colNames.ESD_STATUS: ESD_STATUS = pVal; break;
				case colNames.ESD_DTEXPIRE: ESD_DTEXPIRE = pVal; break;
				case colNames.ESD_DTLASTTEST: ESD_DTLASTTEST = pVal; break;
				case colNames.ESD_IDTEST: ESD_IDTEST = pVal; break;
				case colNames.ESD_NAMEL: ESD_NAMEL = pVal; break;
				case colNames.ESD_NAMEF: ESD_NAMEF = pVal; break;
				case colNames.ESD_NAMEM: ESD_NAMEM = pVal; break;
				case colNames.ESD_DEPT: ESD_DEPT = pVal; break;
				case colNames.ESD_SHIFT: ESD_SHIFT = pVal; break;
				case colNames.ESD_GROUP1: ESD_GROUP1 = pVal; break;
				case colNames.ESD_GROUP2: ESD_GROUP2 = pVal; break;
				case colNames.ESD_LOCID: ESD_LOCID = pVal; break;
				case colNames.ESD_LOCNAME: ESD_LOCNAME = pVal; break;
			}
			save(true);
		}
		/// <summary>
		/// The comparison is exact and case-sensitive, so "esd_iduser" returns none.
		/// </summary>
		public colNames sToCN(string pColName) {
			if (pColName == colNames.ESD_IDUSER.ToString()) { return colNames.ESD_IDUSER; } 
			else if (pColName == colNames.ESD_STATUS.ToString()) { return colNames.ESD_STATUS; }
			else if (pColName == colNames.ESD_DTEXPIRE.ToString()) { return colNames.ESD_DTEXPIRE; }
			else if (pColName == colNames.ESD_DTLASTTEST.ToString()) { return colNames.ESD_DTLASTTEST; }
			else if (pColName == colNames.ESD_IDTEST.ToString()) { return colNames.ESD_IDTEST; }
			else if (pColName == colNames.ESD_NAMEL.ToString()) { return colNames.ESD_NAMEL; }
			else if (pColName == colNames.ESD_NAMEF.ToString()) { return colNames.ESD_NAMEF; }
			else if (pColName == colNames.ESD_NAMEM.ToString()) { return colNames.ESD_NAMEM; }
			else if (pColName == colNames.ESD_DEPT.ToString()) { return colNames.ESD_DEPT; }
			else if (pColName == colNames.ESD_SHIFT.ToString()) { return colNames.ESD_SHIFT; }
			else if (pColName == colNames.ESD_GROUP1.ToString()) { return colNames.ESD_GROUP1; }
			else if (pColName == colNames.ESD_GROUP2.ToString()) { return colNames.ESD_GROUP2; }
			else if (pColName == colNames.ESD_LOCID.ToString()) { return colNames.ESD_LOCID; }
			else if (pColName == colNames.ESD_LOCNAME.ToString()) { return colNames.ESD_LOCNAME; }
			else return colNames.none;
		}
		/// <summary>
		/// get() creates a new cProc and cSchedules on every call. If the preference is empty, it
		/// returns early and the fields keep their current values, which are the defaults on first
		/// load.
		/// </summary>
		private void get() {
			proc = new cProc(ref g, ref db, cG.eiType.sef);
			schs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.statusExportFile);
			vals = p.get(prefString); if (vals == "") { return; }

			ESD_IDUSER = g.getB(vals, colNames.ESD_IDUSER);
			ESD_STATUS = g.getB(vals, colNames.ESD_STATUS);
			ESD_DTEXPIRE = g.getB(vals, colNames.ESD_DTEXPIRE);
			ESD_DTLASTTEST = g.getB(vals, colNames.ESD_DTLASTTEST);
			ESD_IDTEST = g.getB(vals, colNames.ESD_IDTEST);
			ESD_NAMEL = g.getB(vals, colNames.ESD_NAMEL);
			ESD_NAMEF = g.getB(vals, colNames.ESD_NAMEF);
			ESD_NAMEM = g.getB(vals, colNames.ESD_NAMEM);
			ESD_DEPT = g.getB(vals, colNames.ESD_DEPT);
			ESD_SHIFT = g.getB(vals, colNames.ESD_SHIFT);
			ESD_GROUP1 = g.getB(vals, colNames.ESD_GROUP1);
			ESD_GROUP2 = g.getB(vals, colNames.ESD_GROUP2);
			ESD_LOCID = g.getB(vals, colNames.ESD_LOCID);
			ESD_LOCNAME = g.getB(vals, colNames.ESD_LOCNAME);

			colTitles = g.getB(vals, vs.colTitles);
			dateFormat = g.getS(vals, vs.dateFormat);
			delim = g.getS(vals, vs.delim);
			dir = g.dirFix(g.getS(vals, vs.dir));
			excludeNeverTested = g.getB(vals, "excludeNeverTested");
			fileName = g.getS(vals, vs.fileName);
			fileNameStatic = g.getB(vals, vs.fileNameStatic);
		}

		/// <summary>
		/// Builds the column list for display. The first three rows are always enabled and
		/// non-null, and the rest take their flag and the nullable marker.
		/// </summary>
		public DataSet.EIcolsDataTable dtGet() {
			dt = new DataSet.EIcolsDataTable();
			string vc = "";
			vc = g.str(colNames.ESD_IDUSER); dt.AddEIcolsRow(true, db.pk, g.colTextnonl(vc), vc, db.colVC50, db.nn);
			vc = g.str(colNames.ESD_STATUS); dt.AddEIcolsRow(true, db.y, g.colTextnonl(vc), vc, db.colVC50, db.nn);
			vc = g.str(colNames.ESD_DTEXPIRE); dt.AddEIcolsRow(true, db.y, g.colTextnonl(vc), g.str(vc), db.colDT, db.nn);

			vc = g.str(colNames.ESD_DTLASTTEST); dt.AddEIcolsRow(ESD_DTLASTTEST, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_IDTEST); dt.AddEIcolsRow(ESD_IDTEST, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_NAMEL); dt.AddEIcolsRow(ESD_NAMEL, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_NAMEF); dt.AddEIcolsRow(ESD_NAMEF, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_NAMEM); dt.AddEIcolsRow(ESD_NAMEM, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_DEPT); dt.AddEIcolsRow(ESD_DEPT, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_SHIFT); dt.AddEIcolsRow(ESD_SHIFT, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_GROUP1); dt.AddEIcolsRow(ESD_GROUP1, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_GROUP2); dt.AddEIcolsRow(ESD_GROUP2, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_LOCID); dt.AddEIcolsRow(ESD_LOCID, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			vc = g.str(colNames.ESD_LOCNAME); dt.AddEIcolsRow(ESD_LOCNAME, db.n, g.colTextnonl(vc), vc, db.colVC50, db.nl);
			return dt;
		}

		/// <summary>
		/// Builds the preference string by appending a g.val pair for each setting, then saves it
		/// along with the schedules and the process record. It returns false after logging an error
		/// if any step throws.
		/// </summary>
		public bool save(bool pIsManual) {
			isManual = pIsManual;
			try {
				string val = "";
				val += g.val(vs.colTitles, colTitles);
				val += g.val(vs.TEAM5Format, TEAM5Format);
				val += g.val(vs.excludeNeverTested, excludeNeverTested);
				val += g.val(vs.dir, dir);
				val += g.val(vs.fileNameStatic, fileNameStatic);
				val += g.val(vs.fileName, fileName);
				val += g.val(vs.delim, delim);
				val += g.val(vs.dateFormat, dateFormat);
				val += g.val(colNames.ESD_DTLASTTEST, ESD_DTLASTTEST);
				val += g.val(colNames.ESD_IDTEST, ESD_IDTEST);
				val += g.val(colNames.ESD_NAMEL, ESD_NAMEL);
				val += g.val(colNames.ESD_NAMEF, ESD_NAMEF);
				val += g.val(colNames.ESD_NAMEM, ESD_NAMEM);
				val += g.val(colNames.ESD_DEPT, ESD_DEPT);
				val += g.val(colNames.ESD_SHIFT, ESD_SHIFT);
				val += g.val(colNames.ESD_GROUP1, ESD_GROUP1);
				val += g.val(colNames.ESD_GROUP2, ESD_GROUP2);
				val += g.val(colNames.ESD_LOCID, ESD_LOCID);
				val += g.val(colNames.ESD_LOCNAME, ESD_LOCNAME);
				p.set(prefString, val);
				schs.save();
				proc.save(isManual);
				isManual = false;
				return true;
			} catch (Exception ex) {  g.logIt(cG.sysLogType.err, isManual ? cG.threadType.manual : cG.threadType.automatic, nameof(cNetExportESDStatusFile), nameof(save), ex.Message); }
			isManual = false;
			return false;
		}

		/// <summary>
		/// Blanks the stored txLast before the run, so the check against txMax uses no value from
		/// an earlier export.
		/// </summary>
		public int processManual() {
			isManual = true;
			p.set(proc.pid + ".txLast", "");
			int ret = process();
			isManual = false;
			return ret;
		}
		/// <summary>
		/// Returns 1 when a file was written and 0 when the schedule is not due or there is nothing
		/// new to export. It returns -1 after an error, which is recorded through
		/// proc.saveWithError.
		/// </summary>
		public int process() {
			delimStr = g.delimStr(delim);
			dtNow = DateTime.Now;

			try {
				get();
				proc.dtProc = dtNow;
				proc.timeSpanStart();
				if (schs.ena && !isManual) { if (!schs.isScheduleNow(true)) { return exit0(); } }
				// The run time is recorded before the change check, so runs that find nothing new
				// still update it.
				p.set(proc.pid + "." + cPref.gps.dtlast.ToString(), g.dtToS(dtNow));
				txMax = db.selInt("select max(txid) from tsd_logESD");
				txLast = g.toInt(p.get(proc.pid + ".txLast"));
				// With txMax 120 and a stored txLast of 120, the run ends with 0; with txMax 121,
				// it goes on to export.
				if (txMax == txLast) { return exit0(); }
				// These exceptions reach the catch below, so txLast is not advanced and the next
				// run tries again.
				if(!g.dirExists(dir)) { throw new Exception("Directory does not exist: " + dir); }
				if(!g.FileReadWriteModifyDeleteTest(dir, true)) { throw new Exception(g.err); }
				cOps ops = new cOps(ref g, ref db);
				List<cOp> opsall = ops.ops();
				cRepOpsESDStatus rpt = new cRepOpsESDStatus(ref g, ref db, ref p);
				rpt.getStatus(dtNow, excludeNeverTested);
				dtExp = new DataSet.opESDStatusDataTable();
				// If the report has no rows, txLast is also left unchanged.
				if (rpt.dt.Rows.Count<1) { return exit0(); }
				rpt.dt.DefaultView.Sort = "dt ASC";
				// "status" becomes "status.txt", while "Status.TXT" is kept as it is, because the
				// check lowercases the name first.
				if(fileNameStatic && !fileName.ToLower().EndsWith(".txt")) { fileName += ".txt"; }
				// The dynamic name starts with dtNow formatted as yyMMdd, so runs on the same day
				// overwrite the same file.
				string fnExport = fileNameStatic ? fileName : dtNow.ToString("yyMMdd") + "_TEAM6_Operator_ESD_Status_export.txt";
				List<string> ls = new List<string>();
				// The header follows the same column order and flags as the data rows, and the
				// trailing delimiter is trimmed.
				if (colTitles) {
					line = "";
					line += g.colTextnonl(colNames.ESD_IDUSER) + delimStr;
					line += g.colTextnonl(colNames.ESD_STATUS) + delimStr;
					line += g.colTextnonl(colNames.ESD_DTEXPIRE) + delimStr;
					if (ESD_DTLASTTEST) { line += g.colTextnonl(colNames.ESD_DTLASTTEST) + delimStr; }
					if (ESD_IDTEST) { line += g.colTextnonl(colNames.ESD_IDTEST) + delimStr; }
					if (ESD_NAMEL) { line += g.colTextnonl(colNames.ESD_NAMEL) + delimStr; }
					if (ESD_NAMEF) { line += g.colTextnonl(colNames.ESD_NAMEF) + delimStr; }
					if (ESD_NAMEM) { line += g.colTextnonl(colNames.ESD_NAMEM) + delimStr; }
					if (ESD_DEPT) { line += g.colTextnonl(colNames.ESD_DEPT) + delimStr; }
					if (ESD_SHIFT) { line += g.colTextnonl(colNames.ESD_SHIFT) + delimStr; }
					if (ESD_GROUP1) { line += g.colTextnonl(colNames.ESD_GROUP1) + delimStr; }
					if (ESD_GROUP2) { line += g.colTextnonl(colNames.ESD_GROUP2) + delimStr; }
					if (ESD_LOCID) { line += g.colTextnonl(colNames.ESD_LOCID) + delimStr; }
					if (ESD_LOCNAME) { line += g.colTextnonl(colNames.ESD_LOCNAME) + delimStr; }
					ls.Add(g.trimEnd(line, delimStr));
				}
				cOp opp = new cOp(ref g, ref db);
				foreach (DataSet.opESDStatusRow r in rpt.dt.Rows) {
					line = "";
					// A row with no overall status is treated as never tested. The operator is
					// loaded by opid so the name fields can be filled, and both dates are set to
					// g.dtFirst so their columns print empty.
					if (r.IspfoverallNull()) { r.pfoverall = ""; }
					if (r.pfoverall == "") {
						opp = new cOp(ref g, ref db, r.opid, 1);
						r.dt = g.dtFirst;
						r.dtexp = g.dtFirst;
					} else { opp = new cOp(ref g, ref db); }

					// opid fills the first column and, when ESD_IDTEST is on, the ID test column
					// as well.
					lineAdd(r.IsopidNull() ? "" : r.opid);
					lineAdd(r.IspfoverallNull() ? "" : g.pfOverallToString(r.pfoverall));
					lineAdd(r.IsdtexpNull() ? "" : r.dtexp <= g.dtFirst ? "" : r.dtexp.ToString(dateFormat));
					if (ESD_DTLASTTEST) { lineAdd(r.IsdtNull() ? "" : r.dt <= g.dtFirst ? "" : r.dt.ToString(dateFormat));  }
					if (ESD_IDTEST) { lineAdd(r.IsopidNull() ? "" : r.opid); }
					// When a name or group field is null in the row, the value comes from opp,
					// which is only loaded for never-tested rows.
					if (ESD_NAMEL) { lineAdd(r.IslnNull() ? opp.ln :  r.ln); }
					if (ESD_NAMEF) { lineAdd(r.IsfnNull() ? opp.fn : r.fn); }
					if (ESD_NAMEM) { lineAdd(r.IsmnNull() ? opp.mn : r.mn); }
					if (ESD_DEPT) { lineAdd( r.IsdeptNull() ? opp.dept : r.dept); }
					if (ESD_SHIFT) { lineAdd(r.IsshiftNull() ? opp.shift : r.shift); }
					if (ESD_GROUP1) { lineAdd(r.Isg1Null() ? opp.g1 : r.g1); }
					if (ESD_GROUP2) { lineAdd(r.Isg2Null() ? opp.g2 : r.g2); }
					if (ESD_LOCID) { lineAdd(r.IsipNull() ? "" : r.ip); }
					if (ESD_LOCNAME) { lineAdd(r.IslocNull() ? "" : r.loc); }
					ls.Add(g.trimEnd(line, delimStr));
				}
				// The path is dir and the file name joined with a backslash.
				g.FileWriteAllLines(dir + @"\" + fnExport, ls, isManual ? cG.threadType.manual : cG.threadType.automatic, prefString);

				// txLast advances only after the file is written, so a failed write is retried on
				// a later run.
				p.set(proc.pid + ".txLast", txMax);
				proc.reccnt = ls.Count;
				proc.status = (isManual ? "Manual: " : "Automatic: ") + ls.Count.ToString() + " ESD Operator Status Exported to: " + dir;				
				proc.save(isManual);
				
				return 1;

			} catch (Exception ex) { proc.saveWithError(pid, isManual, dir, ex.Message); }
			return -1;
		}

		/// <summary>
		/// Appends the value and one delimiter, or only the delimiter when g.nvl gives an empty
		/// string or an exception occurs, so later columns stay in position.
		/// </summary>
		private void lineAdd(object pObj) {
			try {
				string str = g.nvl(pObj);
				line += (str == "" ? delimStr : (pObj != null ? pObj.ToString() : null) + delimStr);
			} catch { line += delimStr; }
		}
		/// <summary>
		/// Records a zero record count and a "No Data to Export" status, then returns 0.
		/// </summary>
		private int exit0() {
			proc.reccnt = 0;
			proc.status = (isManual ? "Manual: " : "Automatic: ") + " No Data to Export";
			proc.save(isManual);
			return 0;
		}


	}
}
