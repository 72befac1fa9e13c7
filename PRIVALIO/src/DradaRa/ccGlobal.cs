/*
 * Gathers the helpers the rest of the program calls through one shared instance. These are paths
 * built on the app folder, marker files whose presence turns modes on, and file and folder calls
 * that catch exceptions and return empty, zero or false instead. It also keeps day-stamped log
 * files, a transaction meter held in a file, and unit and date conversions. Every path property is
 * rebuilt from appPath on each read, so changing appPath moves them all. Relative names go through
 * fp and failed numbers through toInt, so callers receive 0, "" or dtFirst instead of exceptions.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace DradaRa
{
    // The global g of PRIVALIO: app paths and files, flags, logs, file helpers and conversions.
    public class ccGlobal
    {
        public enum logCode { Send, Recv, Error }

        public string appPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Compares the platform name, so Win32NT counts as Windows and Unix does not; syncFiles
        /// and cursorHide branch on it.
        /// </summary>
        public bool isWindows = Environment.OSVersion.Platform.ToString().ToLower().Contains("win");
        public bool debugLang = false;
        public bool debugLangLog = false;
        public bool encodeUsers = true;
        public string bTrue = true.ToString();
        public string esc = ((char)27).ToString();
        public string cr = ((char)13).ToString();
        public string eot = ((char)4).ToString();
        /// <summary>
        /// Used only by enc and dec.
        /// </summary>
        ccCipher cipher = new ccCipher();

        #region paths and files
        string sep { get { return Path.DirectorySeparatorChar.ToString(); } }
        public string appPathImages { get { return appPath + "images" + sep; } }
        public string appPathLogs { get { return appPath + "logs" + sep; } }
        public string appPathScreenCapture { get { return appPath + "screencapture" + sep; } }
        public string appPathTxArchive { get { return appPath + "txarchive" + sep; } }
        public string appPathTxs { get { return appPath + "txs" + sep; } }
        public string appPathUsers { get { return appPath + "users" + sep; } }
        public string appDisableMessageFile { get { return appPath + "disablemessage"; } }
        public string appFileET { get { return appPath + "et"; } }
        public string appFileIdSync { get { return appPath + "idsync"; } }
        public string appFileIdSyncDelete { get { return appPath + "idsyncdelete"; } }
        public string appFileLang { get { return appPath + "languages.txt"; } }
        public string appFileOpAC { get { return appPath + "opac"; } }
        public string appFileRestartNext { get { return appPath + "restartnext"; } }
        public string appFileSetupInfo { get { return appPath + "setupinfo"; } }
        public string appFileStpPIN { get { return appPath + "stppin"; } }
        public string appFileTxCount { get { return appPath + "txcount"; } }
        public string appFileTxLast { get { return appPath + "txlast"; } }
        public string appFileTxLastDT { get { return appPath + "txlastdt"; } }
        public string appFileTxSync { get { return appPath + "txsync"; } }
        public string appVer { get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }
        // Marker files in the app folder switch these modes on.
        public bool appDebug { get { return File.Exists(appPath + "debug"); } }
        public bool T6Demo { get { return File.Exists(appPath + "t6demo"); } }
        public bool stp { get { return File.Exists(appPath + "stp"); } }
        // The station PIN of the stp mode; none set is the empty PIN.
        public string stpPIN { get { return FileReadAllText(appFileStpPIN); } set { FileWriteAllText(appFileStpPIN, value); } }
        #endregion

        #region files and folders
        // A bare file name ("stp", "t6demo") is taken inside the app folder.
        string fp(string pFile) { return Path.IsPathRooted(pFile) ? pFile : appPath + pFile; }

        /// <summary>Writes the file and, off Windows, runs sync; false when no non-empty file results.</summary>
        public bool FileWriteAllText(string pFile, string pData)
        {
            // Writing an empty string also returns false, because the length check sees zero
            // bytes; sync runs only after a write that left data.
            try
            {
                File.WriteAllText(fp(pFile), pData);
                if (new FileInfo(fp(pFile)).Length < 1) return false;
                syncFiles();
            }
            catch { return false; }
            return true;
        }
        public void FileAppendAllText(string pFile, string pData)
        {
            try { File.AppendAllText(fp(pFile), pData); } catch { }
        }
        public string FileReadAllText(string pFile)
        {
            // A missing or unreadable file reads as empty, which toInt turns into 0 for the meter.
            try { return File.ReadAllText(fp(pFile)); } catch { return ""; }
        }
        public void FileDelete(string pFile)
        {
            try { File.Delete(fp(pFile)); } catch { }
        }
        public int FileCount(string pPath, string pExt)
        {
            // The pattern is "*" plus the extension; a missing folder counts 0.
            try { return Directory.GetFiles(pPath, "*" + pExt).Length; } catch { return 0; }
        }
        public string checksumFile(string pFile)
        {
            try
            {
                // Returns lowercase MD5 hex with the dashes removed, 32 characters. The path is
                // used as given, not through fp, and any failure gives empty.
                using (var md5 = MD5.Create())
                using (var s = File.OpenRead(pFile))
                    return BitConverter.ToString(md5.ComputeHash(s)).Replace("-", "").ToLower();
            }
            catch { return ""; }
        }
        public bool dirExists(string pPath) { return Directory.Exists(pPath); }
        public bool dirCreate(string pPath)
        {
            // Returns whether the folder exists afterwards, so a folder that was already there
            // also gives true.
            try { Directory.CreateDirectory(pPath); } catch { }
            return Directory.Exists(pPath);
        }
        public void dirDelete(string pPath)
        {
            try { Directory.Delete(pPath, true); } catch { }
        }
        public void dirFilesDelete(string pPath)
        {
            // Deletes top-level files only; the first file that cannot be deleted stops the loop.
            try { foreach (string f in Directory.GetFiles(pPath)) File.Delete(f); } catch { }
        }
        /// <summary>Flushes writes to the card off Windows.</summary>
        public void syncFiles()
        {
            // Starts the process without waiting for it to finish.
            try { if (!isWindows) Process.Start("sync", ""); } catch { }
        }
        public string sdInfo
        {
            get
            {
                try
                {
                    // Reads the drive holding the app folder; sizes are in bytes, written as
                    // "sdSize=..|sdFree=..|" with a trailing bar.
                    DriveInfo d = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(appPath)));
                    return "sdSize=" + d.TotalSize + "|sdFree=" + d.AvailableFreeSpace + "|";
                }
                catch { return ""; }
            }
        }
        #endregion

        #region transactions
        public string txMeter { get { return toInt(FileReadAllText(appFileTxCount)).ToString(); } }
        public string txCountToday
        {
            get
            {
                // Counts files whose names start with today's yyyyMMdd, leaving out .text and
                // .T6DEMO files; EndsWith is case-sensitive here.
                try { return Directory.GetFiles(appPathTxs, DateTime.Now.ToString("yyyyMMdd") + "*").Count(f => !f.EndsWith(".text") && !f.EndsWith(".T6DEMO")).ToString(); }
                catch { return "0"; }
            }
        }
        /// <summary>Counts one transaction on the meter; demo transactions count only when forced.</summary>
        public void txMeterIncrement(bool forceMeter)
        {
            // Read, add one, write back: a missing meter file starts from 0 and becomes 1.
            if (T6Demo && !forceMeter) return;
            FileWriteAllText(appFileTxCount, (toInt(txMeter) + 1).ToString());
        }
        #endregion

        #region logs
        // Logs are PRIVALIO.yyMMdd.<t>log in appPathLogs: s system, h HID reader, x tester port, v TEAM5.
        void log(string pType, string pLine)
        {
            try
            {
                DateTime dt = DateTime.Now;
                // The folder is created on each call, so logging still works after the logs folder
                // is deleted; any failure drops the line without notice.
                Directory.CreateDirectory(appPathLogs);
                // Each line is HH:mm:ss.fff, a comma, the text and CRLF.
                File.AppendAllText(appPathLogs + "PRIVALIO." + dt.ToString("yyMMdd") + "." + pType + "log", dt.ToString("HH:mm:ss.fff") + ", " + pLine + "\r\n");
            }
            catch { }
        }
        public void logErr(Exception pX, string pFrom) { logErr(pX, "", pFrom); }
        public void logErr(Exception pX, string pInfo, string pFrom) { log("s", "ERR, " + pFrom + ", " + errLine(pX) + (pInfo == "" ? "" : ", " + pInfo)); }
        public void logErr(string pMsg, string pFrom) { log("s", "ERR, " + pFrom + ", " + pMsg); }
        public void logSys(string pMsg, string pFrom) { log("s", "SYS, " + pFrom + ", " + pMsg); }
        public void logSys(string pMsg, string pFrom, logCode pCode) { log("s", pCode + ", " + pFrom + ", " + pMsg); }
        public void logTouch(string pFrom) { log("s", "TCH, " + pFrom); }
        /// <summary>
        /// Tester port traffic is logged only in debug mode or when the caller asks for
        /// diagnostics.
        /// </summary>
        public void logComXi(logCode pCode, string pData, bool pDiag) { if (appDebug || pDiag) log("x", pCode + ", " + pData); }
        public void logComBCS(logCode pCode, string pData) { log("h", pCode + ", " + pData); }
        public void logV5(logCode pCode, string pData) { log("v", pCode + ", " + pData); }
        /// <summary>The days (yyMMdd, comma separated) that have a log of type pType.</summary>
        public string logDates(string pType)
        {
            try
            {
                // Split('.')[1] is the yyMMdd part, and its fixed width makes the text sort also a
                // date sort.
                return string.Join(",", Directory.GetFiles(appPathLogs, "PRIVALIO.*." + pType + "log").Select(f => Path.GetFileName(f).Split('.')[1]).OrderBy(d => d));
            }
            catch { return ""; }
        }
        /// <summary>Returns line number where error occured along with error message.</summary>
        public string errLine(Exception x)
        {
            try
            {
                // Frame 0 is where the exception was thrown. Without debug symbols the line number
                // is 0, and a missing frame throws and falls back to the bare message.
                var f = new StackTrace(x, true).GetFrame(0);
                return "Line:" + f.GetFileLineNumber().ToString() + ": Error:" + x.Message.Replace('\r', '|');
            }
            catch { }
            return x.Message;
        }
        #endregion

        #region cipher
        public string enc(string pS) { return cipher._enc(pS); }
        // Plain text (which does not decode) comes back as it is.
        public string dec(string pS)
        {
            string s = cipher._dec(pS);
            // A "-1" from _dec is taken as a failed decode.
            return s == "-1" ? pS : s;
        }
        #endregion

        #region conversions
        public int toInt(string pS)
        {
            // Convert.ToInt32 throws on "" and on non-numbers, so both give 0; null gives 0
            // without throwing.
            try { return Convert.ToInt32(pS); } catch { return 0; }
        }
        public int toInt(object pO)
        {
            // Decimals round to even here: 14.5 gives 14, 15.5 gives 16.
            try { return Convert.ToInt32(pO); } catch { return 0; }
        }
        public decimal toDecimal(string pS)
        {
            try { return Convert.ToDecimal(pS); } catch { return 0; }
        }
        public bool isAlphaNum(string pS)
        {
            // Allows only letters, digits and spaces; null or empty is false.
            return !string.IsNullOrEmpty(pS) && pS.All(c => char.IsLetterOrDigit(c) || c == ' ');
        }
        public DateTime dtFirst { get { return new DateTime(2014, 11, 11, 23, 59, 59); } }
        /// <summary>
        /// Keeps the date and sets the last second of the day.
        /// </summary>
        public DateTime dt2359(DateTime pDT) { return new DateTime(pDT.Year, pDT.Month, pDT.Day, 23, 59, 59); }
        public string dtyyyyMMddHHmmss(DateTime pDt) { return pDt.ToString("yyyyMMddHHmmss"); }
        public string dtToS(DateTime pDt) { return pDt.ToString("yyyyMMddHHmmss"); }
        /// <summary>Reads yyMMdd, yyyyMMdd, yyMMddHHmmss or yyyyMMddHHmmss; anything else gives dtFirst.</summary>
        public DateTime sToDt(string pS)
        {
            try
            {
                // Six or eight digits gain a 000000 time, and twelve digits then gain a 20 century
                // prefix, so every accepted form reaches fourteen digits before parsing. A
                // non-digit part gives 0 from toInt, and the resulting month or day of 0 makes
                // DateTime throw, which lands on dtFirst.
                string s = pS.Length == 6 || pS.Length == 8 ? pS + "000000" : pS;
                if (s.Length == 12) s = "20" + s;
                if (s.Length == 14)
                    return new DateTime(toInt(s.Substring(0, 4)), toInt(s.Substring(4, 2)), toInt(s.Substring(6, 2)), toInt(s.Substring(8, 2)), toInt(s.Substring(10, 2)), toInt(s.Substring(12, 2)));
            }
            catch { }
            return dtFirst;
        }
        /// <summary>
        /// Rounds to whole degrees: 212 F gives 100 C, and 100 C gives 212 F.
        /// </summary>
        public decimal tempFtoC(decimal pF) { return Math.Round((pF - 32) * 5 / 9); }
        public decimal tempCtoF(decimal pC) { return Math.Round(pC * 9 / 5 + 32); }
        // Dew point by the 1 degree C per 5 % RH rule (0.36 F per %), as FENROVO shows it.
        public int dewPointC(int pTempC, int pRH) { return pTempC - (100 - pRH) / 5; }
        /// <summary>
        /// In dewPointC, (100 - pRH) / 5 is integer division: 25 C at 62 % gives 25 - 38 / 5 = 18.
        /// Here, 77 F at 60 % gives .36 * 40 = 14.4, taken as 14, so the result is 63 F.
        /// </summary>
        public int dewPointF(int pTempF, int pRH) { return pTempF - toInt(.36M * (100 - pRH)); }
        // The tester's sensor reports temperature and humidity as two raw bytes each (14-bit
        // temperature, 12-bit humidity, SHT1x-type conversion).
        public decimal thGetTempCRaw(decimal pHi, decimal pLo) { return -39.6M + .01M * (pHi * 256 + pLo); }
        /// <summary>
        /// Example: high byte 25, low 0 gives 6400 counts and 24.4 C from thGetTempCRaw, rounded to
        /// 24, or 75.92 and so 76 in F mode.
        /// </summary>
        public int thGetTemperature(char pHi, char pLo, bool pF)
        {
            decimal t = thGetTempCRaw(pHi, pLo);
            return toInt(Math.Round(pF ? t * 9 / 5 + 32 : t));
        }
        public int thGetHumidity(char pHi, char pLo, decimal pTempC)
        {
            decimal so = pHi * 256 + pLo;
            // A raw reading of 1000 gives -4 + 40.5 - 2.8 = 33.7 %. The next line adds a
            // temperature correction that is zero at 25 C, and the result is clamped to 0..100 and
            // rounded, here to 34.
            decimal rh = -4M + .0405M * so - .0000028M * so * so;
            rh = (pTempC - 25) * (.01M + .00008M * so) + rh;
            return toInt(Math.Round(Math.Max(0, Math.Min(100, rh))));
        }
        #endregion

        #region ESD
        // ESD request codes: 0 disabled, 1 wrist, 2 foot, 3 foot and wrist, 4 foot or wrist,
        // 5 foot/wrist optional, 6 user choice. TEAM5 sends the same code as three digits.
        static readonly string[] esdReqs = { "Disabled", "Wrist Only", "Foot Only", "Foot And Wrist", "Foot Or Wrist", "Foot/Wrist Opt", "User Choice" };
        /// <summary>
        /// Pads to three digits: "3" becomes "003", and the reverse drops the zeros.
        /// </summary>
        public string esdReqProToV5(string pReq) { return toInt(pReq).ToString("000"); }
        public string esdReqV5ToPro(string pReq) { return toInt(pReq).ToString(); }
        public string nToEsdReq(string pReq)
        {
            int i = toInt(pReq);
            // An out-of-range code comes back as given.
            return i >= 0 && i < esdReqs.Length ? esdReqs[i] : pReq;
        }
        /// <summary>The limit text of a level index, as ucAdminPref lists them.</summary>
        public string nToEsdLevel(bool pWrist, bool pLow, string pLev)
        {
            // The low flag wins over wrist: low has two levels, wrist two, otherwise four. An
            // index past the chosen list returns the input text.
            string[] lv = (pLow ? "100K,750K" : pWrist ? "10M,35M" : "10M,35M,100M,1G").Split(',');
            int i = toInt(pLev);
            return i >= 0 && i < lv.Length ? lv[i] : pLev;
        }
        #endregion

        #region cursor
        // The device is a touch screen: the pointer is hidden off Windows and parked at the top left.
        public void cursorHide(Cursor pC)
        {
            if (!isWindows) Cursor.Hide();
        }
        public void cursorPoint(Control pC)
        {
            // Moves the pointer to the control's top-left corner on screen; any error is ignored.
            try { Cursor.Position = pC.PointToScreen(new Point(0, 0)); } catch { }
        }
        #endregion
    }
}
