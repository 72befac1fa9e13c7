/*
 * Collects the application's shared helpers into one class, reached through two global aliases:
 * install paths, marker-file feature flags, licence checks, daily per-thread log files,
 * code-to-text lookups, date and string parsing, file and folder wrappers, and WinForms grid, tab,
 * combo and dialog helpers. Every constructor runs init, which fills the path fields from one
 * fixed install folder, so the path properties, marker flags and logIt all depend on that step.
 * Many wrappers catch exceptions and return a default such as empty text, an empty list, false, 0
 * or dtFirst, and many of them log the failure through logIt. Preference strings of the form
 * name=value,name=value are read by getS, getI and getB and written by valSet and repVal. Several
 * grid helpers rely on a checkbox column named cbx, and some on a column named id.
 */
global using AppHelper = FENROVO.cG;
global using AppUtilities = FENROVO.cG;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
namespace FENROVO
{
	/// <summary>
	/// One instance holds both state (paths, mode flags, dirGetDir, and err and sysError for the
	/// latest failure message) and stateless helpers, so every caller that shares the instance sees
	/// the same error fields.
	/// </summary>
	public class cG
	{
		#region vars
		/// <summary>
		/// Created in init only when isServer is true and left null otherwise; licSLP and licText
		/// test for null before using it.
		/// </summary>
		public cKeylok kl;
		/// <summary>
		/// Built in init; colText passes column names to it to get header text.
		/// </summary>
		public cColToEnglish ctoe;
		public string appName = "TEAM6";
		/// <summary>
		/// logIt writes this into the header line of each new log file.
		/// </summary>
		public string appVer = "6.05.75";
		public string appDate = "22-JUl-2019";

		public string appDisableMessageFile = "";

		/// <summary>
		/// Set by init with a trailing backslash; the marker flags and path properties append names
		/// straight to it, so that backslash is required.
		/// </summary>
		public string appPath = "";
		public string appPathDB = "";
		public string appPathLog = "";
		public string appPathImage = "";
		public string appPathSupport = "";
		/// <summary>
		/// Marker-file flag: true when a file named beta sits directly in appPath. It is checked
		/// again on every read, so adding or deleting the file changes it while the program runs,
		/// and any exception reads as false.
		/// </summary>
		public bool appBeta
		{
			get
			{
				try
				{
					return File.Exists(this.appPath + "beta");
				}
				catch
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Same marker-file check as appBeta, for a file named dev.
		/// </summary>
		public bool appDev
		{
			get
			{
				try
				{
					return File.Exists(this.appPath + "dev");
				}
				catch
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Same marker-file check, for a file named debug.
		/// </summary>
		public bool appDebug
		{
			get
			{
				try
				{
					return File.Exists(this.appPath + "debug");
				}
				catch
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Same marker-file check, for a file named demo.
		/// </summary>
		public bool appDemo
		{
			get
			{
				try
				{
					return File.Exists(this.appPath + "demo");
				}
				catch
				{
					return false;
				}
			}
		}
		private Icon ico;
		/// <summary>
		/// formInit copies this icon to each form it sets up; the constructor that takes a form
		/// fills it from that form.
		/// </summary>
		public Icon appIcon
		{
			get
			{
				return this.ico;
			}
			set
			{
				this.ico = value;
			}
		}
		public string appFileDBUpdate = "FENROVO_DBUpdate.t6";
		public cLanguage Language;
		public bool debugLang = false;
		public bool encodeUsers = true;
		/// <summary>
		/// Set to true by the constructors that take pIsServer; init reads it to decide whether to
		/// create kl, and licServer returns true without checking when it is false.
		/// </summary>
		public bool isServer = false;
		/// <summary>
		/// Boolean's ToString gives True, so getB accepts only that exact text, unlike isTrue,
		/// which ignores case and also accepts y.
		/// </summary>
		public string bTrue = true.ToString();
		/// <summary>
		/// Line ending for log lines, FileWriteAllLines and dgCopyFixed.
		/// </summary>
		public string crlf = "\r\n";
		public string tab = "\t";
		/// <summary>
		/// Single-character strings for the control characters with codes 27, 13 and 4.
		/// </summary>
		public string esc = ((char)27).ToString();
		public string cr = ((char)13).ToString();
		public string eot = ((char)4).ToString();
        public Object dbNullVal = DBNull.Value;
		public int slpPortSync = 909;
	
		List<int> alphaNum = new List<int>();

		public int netTimeoutMS = 3000;
		/// <summary>
		/// Receives the message when logIt cannot write; logIt then returns false.
		/// </summary>
		public string sysError = "";
		#endregion vars
		#region init
		/// <summary>
		/// Each value maps to one dialog filter string in fileFilterToString.
		/// </summary>
		public enum pFileFilters { allFiles, textFiles, ZIP, bak, mdbFiles }
		/// <summary>
		/// Characters that isAlphaNum accepts and alphaNumStar keeps: space, digits, ASCII letters,
		/// some punctuation and accented Latin-1 letters in both cases.
		/// </summary>
		private string an = " 1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz&'()*+,-./_`ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþ";
        public Font fontConsolas = new Font("Consolas", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        public Font fontConsolas11 = new Font("Consolas", 11f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		public Font fontCourier9 = new Font("Courier New", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		public Font fontCourier8 = new Font("Courier New", 8.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		/// <summary>
		/// tsInit gives this font to every tool strip item.
		/// </summary>
		public Font fontBtnReg = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		public Font fontBtnBold = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		/// <summary>
		/// Fifteen digits ending in milliseconds; sToDt reads a 15-character string back in this
		/// layout.
		/// </summary>
		public string dtSyncStr = "yyMMddHHmmssfff";
        public string dtTimeStamp = "dd-MMM-yyyy HH:mm:ss";
		public string dtTimeStampNoSec = "dd-MMM-yyyy HH:mm";
        public string dtStamp = "dd-MMM-yyyy";
		public string dtDay = "dd-MMM-yyyy";
		/// <summary>
		/// Client-mode instance: isServer stays false, so init does not create kl.
		/// </summary>
		public cG()
		{
			init();
		}
		/// <summary>
		/// Sets server mode before init runs, so init creates kl.
		/// </summary>
		public cG(bool pIsServer)
		{
			this.isServer = true;
			init();
		}
		/// <summary>
		/// The paths are set before kl is created, and kl is given this instance. ctoe and Language
		/// are built first, before appPath has a value.
		/// </summary>
		private void init()
		{
			this.ctoe = new cColToEnglish();
			Language = new cLanguage(this);
			// Fixed install folder; the four sub-folders below are built from it, each with a
			// trailing backslash.
			appPath = @"C:\Program Files\FENROVO\";
			appPathDB = appPath + @"db\";
			appPathLog = appPath + @"log\";
			appPathSupport = appPath + @"support\";
			appPathImage = appPath + "images\\";
		
			if (this.isServer)
			{
				kl = new cKeylok(this);
			}
		}
		/// <summary>
		/// kl is created only in server mode, so this property needs isServer.
		/// </summary>
		public bool licDesktop
		{
			get
			{
				return kl._isLicValid(cKeylok._typLic.team6Desktop);
			}
		}
		/// <summary>
		/// Client instances report true without a check; server instances ask kl about the server
		/// licence type.
		/// </summary>
		public bool licServer
		{
			get
			{
				if (this.isServer == false)
				{
					return true;
				}
				return kl._isLicValid(cKeylok._typLic.team6Server);
			}
		}
		/// <summary>
		/// Recomputed on every read as one year from the current moment.
		/// </summary>
		public DateTime licExpireDateTime
		{
			get
			{
				return DateTime.Now.AddYears(1);
			}
		}
		/// <summary>
		/// Case-insensitive: i gives IN and o gives OUT, and any other code comes back unchanged. A
		/// null code throws from ToLower.
		/// </summary>
		public string tcIODescription(string pCode)
		{
			switch (pCode.ToLower())
			{
				case "i":
					return "IN";
				case "o":
					return "OUT";
			}
			return pCode;
		}
		/// <summary>
		/// Same pattern as tcIODescription: a gives Access Granted, d gives Access Denied, and
		/// other codes come back unchanged.
		/// </summary>
		public string acTxDescription(string pCode)
		{
			switch (pCode.ToLower())
			{
				case "a":
					return "Access Granted";
				case "d":
					return "Access Denied";
			}
			return pCode;
		}
		/// <summary>
		/// alertDesc has a text for every value, but alertStringToType maps back only some of the
		/// names.
		/// </summary>
		public enum alertType
		{
			OpESDCertExpiring,
			OpFailWithoutRetesting,
			OpMaxConsecutiveFails,
			OpNoESDTestAfterClockIn,
			SLCalibration,
			SLHighFailPct,
			System,
			SystemBackup,
			SystemDBSize,
			SystemImport,
			SystemExport,
			SystemNetworkApplication,
			SystemSmartLogCommunication,
			SystemVirtualLicense
		}
		/// <summary>
		/// Exact, case-sensitive names. SystemBackup, SystemImport, SystemExport,
		/// SystemNetworkApplication, SystemSmartLogCommunication, SystemVirtualLicense and any
		/// unknown text all give System, so passing those names to alertDesc yields System Alert.
		/// </summary>
		public AppHelper.alertType alertStringToType(string pAlertType)
		{
			switch (pAlertType)
			{
				case "OpESDCertExpiring":
					return AppHelper.alertType.OpESDCertExpiring;
				case "OpFailWithoutRetesting":
					return AppHelper.alertType.OpFailWithoutRetesting;
				case "OpMaxConsecutiveFails":
					return AppHelper.alertType.OpMaxConsecutiveFails;
				case "OpNoESDTestAfterClockIn":
					return AppHelper.alertType.OpNoESDTestAfterClockIn;
				case "SLCalibration":
					return AppHelper.alertType.SLCalibration;
				case "SLHighFailPct":
					return AppHelper.alertType.SLHighFailPct;
				case "System":
					return AppHelper.alertType.System;
				case "SystemDBSize":
					return AppHelper.alertType.SystemDBSize;
				
				default:
					return AppHelper.alertType.System;

			}
		}
		/// <summary>
		/// Goes through alertStringToType, so an unmapped name is described as System Alert and not
		/// by its own text.
		/// </summary>
		public string alertDesc(string pTyp)
		{
			return alertDesc(alertStringToType(pTyp));
		}
		/// <summary>
		/// The default branch runs only for a value outside the listed members, such as a cast
		/// integer, and pToSentance then spaces its name.
		/// </summary>
		public string alertDesc(AppHelper.alertType pTyp)
		{
			switch(pTyp)
			{
				case AppHelper.alertType.OpESDCertExpiring:
					return "Operator ESD Certification Expiring";
				case AppHelper.alertType.OpFailWithoutRetesting:
					return "Operator Failed ESD Test Without Retesting";
				case AppHelper.alertType.OpMaxConsecutiveFails:
					return "Operator Exceeded Max Consecutive ESD Test Fails";
				case AppHelper.alertType.OpNoESDTestAfterClockIn:
					return "Operator Did not Perform ESD Test after clocking in";
				case AppHelper.alertType.SLCalibration:
					return "Smartlog Calibration Expiring";
				case AppHelper.alertType.SLHighFailPct:
					return "SmartLog High Fail Percentage";
				case AppHelper.alertType.System:
					return "System Alert";
				case AppHelper.alertType.SystemBackup:
					return "Database Backup";
				case AppHelper.alertType.SystemDBSize:
					return "Database Size";
				case AppHelper.alertType.SystemExport:
					return "Data Export";
				case AppHelper.alertType.SystemImport:
					return "Data Import";
				case AppHelper.alertType.SystemNetworkApplication:
					return "Network Applicatiion";
				case AppHelper.alertType.SystemSmartLogCommunication:
					return "SmartLog Offline";
				case AppHelper.alertType.SystemVirtualLicense:
					return "License Expiring";
				default:
					return pToSentance(pTyp.ToString());
			}
		}
		
		/// <summary>
		/// Replaces the strip's renderer with a professional renderer built on cTSRender with
		/// square corners, sets black text and gives each item fontBtnReg. An item that throws is
		/// skipped, so the items after it are still styled.
		/// </summary>
		public void tsInit(ToolStrip pToolStrip)
		{
			ToolStripProfessionalRenderer pr = new ToolStripProfessionalRenderer(new cTSRender());
			pr.RoundedEdges = false;
			pToolStrip.Renderer = pr;
			pToolStrip.ForeColor = System.Drawing.Color.Black;
			for (int i = 0; i < pToolStrip.Items.Count; i++)
			{
				try
				{
					pToolStrip.Items[i].Font = fontBtnReg;
				}
				catch { }
			}
		}
		/// <summary>
		/// Builds Last, First Middle. Trimming spaces and then commas removes the separator when
		/// the first name is missing: (Lee, empty, empty) gives "Lee, ", then "Lee,", then Lee. All
		/// three empty gives ", ", which trims to empty text and so returns Unknown.
		/// </summary>
		public string lnf(string pLN, string pFN, string pMN)
		{
			string s = pLN + ", " + pFN + (pMN == "" ? "" : " " + pMN);
			 s = s.Trim(' ').Trim(',');
			 if (s == "")
				 return "Unknown";
			 return s;
		}
		public enum idTypeCode { Keypad, Barcode, Hid, Serial }
		/// <summary>
		/// Only the first character counts, upper-cased: b gives Bar Code and s gives Secondary.
		/// Other text comes back unchanged, and empty text throws from Substring.
		/// </summary>
		public string idTypeCodeToString(string pIDType)
		{
			switch (pIDType.ToUpper().Substring(0,1))
			{
				case "B":
					return "Bar Code";
				case "K":
					return "Keypad";
				case "H":
					return "HID";
				case "S":
					return "Secondary";
			}
			return pIDType;
		}
		#endregion init
		#region logging
		public enum sysLogType { err, sys, debug }
		public enum logType { AccessControlLog, AlertLog, AttendanceLog, ESDTestLog, LeaveTimeLog, LeaveType, NetworkMonitorSmartLogs, OperatorChangeHistory, OperatorList, OperatorTestHistory, SmartLogCalibration, SmartLogList, SystemLog, TimeClockLog }
		/// <summary>
		/// Each value names its own log file through logFileThread.
		/// </summary>
		public enum threadType { alert, alertManual, application, auto, autoNetESDStatusExportDB, autoip, automated, automatic, data_import_manual, data_import_timer, db, debug, ei, email, filewatcher, manual, manualNet, manualNetESDStatusExportDB, meip, misc1, net, other, process, sch, schrep, schrepManual, scheduler, slsync, thread, tx, ui }
		/// <summary>
		/// The day file, yy-MM-dd.log, recomputed on each read; logsConsolidate writes the merged
		/// per-thread lines under this name.
		/// </summary>
		public string logFile
		{
			get
			{
				return this.appPathLog + DateTime.Now.ToString("yy-MM-dd") + ".log";
			}
		}
		/// <summary>
		/// Today's file for one thread type, yy-MM-dd.thread.log in appPathLog, so each thread type
		/// gets its own file per day.
		/// </summary>
		public string logFileThread(threadType pThread)
		{
			return this.appPathLog + DateTime.Now.ToString("yy-MM-dd") + "." + pThread + ".log";
		}
		/// <summary>
		/// Appends one comma-separated line: time to the millisecond, log type, caller, event and
		/// values. Commas inside the caller, event and values become dashes, so each line keeps
		/// exactly five fields and begins with its time, which is what logsConsolidate sorts on.
		/// </summary>
		public bool logIt(sysLogType pLogType, threadType pThread, object pProc, string pEvent, string pValues)
		{
			string logFile = logFileThread(pThread);
			try
			{
				// A new day or thread file first gets a header line carrying the application
				// version, and the entry follows it.
				if (File.Exists(logFile) == false)
				{
					File.WriteAllText(logFile, DateTime.Now.ToString("HH:mm:ss.fff") + ",sys,g,initLog,V" + this.appVer + "---------------------------------------" + this.crlf);
				}
				// pProc.ToString is called here, so a null caller throws and ends in the catch, as
				// does a null event or value.
				File.AppendAllText(logFile, DateTime.Now.ToString("HH:mm:ss.fff") + "," + pLogType + "," + pProc.ToString().Replace(',', '-') + "," + pEvent.Replace(',', '-') + "," + pValues.Replace(',', '-') + this.crlf);
			}
			catch (Exception ex)
			{
				// Log failures are not rethrown: the message goes into sysError and the caller
				// gets false.
				sysError = ex.Message;
				return false;
			}
			return true;
		}
		#endregion logging
		#region other
		public enum idSrource { none, import, keypad, barcode, hid, hid2, serial, serial2, extbarcode, exthid }
		/// <summary>
		/// Accepts both the short stored codes and the long names, ignoring case, and returns
		/// display text; an unknown value comes back as its own text.
		/// </summary>
		public string idSource(object pVal)
		{
			switch (pVal.ToString().ToLower())
			{
				case "b":
				case "barcode":
					return "Barcode";
				case "eb":
				case "extbarcode":
					return "Barcode Ext.";
				case "eh":
				case "exthid":
					return "HID Ext";
				case "h":
				case "hid":
					return "HID";
				case "h2":
				case "hid2":
					return "HID2";
				case "i":
				case "import":
					return "Import";
				case "k":
				case "keypad":
					return "Keypad";
				case "s":
				case "serial":
					return "Serial";
				case "s2":
				case "serial2":
					return "Serial2";
			}
			return pVal.ToString();
		}
		/// <summary>
		/// Case-sensitive long names only. Short codes such as b, the name import, and anything
		/// unknown give none.
		/// </summary>
		public AppHelper.idSrource sToIDSource(string pVal)
		{
			switch (pVal)
			{
				case "barcode":
					return AppHelper.idSrource.barcode;
				case "extbarcode":
					return AppHelper.idSrource.extbarcode;
				case "exthid":
					return AppHelper.idSrource.exthid;
				case "hid":
					return AppHelper.idSrource.hid;
				case "hid2":
					return AppHelper.idSrource.hid2;
				case "keypad":
					return AppHelper.idSrource.keypad;
				case "serial":
					return AppHelper.idSrource.serial;
				case "serial2":
					return AppHelper.idSrource.serial2;
				default:
					return AppHelper.idSrource.none;
			}
		}
		/// <summary>
		/// Turns a long name into its short stored code, the reverse of what idSource reads, e.g.
		/// hid2 gives h2. import and anything unknown give n.
		/// </summary>
		public string xiIDSourcetoDB(string pVal)
		{
			switch (pVal)
			{
				case "barcode":
					return "b";
				case "extbarcode":
					return "eb";
				case "exthid":
					return "eh";
				case "hid":
					return "h";
				case "hid2":
					return "h2";
				case "keypad":
					return "k";
				case "serial":
					return "s";
				case "serial2":
					return "s2";
				default:
					return "n";
			}
		}
		/// <summary>
		/// Formats the object first, so the int 3 gives Foot and Wrist.
		/// </summary>
		public string ESDReqToString(object pI)
		{
			return ESDReqToString(pI.ToString());
		}
		/// <summary>
		/// The order matches codes 0 to 6 in ESDReqToString, so a list index equals the stored
		/// code.
		/// </summary>
		public Object[] esdReqList()
		{
			string s = "No Test Required,Wrist Only,Footwear Only,Foot and Wrist,Foot or Wrist,Foot / Wrist Optional,User Choice";
			return s.Split(',');
		}
		/// <summary>
		/// Codes outside 0 to 6, empty text included, give Not Set.
		/// </summary>
		public string ESDReqToString(string pS)
		{
			switch (pS)
			{
				case "0":
					return "No Test Required";
				case "1":
					return "Wrist Only";
				case "2":
					return "Footwear Only";
				case "3":
					return "Foot and Wrist";
				case "4":
					return "Foot or Wrist";
				case "5":
					return "Foot / Wrist Optional";
				case "6":
					return "User Choice";
			}
			return "Not Set";
		}
		/// <summary>
		/// Reads only the first letter, ignoring case: Low gives 1, Pass gives 2 and High gives 3.
		/// Any other text gives 0, and so do empty and null, because Substring throws into the
		/// catch.
		/// </summary>
		public string stringToPF(string pS)
		{
			try
			{
				switch (pS.Substring(0, 1).ToLower())
				{
					case "l":
						return "1";
					case "p":
						return "2";
					case "h":
						return "3";
				}
			}
			catch { }
			return "0";//no test
		}
		/// <summary>
		/// The reverse of stringToPF; an unknown code gives empty text.
		/// </summary>
		public string pfToString(string pPF)
		{
			switch (pPF)
			{
				case "1":
					return "Low";
				case "2":
					return "Pass";
				case "3":
					return "High";
				case "0":
					return "No Test";
			}
			return "";
		}
		/// <summary>
		/// Low and high both collapse to Fail; an unknown code comes back unchanged.
		/// </summary>
		public string pfOverallToString(string pPF)
		{
			switch (pPF)
			{
				case "1":
					return "Fail";
				case "2":
					return "Pass";
				case "3":
					return "Fail";
				case "0":
					return "No Test";
			}
			return pPF;
		}
		/// <summary>
		/// Turns a stored level code into its resistance threshold text; an unknown code comes back
		/// unchanged. The three methods below follow the same pattern with two levels each.
		/// </summary>
		public string levelFootHighToString(string pLevel)
		{
			switch (pLevel)
			{
				case "0":
					return "10 MΩ";
				case "1":
					return "35 MΩ";
				case "2":
					return "100 MΩ";
				case "3":
					return "1 GΩ";
			}
			return pLevel;
		}
		public string levelFootLowToString(string pLevel)
		{
			switch (pLevel)
			{
				case "0":
					return "100 KΩ";
				case "1":
					return "750 KΩ";
			}
			return pLevel;
		}
		public string levelWristHighToString(string pLevel)
		{
			switch (pLevel)
			{
				case "0":
					return "10 MΩ";
				case "1":
					return "35 MΩ";
			}
			return pLevel;
		}
		public string levelWristLowToString(string pLevel)
		{
			switch (pLevel)
			{
				case "0":
					return "100 KΩ";
				case "1":
					return "750 KΩ";
			}
			return pLevel;
		}
		#endregion other
		#region email
		/// <summary>
		/// Passes only when MailAddress parses the text and it holds both a dot and an at sign; the
		/// dot may be anywhere, including before the at sign. Null makes MailAddress throw, which
		/// gives false.
		/// </summary>
		public bool isEmailValid(string pEmail)
		{
			try
			{
				MailAddress addr = new MailAddress(pEmail);
			}
			catch
			{
				return false;
			}
			if (pEmail.Contains('.') == false)
				return false;
			if (pEmail.Contains('@') == false)
				return false;
			return true;
		}
		/// <summary>
		/// Empty text counts as valid. Null does not, since it falls through to isEmailValid.
		/// </summary>
		public bool isEmailValidOrEmpty(string pEmail)
		{
			if (pEmail == "")
				return true;
			return isEmailValid(pEmail);
		}
		#endregion email
		#region byte arrays
		/// <summary>
		/// Copies the first pLength bytes into a new array; a pLength longer than the source throws
		/// from Array.Copy.
		/// </summary>
		public byte[] byteSlice(byte[] pSource, int pLength)
		{
			byte[] bytes = new byte[0];
			Array.Resize(ref bytes, pLength);
			System.Array.Copy(pSource, bytes, pLength);
			return bytes;
		}
		#endregion byte arrays
		#region cursors
		public Cursor CursorHand
		{
			get
			{
				return Cursors.Hand;
			}
		}
		public Cursor CursorArrow
		{
			get
			{
				return Cursors.Arrow;
			}
		}
		public Cursor CursorWait
		{
			get
			{
				return Cursors.WaitCursor;
			}
		}
		public void cursorHand(Form pParent)
		{
			pParent.Cursor = Cursors.Hand;
		}
		public void cursorWait(Form pParent)
		{
			pParent.Cursor = Cursors.WaitCursor;
		}
		public void cursorArrow(Form pParent)
		{
			pParent.Cursor = Cursors.Arrow;
		}
		public void cursorWait(UserControl pParent)
		{
			pParent.Cursor = Cursors.WaitCursor;
		}
		public void cursorArrow(UserControl pParent)
		{
			pParent.Cursor = Cursors.Arrow;
		}
		#endregion cursors
		#region file/dir
		/// <summary>
		/// Each filter is one description|pattern pair for the dialog's Filter property. The
		/// fallback line runs only for a value outside the enum.
		/// </summary>
		private string fileFilterToString(pFileFilters pFilter)
		{
			switch (pFilter)
			{
				case pFileFilters.allFiles:
					return "All Files (*.*)|*.*;";
				case pFileFilters.textFiles:
					return "TXT (*.txt)|*.txt;";
				case pFileFilters.ZIP:
					return "ZIP (*.zip)|*.zip;";
				case pFileFilters.bak:
					return "BAK (*.bak)|*.bak;";
				case pFileFilters.mdbFiles:
					return "MDB (*.mdb)|*.mdb;";
			}
			return "All Files (*.*)|*.*;*";
		}
		/// <summary>
		/// Hands the path to the shell through Process.Start, so a folder opens in the file
		/// browser.
		/// </summary>
		public void FileExplore(string pDir)
		{
			System.Diagnostics.Process.Start(pDir);
		}
		/// <summary>
		/// Returns the chosen full path, or empty text when the user cancels or closes the dialog.
		/// </summary>
		public string FileOpenDialog(string pDir, string pTitle, pFileFilters pFilter, Form pParentForm)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Title = pTitle;
			openFileDialog1.InitialDirectory = pDir;
			openFileDialog1.Filter = fileFilterToString(pFilter);
			if (openFileDialog1.ShowDialog(pParentForm) != DialogResult.OK)
			{
				return "";
			}
			return openFileDialog1.FileName;
		}
		/// <summary>
		/// Same as the form overload, with the dialog owned by a user control.
		/// </summary>
		public string FileOpenDialog(string pDir, string pTitle, pFileFilters pFilter, UserControl pUserControl)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Title = pTitle;
			openFileDialog1.InitialDirectory = pDir;
			openFileDialog1.Filter = fileFilterToString(pFilter);
			if (openFileDialog1.ShowDialog(pUserControl) != DialogResult.OK)
			{
				return "";
			}
			return openFileDialog1.FileName;
		}

		/// <summary>
		/// pExt is a search pattern such as *.log, not a bare extension. Exceptions, such as a
		/// missing folder, reach the caller.
		/// </summary>
		public List<string> FileNames(string pDir, string pExt)
		{
			List<string> l = new List<string>();
			foreach (var n in System.IO.Directory.GetFiles(pDir, pExt))
			{
				l.Add(new System.IO.FileInfo(n).FullName);
			}
			return l;
		}
		/// <summary>
		/// A missing file gives -1, which longToBytes prints as -1 Bytes.
		/// </summary>
		public long FileSize(string pFile)
		{
			if (File.Exists(pFile) == false)
			{
				return -1;
			}
			return new System.IO.FileInfo(pFile).Length;
		}
		
		/// <summary>
		/// A missing file gives dtFirst, which dtIsNull reports as unset.
		/// </summary>
		public DateTime FileDateTime(string pFile)
		{
			if (FileExists(pFile) == false)
			{
				return dtFirst;
			}
			return new System.IO.FileInfo(pFile).LastWriteTime;
		}
		public bool FileExists(string pFile)
		{
			return File.Exists(pFile);
		}
		/// <summary>
		/// Writes, checks and deletes a test file in pDir and returns the failure text it
		/// collected; empty text means both the write and the delete worked. A thrown exception
		/// adds its message after a line break.
		/// </summary>
		public string FileWriteTest(string pDir)
		{
			string cd = pDir;
			if (cd.EndsWith("\\") == false)
				cd += "\\";
			string e = "";
			string fData = "Write Test";
			string fFile = "";
			try
			{
				fFile = cd + "TEAM6_FileWriteTest.txt";
				File.WriteAllText(fFile, fData);
				if (File.Exists(fFile) == false)
				{
					e += "Write file failed: " + fFile + "\r\n";
				}
				File.Delete(fFile);
				if (File.Exists(fFile) == true)
				{
					e += "Delete file failed: " + fFile + "\r\n";
				}
			}
			catch (Exception ex)
			{
				e += "\r\n" + ex.Message;
			}
			return e;
		}
		/// <summary>
		/// Runs write, read-back and delete on each comma-separated folder in turn. st names the
		/// step in progress, so the catch can say which permission failed; a read mismatch, for
		/// example, gives Has no Read permissions on followed by the folder. Folders that do not
		/// exist are skipped, and a complete pass returns empty text.
		/// </summary>
		public string FileReadWriteModifyTest(string pDirs)
		{
			string st = "";
			string fData = "Write Test";
			string fFile = "";
			string cd = "";
			try
			{
				foreach (string s in pDirs.Split(','))
				{
					cd = dirFix(s);
					if (Directory.Exists(cd))
					{
						fFile = cd + "TEAM6_FileWriteReadTest.txt";
						st = "Write";
						File.WriteAllText(fFile, fData);
						if (File.Exists(fFile) == false)
						{
							// Throwing with an empty message sends control to the catch, which
							// reports the step held in st.
							throw new Exception("");
						}
						st = "Read";
						if (File.ReadAllText(fFile) != fData)
						{
							throw new Exception("");
						}
						st = "Delete";
						File.Delete(fFile);
						if (File.Exists(fFile) == true)
						{
							throw new Exception("");
						}
					}
					st = "";
				}
			}
			catch
			{
				return "Has no " + st + " permissions on\r\n" + cd;
			}
			return st;
		}
		/// <summary>
		/// Rejects empty names and any character in the platform's invalid file-name set. Path
		/// separators are in that set, so only bare names pass.
		/// </summary>
		public bool isFileNameValid(string pFileName)
		{
			if (pFileName == "")
				return false;
			int i = pFileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars());
			return i == -1;
		}
		/// <summary>
		/// Reads the whole file, runs it through pCrypt._dec and splits the result on the pipe
		/// character, dropping empty entries. A read failure is logged and gives an empty list;
		/// exceptions from _dec are not caught here.
		/// </summary>
		public List<string> FileReadAllLinesEncrypted(string pFile, cCipher pCrypt, threadType pThread, object pProc)
		{
			List<string> l = new List<string>();
			string s = "";
			try
			{
				s = File.ReadAllText(pFile);
			}
			catch (Exception ex)
			{
				logIt(sysLogType.err, pThread, pProc, "g.FileReadAllLinesEncrypted", ex.Message + ",File:" + pFile);
				return l;
			}
			string s2 = pCrypt._dec(s);
			foreach (string l2 in s2.Split('|'))
			{
				if (l2 != "")
				{
					l.Add(l2);
				}
			}
				return l;
		}
		/// <summary>
		/// Empty text stands both for an empty file and for a failed read; only the failure is
		/// logged.
		/// </summary>
		public string FileReadAllData(string pFile, threadType pThread, object pProc)
		{
			try
			{
				return File.ReadAllText(pFile);
			}
			catch (Exception ex)
			{
				logIt(sysLogType.err, pThread, pProc, "g.FileReadAllData", ex.Message + ",File:" + pFile);
			}
			return "";
		}
		/// <summary>
		/// A failed read is logged and gives an empty list.
		/// </summary>
		public List<string> FileReadAllLines(string pFile, threadType pThread, object pProc)
		{
			List<string> f = new List<string>();
			try
			{
				foreach (string l in File.ReadAllLines(pFile))
				{
					f.Add(l);
				}
			}
			catch (Exception ex)
			{
				logIt(sysLogType.err, pThread, pProc, "g.FileReadAllLines", ex.Message + ",File:" + pFile);
			}
			return f;
		}
		/// <summary>
		/// Overwrites an existing target. A missing source returns false without logging; other
		/// failures are logged and return false.
		/// </summary>
		public bool FileCopy(string pFileFrom, string pFileTo, threadType pThread, object pProc)
		{
			try
			{
				if (File.Exists(pFileFrom) == false)
					return false;
				File.Copy(pFileFrom, pFileTo, true);
				return true;
			}
			catch (Exception ex)
			{
				logIt(sysLogType.err, pThread, pProc, "g.FileCopy", ex.Message + ",From:" + pFileFrom + ",To:" + pFileTo);
			}
			return false;
		}
		/// <summary>
		/// A file that is already absent counts as deleted, so the result is true.
		/// </summary>
		public bool FileDelete(string pFile, threadType pThread, object pProc)
		{
			try
			{
				if (File.Exists(pFile) == false)
					return true;
				File.Delete(pFile);
				return true;
			}
			catch (Exception ex)
			{
				logIt(sysLogType.err, pThread, pProc, "g.FileDelete", ex.Message + ",File:" + pFile);
			}
			return false;
		}
		/// <summary>
		/// After writing, it also checks that the file exists and is at least one byte long, so
		/// writing empty pData returns false even though an empty file was written. A write
		/// exception stores its message in err and is logged.
		/// </summary>
		public bool FileWriteAllText(string pFile, string pData, threadType pThread, object pProc)
		{
			try
			{
				File.WriteAllText(pFile, pData);
			}
			catch (Exception ex)
			{
				err = ex.Message;
				logIt(sysLogType.err, pThread, pProc, "g.FileWriteAllText", ex.Message + ",File:" + pFile);
				return false;
			}
				if (File.Exists(pFile) == false)
				{
					return false;
				}
			if (new FileInfo(pFile).Length < 1)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Same checks as FileWriteAllText, so appending empty text to a new or empty file returns
		/// false.
		/// </summary>
		public bool FileAppendAllText(string pFile, string pData, threadType pThread, object pProc)
		{
			try
			{
				File.AppendAllText(pFile, pData);
			}
			catch (Exception ex)
			{
				err = ex.Message;
				logIt(sysLogType.err, pThread, pProc, "g.FileAppendAllText", ex.Message + ",File:" + pFile);
				return false;
			}
			if (File.Exists(pFile) == false)
			{
				return false;
			}
			if (new FileInfo(pFile).Length < 1)
			{
				return false;
			}
			return true;
		}
		#endregion file/dir
		#region queries
		/// <summary>
		/// Gives one name=value pair followed by a comma, the layout getS reads back. A null pVal
		/// adds nothing after the equals sign.
		/// </summary>
		public string repVal(object pName, object pVal)
		{
			return pName.ToString() + "=" + pVal + ",";
		}
		
		/// <summary>
		/// Doubles single quotes for use inside a SQL string literal, e.g. it's becomes it''s.
		/// </summary>
		public string sqlapostrophe(string pValue)
		{
			if (pValue.Contains("'"))
			{
				return pValue.Replace("'", "''");
			}
			return pValue;
		}
		/// <summary>
		/// Divides by 10^9 (decimal, not 1024^3) and cuts the text just after the first non-zero
		/// character from index 2 on. 1500000000 bytes gives 1.5, whose index 2 is 5, so the result
		/// is 1.5 GB. 250000000 gives 0.25, whose index 2 is 2, so the result is 0.2 GB.
		/// </summary>
		public string gbToString(long pBytes)
		{
			decimal gb = 1000000000M;
			string s = (pBytes / gb).ToString();
			try
			{
				for (int i = 2; i < s.Length; i++)
				{
					if (s[i].ToString() != "0")
					{
						return s.Substring(0, i + 1) + " GB";
					}
				}
			}
			catch { }
			// Whole numbers are too short for the loop and end here, e.g. 3000000000 bytes gives
			// 3.0 GB.
			return (pBytes / gb).ToString("0.0") + " GB";
		}
		#endregion queries
		#region reports
		public enum repCol
		{
			Analog,
			Dept,
			G1,
			G2,
			ID,
			ID2,
			Loc,
			PF,
			Req,
			Smock,
			Retest,
			Shift,
			StatusExpire,
			Time
		}
		/// <summary>
		/// The value names are the stored process codes that eiSToType matches and eiTypToName
		/// describes.
		/// </summary>
		public enum eiType { none, nothing, procs, aid, aif, appEN, appRA, appRS, appSD, autoBU, led, lef, lid, lif, oid, oif, rptOS, sed, sef, ted, tef, tid, tif, wl, ws }
		public enum repStatus { CertExpired,Fail,FailHigh,FailLow,Leave,NCI,NeverTested,NotReq,NotTested,Pass,Periodic,TimeOut,UnknownID }
		public enum repValues
		{
			archive,
			archiveDir,
			archiveFormatCSV,
			archiveFormatFixed,
			archiveFormatHTML,
			archiveFormatTab,
			attachCSV,
			attachFixed,
			attachHTML,
			attachNone,
			attachTab,
			formatCSV,
			formatHTML,
			formatTextFixed,
			formatTextTab,
			name,
			noSendEmptyReport,
			recpG1,
			recpMgrs,
			recpOpsEmail,
			recpOpsSMS,
			showFiltersOnReport
		}
		#endregion reports
		#region string conversions
		/// <summary>
		/// Same name=value layout as repVal but with a chosen delimiter; here a null pValue throws,
		/// where repVal accepts it.
		/// </summary>
		public string val(object pName, object pValue, string pDelim = ",")
		{
			return pName.ToString() + "=" + pValue.ToString() + pDelim;
		}
		/// <summary>
		/// Binds the table, applies dgInit's read-only look, sizes every column to its cells and
		/// the rows to their content, then gives the fill to the last visible column. dgInit
		/// already ran dgFillLastCol, but the loop below resets every auto-size mode, so the final
		/// call sets the fill again.
		/// </summary>
		public void dgFormat(DataGridView pDG, ref DataSet.prefvalDataTable pDT, bool pSort = true)
        {
            pDG.DataSource = pDT;
            dgInit(pDG);
            foreach (DataGridViewColumn c in pDG.Columns)
            {
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            pDG.AutoResizeRows();
            dgFillLastCol(pDG);
		}
        /// <summary>
        /// Suspends layout; dgDockFillResize holds a matching ResumeLayout call.
        /// </summary>
        public void dgInit(DataGridView pDG, DataTable pDT = null)
        {
            if (pDT != null)
                pDG.DataSource = pDT;
            pDG.SuspendLayout();
            pDG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            pDG.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pDG.AlternatingRowsDefaultCellStyle.BackColor = Color.GhostWhite;
            pDG.DefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            // This shared step does not touch AlternatingRowsDefaultCellStyle, so the GhostWhite
            // alternating colour set just above stays.
            dgInitNoAltRowColor(pDG);

        }
		
        /// <summary>
        /// Shows 0 in place of null or -1 in pCol. Both lines read through c, the same cell, so the
        /// second test sees the first line's result. A missing column throws on the first row and
        /// the catch ends the whole loop.
        /// </summary>
        public void dgSetNullColToZero(DataGridView pDG, string pCol)
        {
            try
            {
                foreach (DataGridViewRow r in pDG.Rows)
                {
                    var c = r.Cells[pCol];
                    r.Cells[pCol].Value = (c.Value == null ? "0" : c.Value);
                    r.Cells[pCol].Value = (c.Value.ToString() == "-1" ? "0" : c.Value);
                }
            }
            catch { }
        }
        /// <summary>
        /// Makes the grid read-only, with no new-entry row, hidden row headers and coloured
        /// headers. The selection handler is removed before it is added, so repeated calls leave
        /// one handler attached, and that handler clears every selection, so rows never show as
        /// selected.
        /// </summary>
        public void dgInitNoAltRowColor(DataGridView pDG)
        {
            pDG.AllowUserToAddRows = false;
            pDG.AllowUserToResizeRows = false;
            pDG.ReadOnly = true;
            pDG.EnableHeadersVisualStyles = false;
            pDG.BackgroundColor = Color.White;
            pDG.RowHeadersVisible = false;
            pDG.ColumnHeadersDefaultCellStyle.Padding = new Padding(0, 3, 0, 3);
            dgHeaderBackColor(pDG);
            pDG.SelectionChanged -= new EventHandler(dg_SelectionChanged);
            pDG.SelectionChanged += new EventHandler(dg_SelectionChanged);
            dgFillLastCol(pDG);
            pDG.ClearSelection();
        }
        private void dg_SelectionChanged(object sender, EventArgs e) { ((DataGridView)sender).ClearSelection(); }
        /// <summary>
        /// Paints every header with colHead. Header colours show only with
        /// EnableHeadersVisualStyles false, which dgInitNoAltRowColor sets.
        /// </summary>
        public void dgHeaderBackColor(DataGridView pDG)
        {
            foreach (DataGridViewColumn c in pDG.Columns)
            {
                c.HeaderCell.Style.BackColor = colHead;
            }
        }
        public void dgHeaderBackGray(DataGridView pDG)
        {
            foreach (DataGridViewColumn c in pDG.Columns)
            {
                c.HeaderCell.Style.BackColor = Color.LightGray;
            }
        }
        public void dgCellForeColor(DataGridViewCell pCell, Color pColor)
        {
            pCell.Style.ForeColor = pColor;
        }
        public void dgCellForeColor(DataGridViewRow pRow, string pColName, Color pColor)
        {
            dgCellForeColor(pRow.Cells[pColName], pColor);
        }
        /// <summary>
        /// Walks from the highest column index down and gives the fill to the first visible column
        /// that has header text, which is the last one by index, not by display order.
        /// </summary>
        public void dgFillLastVisibleCol(DataGridView pDG)
        {
            for (int i = pDG.Columns.Count - 1; i > -1; i--)
            {
                DataGridViewColumn c = pDG.Columns[i];
                if (c.HeaderText != "" && c.Visible)
                {
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    return;
                }
            }
        }
		/// <summary>
		/// Any column named blank is pinned to 3 pixels and skipped. When display order matches
		/// index order, the loop ends on the last visible column. If no column qualifies, maxIndex
		/// stays -1, the indexer throws, and the catch absorbs it.
		/// </summary>
		public void dgFillLastCol(DataGridView pDG)
		{
			int maxIndex = -1;
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (c.Name == "blank")
				{
					c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					c.Width = 3;
					continue;
				}
				if (c.DisplayIndex > maxIndex && c.Visible)
				{
					maxIndex = c.Index;
				}
			}
			try
			{
				// The 100-pixel minimum keeps the filling column readable when the grid is narrow.
				pDG.Columns[maxIndex].MinimumWidth = 100;
				pDG.Columns[maxIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
			catch
			{
			}
		}
        /// <summary>
        /// Shifts each character up by 130 code points, e.g. 1 (code 49) becomes code 179;
        /// v5PinDecode shifts it back.
        /// </summary>
        public string v5PinEncode(string pPinDec)
        {
            string pinEnc = "";
            foreach (char c in pPinDec)
            {
                pinEnc += (char)(c + 130);
            }
            return pinEnc;
        }
        /// <summary>
        /// Text that is not exactly four characters long decodes to 0000 instead of failing.
        /// </summary>
        public string v5PinDecode(string pPinEnc)
        {
            if (pPinEnc.Length != 4)
            {
                return "0000";
            }
            string pinDec = "";
            foreach (char c in pPinEnc)
            {
                int dec = c - 130;
                pinDec += (char)dec;
            }
            return pinDec;
        }
		#endregion string conversions
		#region ui controls
		/// <summary>
		/// Fills the list on first use, then selects the number of whole days left until pExpire. A
		/// date at or before dtFirst shows Never, and a past date gives a negative count, shown as
		/// Expired. A count missing from the list, e.g. 10, is appended first, so cbFind finds it.
		/// </summary>
		public void comboBoxSetDays(ref ComboBox pCB, DateTime pExpire)
		{
			if (pCB.Items.Count < 1)
				pCB.Items.AddRange("Never,0,1,2,3,4,5,6,7,14,31,180,365".Split(','));
			// Days truncates toward zero, so 36 hours left gives 1, and anything less than a day
			// away in either direction gives 0.
			string pDays = new TimeSpan(pExpire.Ticks - DateTime.Now.Ticks).Days.ToString("0");
			if (pExpire <= dtFirst)
				pDays = "Never";
			if (pDays.Contains("-"))
				pDays = "Expired";
			if (pCB.Items.Contains(pDays) == false)
				pCB.Items.Add(pDays);

			pCB.SelectedIndex = cbFind(pCB, pDays, 0);
		}
		#endregion ui controls
		#region date time
		/// <summary>
		/// Moves to the next quarter hour after pDT; the added second pushes an exact boundary on,
		/// so 10:15:00 gives 10:30. Minutes 0 to 14 go to 15, 15 to 29 to 30, 30 to 44 to 45, and
		/// from 45 on the hour goes up by one, so 10:50 gives 11:00.
		/// </summary>
		public DateTime dtNext15Min(DateTime pDT)
		{
			DateTime pt = pDT.AddSeconds(1);
			int pd = pt.Day;
			int ph = pt.Hour;
			int pm = pt.Minute;
			if (pm >= 0 && pm < 15)
				pm = 15;
			else
				if (pm >= 15 && pm < 30)
					pm = 30;
				else
					if (pm >= 30 && pm < 45)
						pm = 45;
					else
					if (pm >= 45)
						pm = 0;
			// The result is rebuilt from midnight of pDT. Hour 24 after a roll-over lands on the
			// next midnight, so 23:50 gives 00:00 of the following day.
			pt = dt0000(pDT);
			if (pm == 0)
				ph++;
			if (ph == 24)
				pd++;
			pt = pt.AddMinutes(pm);
			pt = pt.AddHours(ph);
			return pt;
		}
		/// <summary>
		/// Sets the clock time from HH:mm text on pDT's date, e.g. 07:30. A part that does not
		/// parse counts as 0 through toInt, but text without a colon throws.
		/// </summary>
		public DateTime tod(DateTime pDT, string pTOD)
		{
			string[] p1 = pTOD.Split(':');
			string h = p1[0];
			string m = pTOD.Split(':')[1];
			DateTime ph = dt0000(pDT);
			ph = ph.AddHours(toInt(h));
			return ph.AddMinutes(toInt(m));
		}
		/// <summary>
		/// Monday-first numbering, 1 for Monday through 7 for Sunday, matching the digits
		/// dowNumToStr and dowNosToNamesShort read.
		/// </summary>
		public string dow(DateTime pDT)
		{
			if (pDT.DayOfWeek == DayOfWeek.Sunday)
				return "7";
			return ((int)pDT.DayOfWeek).ToString();
		}
		/// <summary>
		/// Each digit becomes the first letter of that weekday's abbreviation in the current
		/// culture, counted from a fixed Monday, so 135 gives MWF in English. Other characters are
		/// skipped.
		/// </summary>
		public string dowNumToStr(string pDOW)
		{
			DateTime dtStart = new DateTime(2017, 05, 01, 0, 0, 0);
			string s = "";
			for (int i = 0; i < pDOW.Length; i++)
			{
				switch (pDOW[i])
				{
					case '1':
						s += dtStart.AddDays(0).ToString("ddd")[0].ToString().ToUpper();
						break;
					case '2':
						s += dtStart.AddDays(1).ToString("ddd")[0].ToString().ToUpper();
						break;
					case '3':
						s += dtStart.AddDays(2).ToString("ddd")[0].ToString().ToUpper();
						break;
					case '4':
						s += dtStart.AddDays(3).ToString("ddd")[0].ToString().ToUpper();
						break;
					case '5':
						s += dtStart.AddDays(4).ToString("ddd")[0].ToString().ToUpper();
						break;
					case '6':
						s += dtStart.AddDays(5).ToString("ddd")[0].ToString().ToUpper();
						break;
					case '7':
						s += dtStart.AddDays(6).ToString("ddd")[0].ToString().ToUpper();
						break;
				}
			}
			return s;
		}
		/// <summary>
		/// Tries days 27 to 31 in turn and keeps the last date that could be built, so the result
		/// is the month's length, e.g. 29 for February in a leap year. Each impossible day throws
		/// and is ignored.
		/// </summary>
		public int daysInMonth(DateTime pDTMonth)
		{
			DateTime dt = DateTime.Now;
			try
			{
				dt = new DateTime(pDTMonth.Year, pDTMonth.Month, 27,0,0,0);
			}
			catch
			{
			}
			try
			{
				dt = new DateTime(pDTMonth.Year, pDTMonth.Month, 28, 0, 0, 0);
			}
			catch
			{
			}
			try
			{
				dt = new DateTime(pDTMonth.Year, pDTMonth.Month, 29, 0, 0, 0);
			}
			catch
			{
			}
			try
			{
				dt = new DateTime(pDTMonth.Year, pDTMonth.Month, 30, 0, 0, 0);
			}
			catch
			{
			}
			try
			{
				dt = new DateTime(pDTMonth.Year, pDTMonth.Month, 31, 0, 0, 0);
			}
			catch
			{
			}
			return dt.Day;

		}
		/// <summary>
		/// The text DateTime.MinValue gives under US formatting.
		/// </summary>
		public string dtNullStr { get { return "1/1/0001 12:00:00 AM"; } }
		/// <summary>
		/// Any date at or before dtFirst, default(DateTime) included, counts as unset.
		/// </summary>
		public bool dtIsNull(DateTime pDT)
		{
			if (pDT <= dtFirst)
				return true;
			return false;
		}
		/// <summary>
		/// Recomputed on every read as a hundred years from now.
		/// </summary>
		public DateTime dtMax
		{
			get
			{
				return DateTime.Now.AddYears(100);
			}
		}
		/// <summary>
		/// Fixed sentinel that many helpers return for a missing or unparsable date. Checks use
		/// &lt;=, so any earlier date also reads as unset.
		/// </summary>
		public DateTime dtFirst
		{
			get
			{
				return new DateTime(2014, 11, 11, 23, 59, 59);
			}
		}
        public DateTime dt0000(DateTime pDT)
        {
			return new DateTime(pDT.Year, pDT.Month, pDT.Day, 0, 0, 0);
        }
        /// <summary>
        /// End of day to the second with zero milliseconds, so a time such as 23:59:59.500 falls
        /// after it.
        /// </summary>
        public DateTime dt2359(DateTime pDT)
        {
            return new DateTime(pDT.Year, pDT.Month, pDT.Day, 23, 59, 59);
        }
        /// <summary>
        /// Whole hours only: the local-minus-UTC difference is truncated, so an offset of +5:30
        /// gives 5.
        /// </summary>
        public int utcOffset
        {
            get
            {
                DateTime utcDtTime = DateTime.Now;
                TimeSpan utcTs = new TimeSpan(utcDtTime.Ticks - utcDtTime.ToUniversalTime().Ticks);
                return utcTs.Hours;
            }
        }
        /// <summary>
        /// Drops the seconds, then adds a minute, so 10:20:00 and 10:20:59 both give 10:21.
        /// </summary>
        public DateTime DateTruncToMinute(DateTime pDT)
        {
            return new DateTime(pDT.Year, pDT.Month, pDT.Day, pDT.Hour, pDT.Minute, 0).AddMinutes(1);
        }
        public string timeStamp(DateTime pDT)
        {
            return pDT.ToString(dtTimeStamp);
        }
		public string dateStamp(DateTime pDT)
        {
            return pDT.ToString(dtStamp);
        }
        /// <summary>
        /// Upper-casing also changes the month abbreviation, e.g. Jul becomes JUL.
        /// </summary>
        public string dtydMyHmsap(DateTime pDt)
        {
            return pDt.ToString(dtTimeStamp).ToUpper();
        }
        public string dtydMy(DateTime pDt)
        {
            return pDt.ToString(dtDay).ToUpper();
        }
        /// <summary>
        /// Twelve-hour clock with AM or PM, and three spaces between date and time.
        /// </summary>
        public string dtyMdHmsap(DateTime pDt)
        {
            return pDt.ToString("yyyy-MMM-dd   hh:mm:ss tt").ToUpper();
        }
        public string dtyMdHms(DateTime pDt)
        {
            return pDt.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public string dtyyMMddHHmmss(DateTime pDt)
        {
            return pDt.ToString("yyMMddHHmmss");
        }
        public string dtyyyyMMddHHmmss(DateTime pDt)
        {
            return pDt.ToString("yyyyMMddHHmmss");
        }
        public string dtyyyyMMddHHmmssff(DateTime pDt)
        {
            return pDt.ToString("yyyyMMddHHmmssff");
        }
        /// <summary>
        /// The 15-character case of sToDt reads this layout back.
        /// </summary>
        public string dtSync(DateTime pDT)
        {
            return pDT.ToString(dtSyncStr);
        } 
        /// <summary>
        /// Parses with the current culture's rules; a failure gives dtFirst.
        /// </summary>
        public DateTime sToDtfff(string pDT)
        {
            try
            {
                return Convert.ToDateTime(pDT);
            }
            catch
            {
            }
            return dtFirst;
        }
        /// <summary>
        /// Six-digit yyMMdd text, read as a year in the 2000s. A short string throws from
        /// Substring, and any invalid part ends in dtFirst.
        /// </summary>
        public DateTime sDateToDt(string pYYMMDD)
        {
            try
            {
                return new DateTime(toInt("20" + pYYMMDD.Substring(0, 2)), toInt(pYYMMDD.Substring(2, 2)), toInt(pYYMMDD.Substring(4, 2)),0,0,0);
            }
            catch
            {
            }
            return dtFirst;
        }
        /// <summary>
        /// Accepts HH:mm or HHmm on pDt's date. The colon is stripped first, so the hour needs two
        /// digits: 7:30 becomes 730, Substring(2, 2) runs past the end, and the result is dtFirst.
        /// </summary>
        public DateTime sTimeToDt(string pTime, DateTime pDt)
        {
			try
			{
				pDt = dt0000(pDt);
				pTime = pTime.Replace(":", "");
				return pDt.AddHours(toInt(pTime.Substring(0, 2))).AddMinutes(toInt(pTime.Substring(2, 2)));
			}
			catch
			{
			}
			return dtFirst;
        }
        public string dtToS(DateTime pDt)
        {
            return pDt.ToString("yyyyMMddHHmmss");
        }
        /// <summary>
        /// Signed: positive when pDT1 is the later time.
        /// </summary>
        public double tsSec(DateTime pDT1, DateTime pDT2)
        {
            TimeSpan ts = new TimeSpan(pDT1.Ticks - pDT2.Ticks);
            return ts.TotalSeconds;
        }
		#endregion date time
		#region string conversions
		public string nvl(string pString)
		{
			if (pString == null)
				return "";
			return pString;
		}
		/// <summary>
		/// Null gives empty text, and so does DBNull, whose ToString is empty.
		/// </summary>
		public string nvl(object pObj)
		{
			if (pObj == null)
				return "";
			return pObj.ToString();
		}
		/// <summary>
		/// Format names stoDate accepts. It upper-cases them before matching, so mmDDyyyy matches
		/// its MMDDYYYY case.
		/// </summary>
		public string dtFormats { get { return "yyyyMMdd,yyyy-MM-dd,yyyy/MM/dd,ddMMyyyy,dd-MM-yyyy,dd/MM/yyyy,mmDDyyyy,mm-DD-yyyy,mm/DD/yyyy"; } }
		public string dtTimeFormats { get { return "yyyy/MM/dd HH:mm:ss,yy/MM/dd HH:mm:ss,dd/MM/yyyy HH:mm:ss,dd/MM/yy HH:mm:ss,mm/DD/yyyy HH:mm:ss,mm/DD/yy HH:mm:ss"; } }
		/// <summary>
		/// Rearranges each layout into yyyyMMdd and appends 000000, so sToDt's 14-character case
		/// builds midnight of that day. Dashed and slashed day-first forms strip their separators
		/// and go back in as ddMMyyyy, and the same is done for the month-first dashed form.
		/// </summary>
		public DateTime stoDate(string pS, string pFormat)
		{
			string ps = "";
			try
			{
				switch (pFormat.ToUpper())
				{
					case "YYYYMMDD":
						return sToDt(pS + "000000");
					case "YYYY-MM-DD":
						return sToDt(pS.Replace("-", "") + "000000");
					case "YYYY/MM/DD":
						return sToDt(pS.Replace("/", "") + "000000");
					case "DDMMYYYY":
						ps = pS.Substring(4, 4) + pS.Substring(2, 2) + pS.Substring(0, 2);
						return sToDt(ps + "000000");
					case "DD-MM-YYYY":
						return stoDate(pS.Replace("-", ""), "ddMMyyyy");
					case "DD/MM/YYYY":
						return stoDate(pS.Replace("/", ""), "ddMMyyyy");
					case "MMDDYYYY":
						ps = pS.Substring(4, 4) + pS.Substring(0, 2) + pS.Substring(2, 2);
						return sToDt(ps + "000000");
					case "MM-DD-YYYY":
						return stoDate(pS.Replace("-", ""), "MMddyyyy");
					case "MM/DD/YYYY":
						ps = pS.Substring(6, 4) + pS.Substring(0, 2) + pS.Substring(3, 2);
						return sToDt(ps + "000000");
				}
			}
			catch (Exception ex)
			{
				string ex2 = ex.Message;
			}
			// Unknown formats and failed conversions end here with DateTime.MinValue, which
			// dtIsNull also treats as unset.
			return new DateTime();
		}
		/// <summary>
		/// Chooses the layout by length: 6 is yyMMdd, 8 is yyyyMMdd, 12 is yyMMddHHmmss, 14 is
		/// yyyyMMddHHmmss, 15 is the 12-digit form plus three millisecond digits, and 23 is a
		/// yyyy-MM-dd HH:mm:ss.fff style text. Two-digit years become 2000 plus the value. Any
		/// other length, or a part that makes the date invalid, leaves dtFirst.
		/// </summary>
		public DateTime sToDt(string pS)
		{
			DateTime dt = dtFirst;
			try
			{
				switch (pS.Length)
				{
					case 6:
						dt = new DateTime(2000 + toInt(pS.Substring(0, 2)), toInt(pS.Substring(2, 2)), toInt(pS.Substring(4, 2)),0,0,0);
						break;
					case 8:
						dt = new DateTime(toInt(pS.Substring(0, 4)), toInt(pS.Substring(4, 2)), toInt(pS.Substring(6, 2)),0,0,0);
						break;
					case 12:
						dt = new DateTime(2000 + toInt(pS.Substring(0, 2)), toInt(pS.Substring(2, 2)), toInt(pS.Substring(4, 2)), toInt(pS.Substring(6, 2)), toInt(pS.Substring(8, 2)), toInt(pS.Substring(10, 2)));
						break;
					case 14:
						dt = new DateTime(toInt(pS.Substring(0, 4)), toInt(pS.Substring(4, 2)), toInt(pS.Substring(6, 2)), toInt(pS.Substring(8, 2)), toInt(pS.Substring(10, 2)), toInt(pS.Substring(12, 2)));
						break;
					case 15:
						dt = sToDt(pS.Substring(0, 12));
						dt = dt.AddMilliseconds(toInt(pS.Substring(12, 3)));
						break;
					// Spaces, colons and dots become dashes before the split, which gives seven
					// parts from year to millisecond.
					case 23:
						string[] dtp = pS.Replace(' ', '-').Replace(':', '-').Replace('.', '-').Split('-');
						dt = new DateTime(toInt(dtp[0]), toInt(dtp[1]), toInt(dtp[2]), toInt(dtp[3]), toInt(dtp[4]), toInt(dtp[5]));
						dt = dt.AddMilliseconds(toInt(dtp[6]));
						break;
					case 7:

						break;
					case 13:
						break;
				}
			}
			catch { }
			return dt;
		}
		#endregion string conversions
		#region ui controls 2
		/// <summary>
		/// Case-insensitive match on the item text; -1 when nothing matches.
		/// </summary>
		public int cbFind(ToolStripComboBox pCB, object pValue)
		{
			for (int i = 0; i < pCB.Items.Count; i++)
			{
				if (pValue.ToString().ToLower() == pCB.Items[i].ToString().ToLower())
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// pDefaultIndex comes back when nothing matches, so callers can fall back to a fixed
		/// entry.
		/// </summary>
		public int cbFind(ComboBox pCB, object pValue, int pDefaultIndex)
		{
			for (int i = 0; i < pCB.Items.Count; i++)
			{
				if (pValue.ToString().ToLower() == pCB.Items[i].ToString().ToLower())
				{
					return i;
				}
			}
			return pDefaultIndex;
		}
		public int cbFind(ComboBox pCB, object pValue)
		{
			return cbFind(pCB, pValue, -1);
		}
		/// <summary>
		/// First item whose text starts with pValue, ignoring case; an empty pValue matches the
		/// first item.
		/// </summary>
		public int cbFindStartWith(ComboBox pCB, object pValue)
		{
			string pV = pValue.ToString().ToLower();
			for (int i = 0; i < pCB.Items.Count; i++)
			{
				if (pCB.Items[i].ToString().ToLower().StartsWith(pV))
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// Text that matches nothing sets the index to -1, which leaves nothing selected.
		/// </summary>
		public void cbSel(ComboBox pCB, string pString)
		{
				pCB.SelectedIndex = cbFind(pCB, pString);
		}
		/// <summary>
		/// A null cell value makes ToString throw, and the catch turns that into empty text, as it
		/// does for a bad row or column.
		/// </summary>
		public string dgGetValS(ref DataGridView pDG, int col, int row)
		{
			try
			{
				return nvl(pDG.Rows[row].Cells[col].Value.ToString());
			}
			catch
			{
				return "";
			}
		}
		public string dgGetValS(ref DataGridView pDG, string col, int row)
		{
			try
			{
				return nvl(pDG.Rows[row].Cells[col].Value.ToString());
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Only the exact text True counts; a null cell or a missing column gives false.
		/// </summary>
		public bool dgGetValB(ref DataGridView pDG, string col, int row)
		{
			try
			{
				return nvl(pDG.Rows[row].Cells[col].Value.ToString()) == "True" ? true : false;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Empty text gives dtFirst. A value that is not a date fails the cast and, like a null
		/// value or a bad index, gives DateTime.MinValue.
		/// </summary>
		public object dgGetValDT(ref DataGridView pDG, string col, int row)
		{
			try
			{
				string val = nvl(pDG.Rows[row].Cells[col].Value.ToString());
				if (val == "")
					return dtFirst;
				return (DateTime)pDG.Rows[row].Cells[col].Value;
			}
			catch { }
			return new DateTime();
		}

		#endregion ui controls 2
		#region datagrid view
		/// <summary>
		/// Clearing CurrentCell first commits the current cell's edit, so typed values reach the
		/// data source before EndEdit runs.
		/// </summary>
		public void endEdit(ref DataGridView pDG)
		{
			try
			{
				pDG.CurrentCell = null;
				pDG.EndEdit();
			}
			catch { }
		}
		/// <summary>
		/// An index past the last page falls back to the first page.
		/// </summary>
		public void tabSelect(TabControl pTabControl, int pTabIndex)
		{
			if (pTabIndex >= pTabControl.TabPages.Count)
				pTabIndex = 0;
			tabSelect(pTabControl, pTabControl.TabPages[pTabIndex].Name);
		}
		/// <summary>
		/// Strips the &gt; and &lt; markers from every page title, then marks and selects the page
		/// named tabName. An unknown name leaves every title plain and the selection as it was.
		/// </summary>
		public void tabSelect(TabControl pTabControl, string tabName)
		{
			foreach (TabPage p in pTabControl.TabPages)
			{
				p.Text = p.Text.Replace(" <", "").Replace("> ", "");
				if (p.Name == tabName)
				{
					p.Text = "> " + p.Text + " <";
					pTabControl.SelectedTab = p;
				}
			}
		}
		public void tabSizes(TabControl pTabControl)
		{
			pTabControl.ItemSize = new Size(100, 30);
		}
		/// <summary>
		/// Fixed 150 by 30 tabs, then selection by page name.
		/// </summary>
		public void tabInit(TabControl pTabControl, string pTabName)
		{
			pTabControl.SizeMode = TabSizeMode.Fixed;
			pTabControl.ItemSize = new Size(150, 30);
			tabSelect(pTabControl, pTabName);
		}
		public void tabInit(TabControl pTabControl, int pTabIndex)
		{
			tabInit(pTabControl, pTabIndex, 150);
		}
		/// <summary>
		/// Finds the page by name, ignoring case, and passes its index on; an unknown name does
		/// nothing, not even the sizing.
		/// </summary>
		public void tabInit(TabControl pTabControl, string pTabName, int pWidth)
		{
			int i = -1;
			foreach (TabPage p in pTabControl.TabPages)
			{
				i++;
				if (p.Name.ToLower() == pTabName.ToLower())
				{
					tabInit(pTabControl, i, pWidth);
					return;
				}
			}
		}
		/// <summary>
		/// Sizes the tabs itself, then selects by the page's name.
		/// </summary>
		public void tabInit(TabControl pTabControl, int pTabIndex, int pWidth)
		{
			pTabControl.SizeMode = TabSizeMode.Fixed;
			pTabControl.ItemSize = new Size(pWidth, 30);
			if (pTabIndex >= pTabControl.TabPages.Count)
				pTabIndex = 0;
			tabSelect(pTabControl, pTabControl.TabPages[pTabIndex].Name);
		}
		/// <summary>
		/// Reads the cbx column through isTrue, so y or true in any case counts as checked. A grid
		/// without a cbx column throws here.
		/// </summary>
		public bool dgCbxRowChecked(DataGridViewRow pRow)
		{
			return isTrue(pRow.Cells["cbx"].Value);
		}
		/// <summary>
		/// Every column name, hidden ones included, each followed by pDelim, so the result ends
		/// with the delimiter.
		/// </summary>
		public string dgColNames(DataGridView pDG, string pDelim = ",")
		{
			string s = "";
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				s += c.Name + pDelim;
			}
			return s;
		}
		public string dgColNamesVis(DataGridView pDG)
		{
			string s = "";
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (c.Visible)
				{
					s += c.Name + ",";
				}
			}
			return trimEndChar(s, ",");
		}
		/// <summary>
		/// Index of the first checked row, or -1 when none is checked.
		/// </summary>
		public int dgCbxRowGet(DataGridView pDG)
		{
			foreach (DataGridViewRow r in pDG.Rows)
			{
				if (dgCbxRowChecked(r))
				{
					return r.Index;
				}
			}
			return -1;
		}
		/// <summary>
		/// Unfreezes every column, then freezes pColName; freezing a grid column also fixes the
		/// columns displayed to its left. An unknown name leaves all columns unfrozen.
		/// </summary>
		public void colFreeze(DataGridView pDG, string pColName)
		{
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				c.Frozen = false;
			}
			try
			{
				pDG.Columns[pColName].Frozen = true;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Leaves only the checkbox column frozen, when the grid has one.
		/// </summary>
		public void colFreezeNone(DataGridView pDG)
		{
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				c.Frozen = false;
			}
			try
			{
				pDG.Columns["cbx"].Frozen = true;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Flips the cell through isTrue, so an empty or null cell becomes true, and returns the
		/// new state. A negative row index, as from a header click, returns false and changes
		/// nothing.
		/// </summary>
		public bool dgColToggle(DataGridView pDG, int pRowIndex, string pColName)
		{
			if (pRowIndex < 0)
				return false;
			pDG.Rows[pRowIndex].Cells[pColName].Value = !isTrue(pDG.Rows[pRowIndex].Cells[pColName].Value);
			return isTrue(pDG.Rows[pRowIndex].Cells[pColName].Value);
		}
		/// <summary>
		/// Same flip for the cbx column of one row.
		/// </summary>
		public bool dgCBXToggle(DataGridView pDG, int pRowIndex)
		{
			if (pRowIndex < 0)
				return false;
			pDG.Rows[pRowIndex].Cells["cbx"].Value = !dgCbxRowChecked(pDG.Rows[pRowIndex]);
			return dgCbxRowChecked(pDG.Rows[pRowIndex]);
		}
		/// <summary>
		/// The disabled state shows grey headers and colDisRow on every row; the enabled state
		/// makes every row white, with no alternating colour.
		/// </summary>
		public void dgEnaDisNoAltBackColor(DataGridView pDG, bool pEnable)
		{
			if (pEnable)
			{
				dgHeaderBackColor(pDG);
				pDG.DefaultCellStyle.BackColor = Color.White;
				pDG.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
			}
			else
			{
				dgHeaderBackGray(pDG);
				pDG.DefaultCellStyle.BackColor = colDisRow;
				pDG.AlternatingRowsDefaultCellStyle.BackColor = colDisRow;
			}
		}
		/// <summary>
		/// Like dgEnaDisNoAltBackColor, except that enabling brings back the GhostWhite alternate
		/// rows dgInit sets.
		/// </summary>
		public void dgEnaDis(DataGridView pDG, bool pEnable)
		{
			if (pEnable)
			{
				dgHeaderBackColor(pDG);
				pDG.DefaultCellStyle.BackColor = Color.White;
				pDG.AlternatingRowsDefaultCellStyle.BackColor = Color.GhostWhite;
			}
			else
			{
				dgHeaderBackGray(pDG);
				pDG.DefaultCellStyle.BackColor = colDisRow;
				pDG.AlternatingRowsDefaultCellStyle.BackColor = colDisRow;
			}
		}
		/// <summary>
		/// Writes the boolean straight into every row's cbx cell, which dgCbxRowChecked reads back
		/// through isTrue.
		/// </summary>
		public void cbxAll(DataGridView pDG, bool pChecked)
		{
			foreach (DataGridViewRow r in pDG.Rows)
			{
				r.Cells["cbx"].Value = pChecked;
			}
		}
		/// <summary>
		/// Gives the cbx column a blank header and a fixed 40-pixel width, then centres pCBX over
		/// that header cell in the coordinates of the grid's parent. It takes the column to start
		/// at the grid's left edge and uses the checkbox's width for both offsets. Any failure,
		/// such as a missing cbx column, skips the move, but the checkbox still comes to the front.
		/// </summary>
		public void cbxAllLocate(DataGridView pDG, CheckBox pCBX)
		{
			try
			{
				DataGridViewColumn c = pDG.Columns["cbx"];
				c.HeaderText = "";
				c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				c.Width = 40;
				int x = 0;
				int y = 0;
				x = pDG.Columns["cbx"].Width / 2 - pCBX.Width / 2 + 1 + pDG.Location.X;
				y = pDG.Columns["cbx"].HeaderCell.Size.Height / 2 - pCBX.Width / 2 + pDG.Location.Y + 1;
				pCBX.Location = new Point(x, y);
			}
			catch { }
			pCBX.BringToFront();
		}
		/// <summary>
		/// Counts the rows whose pCol column is true. It returns 0 when no column name contains
		/// pCol, so grids without checkboxes count as nothing selected.
		/// </summary>
		public int dgColCount(DataGridView pDG, string pCol)
		{
			if (dgColNames(pDG, ",").ToLower().Contains(pCol) == false)
				return 0;
			int iRet = 0;
			foreach (DataGridViewRow r in pDG.Rows)
			{
				iRet += isTrue(r.Cells[pCol].Value) ? 1 : 0;
			}
			return iRet;
		}
		/// <summary>
		/// Uses items as the item name in the message.
		/// </summary>
		public bool isCBXSelectedMoreTHanZero(DataGridView pDG)
		{
			return isCBXSelectedMoreTHanZero(pDG, "items");
		}
		/// <summary>
		/// When nothing is checked it offers to check every row: Yes checks them all and returns
		/// true, No returns false.
		/// </summary>
		public bool isCBXSelectedMoreTHanZero(DataGridView pDG, string pItemName, bool pSelectAllPrompt)
		{
			if (this.dgCBXCount(pDG) < 1)
			{
				if (MessageBox.Show("Do you want to select all " + pItemName + "?", "Nothing Selected", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					cbxAll(pDG, true);
					return true;
				}
				return false;
			}
			return true;
		}
		/// <summary>
		/// Shows a warning and returns false when no cbx box is checked.
		/// </summary>
		public bool isCBXSelectedMoreTHanZero(DataGridView pDG, string pItemName)
		{
			if (this.dgCBXCount(pDG) < 1)
			{
				MessageBox.Show("Select one or more " + pItemName, "Nothing Selected");
				return false;
			}
			return true;
		}
		/// <summary>
		/// Warns separately for no checked rows and for more than one; true only for exactly one.
		/// </summary>
		public bool isCBXSelectedOnlyOne(DataGridView pDG, string pItemName)
		{
			int c = this.dgCBXCount(pDG);
			if (c < 1)
			{
				MessageBox.Show("Select one " + pItemName, "Nothing Selected");
				return false;
			}
			if (c > 1)
			{
				MessageBox.Show("Select only one " + pItemName, "Select Only One");
				return false;
			}
			return true;
		}
		public int dgCBXCount(DataGridView pDG)
		{
			return dgColCount(pDG, "cbx");
		}
		/// <summary>
		/// The cell value of a checked row, or empty text for an unchecked row or any error.
		/// </summary>
		public object dgCheckedRowCellVal(DataGridViewRow pRow, string pColName)
		{
			try
			{
				return dgCbxRowChecked(pRow) ? pRow.Cells[pColName].Value : "";
			}
			catch { }
			return "";
		}
		/// <summary>
		/// Returns pColName from the first checked row only, or empty text when none is checked.
		/// </summary>
		public object dgCheckedAllRowCellVals(DataGridView pDG, string pColName)
		{
			try
			{
				foreach (DataGridViewRow r in pDG.Rows)
				{
					if (dgCbxRowChecked(r))
					{
						return r.Cells[pColName].Value;
					}
				}
			}
			catch { }
			return "";
		}
		/// <summary>
		/// The lowest column index that is visible, not the first position on screen.
		/// </summary>
		public int dgFirstVisibleCol(DataGridView pDG)
		{
			for (int i = 0; i < pDG.Columns.Count; i++)
			{
				if (pDG.Columns[i].Visible)
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// Visible columns that have header text. dgColsHide blanks headers, so a column it hid
		/// stays out of this list even after being shown again.
		/// </summary>
		public string dgColsVisible(DataGridView pDG)
		{
			string pCols = "";
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (c.HeaderText != null)
				{
					if (c.Visible && c.HeaderText != "")
					{
						pCols += c.Name + ",";
					}
				}
			}
			return trimEndChar(pCols,",");
		}
		/// <summary>
		/// Shows exactly the listed columns, hides all the others and returns the names now hidden.
		/// Names are trimmed by stringToList and matched case-sensitively, and an empty list hides
		/// every column.
		/// </summary>
		public string dgColsShow(DataGridView pDG, string pCols)
		{
			string hiddenCols = "";
			List<string> l = stringToList(pCols);
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				c.Visible = l.Contains(c.Name);
			}
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (c.Visible == false)
					hiddenCols += c.Name + ",";
			}
			return trimEndChar(hiddenCols, ",");
		}
		/// <summary>
		/// Calls dgColWidth for each comma-separated name. Names are not trimmed, so a space after
		/// a comma makes that name miss, and it is skipped.
		/// </summary>
		public void dgColsWidth(DataGridView pDG, string pColNames, int pWidth)
		{
			foreach (string pCol in pColNames.Split(','))
			{
				dgColWidth(pDG, pCol, pWidth);
			}
		}
		/// <summary>
		/// Switching off auto sizing keeps the width. With pMin the width also becomes the minimum,
		/// so the user cannot drag the column narrower.
		/// </summary>
		public void dgColWidth(DataGridView pDG, string pColName, int pWidth, bool pMin = true)
		{
			try
			{
				DataGridViewColumn c = pDG.Columns[pColName];
				c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				if (pMin)
					c.MinimumWidth = pWidth;
				c.Width = pWidth;
			}
			catch { }
		}
		/// <summary>
		/// Hides each named column and blanks its header; unknown names are skipped one at a time.
		/// </summary>
		public void dgColsHide(DataGridView pDG, string pCols)
		{
			foreach (string pCol in pCols.Split(','))
			{
				try
				{
					pDG.Columns[pCol].Visible = false;
					pDG.Columns[pCol].HeaderText = "";
				}
				catch { }
			}
		}
        /// <summary>
        /// Empty or unknown column names are ignored.
        /// </summary>
        public void dgColFormat(DataGridView pDG, string pColName, string pFormat)
        {
			if (pColName == "")
				return;
            try
            {
                pDG.Columns[pColName].DefaultCellStyle.Format = pFormat;
            }
            catch
            {
            }
        }
		/// <summary>
		/// A missing column throws here.
		/// </summary>
		public void dgColFont(DataGridView pDG, string pColName, Font pFont)
		{
			pDG.Columns[pColName].DefaultCellStyle.Font = pFont;
		}
        public void dgColsAlign(DataGridView pDG, string pColNames, DataGridViewContentAlignment pAlign)
        {
            string[] p = pColNames.Split(',');
            foreach (string s in p)
            {
                dgColAlign(pDG, s, pAlign);
            }
        }
        /// <summary>
        /// Pads the header cells only.
        /// </summary>
        public void dgColRowPadding(DataGridView pDG, Padding pPadding)
        {
            pDG.ColumnHeadersDefaultCellStyle.Padding = pPadding;
        }
        public void dgColAlign(DataGridView pDG, string pColName, DataGridViewContentAlignment pAlign)
        {
            try
            {
                pDG.Columns[pColName].DefaultCellStyle.Alignment = pAlign;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Centres both cells and header, and removes the header padding so the header text lines
        /// up with the cells.
        /// </summary>
        public void dgColCenter(DataGridView pDG, string pColName)
        {
            try
            {
                DataGridViewColumn dgv = pDG.Columns[pColName];
                dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.HeaderCell.Style.Padding = new Padding(0);
            }
            catch
            {
            }
        }
        public void dgColsCenter(DataGridView pDG, string pColNames)
        {
            string[] p = pColNames.Split(',');
            foreach (string s in p)
            {
                dgColCenter(pDG, s);
            }
        }
		public void dgRowGray(DataGridView pDG, int pRow)
		{
			dgRowColor(pDG, pRow, colGray);
		}
		/// <summary>
		/// Sets the text colour of each cell in the row; dgRowColorBack does the same for the
		/// background.
		/// </summary>
		public void dgRowColor(DataGridView pDG, int pRow, Color pColor)
		{
			foreach (DataGridViewCell c in pDG.Rows[pRow].Cells)
			{
				c.Style.ForeColor = pColor;
			}
		}
		public void dgRowColorBack(DataGridView pDG, int pRow, Color pColor)
		{
			foreach (DataGridViewCell c in pDG.Rows[pRow].Cells)
			{
				c.Style.BackColor = pColor;
			}
		}
		/// <summary>
		/// Scrolls so the first row whose pColName text equals pCellValue sits at the top. Jumping
		/// to the last row first makes the second jump put the target at the top instead of just
		/// bringing it into view. FirstDisplayedCell must be visible, hence the first visible
		/// column. An empty grid throws, and with no match the grid stays at its last row.
		/// </summary>
		public void dgFirstDisplayedRow(DataGridView pDG, string pColName, string pCellValue)
		{
			DataGridViewColumn dgvCo = new DataGridViewColumn();
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (c.Visible)
				{
					dgvCo = c;
					break;
				}
			}
			pDG.FirstDisplayedCell = pDG.Rows[pDG.RowCount - 1].Cells[dgvCo.Index];
			foreach (DataGridViewRow r in pDG.Rows)
			{
				if (r.Cells[pColName].Value.ToString() == pCellValue)
				{
					pDG.FirstDisplayedCell = pDG.Rows[r.Index].Cells[dgvCo.Index];
					return;
				}
			}
		}
		/// <summary>
		/// Same two-step scroll, putting row pRow at the top.
		/// </summary>
		public void dgFirstDisplayedRow(DataGridView pDG, int pRow)
		{
			DataGridViewColumn dgvCo = new DataGridViewColumn();
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (c.Visible)
				{
					dgvCo = c;
					break;
				}
			}
			pDG.FirstDisplayedCell = pDG.Rows[pDG.RowCount - 1].Cells[dgvCo.Index];
			pDG.FirstDisplayedCell = pDG.Rows[pRow].Cells[dgvCo.Index];
		}
		/// <summary>
		/// For an empty grid it shows a No Data message naming the action and returns false.
		/// </summary>
		public bool dgAreThereRowsToExport(DataGridView pDG, string pExportFunction)
		{
			if (pDG.RowCount < 1)
			{
				MessageBox.Show("There is no data to " + pExportFunction, "No Data");
				return false;
			}
			return true;
		}
		/// <summary>
		/// dgCopyText has already shown a message when it returns empty text, so this returns
		/// without another one.
		/// </summary>
		public void dgCopy(DataGridView pDG)
		{
			string pData = dgCopyText(pDG);
			if (pData == "")
			{
				return;
			}
			try
			{
				Clipboard.SetText( pData);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to copy data to clipboard\n" + ex.Message, "Error");
			}
			MessageBox.Show("Data copied to clipboard", "Copy Complete");
		}
		/// <summary>
		/// Tab-separated text of the visible columns and visible rows, with a header line when
		/// headers are shown. Each row's final tab is trimmed, and rows that give no text are left
		/// out.
		/// </summary>
		public string dgCopyText(DataGridView pDG)
		{
			if (pDG == null)
			{
				MessageBox.Show("No data to copy", "Error");
				return "";
			}
			if (pDG.RowCount < 1)
			{
				MessageBox.Show("No data to copy", "Error");
				return "";
			}
			string copyPaste = "";
			string row = "";
			if (pDG.ColumnHeadersVisible)
			{
				foreach (DataGridViewColumn c in pDG.Columns)
				{
					if (c.Visible)
					{
						copyPaste += c.HeaderText + "\t";
					}
				}
				copyPaste += "\r\n";
			}
			foreach (DataGridViewRow r in pDG.Rows)
			{
				if (r.Visible == false)
					continue;
				row = "";
				foreach (DataGridViewColumn c in pDG.Columns)
				{
					if (c.Visible)
					{

						try
						{
							row += r.Cells[c.Index].Value.ToString() + "\t";
						}
						catch { }
					}
				}
				if (row != "")
					copyPaste += trimEndChar(row, "\t") + "\r\n";
			}
			return copyPaste;
		}
		/// <summary>
		/// Collects the id value of every checked row; a grid without an id column, or a null id,
		/// throws.
		/// </summary>
		public List<string> dgCBXIDs(DataGridView pDG)
		{
			List<string> l = new List<string>();
			foreach (DataGridViewRow r in pDG.Rows)
			{
				if (dgCbxRowChecked(r))
				{
					l.Add(r.Cells["id"].Value.ToString());
				}
			}
			return l;
		}
		/// <summary>
		/// Tests the cell type's name for Image, so DataGridViewImageCell columns match.
		/// </summary>
		public bool dgIsColImage(DataGridViewColumn pCol)
		{
			return pCol.CellType.ToString().Contains("Image");
		}
		/// <summary>
		/// Like dgCopyText, but limited to checked rows and skipping image columns. The number in
		/// the closing message is the count of checked rows.
		/// </summary>
		public void dgCopyCbx(DataGridView pDG)
		{
			int cnt = dgCBXCount(pDG);
			if (cnt < 1)
			{
				MessageBox.Show("Selected one or more items", "Nothing Selected");
				return;
			}
			string copyPaste = "";
			string row = "";
			if (pDG.ColumnHeadersVisible)
			{
				foreach (DataGridViewColumn c in pDG.Columns)
				{
					if (c.Visible)
					{
						if (dgIsColImage(c))
							continue;
						copyPaste += c.HeaderText + "\t";
					}
				}
				copyPaste += "\r\n";
			}
			foreach (DataGridViewRow r in pDG.Rows)
			{
				if (dgCbxRowChecked(r))
				{
					row = "";
					foreach (DataGridViewColumn c in pDG.Columns)
					{
						if (c.Visible)
						{
							if (dgIsColImage(c))
								continue;
							try
							{
								row += r.Cells[c.Index].Value.ToString() + "\t";
							}
							catch { }
						}
					}
					if (row != "")
						copyPaste += trimEndChar(row, "\t") + "\r\n";
				}
			}
			try
			{
				Clipboard.SetText(copyPaste);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to copy data to clipboard\n" + ex.Message, "Error");
			}
			MessageBox.Show(cnt.ToString() + " Items copied to clipboard", "Copy Complete");
		}
		/// <summary>
		/// Builds the same text as dgCopyText without its empty-grid checks or messages, and it
		/// includes hidden rows.
		/// </summary>
		public string dgCopyData(DataGridView pDG)
		{
			string copyPaste = "";
			string row = "";
			if (pDG.ColumnHeadersVisible)
			{
				foreach (DataGridViewColumn c in pDG.Columns)
				{
					if (c.Visible)
					{
						copyPaste += c.HeaderText + "\t";
					}
				}
				copyPaste += "\r\n";
			}
			foreach (DataGridViewRow r in pDG.Rows)
			{
				row = "";
				foreach (DataGridViewColumn c in pDG.Columns)
				{
					if (c.Visible)
					{

						try
						{
							row += r.Cells[c.Index].Value.ToString() + "\t";
						}
						catch { }
					}
				}
				if (row != "")
					copyPaste += trimEndChar(row, "\t") + "\r\n";
			}
			return copyPaste;
		}
		#endregion datagrid view
		#region color
		/// <summary>
		/// Header colour that dgHeaderBackColor applies and that controlsHeadColor puts on controls
		/// designed in LightSteelBlue.
		/// </summary>
		public Color colHead { get { return Color.FromArgb(216, 224, 236); } }
		public Color colBlack { get { return System.Drawing.Color.Black; } }
		public Color colBlue { get { return System.Drawing.Color.Blue; } }
		public Color colGreen { get { return System.Drawing.Color.DarkGreen; } }
		public Color colRed { get { return System.Drawing.Color.Firebrick; } }
		public Color colDarkRed { get { return Color.FromArgb(128,0,0); } }
		public Color colGray { get { return System.Drawing.Color.Gray; } }
		public Color colOrange { get { return System.Drawing.Color.RosyBrown; } }
		public Color colWhite { get { return System.Drawing.Color.White; } }
		/// <summary>
		/// Row background that dgEnaDis and dgEnaDisNoAltBackColor use for disabled grids.
		/// </summary>
		public Color colDisRow { get { return Color.FromArgb(235, 235, 235); } }
		#endregion color
		#region prefs
		#region simple
		/// <summary>
		/// Returns -1 when the name is absent.
		/// </summary>
		public int getI(object pVals, object pName)
		{
			return getI(pVals, pName, -1);
		}
		/// <summary>
		/// The name match ignores case but, unlike getS, keeps spaces. The value goes through
		/// toInt, so a non-numeric value gives 0 instead of pDefault.
		/// </summary>
		public int getI(object pVals, object pName, int pDefault)
		{
			try
			{
				foreach (string s in pVals.ToString().Split(','))
				{
					if (s.Split('=')[0].ToLower() == pName.ToString().ToLower())
					{
						return toInt(s.Split('=')[1]);
					}
				}
			}
			catch
			{
			}
			return pDefault;
		}
		//pv is string of name=val,name=val
		//pName is the pref to be found (same spelling and case as the pref name as defined in db)
		public string getS(object pVals, object pName)
		{
			return getS(pVals, pName, "");
		}
		/// <summary>
		/// An entry that is present but empty, such as name=, also gives pDefault.
		/// </summary>
		public string getSNoBlank(object pVals, object pName, string pDefault)
		{
			string s = getS(pVals, pName, pDefault);
			return s == "" ? pDefault : s;
		}
		/// <summary>
		/// Pref strings are "name=value,name=value". Spaces are removed from the stored name and
		/// from pName, and the first match wins. A value holding ',' or '=' cannot be stored or
		/// read back intact.
		/// </summary>
		public string getS(object pVals, object pName, string pDefault)
		{
			try
			{
				foreach (string s in pVals.ToString().Split(','))
				{ 
					if (s.Contains('='))
					{
						string ss = s.Split('=')[0].ToLower().Replace(" ", "");
						if (ss == pName.ToString().ToLower().Replace(" ", ""))
						{
							// Split('=')[1] is the text between the first and second equals signs,
							// so a=b=c reads as b.
							return s.Split('=')[1];
						}
					}
				}
			}
			catch
			{
			}
			return pDefault;
		}
		//pv is string of name=val,name=val
		//pName is the pref to be found (same spelling and case as the pref name as defined in db)
		public bool getB(object pVals, object pName)
		{
			return getB(pVals, pName, false);
		}
		/// <summary>
		/// True only when the value is exactly bTrue, that is True with that casing; true, y and 1
		/// read as false. A name without an equals sign throws inside and gives pDefault.
		/// </summary>
		public bool getB(object pVals, object pName, bool pDefault)
		{
			try
			{
				foreach (string s in pVals.ToString().Split(','))
				{
					if (s.Split('=')[0].ToLower() == pName.ToString().ToLower())
					{
						return s.Split('=')[1] == bTrue ? true : false;
					}
				}
			}
			catch
			{
			}
			return pDefault;
		}
		#endregion simple
		#region conversions
		/// <summary>
		/// Joins the items with commas and removes only one trailing comma, so the items a and
		/// empty give a,.
		/// </summary>
		public string arrayToString(string[] pAry)
		{
			string ret = "";
			foreach (string s in pAry)
			{
				ret += s + ",";
			}
			return trimEndChar(ret, ",");
		}
		public string listToString(List<string> pList, string pDelim = ",")
		{
			return string.Join(pDelim, pList.ToArray());
		}
		public string[] listToArray(List<string> pList)
		{
			return pList.Cast<string>().ToArray();
		}
		/// <summary>
		/// Splits on the first character of pDelim only and trims each item. Empty text gives an
		/// empty list, but a lone delimiter gives two empty items.
		/// </summary>
		public List<string> stringToList(string pS, string pDelim)
		{
			if (pS == "")
				return new List<string>();
			List<string> l = new List<string>();
			foreach (string s in pS.Split(pDelim[0]))
			{
				l.Add(s.Trim());
			}
			return l;
		}
		/// <summary>
		/// Comma version of the overload above; dgColsShow uses it.
		/// </summary>
		public List<string> stringToList(string pS)
		{
			if (pS == "")
				return new List<string>();
			List<string> l = new List<string>();
			foreach (string s in pS.Split(','))
			{
				l.Add(s.Trim());
			}
			return l;
		}

		/// <summary>
		/// Output runs Monday to Sunday whatever order the digits are in, and a repeated digit
		/// counts once, e.g. 71 gives Mon,Sun.
		/// </summary>
		public string dowNosToNamesShort(string pDOW)
		{
			string d = "";
			d += pDOW.Contains("1") ? "Mon," : "";
			d += pDOW.Contains("2") ? "Tue," : "";
			d += pDOW.Contains("3") ? "Wed," : "";
			d += pDOW.Contains("4") ? "Thu," : "";
			d += pDOW.Contains("5") ? "Fri," : "";
			d += pDOW.Contains("6") ? "Sat," : "";
			d += pDOW.Contains("7") ? "Sun," : "";
			return trimEndChar(d, ",");
		}
		/// <summary>
		/// Case-insensitive membership test; a null pString throws.
		/// </summary>
		public bool listContains(List<string> pList, string pString)
		{
			return listLower(pList).Contains(pString.ToLower());
		}
		public List<string> listLower(List<string> pList)
		{
			List<string> l = new List<string>();
			foreach (string p in pList)
			{
				l.Add(p.ToLower());
			}
			return l;
		}

		#endregion conversions
		#endregion prefs
		
		/// <summary>
		/// Climbs from the parent through at most ten more levels and stops at a control that has
		/// no parent. A control with no parent gives null, because reading Parent on null throws
		/// into the catch.
		/// </summary>
		public Control ancestorRoot(Control pControl)
		{
			Control c = pControl.Parent;
			for (int i = 0; i < 10; i++)
			{
				try
				{
					if (c.Parent == null)
						break;
					c = c.Parent;
				}
				catch
				{
					break;
				}
			}
			return c;
		}
		#region string conversions
		/// <summary>
		/// True only when the text holds at least one ASCII upper-case letter and at least one
		/// ASCII lower-case letter; accented letters do not count.
		/// </summary>
		public bool containsUpperLower(string pString)
		{
			bool hasUpper = false;
			if (pString == "")
				return false;
			string upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			string lower = upper.ToLower();
			for (int i = 0; i < pString.Length; i++)
			{
				if (upper.Contains(pString[i]))
				{
					hasUpper = true;
					break;
				}
			}
			if (hasUpper == false)
			{
				return false;
			}
			for (int i = 0; i < pString.Length; i++)
			{
				if (lower.Contains(pString[i]))
				{
					return true;
				}
			}
			return false;
		}
		public bool containsNumeric(string pString)
		{
			if (pString == "")
				return false;
			string numeric = "0123456789";
			for (int i = 0; i < pString.Length; i++)
			{
				if (numeric.Contains(pString[i]))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Digits and dots only, so 1.2.3 passes while -5 and 1,000 fail.
		/// </summary>
		public bool isNumeric(string pString)
		{

			if (pString == "")
				return false;
			string numeric = "0123456789.";
			for (int i = 0; i < pString.Length; i++)
			{
				if (numeric.Contains(pString[i]) == false)
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// y and true, in any case and with surrounding spaces, count as true, so a boxed bool
		/// works through its text; 1, yes, null and everything else are false.
		/// </summary>
		public bool isTrue(object pObj)
		{
			try
			{
				if (pObj == null)
					return false;
				switch (pObj.ToString().ToLower().Trim())
				{
					case "y":
					case "true":
						return true;
				}
			}catch{ }
			return false;
		}
		#endregion string conversions
		#region directories
		/// <summary>
		/// Full paths of the immediate sub-folders; a failure is logged and gives an empty list.
		/// </summary>
		public List<string> dirDirs(string pDir, threadType pThread = threadType.other)
		{
			List<string> l = new List<string>();
			try
			{

				DirectoryInfo d = new DirectoryInfo(pDir);
				foreach (DirectoryInfo f in d.EnumerateDirectories())
				{
					l.Add(f.FullName);
				}
			}
			catch(Exception ex)
			{
				logIt(sysLogType.err, pThread, "g", "dirDris", ex.Message);
			}
			return l;
		}
		/// <summary>
		/// Adds one trailing backslash. Empty text and a lone backslash both give empty text, which
		/// Directory.Exists reports as missing.
		/// </summary>
		public string dirFix(string pDir)
		{
			if (pDir == "")
				return "";
			if (pDir == "\\")
				return "";
			if (pDir.EndsWith("\\"))
				return pDir;
			return pDir + "\\";
		}
		public bool dirExists(string pDir)
		{
			try
			{
				return Directory.Exists(pDir);
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Returns whether the folder exists afterwards, so a creation error shows only as false.
		/// </summary>
		public bool dirCreate(string pDir)
		{
			if (dirExists(pDir))
				return true;
			try
			{
				System.IO.Directory.CreateDirectory(pDir);
			}
			catch
			{
			}
			return dirExists(pDir);
		}
		/// <summary>
		/// Returns whether the folder still exists after the attempt, so true means the delete did
		/// not take effect.
		/// </summary>
		public bool dirDelete(string pDir, bool pRecursive, threadType pThread, object pProc)
		{
			try
			{
				Directory.Delete(pDir, pRecursive);
			}
			catch (Exception ex)
			{
				logIt(sysLogType.err, pThread, pProc, "g.dirDelete", ex.Message + ",Dir:" + pDir);
			}
			return Directory.Exists(pDir);
		}
		#endregion directories
		#region convert to
		/// <summary>
		/// Any failure, such as non-numeric or overflowing text, gives 0, and null text also
		/// converts to 0.
		/// </summary>
		public int toInt(string pS)
		{
			try
			{
				return Convert.ToInt32(pS);
			}
			catch { }
			return 0;
		}
		/// <summary>
		/// Convert rounds half to even, e.g. 2.5 gives 2 and 3.5 gives 4.
		/// </summary>
		public int toInt(decimal pD)
		{
			try
			{
				return Convert.ToInt32(pD);
			}
			catch { }
			return 0;
		}
		/// <summary>
		/// Boxed numbers and numeric text convert; null gives 0, while DBNull and bad text throw
		/// inside and give 0.
		/// </summary>
		public int toInt(object pO)
		{
			try
			{
			return Convert.ToInt32(pO);
			}
			catch { }
			return 0;
		}
		/// <summary>
		/// The character's code point, e.g. A gives 65.
		/// </summary>
		public decimal toDecimal(char pC)
		{
			return (decimal)pC;
		}
		/// <summary>
		/// This overload and the conversions after it have no catch, so bad input throws to the
		/// caller.
		/// </summary>
		public decimal toDecimal(string pS)
		{
			return Convert.ToDecimal(pS);
		}
		public decimal toDecimal(int pI)
		{
			return Convert.ToDecimal(pI);
		}
		public double toDouble(object pObj)
		{
			return Convert.ToDouble(pObj.ToString());
		}
		public long toLong(string pS)
		{
			return Convert.ToInt64(pS);
		}
		/// <summary>
		/// Upper-cases only the first character; empty or null text comes back as it was passed.
		/// </summary>
		public string capFirst(string pS)
		{
			try
			{
				return pS.Substring(0, 1).ToUpper() + pS.Substring(1, pS.Length - 1);
			}
			catch
			{
			}
			return pS;
		}
		/// <summary>
		/// Puts a space before each capital that follows a non-capital, so appRA becomes App RA;
		/// text that already contains a space comes back unchanged.
		/// </summary>
		public string capSplit(string pS)
		{
			if (pS.Contains(' '))
				return pS;
			string r = pS;
			try
			{
				r = pS[0].ToString().ToUpper();
				bool lastWasUpper = true;
				for (int i = 1; i < pS.Length; i++)
				{
					lastWasUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Contains(pS[i - 1]);
					r += ("ABCDEFGHIJKLMNOPQRSTUVWXYZ".Contains(pS[i]) && lastWasUpper == false) ? " " : "";
					r += pS[i];
				}
			}
			catch { }
			return r;
		}
		/// <summary>
		/// Capitalises the first character, puts one space before the first later upper-case letter
		/// that is not a digit, then copies the rest as it is: SystemDBSize becomes System DBSize.
		/// Empty text throws.
		/// </summary>
		public string pToSentance(string pS)
		{
			string ret = "";
			ret = cToUp(pS[0]);
			for (int i = 1; i < pS.Length; i++)
			{
				if (cToUp(pS[i]) != pS[i].ToString() || "0123456789".Contains(pS[i]))
				{
					ret += pS[i].ToString();
				}
				else
				{
					ret += " " + cToUp(pS[i]);

					return ret + pS.Substring(i + 1);
				}
			}
			return ret;
		}

		private string cToUp(char pC)
		{
			return (pC.ToString().ToUpper());
		}
		/// <summary>
		/// Swaps in a new zeroed array of the same length; the ref parameter updates the caller's
		/// variable.
		/// </summary>
		public void bInit(ref byte[] pB)
		{
			pB = new byte[pB.Length];
		}
		/// <summary>
		/// Keeps each character whose lower-case form is in an and masks the rest with *, so a tab
		/// becomes *; null and empty give empty text.
		/// </summary>
		public string alphaNumStar(String pS)
		{
			string pS2 = "";
			if (nvl(pS) == "")
				return "";
			for (int i = 0; i < pS.Length; i++)
			{
				pS2 += an.Contains(pS[i].ToString().ToLower()) ? pS[i].ToString() : "*";
			}
			return pS2;

		}
		/// <summary>
		/// Checks each character as it is, without lower-casing; empty and null give false.
		/// </summary>
		public bool isAlphaNum(string pS)
		{
			if (nvl(pS) == "")
				return false;
			foreach (char c in pS)
			{
				if (an.Contains(c) == false)
					return false;
			}
			return true;
		}
		/// <summary>
		/// Same test, but null or empty counts as valid.
		/// </summary>
		public bool isAlphaNumOrEmpty(string pS)
		{
			if (nvl(pS) == "")
				return true;
			foreach (char c in pS)
			{
				if (an.Contains(c) == false)
					return false;
			}
			return true;
		}
		/// <summary>
		/// No bounds check: a count past the length throws.
		/// </summary>
		public string left(string pS, int pchars)
		{
			return pS.Substring(0, pchars);
		}
		public string right(string pS, int pchars)
		{
			return pS.Substring(pS.Length - pchars);
		}
		/// <summary>
		/// Failures give 0.
		/// </summary>
		public decimal toDec(Object pO)
		{
			try
			{
				return Convert.ToDecimal(pO);
			}
			catch { }
			return 0;
		}
		#endregion convert to
		#region hex/binary conversions
		/// <summary>
		/// Reads a 13-character string in which the first character is worth 4096 and the
		/// thirteenth is worth 1, e.g. 0000000000101 gives 5. Positions past the thirteenth add
		/// nothing, and a shorter string is not right-aligned, so 101 gives 4096 + 1024 = 5120.
		/// </summary>
		public int binToInt(string pBinary)
		{
			int ret = 0;
			for (int i = pBinary.Length - 1; i >= 0; i--)
			{
				if (pBinary[i].ToString() == "1")
				{
					switch (i)
					{
						case 12:
							ret += 1;
							break;
						case 11:
							ret += 2;
							break;
						case 10:
							ret += 4;
							break;
						case 9:
							ret += 8;
							break;
						case 8:
							ret += 16;
							break;
						case 7:
							ret += 32;
							break;
						case 6:
							ret += 64;
							break;
						case 5:
							ret += 128;
							break;
						case 4:
							ret += 256;
							break;
						case 3:
							ret += 512;
							break;
						case 2:
							ret += 1024;
							break;
						case 1:
							ret += 2048;
							break;
						case 0:
							ret += 4096;
							break;


					}
				}

			}
			return ret;
		}
		/// <summary>
		/// Builds the matching 13-character form by subtracting each place value from 4096 down to
		/// 1, e.g. 5 gives 0000000000101; values above 65535 give thirteen zeros.
		/// </summary>
		public string intToBin(long pI)
		{
			if (pI > 65535)
				return "0000000000000";
			string ret = "";
			if (pI >= 4096)
			{
				pI = pI - 4096;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 2048)
			{
				pI = pI - 2048;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 1024)
			{
				pI = pI - 1024;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 512)
			{
				pI = pI - 512;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 256)
			{
				pI = pI - 256;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 128)
			{
				pI = pI - 128;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 64)
			{
				pI = pI - 64;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 32)
			{
				pI = pI - 32;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 16)
			{
				pI = pI - 16;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 8)
			{
				pI = pI - 8;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 4)
			{
				pI = pI - 4;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 2)
			{
				pI = pI - 2;
				ret += "1";
			}
			else
				ret += "0";
			if (pI >= 1)
			{
				pI -= 1;
				ret += "1";
			}
			else
				ret += "0";
			return ret;
		}
		#endregion hex/binary conversions
		#region fonts
		/// <summary>
		/// A new Font object on every read.
		/// </summary>
		public Font fontNonProp { get { return new System.Drawing.Font("Consolas", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))); } }
		/// <summary>
		/// Carries over only the name, size and new style; the constructor's default unit is
		/// points.
		/// </summary>
		public Font fontBold(Font pFont)
		{
			return new Font(pFont.Name, pFont.Size, FontStyle.Bold);
		}
		public Font fontBoldUnderline(Font pFont)
		{
			return new Font(pFont.Name, pFont.Size, FontStyle.Bold | FontStyle.Underline);
		}
		public Font fontRegular(Font pFont)
		{
			return new Font(pFont.Name, pFont.Size, FontStyle.Regular);
		}
		#endregion fonts
		/// <summary>
		/// Passes the clicked column's own name, so the name test in the full overload always
		/// passes.
		/// </summary>
		public void copyShowData(DataGridView pDG, DataGridViewCellEventArgs pE)
		{
			copyShowData(pDG, pDG.Columns[pE.ColumnIndex].Name, pE, "");
		}
		public void copyShowData(DataGridView pDG, DataGridViewCellEventArgs pE, string pTitle)
		{
			copyShowData(pDG, pDG.Columns[pE.ColumnIndex].Name, pE, pTitle);
		}
		public void copyShowData(DataGridView pDG, string pColName, DataGridViewCellEventArgs pE)
		{
			copyShowData(pDG, pColName, pE, "");
		}
		public void copyShowData(DataGridView pDG, string pColName, DataGridViewCellEventArgs pE, string pTitle)
		{
			copyShowData(pDG, pColName, pE, pTitle, ",");
		}
		/// <summary>
		/// Acts only when the clicked column is pColName, ignoring case, and the row is a data row.
		/// The cell text is split on commas, trimmed, cleared of blanks and sorted, then joined
		/// with commas, and each pDelim in the result becomes a line break; with the default comma,
		/// b, a ends up as a and b on two lines. Failures such as a null value are swallowed.
		/// </summary>
		public void copyShowData(DataGridView pDG, string pColName, DataGridViewCellEventArgs pE, string pTitle, string pDelim)
		{
			try
			{
				if (pE.RowIndex < 0)
					return;
				if (pDG.Columns[pE.ColumnIndex].Name.ToLower() == pColName.ToLower())
				{
					string s = pDG.Rows[pE.RowIndex].Cells[pE.ColumnIndex].Value.ToString();
					List<string> l = new List<string>();
					foreach (string s2 in s.Split(','))
					{
						if (s2.Trim() != "")
							l.Add(s2.Trim());
					}
					l.Sort();
					string s3 = listToString(l).Replace(pDelim, "\r\n");
					Clipboard.SetText(s3);
					MessageBox.Show(s3, (pTitle != "" ? pTitle + " - " : "") + "Copied to Clipboard");
				}
			}
			catch { }
		}
		/// <summary>
		/// Trims each character of pEnd in turn, from its last character to its first, removing the
		/// trailing run of that one character, e.g. x followed by two commas, with a comma as pEnd,
		/// gives x.
		/// </summary>
		public string trimEnd(string pString, string pEnd)
		{
			string s = pString;
			for (int i = pEnd.Length - 1; i >= 0; i--)
			{
				s = s.TrimEnd(pEnd[i]);
			}
			return s;
		}
		/// <summary>
		/// Removes one trailing character only when it equals pEnd, which is compared with a
		/// one-character substring, so a longer pEnd never matches; null gives empty text.
		/// </summary>
		public string trimEndChar(string pString, string pEnd)
		{
			if (nvl(pString) == "")
				return "";
			if (pString.Substring(pString.Length - 1, 1) == pEnd)
				return pString.Substring(0, pString.Length - 1);
			return pString;
		}
		/// <summary>
		/// Gives the form the shared icon and, unless told not to, changes LightSteelBlue
		/// backgrounds to colHead on controls up to four levels deep.
		/// </summary>
		public void formInit(Form pForm, bool pHeadColor = true)
		{
			pForm.Icon = this.appIcon;
			if (pHeadColor)
				controlsHeadColor(pForm.Controls);
		}
		public void initUserControl(UserControl pUC)
		{
			controlsHeadColor(pUC.Controls);
		}
		/// <summary>
		/// Needs at least four dot-separated parts, each 0 to 255 through toInt, and then
		/// IPAddress.Parse must succeed. A non-numeric part passes the range check as 0 but makes
		/// Parse fail, and five parts pass the count and are left to Parse.
		/// </summary>
		public bool isIPValid(string pIP)
		{
			string[] parts = pIP.Split('.');
			if (parts.Length < 4)
				return false;
			foreach (string s in parts)
			{
				int i = toInt(s);
				if (i < 0 || i > 255)
					return false;
			}
			try
			{
				IPAddress p = IPAddress.Parse(pIP);
			}
			catch
			{
				return false;
			}
			return true;
		}

		#region misc
		/// <summary>
		/// Line breaks become single spaces: CR and LF each turn into ~, one ~~ pair collapses to
		/// ~, and ~ becomes a space, so CRLF gives one space. A tilde already in the text also
		/// becomes a space.
		/// </summary>
		public string crlfToSpace(string pS)
		{
			string s = pS.Replace("\n", "~");
			s = s.Replace("\r", "~");
			s = s.Replace("~~", "~");
			return s.Replace("~", " ");
		}
		/// <summary>
		/// e.g. 100 gives 212.
		/// </summary>
		public decimal degreeCtoF(decimal pC)
		{
			return pC * 1.8M + 32;
		}
		/// <summary>
		/// 5/9M is decimal division, not integer division; 212 gives 100 to decimal precision.
		/// </summary>
		public decimal degreeFtoC(decimal pF)
		{
			return (5 / 9M) * (pF - 32);
		}



		/// <summary>
		/// Subtracts one fifth of the gap below 100% humidity, using integer division, e.g. 25 at
		/// 60% gives 25 - 8 = 17.
		/// </summary>
		public int dewPointC(int pTempC, int pRH)
		{
			return pTempC - (100 - pRH) / 5;
		}
		/// <summary>
		/// Subtracts 0.36 per point below 100% humidity, rounded by toInt, e.g. 77 at 60% gives 77
		/// - 14 = 63.
		/// </summary>
		public int dewPointF(int pTempF, int pRH)
		{
			decimal d = .36M;
			return pTempF - toInt(d * (100 - pRH));
		}


		/// <summary>
		/// Recolours LightSteelBlue backgrounds to colHead in the given controls and three nested
		/// levels below them; deeper controls keep their colour. It compares colour names, so it
		/// matches the named LightSteelBlue and not a colour built with the same ARGB.
		/// </summary>
		public void controlsHeadColor(Control.ControlCollection pCtrls)
		{
			foreach (Control c in pCtrls)
			{
				if (c.BackColor.Name == Color.LightSteelBlue.Name)
					c.BackColor = colHead;
				foreach (Control cc in c.Controls)
				{
					if (cc.BackColor.Name == Color.LightSteelBlue.Name)
						cc.BackColor = colHead;
					foreach (Control c3 in cc.Controls)
					{
						if (c3.BackColor.Name == Color.LightSteelBlue.Name)
							c3.BackColor = colHead;
						foreach (Control c4 in c3.Controls)
						{
							if (c4.BackColor.Name == Color.LightSteelBlue.Name)
								c4.BackColor = colHead;

						}
					}
				}
			}
		}
		/// <summary>
		/// List text for choosing a delimiter; delimStr reads its first letter back.
		/// </summary>
		public string delims { get { return "TSV ( Tab Separated ),CSV ( Comma Separated )"; } }
		/// <summary>
		/// Starting with T gives a tab, C gives a comma, and anything else gives a tab.
		/// </summary>
		public string delimStr(string pDelim)
		{
			if (pDelim.ToUpper().StartsWith("T"))
				return "\t";
			if (pDelim.ToUpper().StartsWith("C"))
				return ",";
			return "\t";
		}
		/// <summary>
		/// Unlike clipBoardNOMB, it confirms with a message box.
		/// </summary>
		public void clipBoard(string pString)
		{
			System.Windows.Forms.Clipboard.SetText(pString);
			MessageBox.Show("Data copied to clipboard");
		}
		/// <summary>
		/// Re-docking forces a layout pass, and ResumeLayout matches the SuspendLayout in dgInit.
		/// </summary>
		public void dgDockFillResize(DataGridView pDG)
		{
			pDG.Dock = DockStyle.None;
			pDG.Dock = DockStyle.Fill;
			pDG.ResumeLayout();
		}
		/// <summary>
		/// Copies the grid's current column sort into the table's default view, so the view's row
		/// order follows the grid.
		/// </summary>
		public void dgSortUpdate(DataGridView pDG, DataTable pDT)
		{
			try
			{
				// SortOrder is mapped to ASC or DESC for the DataView sort text. With no
				// sorted column SortedColumn is null, and the exception is swallowed.
				pDT.DefaultView.Sort = pDG.SortedColumn.Name + " " + (pDG.SortOrder == SortOrder.Descending ? "DESC" : "ASC");
			}
			catch
			{
			}
		}
		/// <summary>
		/// DataGridView.Sort needs sortable columns, so sorting is switched on for all columns
		/// first. If any column was NotSortable beforehand, every column is set NotSortable
		/// afterwards, including columns that had been sortable. An unknown column name sorts
		/// nothing.
		/// </summary>
		public void dgColSort(DataGridView pDG, string pColName, ListSortDirection pSort)
		{
			bool reEnable = false;
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (c.SortMode == DataGridViewColumnSortMode.NotSortable)
				{
					reEnable = true;
					break;
				}
			}
			dgSortEnable(pDG);
			DataGridViewColumn Col = pDG.Columns[pColName];
			if (Col != null)
				pDG.Sort(Col, pSort);
			if (reEnable)
			{
				dgSortDisable(pDG);
			}
		}
		public void dgSortDisable(DataGridView pDG)
		{
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}
		public void dgSortEnable(DataGridView pDG)
		{
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				c.SortMode = DataGridViewColumnSortMode.Automatic;
			}
		}
		public Padding colHeadPadding { get { return new Padding(0, 6, 0, 6); } }
		public void dgColPadding(DataGridView pDG, Padding pPadding)
		{
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				c.DefaultCellStyle.Padding = pPadding;
			}

		}
		#endregion misc
		#region members the callers use
		public enum bwLog { all, debug, showEI, showSchRep, showSync, showTX, showUISys, verbose }
		public const string dbTsAuth = "tsd_admin";
		/// <summary>
		/// Failures in FileWriteAllText, FileAppendAllText and fileRename overwrite it;
		/// FileReadWriteModifyDeleteTest sets it on every call, to empty text on success.
		/// </summary>
		public string err = "";
		public string pipe = "|";
		public string g1 = "Group 1";
		public bool debugHide = false;
		public bool testtx = false;
		public bool V7 = true;
		public string dirGetDir = "";
		public List<string> ipDev = new List<string> { "127.0.0.1", "127.0.0.2" };
		public Font fontConsolas8 = new Font("Consolas", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		public Font fontConsolas9 = new Font("Consolas", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		/// <summary>
		/// Further marker-file flags, read again on each access; unlike the earlier flags, they
		/// have no catch.
		/// </summary>
		public bool appFactory { get { return File.Exists(this.appPath + "factory"); } }
		public bool raLeave { get { return File.Exists(this.appPath + "raleave"); } }
		/// <summary>
		/// The root of appPath, such as C:\.
		/// </summary>
		public string appDrive { get { return Path.GetPathRoot(this.appPath); } }
		public string appFileLang { get { return this.appPath + "language.new"; } }
		public string appFileSupport { get { return this.appPath + "support.txt"; } }
		public string appPathDebugESD { get { return this.appPath + @"DebugESD\"; } }
		public string appPathFactory { get { return this.appPath + @"FactoryProfiles\"; } }
		public string appPathNetEnroll { get { return this.appPath + @"Enroll\"; } }
		public string appPathNetOpAdmin { get { return this.appPath + @"RA\"; } }
		public string appPathNetStatus { get { return this.appPath + @"RS\"; } }
		public DateTime dtNow { get { return DateTime.Now; } }
		public DateTime dtNever { get { return new DateTime(2099, 12, 31, 23, 59, 59); } }
		public Color colError { get { return Color.FromArgb(255, 230, 230); } }
		public Color colQuestion { get { return Color.FromArgb(230, 240, 255); } }
		public Color colInfo { get { return Color.FromArgb(240, 240, 240); } }
		public Padding colHeadPaddingSch { get { return new Padding(0, 4, 0, 4); } }
		/// <summary>
		/// A licence needs the dongle or a valid soft key; SmartLog Pro is licence modes 0 and 1.
		/// </summary>
		public bool licSLP { get { return kl != null && kl._licMode() < 2 && kl._isLicValid(cKeylok._typLic.team6SLP); } }
		/// <summary>
		/// No License when kl is absent or reports no valid licence; otherwise kl's mode text.
		/// </summary>
		public string licText { get { return kl != null && kl._isLicValid(cKeylok._typLic.none) ? kl._licModeStr() : "No License"; } }
		public void licMsgServerOrDesktopReq() { mb("This function requires a TEAM6 Desktop or Server License", "License"); }
		public string windowsID { get { return System.Security.Principal.WindowsIdentity.GetCurrent().Name; } }
		/// <summary>
		/// Checks whether the current Windows identity is in the built-in Administrators role; any
		/// failure reads as false. Under UAC, a process that is not elevated is not in the role.
		/// </summary>
		public bool isAdministrator
		{
			get
			{
				try { return new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent()).IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator); }
				catch { return false; }
			}
		}
		public DialogResult mb(string pMessage) { return mb(pMessage, ""); }
		/// <summary>
		/// The icon follows the title: a title containing error in any case gets the error icon,
		/// and any other title gets the info icon.
		/// </summary>
		public DialogResult mb(string pMessage, string pTitle)
		{
			return mbShow(pMessage, pTitle, dlgMessageBox.mode.ok, pTitle.ToLower().Contains("error") ? dlgMessageBox.icon.error : dlgMessageBox.icon.info, false);
		}
		public DialogResult mb(string pMessage, string pTitle, dlgMessageBox.icon pIcon) { return mbShow(pMessage, pTitle, dlgMessageBox.mode.ok, pIcon, false); }
		public DialogResult mb(string pMessage, string pTitle, IWin32Window pOwner)
		{
			return mbShow(pMessage, pTitle, dlgMessageBox.mode.ok, pTitle.ToLower().Contains("error") ? dlgMessageBox.icon.error : dlgMessageBox.icon.info, false, pOwner);
		}
		public DialogResult mbyesno(string pMessage, string pTitle, IWin32Window pOwner = null) { return mbShow(pMessage, pTitle, dlgMessageBox.mode.yesno, dlgMessageBox.icon.question, false, pOwner); }
		public DialogResult mbokcancel(string pMessage, string pTitle) { return mbShow(pMessage, pTitle, dlgMessageBox.mode.okcancel, dlgMessageBox.icon.question, false); }
		public DialogResult mbMultiLine(string pMessage, string pTitle) { return mbShow(pMessage, pTitle, dlgMessageBox.mode.ok, dlgMessageBox.icon.none, true); }
		/// <summary>
		/// Every message overload ends here. The dialog is owned by pOwner or, when none is given,
		/// by the active form, and it is disposed once it closes.
		/// </summary>
		private DialogResult mbShow(string pMessage, string pTitle, dlgMessageBox.mode pMode, dlgMessageBox.icon pIcon, bool pFontFixed, IWin32Window pOwner = null)
		{
			using (dlgMessageBox d = new dlgMessageBox(this, pTitle, pMessage, pMode, pIcon, pFontFixed))
			{
				return d.ShowDialog(pOwner ?? Form.ActiveForm);
			}
		}
		public void clipBoardNOMB(string pString) { Clipboard.SetText(pString); }
		public void openURL(string pURL) { System.Diagnostics.Process.Start(pURL); }
		public void dirExplore(string pDir) { FileExplore(pDir); }
		public void curWait(Control pParent) { pParent.Cursor = Cursors.WaitCursor; }
		public void menuInit(ToolStrip pMenu) { tsInit(pMenu); }
		/// <summary>
		/// Disables every top-level item; items in sub-menus keep their own state.
		/// </summary>
		public void menuStripItemsDisable(ToolStrip pMenu)
		{
			foreach (ToolStripItem i in pMenu.Items)
				i.Enabled = false;
		}
		/// <summary>
		/// Fixed tabs of the given width, with the first page selected.
		/// </summary>
		public void tabsInit(TabControl pTabs, int pWidth) { tabInit(pTabs, 0, pWidth); }
		#region logging
		/// <summary>
		/// Logs as sys only when pVerbose is set, so callers can pass their verbosity flag straight
		/// through.
		/// </summary>
		public void logV(bool pVerbose, threadType pThread, object pProc, string pEvent, string pValues)
		{
			if (pVerbose)
				logIt(sysLogType.sys, pThread, pProc, pEvent, pValues);
		}
		/// <summary>
		/// Every debug line goes to the debug thread's file.
		/// </summary>
		public void sLogDebug(object pProc, string pEvent, string pValues) { logIt(sysLogType.debug, threadType.debug, pProc, pEvent, pValues); }
		/// <summary>
		/// Logs one err line holding the file, the error and its line number.
		/// </summary>
		public void FileError(string pFile, string pErr, int pLine, threadType pThread, object pProc)
		{
			logIt(sysLogType.err, pThread, pProc, "File:" + pFile, pErr + ",Line:" + pLine);
		}
		/// <summary>
		/// Merges the day's per-thread files (yy-MM-dd.thread.log) into the day file, ordered by
		/// time.
		/// </summary>
		public void logsConsolidate(DateTime pDT, threadType pThread)
		{
			string day = pDT.ToString("yy-MM-dd");
			List<string> l = new List<string>();
			foreach (string f in dirGetFiles(appPathLog, day + ".*.log", pThread, "g.logsConsolidate"))
				l.AddRange(FileReadAllLines(f, pThread, "g.logsConsolidate"));
			// An ordinal sort orders the lines by their leading HH:mm:ss.fff time, and each file's
			// header line sorts in by its own time. The day file is overwritten, not appended to,
			// and nothing is written when no lines were read.
			l.Sort(StringComparer.Ordinal);
			if (l.Count > 0)
				FileWriteAllLines(appPathLog + day + ".log", l, pThread, "g.logsConsolidate");
		}
		#endregion logging
		#region strings
		public string str(object pObj) { return nvl(pObj); }
		public string replace(string pS, string pOld, string pNew) { return nvl(pS).Replace(pOld, pNew); }
		public string lcTrim(string pS) { return nvl(pS).ToLower().Trim(); }
		public string sLCNoSpace(string pS) { return nvl(pS).ToLower().Replace(" ", ""); }
		public bool isAlphaNumorBlank(string pS) { return isAlphaNumOrEmpty(pS); }
		/// <summary>
		/// Header text comes from ctoe's colTextOld for the column name.
		/// </summary>
		public string colText(object pColName) { return ctoe.colTextOld(pColName.ToString()); }
		/// <summary>
		/// Same text with line breaks turned into spaces, for single-line use.
		/// </summary>
		public string colTextnonl(object pColName) { return colText(pColName).Replace("\n", " "); }
		public string prefVal(object pName, object pVal) { return repVal(pName, pVal); }
		/// <summary>
		/// Replaces the value of pName in a "name=value" list, or appends the pair.
		/// </summary>
		public void valSet(ref string pVals, object pName, string pVal)
		{
			List<string> l = new List<string>();
			foreach (string s in nvl(pVals).Split(','))
			{
				// Drops empty entries and every entry with the same name, ignoring case, so
				// duplicates collapse into the one new pair at the end: a=1,b=2, with b set to 5
				// becomes a=1,b=5,.
				if (s != "" && s.Split('=')[0].ToLower() != pName.ToString().ToLower())
					l.Add(s);
			}
			l.Add(pName + "=" + pVal);
			// The trailing comma keeps the repVal layout.
			pVals = listToString(l) + ",";
		}
		/// <summary>
		/// Appends pPad pCount times instead of padding to a width, e.g. ab with count 3 and a dot
		/// gives ab....
		/// </summary>
		public string stringPad(string pS, int pCount, string pPad)
		{
			for (int i = 0; i < pCount; i++)
				pS += pPad;
			return pS;
		}
		/// <summary>
		/// Thousands separators follow the current culture, e.g. 1234567 gives 1,234,567 in
		/// English.
		/// </summary>
		public string iToFStr(int pI) { return pI.ToString("#,##0"); }
		public double absD(double pD) { return Math.Abs(pD); }
		/// <summary>
		/// The leading digits only, so "27b" gives 27.
		/// </summary>
		public int toIntLeft(string pS)
		{
			string d = "";
			foreach (char c in nvl(pS))
			{
				if (!char.IsDigit(c))
					break;
				d += c;
			}
			return toInt(d);
		}
		/// <summary>
		/// Keeps digits and, with pKeepDot, dots; pTrim then strips leading and trailing dots, so
		/// v.1.2. gives 1.2. char.IsDigit also accepts non-ASCII digits.
		/// </summary>
		public string trimNonNumeric(string pS, bool pKeepDot, bool pTrim)
		{
			string r = "";
			foreach (char c in nvl(pS))
			{
				if (char.IsDigit(c) || (pKeepDot && c == '.'))
					r += c;
			}
			return pTrim ? r.Trim('.') : r;
		}
		/// <summary>
		/// Strips colons and dashes, puts a dash before every later pair and upper-cases the
		/// result, e.g. aa:bb:cc gives AA-BB-CC.
		/// </summary>
		public string macAddDashes(string pMac)
		{
			string m = nvl(pMac).Replace(":", "").Replace("-", "").Trim();
			string r = "";
			for (int i = 0; i < m.Length; i++)
				r += (i > 0 && i % 2 == 0 ? "-" : "") + m[i];
			return r.ToUpper();
		}
		/// <summary>
		/// SmartLog software from version 6.6.27 on is current.
		/// </summary>
		public bool slVer(string pVer)
		{
			string[] t = nvl(pVer).Split('.');
			if (t.Length != 3)
				return false;
			int[] v = { toInt(t[0]), toInt(t[1]), toIntLeft(t[2]) };
			int[] min = { 6, 6, 27 };
			// Compares the first, second and third parts in turn, the third by its leading digits,
			// and the first part that differs decides. A second part of 7 is current whatever the
			// third part is, and 27b reads as 27. Equal parts all the way through count as
			// current.
			for (int i = 0; i < 3; i++)
			{
				if (v[i] != min[i])
					return v[i] > min[i];
			}
			return true;
		}
		/// <summary>
		/// Only the version text decides; pSmartLog is not read.
		/// </summary>
		public bool verIsUpToDate(string pVer, object pSmartLog) { return slVer(pVer); }
		/// <summary>
		/// Divides by 1024 until the value is below 1024 or the unit reaches TB, e.g. 1536 gives
		/// 1.5 KB and 500 gives 500 Bytes; plain bytes show no decimal place.
		/// </summary>
		public string longToBytes(long pBytes)
		{
			string[] u = { "Bytes", "KB", "MB", "GB", "TB" };
			decimal d = pBytes;
			int i = 0;
			while (d >= 1024 && i < u.Length - 1)
			{
				d /= 1024;
				i++;
			}
			return d.ToString(i == 0 ? "0" : "0.0") + " " + u[i];
		}
		public string FileSizeString(string pFile) { return longToBytes(FileSize(pFile)); }
		/// <summary>
		/// Distinct is case-sensitive and keeps the order in which items first appear.
		/// </summary>
		public List<string> listUnique(List<string> pList) { return pList.Distinct().ToList(); }
		public void listUniqueifier(ref List<string> pList) { pList = listUnique(pList); }
		/// <summary>
		/// One line per ESD code, such as 3 = Foot and Wrist, built from esdReqList so that each
		/// index equals its code.
		/// </summary>
		public string ESDReqListImportString
		{
			get
			{
				List<string> l = new List<string>();
				for (int i = 0; i < esdReqList().Length; i++)
					l.Add(i + " = " + esdReqList()[i]);
				return listToString(l, "\n");
			}
		}
		/// <summary>
		/// eiSToType matches the process code ignoring case; an unknown code maps to none, which
		/// capSplit turns into None.
		/// </summary>
		public string eiTypToName(string pPID) { return eiTypToName(eiSToType(pPID)); }
		/// <summary>
		/// A type without a fixed text here, such as procs, falls through to capSplit on the value
		/// name.
		/// </summary>
		public string eiTypToName(eiType pTyp)
		{
			switch (pTyp)
			{
				case eiType.aid: return "Access Control Import DB";
				case eiType.aif: return "Access Control Import File";
				case eiType.appEN: return "Network Enroll Application";
				case eiType.appRA: return "Network Operator Admin Application";
				case eiType.appRS: return "Network Operator Status Application";
				case eiType.appSD: return "Network Status Display Application";
				case eiType.autoBU: return "Automatic Database Backup";
				case eiType.led: return "ESD Test Log Export DB";
				case eiType.lef: return "ESD Test Log Export File";
				case eiType.lid: return "Leave Time Import DB";
				case eiType.lif: return "Leave Time Import File";
				case eiType.oid: return "Operator Import DB";
				case eiType.oif: return "Operator Import File";
				case eiType.rptOS: return "Operator Status Report";
				case eiType.sed: return "ESD Status Export DB";
				case eiType.sef: return "ESD Status Export File";
				case eiType.ted: return "Time Clock Export DB";
				case eiType.tef: return "Time Clock Export File";
				case eiType.tid: return "Time Clock Import DB";
				case eiType.tif: return "Time Clock Import File";
				case eiType.wl: return "Web ESD Test Log";
				case eiType.ws: return "Web Operator Status";
			}
			return capSplit(pTyp.ToString());
		}
		public eiType eiSToType(string pPID)
		{
			foreach (eiType e in Enum.GetValues(typeof(eiType)))
			{
				if (e.ToString().ToLower() == nvl(pPID).ToLower())
					return e;
			}
			return eiType.none;
		}
		#endregion strings
		#region date time
		public DateTime dtHHmm00(DateTime pDT) { return new DateTime(pDT.Year, pDT.Month, pDT.Day, pDT.Hour, pDT.Minute, 0); }
		/// <summary>
		/// Absolute difference as HH:mm:ss with total hours, so spans over a day keep counting,
		/// e.g. 26 hours and 5 minutes gives 26:05:00.
		/// </summary>
		public string tsElapsed(DateTime pDT1, DateTime pDT2)
		{
			TimeSpan ts = new TimeSpan(Math.Abs(pDT1.Ticks - pDT2.Ticks));
			return ((int)ts.TotalHours).ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
		}
		/// <summary>
		/// Parses with the given format; text that does not fit gives dtFirst.
		/// </summary>
		public DateTime sToDateTime(string pS, string pFormat)
		{
			DateTime dt;
			if (DateTime.TryParseExact(nvl(pS).Trim(), pFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
				return dt;
			return dtFirst;
		}
		/// <summary>
		/// Takes the format first, the reverse of sToDateTime's parameter order.
		/// </summary>
		public bool dtIsFormatOK(string pFormat, string pS) { return sToDateTime(pS, pFormat) != dtFirst; }
		#endregion date time
		#region files
		/// <summary>
		/// A failure is logged and gives an empty array, so callers can loop over the result
		/// without checks.
		/// </summary>
		public string[] dirGetFiles(string pDir, string pPattern, threadType pThread, object pProc)
		{
			try
			{
				return Directory.GetFiles(pDir, pPattern);
			}
			catch (Exception ex)
			{
				logIt(sysLogType.err, pThread, pProc, "g.dirGetFiles", ex.Message + ",Dir:" + pDir);
			}
			return new string[0];
		}
		/// <summary>
		/// Everything up to and including the last backslash; a bare file name gives empty text
		/// through dirFix.
		/// </summary>
		public string dirFromFileName(string pFile) { return dirFix(pFile.Substring(0, pFile.LastIndexOf('\\') + 1)); }
		/// <summary>
		/// Only on OK does it store the chosen folder, with a trailing backslash, in dirGetDir,
		/// where the caller reads it.
		/// </summary>
		public DialogResult dirGet(string pDir, string pTitle, IWin32Window pOwner)
		{
			FolderBrowserDialog d = new FolderBrowserDialog();
			d.SelectedPath = pDir;
			d.Description = pTitle;
			DialogResult r = d.ShowDialog(pOwner);
			if (r == DialogResult.OK)
				dirGetDir = dirFix(d.SelectedPath);
			return r;
		}
		/// <summary>
		/// The application's own folders cannot hold export or web files.
		/// </summary>
		public bool isDirReserved(string pDir, eiType pTyp)
		{
			// The comparison ignores case and follows dirFix, so a path typed without its trailing
			// backslash still matches; only an exact folder match counts.
			string d = dirFix(nvl(pDir)).ToLower();
			foreach (string r in new string[] { appPath, appPathDB, appPathLog, appPathImage, appPathSupport })
			{
				if (d == r.ToLower())
				{
					mb("The folder " + pDir + " is reserved for TEAM6,\nselect another folder for " + eiTypToName(pTyp), "Folder Reserved");
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Each invalid character becomes an underscore, e.g. a:b becomes a_b.
		/// </summary>
		public string FileNameFix(string pName)
		{
			string s = nvl(pName);
			foreach (char c in Path.GetInvalidFileNameChars())
				s = s.Replace(c, '_');
			return s;
		}
		public string fileSafeName(string pName) { return FileNameFix(pName); }
		/// <summary>
		/// File.Move throws when the target exists; the message goes to err and the result is
		/// false.
		/// </summary>
		public bool fileRename(string pFrom, string pTo)
		{
			try
			{
				File.Move(pFrom, pTo);
				return true;
			}
			catch (Exception ex)
			{
				err = ex.Message;
			}
			return false;
		}
		/// <summary>
		/// A failure is logged and gives an empty array.
		/// </summary>
		public byte[] FileReadAllBytes(string pFile, threadType pThread, object pProc)
		{
			try
			{
				return File.ReadAllBytes(pFile);
			}
			catch (Exception ex)
			{
				logIt(sysLogType.err, pThread, pProc, "g.FileReadAllBytes", ex.Message + ",File:" + pFile);
			}
			return new byte[0];
		}
		/// <summary>
		/// Joins with CRLF and ends with one more, so an empty sequence writes a single line break
		/// and still passes FileWriteAllText's non-empty check.
		/// </summary>
		public bool FileWriteAllLines(string pFile, IEnumerable<string> pLines, threadType pThread, object pProc)
		{
			return FileWriteAllText(pFile, string.Join(crlf, pLines) + crlf, pThread, pProc);
		}
		/// <summary>
		/// Runs FileReadWriteModifyTest; its failure text is left in err.
		/// </summary>
		public bool FileReadWriteModifyDeleteTest(string pDir, bool pCreate)
		{
			if (pCreate)
				dirCreate(pDir);
			err = FileReadWriteModifyTest(pDir);
			return err == "";
		}
		/// <summary>
		/// MD5 of the file contents as 32 upper-case hex digits, which reloadApp compares. Unlike
		/// most file helpers here, errors reach the caller.
		/// </summary>
		public string checksumFile(string pFile)
		{
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			using (FileStream fs = File.OpenRead(pFile))
			{
				return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "");
			}
		}
		#endregion files
		#region forms
		/// <summary>
		/// Fixed border, with no minimise or maximise box.
		/// </summary>
		public void formSetFixed(Form pForm)
		{
			pForm.FormBorderStyle = FormBorderStyle.FixedDialog;
			pForm.MaximizeBox = false;
			pForm.MinimizeBox = false;
		}
		/// <summary>
		/// The current size becomes the minimum, so call this once the form has its designed size.
		/// </summary>
		public void formSetMin(Form pForm) { pForm.MinimumSize = pForm.Size; }
		public void formTLPInit(TableLayoutPanel pTLP) { controlsHeadColor(pTLP.Controls); }
		public void formLocateAndResize(Form pForm, int pX, int pY, int pW, int pH)
		{
			pForm.StartPosition = FormStartPosition.Manual;
			pForm.Location = new Point(pX, pY);
			pForm.Size = new Size(pW, pH);
		}
		/// <summary>
		/// Centres over the owner; a form with no owner stays where it is.
		/// </summary>
		public void formCenterToParent(Form pForm) { formCToP(pForm, pForm.Owner); }
		/// <summary>
		/// Centres on the parent's client area in screen coordinates, without keeping the form on
		/// the screen.
		/// </summary>
		public void formCToP(Form pForm, Control pParent)
		{
			if (pParent == null)
				return;
			Rectangle r = pParent.RectangleToScreen(pParent.ClientRectangle);
			pForm.StartPosition = FormStartPosition.Manual;
			pForm.Location = new Point(r.X + (r.Width - pForm.Width) / 2, r.Y + (r.Height - pForm.Height) / 2);
		}
		/// <summary>
		/// Unlike ancestorRoot, it climbs without a limit and returns the control itself when it
		/// has no parent.
		/// </summary>
		public Control getParentRoot(Control pControl)
		{
			Control c = pControl;
			while (c != null && c.Parent != null)
				c = c.Parent;
			return c;
		}
		/// <summary>
		/// Null when the top control is not a Form.
		/// </summary>
		public Form getParentRootForm(Control pControl) { return getParentRoot(pControl) as Form; }
		/// <summary>
		/// Grows or shrinks the form so that the grid shows all its columns and rows, within the
		/// screen's working area and not below pMinHeight; then moves it up and left as far as it
		/// needs to stay inside that area.
		/// </summary>
		public void formResize(Form pForm, DataGridView pDG, int pMinHeight = 200)
		{
			int w = 0;
			foreach (DataGridViewColumn c in pDG.Columns)
				w += c.Visible ? c.Width : 0;
			int h = pDG.ColumnHeadersHeight;
			foreach (DataGridViewRow r in pDG.Rows)
				h += r.Visible ? r.Height : 0;
			Rectangle scr = Screen.FromControl(pForm).WorkingArea;
			// The width the form has beyond the grid is kept as border, plus a 20-pixel margin: a
			// 600-wide grid in a 700-wide form with columns totalling 900 gives 1020, capped at
			// the screen width. The width is never reduced below its current value.
			pForm.Width = Math.Min(scr.Width, Math.Max(pForm.Width, w + pForm.Width - pDG.Width + 20));
			// Unlike the width, the height may shrink, but not below pMinHeight.
			pForm.Height = Math.Min(scr.Height, Math.Max(pMinHeight, h + pForm.Height - pDG.Height + 20));
			pForm.Left = Math.Min(pForm.Left, scr.Right - pForm.Width);
			pForm.Top = Math.Min(pForm.Top, scr.Bottom - pForm.Height);
		}
		#endregion forms
		#region datagrid view 2
		public void cbxAllLoc(DataGridView pDG, CheckBox pCBX) { cbxAllLocate(pDG, pCBX); }
		/// <summary>
		/// Replaces every header with colText of its column name.
		/// </summary>
		public void dgColHeaderText(DataGridView pDG)
		{
			foreach (DataGridViewColumn c in pDG.Columns)
				c.HeaderText = colText(c.Name);
		}
		public void dgColHeaderText(DataGridView pDG, object pColName, object pText)
		{
			try { pDG.Columns[pColName.ToString()].HeaderText = pText.ToString(); }
			catch { }
		}
		public void colTextDG(ref DataGridView pDG) { dgColHeaderText(pDG); }
		public void dgColHeaderdPad(DataGridView pDG) { dgColRowPadding(pDG, colHeadPadding); }
		public void dgColHeaderWrapMode(DataGridView pDG, string pColName, DataGridViewTriState pWrap) { pDG.Columns[pColName].HeaderCell.Style.WrapMode = pWrap; }
		public void dgRowPad(DataGridView pDG) { dgRowPad(pDG, new Padding(2)); }
		/// <summary>
		/// The rows grow with the padding, so their text still fits (libgdiplus draws nothing of a
		/// line that does not). Each row becomes at least its text's height (as AutoResizeRows sizes
		/// it, which under Mono leaves the padding out) plus the padding, so a second call grows
		/// nothing; rows the grid makes later (a new binding, a sort) come from the grown template.
		/// </summary>
		public void dgRowPad(DataGridView pDG, Padding pPadding)
		{
			pDG.RowTemplate.Height += pPadding.Vertical - pDG.DefaultCellStyle.Padding.Vertical;
			pDG.DefaultCellStyle.Padding = pPadding;
			if (pPadding.Vertical > 0)
				foreach (DataGridViewRow r in pDG.Rows)
					r.Height = Math.Max(r.Height, r.GetPreferredHeight(r.Index, DataGridViewAutoSizeRowMode.AllCells, true) + pPadding.Vertical);
		}
		public void dgRowPadding(DataGridView pDG, int pPadding, bool pHeader) { dgRowPadding(pDG, new Padding(pPadding), pHeader); }
		/// <summary>
		/// Pads the rows, and the headers as well when pHeader is set.
		/// </summary>
		public void dgRowPadding(DataGridView pDG, Padding pPadding, bool pHeader)
		{
			dgRowPad(pDG, pPadding);
			if (pHeader)
				dgColRowPadding(pDG, pPadding);
		}
		public void dgColWidthSet(DataGridView pDG, string pColName, int pWidth) { dgColWidth(pDG, pColName, pWidth); }
		public int dgColWidthGet(DataGridView pDG, string pColName) { return pDG.Columns[pColName].Width; }
		/// <summary>
		/// Sizes the column to all its cells, but never narrower than pMinWidth.
		/// </summary>
		public void dgColWidthAuto(DataGridView pDG, string pColName, int pMinWidth)
		{
			try
			{
				pDG.Columns[pColName].MinimumWidth = pMinWidth;
				pDG.Columns[pColName].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			}
			catch { }
		}
		/// <summary>
		/// Fixes the width and turns on wrapping for the column's cells.
		/// </summary>
		public void dgColWidthWrap(DataGridView pDG, string pColName, int pWidth)
		{
			dgColWidth(pDG, pColName, pWidth);
			dgColWrapMode(pDG, pColName, DataGridViewTriState.True);
		}
		public void dgColAutoSizeMode(DataGridView pDG, string pColName, DataGridViewAutoSizeColumnMode pMode)
		{
			try { pDG.Columns[pColName].AutoSizeMode = pMode; }
			catch { }
		}
		public void dgColWrapMode(DataGridView pDG, string pColName, DataGridViewTriState pWrap)
		{
			try { pDG.Columns[pColName].DefaultCellStyle.WrapMode = pWrap; }
			catch { }
		}
		public void dgCellWrapMode(DataGridView pDG, string pColName, DataGridViewTriState pWrap) { dgColWrapMode(pDG, pColName, pWrap); }
		public void dgCellWrapMode(DataGridViewRow pRow, string pColName, DataGridViewTriState pWrap) { pRow.Cells[pColName].Style.WrapMode = pWrap; }
		public void dgCellBackColor(DataGridViewRow pRow, string pColName, Color pColor) { pRow.Cells[pColName].Style.BackColor = pColor; }
		public DataGridViewCell dgCellTemplate(DataGridView pDG, string pColName) { return pDG.Columns[pColName].CellTemplate; }
		public void dgColDisplayIndexSet(DataGridView pDG, string pColName, int pIndex)
		{
			try { pDG.Columns[pColName].DisplayIndex = pIndex; }
			catch { }
		}
		/// <summary>
		/// The name indexer returns null for an unknown name, which becomes -1 here.
		/// </summary>
		public int dgColIndex(DataGridView pDG, string pColName)
		{
			DataGridViewColumn c = pDG.Columns[pColName];
			return c == null ? -1 : c.Index;
		}
		public void dgColVisibleSet(DataGridView pDG, string pColName, bool pVisible)
		{
			try { pDG.Columns[pColName].Visible = pVisible; }
			catch { }
		}
		public void dgColsVisibleSet(DataGridView pDG, string pColNames, bool pVisible)
		{
			foreach (string c in pColNames.Split(','))
				dgColVisibleSet(pDG, c, pVisible);
		}
		public bool dgColVisibleGet(DataGridView pDG, string pColName) { return pDG.Columns[pColName].Visible; }
		/// <summary>
		/// Returns the frozen column, other than cbx, with the highest index, which is the name
		/// colFreeze would need to restore it; empty text when there is none.
		/// </summary>
		public string colFreezeGet(DataGridView pDG)
		{
			string r = "";
			foreach (DataGridViewColumn c in pDG.Columns)
			{
				if (c.Frozen && c.Name != "cbx")
					r = c.Name;
			}
			return r;
		}
		public DataGridViewCell dgGetCell(DataGridViewRow pRow, string pColName) { return pRow.Cells[pColName]; }
		public object dgGetValO(DataGridViewRow pRow, string pColName) { return pRow.Cells[pColName].Value; }
		public string dgGetValS(DataGridViewRow pRow, object pColName) { return nvl(pRow.Cells[pColName.ToString()].Value); }
		public bool dgGetValB(DataGridViewRow pRow, string pColName) { return isTrue(pRow.Cells[pColName].Value); }
		public bool dgColValueBool(DataGridViewRow pRow, string pColName) { return dgGetValB(pRow, pColName); }
		public string dgColValueString(DataGridView pDG, int pRow, string pColName) { return dgGetValS(pDG.Rows[pRow], pColName); }
		/// <summary>
		/// An empty cell gives dtFirst, as the grid form does.
		/// </summary>
		public DateTime dgGetValDT(DataGridViewRow pRow, string pColName)
		{
			object o = pRow.Cells[pColName].Value;
			return (o is DateTime) ? (DateTime)o : dtFirst;
		}
		/// <summary>
		/// The new-entry row of a bound grid holds no item: as on Windows, no item takes the value
		/// there (Mono's cell write throws for want of one).
		/// </summary>
		public void dgSetVal(DataGridViewRow pRow, object pColName, object pValue) { if (!pRow.IsNewRow || pRow.DataGridView.DataSource == null) pRow.Cells[pColName.ToString()].Value = pValue; }
		/// <summary>
		/// Sets pColName in every row whose pKeyCol cell reads pKey.
		/// </summary>
		public void dgSetVal(DataGridView pDG, string pKeyCol, object pKey, string pColName, object pValue)
		{
			foreach (DataGridViewRow r in pDG.Rows)
			{
				// The key is compared as text, so the number 5 matches a cell reading 5.
				if (dgGetValS(r, pKeyCol) == pKey.ToString())
					r.Cells[pColName].Value = pValue;
			}
		}
		/// <summary>
		/// Takes the value from the first checked row only.
		/// </summary>
		public string dgCBXValue(DataGridView pDG, string pColName) { return nvl(dgCheckedAllRowCellVals(pDG, pColName)); }
		public List<string> dgCBXValues(DataGridView pDG, string pColName)
		{
			List<string> l = new List<string>();
			foreach (DataGridViewRow r in pDG.Rows)
			{
				if (dgCbxRowChecked(r))
					l.Add(dgGetValS(r, pColName));
			}
			return l;
		}
		public List<string> dgValues(DataGridView pDG, string pColName)
		{
			List<string> l = new List<string>();
			foreach (DataGridViewRow r in pDG.Rows)
				l.Add(dgGetValS(r, pColName));
			return l;
		}
		/// <summary>
		/// Visible columns padded to their widest text, one line a row.
		/// </summary>
		public string dgCopyFixed(DataGridView pDG, bool pHeaders)
		{
			List<DataGridViewColumn> cols = pDG.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
			List<string[]> rows = new List<string[]>();
			if (pHeaders)
				rows.Add(cols.Select(c => crlfToSpace(c.HeaderText)).ToArray());
			foreach (DataGridViewRow r in pDG.Rows)
				rows.Add(cols.Select(c => nvl(r.Cells[c.Index].Value)).ToArray());
			// Widths cover headers and values together, so each column is as wide as its longest
			// entry; columns are joined with two spaces and trailing spaces are dropped.
			int[] w = new int[cols.Count];
			foreach (string[] r in rows)
				for (int i = 0; i < r.Length; i++)
					w[i] = Math.Max(w[i], r[i].Length);
			string s = "";
			foreach (string[] r in rows)
				s += string.Join("  ", r.Select((v, i) => v.PadRight(w[i]))).TrimEnd() + crlf;
			return s;
		}
		/// <summary>
		/// DBNull gives empty text, and so does an unknown column, through the catch.
		/// </summary>
		public string drGetS(DataRow pRow, string pColName)
		{
			try { return nvl(pRow[pColName] == DBNull.Value ? "" : pRow[pColName]); }
			catch { return ""; }
		}
		public string drViewGetS(DataRowView pRow, string pColName) { return drGetS(pRow.Row, pColName); }
		public string dtCellValueGet(DataTable pDT, int pRow, string pColName) { return drGetS(pDT.Rows[pRow], pColName); }
		public bool dgColIsImage(DataGridViewColumn pCol) { return dgIsColImage(pCol); }
		#endregion datagrid view 2
		#endregion members the callers use
		/// <summary>
		/// Copies a network application's program from the application folder to its network
		/// folder when the network copy is missing or differs; failures go to pStatus.
		/// </summary>
		public bool reloadApp(ref cPref pP, ref string pStatus, string pFrom, string pTo, object pProc)
		{
			try
			{
				// Matching MD5 sums mean nothing is copied, so an unchanged program is not
				// rewritten on each call. pP is not read.
				if (FileExists(pTo) && checksumFile(pTo) == checksumFile(pFrom))
					return true;
				File.Copy(pFrom, pTo, true);
				logIt(sysLogType.sys, threadType.application, pProc, "reloadApp", pFrom + " -> " + pTo);
				return true;
			}
			catch (Exception ex)
			{
				pStatus = "Unable to copy " + pFrom + " to " + pTo + ": " + ex.Message;
			}
			return false;
		}
		#region members f uses
		/// <summary>
		/// The main form hands over its icon, which every form opened through formInit takes.
		/// </summary>
		public cG(bool pIsServer, Form pForm) : this(pIsServer)
		{
			this.appIcon = pForm.Icon;
		}
		public string g2 = "Group 2";
		public bool autoBackup = false;
		/// <summary>
		/// Marker file written by a database restore; the next start completes the restore.
		/// </summary>
		public bool restore { get { return File.Exists(this.appPath + "restore"); } }
		public string appPathDesktop { get { return this.appPath + @"Desktop\"; } }
		public string appPathInstall { get { return this.appPath + @"Install\"; } }
		public string appPathUpdate { get { return this.appPath + @"Update\"; } }
		public string windowsUserCurrent { get { return this.windowsID; } }
		public List<cNIC> ipNICs() { return new cNICReader().getNics(); }
		#endregion members f uses
		#region smartlogs
		public void licMsgServerReq() { mb("This function requires a TEAM6 Server License", "License"); }
		public void cursorHand(UserControl pParent) { pParent.Cursor = Cursors.Hand; }
		/// <summary>
		/// With pAsIs the clicked cell's text is copied and shown as it stands, not split and sorted.
		/// </summary>
		public void copyShowData(DataGridView pDG, DataGridViewCellEventArgs pE, bool pAsIs)
		{
			if (!pAsIs)
			{
				copyShowData(pDG, pE);
				return;
			}
			try
			{
				if (pE.RowIndex < 0)
					return;
				string s = pDG.Rows[pE.RowIndex].Cells[pE.ColumnIndex].Value.ToString();
				Clipboard.SetText(s);
				MessageBox.Show(s, "Copied to Clipboard");
			}
			catch { }
		}
		#endregion smartlogs
		#region logs
		public DialogResult mb(string pMessage, dlgMessageBox.icon pIcon) { return mb(pMessage, "", pIcon); }
		#endregion logs
		#region admin
		public string appPathAutoBackup { get { return this.appPath + @"AutoBackup\"; } }
		public string appPathNetStatusDisplay { get { return this.appPath + @"RSD\"; } }
		public object dgGetValO(DataGridViewRow pRow, int pCol) { return pRow.Cells[pCol].Value; }
		#endregion admin
	}
}
