/*
 * Keeps one device's settings in public fields, loads them from a key=value preference file and
 * writes them back. _get joins the file's lines with '|' and passes them to parse, which also
 * takes pipe-delimited strings from other callers and matches keys against the lowercased names of
 * enum p. save, prefSLP, hostString and slpPrefString each turn a different subset of fields back
 * into key=value text. updateXi and updateXiSet trade a fixed-width frame of levels, timers and
 * buzzer volume. appPath and isWindows, set by init, feed the file name, the image path and the
 * disk sync, so the constructor that skips init leaves them empty and false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;

namespace DradaRa
   {
   /// <summary>
   /// Every setting is an instance field, so two objects built on the same appPath hold separate
   /// copies. One sees the other's changes only after that one saves and this one calls _get again,
   /// which lays the file over the current values without resetting keys the file lacks.
   /// </summary>
   public class ccPrefSLPXi
      {
      /// <summary>
      /// Stored and sent by member name through ToString, so renaming a member changes the text in
      /// the file and in every settings string. isLanguageAsian groups four of the six members.
      /// </summary>
      public enum languages
         {
         English,
         Japanese,
         Spanish,
         Korean,
         ChineseSimplified,
         ChineseTraditional
         }
      /// <summary>
      /// Saved and sent by member name. parse recognises AccessControl and TimeClock only in exact
      /// case, and the field's starting value, ESDTest, is also what any unrecognised text turns
      /// into.
      /// </summary>
      public enum operationModeType
         {
         AccessControl,
         ESDTest,
         TimeClock
         }
      /// <summary>
      /// Written by member name in save, prefSLP, hostString and slpPrefString, and read back
      /// through imageScanTypeStringToType, which maps unknown text to HID, the same member the
      /// field starts with.
      /// </summary>
      public enum imageScanType
         {
         Custom,
         BarCode,
         HID
         }

      /// <summary>
      /// Chooses the separator from isWindows, so it reflects the platform only after init has run.
      /// On an object made with the parameterless constructor it returns '/'.
      /// </summary>
      private char slash
         {
         get
            {
            return isWindows ? '\\' : '/';
            }
         }
      /// <summary>
      /// Left false by the parameterless constructor, which never calls init. Such an object takes
      /// the non-Windows branches: '/' in image paths and an attempt to start sync after each file
      /// write.
      /// </summary>
      private bool isWindows;
      /// <summary>
      /// Used by parse for the imageScan key. Because parse keeps the case of values, a lowercase
      /// "barcode" comes back as HID.
      /// </summary>
      public imageScanType imageScanTypeStringToType(String pType)
         {
         // Case-sensitive match on the enum name. Any other text, including empty, selects HID.
         if(pType == imageScanType.BarCode.ToString())
            {
            return imageScanType.BarCode;
            }

         if(pType == imageScanType.Custom.ToString())
            {
            return imageScanType.Custom;
            }
         return imageScanType.HID;
         }
      /// <summary>
      /// Prefix for SLPXI.pref, the images folder and the sn file. It stays empty with the
      /// parameterless constructor, and those names then resolve against the process's current
      /// directory.
      /// </summary>
      String appPath = "";
      /// <summary>
      /// Public, so callers can point _get and save at another file. saveCustom also reassigns it,
      /// and later saves use the new value.
      /// </summary>
      public String prefFile = "";
      /// <summary>
      /// Read only by init, where true picks SLPXI.pref and false picks SLPXI.custom.pref. Changing
      /// it after construction has no effect on prefFile.
      /// </summary>
      bool isDefault = true;
      /// <summary>
      /// Shared by every boolean branch in parse. save and the host strings write booleans through
      /// ToString, which yields this same text, so a saved True reads back as true.
      /// </summary>
      String bTrue = true.ToString();
      /// <summary>
      /// crlf ends each line that getLine writes. cr, crlf and esc are also the pieces parse strips
      /// from each value before comparing it.
      /// </summary>
      String crlf = "\r\n";
      String esc = '\u001B'.ToString();
      String cr = '\r'.ToString();
      String eot = '\u0004'.ToString();
      /// <summary>
      /// Starts at DateTime.MinValue. save writes it as yyMMddHHmmss, so MinValue goes out as
      /// "010101000000", and toDateTime, which puts "20" in front of the year, reads that back as 1
      /// January 2001 at midnight.
      /// </summary>
      public DateTime logDeleteLast = new DateTime();
      public operationModeType operationMode = operationModeType.ESDTest;
      public languages language = languages.English;
      /// <summary>
      /// Boolean settings start at these values. They stay in force for any key the file or string
      /// omits, because parse only assigns the keys it finds.
      /// </summary>
      public Boolean acCode = false;
      public Boolean altTestMode = false;
      public Boolean analogShow = true;
      public Boolean barcode = true;
      public Boolean debugMode = false;
      public Boolean dewPoint = false;
      public Boolean diagLogBarcode = false;
      public Boolean diagLogCom = false;
      public Boolean diagLogNet = false;
      public Boolean esdOverride = false;
      public Boolean footPlate = true;
      public Boolean hoursena = false;
      public Boolean loginUserID = false;
      public Boolean loginAfterTest = false;
      public Boolean loginTestID = true;
      public Boolean loginUnknown = false;
      public Boolean hoursOfOperation = false;
      public Boolean leadZerosRemove = true;
      public Boolean netEna = false;
      public Boolean netServices = false;
      public Boolean ntp = false;
      public Boolean opCertReq = false;
      public Boolean pinChecking = false;
      public Boolean showloc = false;
      public Boolean tcloginafterpass = false;
      public Boolean tcloginafterany = false;
      public Boolean tempC = false;
      public Boolean timeClockCode = false;
      public Boolean timeClockESDTest = false;
      public Boolean timeClockIn = true;
      public Boolean timeClockOut = true;
      public Boolean touchDisable = false;
      public Boolean transactionArchive = false;
      public Boolean unknownIDPreventRelay = false;
      public Boolean unknownShowID = false;
      public Boolean unknownShowNothing = false;
      public Boolean unknownShowUnknown = false;
      public Boolean acESDPassCurrent = true;
      public Boolean acESDPrompt = true;
      public Boolean rhid = true;
      public Boolean rkeypad = true;
      /// <summary>
      /// Integer settings are filled through toInt, so a value that does not convert sets 0 rather
      /// than keeping the starting value. For example, adminTimeout=abc gives 0, not 60.
      /// </summary>
      public int adminTimeout = 60;
      public int idLength = 8;
      public int idStart = 1;
      public int limitRH = 50;
      public int limitTemp = 70;
      public int logDays = 31;
      public int pinDays = 0;
      public int pinRetry = 3;      
      public int tempFreq = 10;
      public int timeOffset = 0;
      /// <summary>
      /// updateXiSet reads timerLed and volBuz as one digit each, 0 to 9, and timerRelay and
      /// timerTest as two digits, 0 to 99, so the frame only carries values in those ranges.
      /// </summary>
      public int timerLed = 3;
      public int timerRelay = 1;
      public int timerTest = 10;
      public int volBuz = 3;
      /// <summary>
      /// Set through imageScanTypeStringToType when the imageScan key arrives. It stays HID when
      /// the key is absent.
      /// </summary>
      public imageScanType imagescan = imageScanType.HID;
      /// <summary>
      /// String settings hold the value text as parse leaves it: trimmed, with control characters
      /// removed and case kept. adminCode starts as "0", not empty.
      /// </summary>
      public String adminBarcode = "";
      public String adminCode = "0";
      public String footPlateVer = "";
      public String hlpL = "";
      public String hlpR = "";
      public String hlpW1 = "";
      public String hlpW2 = "";
      public String hlpWRL = "";
      public String hours = "";
      public String hrDisable = "";
      public String hrEnable = "";
      public String idSync = "";
      public String imageFootPrompt = "";
      public String imageLeftFail = "";
      public String imageLeftNoTest = "";
      public String imageLeftPass = "";
      public String imageRightFail = "";
      public String imageRightNoTest = "";
      public String imageRightPass = "";
      public String imageScanFile = "";
      public String imageScanSet = "1";
      public String imageWristFail = "";
      public String imageWristNoTest = "";
      public String imageWristPass = "";
      public String imageWristPrompt = "";
      /// <summary>
      /// Single-character level codes. With these starting values and an empty footPlateVer, the
      /// labels read 10 MΩ for wrist high, 750 KΩ for wrist low, 35 MΩ for foot high and 750 KΩ for
      /// foot low.
      /// </summary>
      public String levFH = "1";
      public String levFL = "1";
      public String levWH = "0";
      public String levWL = "1";
      public String locationName = "";
      public String netIPAddress = "";
      public String netMac = "";
      public String netPort = "909";
      /// <summary>
      /// The starting "4" is under the cap of 5 that parse applies. If footPlate is false after a
      /// parse, it becomes "1", since only "0" and "1" survive without a foot plate.
      /// </summary>
      public String noLoginTest = "4";
      public String ntpServer = "";
      public String ohmL = "";
      public String ohmR = "";
      public String ohmW1 = "";
      public String ohmW2 = "";
      public String opacunknownmaxtxid = "";
      public String overallResult = "";
      /// <summary>
      /// raw, rhLast and tempLast hold the latest readings that end logString. save also writes
      /// rhLast and tempLast, under humiditylast and tempLast, but does not write raw.
      /// </summary>
      public String raw = "";
      public String rhLast = "";
      /// <summary>
      /// Kept as text. parse stores it without a format check, so any value is saved and sent as
      /// received.
      /// </summary>
      public String restarttod = "01:00";
      public String tempLast = "";
      /// <summary>
      /// Sent and saved as is. Because parse keeps the case of values, format letters whose meaning
      /// depends on case, such as MM and mm, survive a round trip.
      /// </summary>
      public String timeFormat = "ddd dd-MMM-yyyy  hh:mm:ss tt";
      /// <summary>
      /// Starts at "5". parse replaces values above 9 with "6", and when footPlate ends up false,
      /// the check after the loop turns "5" into "1".
      /// </summary>
      public String unknownIDTest = "5";
      /// <summary>
      /// Starting serial device path for non-Windows use. winXiPort and winSE655Port start empty
      /// and are set only by parse.
      /// </summary>
      public String xiPort = "/dev/ttyO0";
      public String xiVer = "";
      /// <summary>
      /// Set only by parse, which turns an empty value into "?". They stay empty until such a key
      /// arrives, and save writes them as they are.
      /// </summary>
      public String v5IDMax = "";
      public String v5IDMin = "";
      public String v5SN = "";
      public String winSE655Port = "";
      public String winXiPort = "";

      private String rejects = "";
      #region methods
      /// <summary>Starts new ccPrefSLPXi object</summary>
      public ccPrefSLPXi()
         {
         }
      /// <summary>Starts new ccPrefSLPXi object</summary>
      /// <param name="pAppPath">Directory Application used to find folder path</param>
      public ccPrefSLPXi(String pAppPath)
         {
         // Uses SLPXI.pref, because isDefault starts true.
         init(pAppPath);
         }
      /// <summary>Starts new ccPrefSLPXi object</summary>
      /// <param name="pAppPath">Directory Application used to find folder path</param>
      /// <param name="pDefault">True if file is SLPXI.pref, False if user preference</param>
      public ccPrefSLPXi(String pAppPath, Boolean pDefault)
         {
         // Must be set before init, because init picks the file name from it.
         isDefault = pDefault;
         init(pAppPath);
         }
      /// <summary>Starts new ccPrefSLPXi object</summary>
      /// <param name="pAppPath">Directory Application used to find folder path (/var/www)</param>
      /// <param name="pString">Pipe (|) delimited list of settings string</param>
      public ccPrefSLPXi(String pAppPath, String pString)
         {
         // Values in pString are applied after the file has loaded, so they override the file.
         init(pAppPath);
         parse(pString);
         }
      /// <summary>
      /// prefFile is built by plain concatenation, so pAppPath must already end with a separator.
      /// The settings load from the file as part of construction.
      /// </summary>
      private void init(String pAppPath)
         {
         // The Windows platform IDs contain "win", while Unix does not. This flag selects the path
         // separator and whether sync runs after a save.
         isWindows = Environment.OSVersion.Platform.ToString().ToLower().Contains("win");
         appPath = pAppPath;
         // With appPath "/var/www/" this gives "/var/www/SLPXI.pref". With "/var/www" and no
         // trailing separator it gives "/var/wwwSLPXI.pref", which _get then fails to read, so the
         // starting values stay.
         prefFile = isDefault ? appPath + "SLPXI.pref" : appPath + "SLPXI.custom.pref";         
         // Because _get runs here, every constructor except the parameterless one has read the
         // file before it returns.
         _get();         
         }
      /// <summary>Load Preferences file and parse contents</summary>
      public void _get()
         {
         // Any exception, including a missing file or a denied read, is swallowed, so construction
         // succeeds with the fields at their starting values. A later call lays the file over the
         // current values rather than resetting them first.
         try
            {
            String _s = "";
            // Lines are joined with '|' so the file goes through the same parse as a
            // pipe-delimited settings string.
            foreach(String _line in File.ReadAllLines(prefFile))
               {
               // A file holding "acCode=True" and "logDays=14" becomes "acCode=True|logDays=14|".
               // The empty entry after the final '|' has no '=', so parse skips it.
               _s += _line + "|";
               }
            parse(_s);
            }
         catch
            {
            }
         }
      /// <summary>True if language is Japanese, Korean, or Chinese</summary>
      public Boolean isLanguageAsian
         {
         get
            {
            // Only these four languages count as Asian.
            switch(language)
               {
               case languages.Japanese:
               case languages.Korean:
               case languages.ChineseSimplified:
               case languages.ChineseTraditional:
                  return true;
               default:
                  return false;
               }
            }
         }
      /// <summary>Gets file name from path</summary>
      /// <param name="pFileAndDir">File name and path</param>
      /// <returns>File name</returns>
      public String fileName(String pFileAndDir)
         {
         // A name with no separator comes back unchanged. When both kinds appear, the '/' split
         // runs last and wins. For example, "images/scan.png" gives "scan.png".
         if(!pFileAndDir.Contains("\\") && !pFileAndDir.Contains("/"))
            {
            return pFileAndDir;
            }
         var _s = "";
         if(pFileAndDir.Contains("\\"))
            {
            // A name that ends in a separator gives an empty result, because the last split
            // element is empty: "images/" returns "". A null argument throws at the first
            // Contains.
            var _l = pFileAndDir.Split('\\');
            _s = _l[_l.Length - 1];
            }
         if(pFileAndDir.Contains("/"))
            {
            var _l = pFileAndDir.Split('/');
            _s = _l[_l.Length - 1];
            }
         return _s;
         }
      /// <summary>Converts string to int with default 0</summary>
      /// <param name="pS">Number to convert</param>
      /// <returns>Number or 0</returns>
      private int toInt(String pS)
         {
         // Any text that does not convert, including empty text, gives 0, so callers cannot tell 0
         // from bad input.
         try
            {
            // Convert.ToInt32 allows surrounding spaces and a sign, so " -3 " gives -3. "3.5",
            // "abc" or a number beyond the int range throws and ends as 0.
            return Convert.ToInt32(pS);
            }
         catch
            {
            return 0;
            }
         }
      /// <summary>Converts string to DateTime with default 1/1/1 00:00:00</summary>
      /// <param name="pS">(yy)(MM)(dd)(hh)(mm)(ss)</param>
      /// <returns>DateTime from parameter</returns>
      private DateTime toDateTime(String pS)
         {
         try
            {
            // Expects yyMMddHHmmss, the format save writes, with "20" placed in front of the year.
            // For example, "240315134502" becomes 15 March 2024, 13:45:02. Input shorter than 12
            // characters or an invalid date gives DateTime.MinValue.
            return new DateTime(toInt("20" + pS.Substring(0,2)),toInt(pS.Substring(2,2)),toInt(pS.Substring(4,2)),toInt(pS.Substring(6,2)),toInt(pS.Substring(8,2)),toInt(pS.Substring(10,2)));
            }
         catch
            {
            // new DateTime() equals DateTime.MinValue, the value logDeleteLast starts with, so a
            // failed read looks the same as a value that was never set.
            return new DateTime();
            }
         }
      /// <summary>Level Foot High Ohm Selection</summary>
      public String levFHOhm
         {
         get
            {
            // Codes 0-3 map to labels. Any other value gives an empty label.
            switch(levFH)
               {
               // These labels are for display only. The level code itself is what save, the host
               // strings and updateXi carry.
               case "0": return "10 MΩ";
               case "1": return "35 MΩ";
               case "2": return "100 MΩ";
               case "3": return "1 GΩ";
               }
            return "";
            }
         }
      /// <summary>Level Foot Low Ohm Selection</summary>
      public String levFLOhm
         {
         get
            {
            // A plate version starting with "A" is checked before "B", so it takes precedence.
            if(foot10K)
               {
               if(levFL == "0")
                  {
                  return "10 KΩ";
                  }
               return "750 KΩ";
               }
            if(footWrist200K)
               {
               if(levFL == "0")
                  {
                  return "100 KΩ";
                  }
               return "200 KΩ";
               }
            // Reached when footPlateVer starts with neither "A" nor "B", including when it is
            // empty. Any code other than "0", even empty text, falls to 750 KΩ.
            if(levFL == "0")
               {
               return "100 KΩ";               
               }
            return "750 KΩ";
            }
         }
      /// <summary>Level Wrist High Ohm Selection</summary>
      public String levWHOhm
         {
         get
            {            
            // Only "0" selects 10 MΩ. Every other value shows 35 MΩ.
            if(levWH == "0")
               {
               return "10 MΩ";
               }
            return "35 MΩ";
            }
         }
      /// <summary>Level Wrist Low Ohm Selection</summary>
      public String levWLOhm
         {
         get
            {
            // The "B" plate version changes the wrist low labels as well as the foot low ones.
            if(footWrist200K)
               {
               if(levWL == "0")
                  {
                  return "100 KΩ";
                  }
               return "200 KΩ";
               }
            // Without a "B" version the wrist low labels are the same as the default foot low
            // ones. An "A" version does not change them.
            if(levWL == "0")
               {
               return "100 KΩ";
               }
            return "750 KΩ";
            }
         }
      /// <summary>Settings string related to SLP to send to Xi</summary>
      public String updateXi
         {
         get
            {
            // Fixed-width frame that updateXiSet reads back by position, so the order and widths
            // here must match it. With the defaults it is "U" + "0111" + "3" + "01" + "3" + "10" +
            // "4" + "0" + "0" = "U0111301310400", which is 14 characters. timerRelay and timerTest
            // are padded to two digits and every other field takes one. A levels value or
            // noLoginTest longer than one character would shift every later field.
            return "U" + 
               levWH + 
               levWL + 
               levFH + 
               levFL + 
               timerLed + 
               timerRelay.ToString("00") + 
               Convert.ToInt16(volBuz) + 
               Convert.ToInt16(timerTest).ToString("00") + 
               noLoginTest + 
               (altTestMode ? "1" : "0") + 
               (footPlate ? "0" : "1");
            }
         }
      /// <summary>Sets settings in SLP when received from Xi</summary>
      public void updateXiSet(String pS)
         {
         // Any frame that is not exactly 14 characters is ignored and the current settings stay
         // unchanged. Index 0 holds the command letter and is not checked.
         if(pS.Length != 14)
            {
            return;
            }
         // Reading "U0111301310400" sets levWH "0", levWL "1", levFH "1", levFL "1", timerLed 3,
         // timerRelay 1, volBuz 3, timerTest 10, noLoginTest "4", altTestMode false and footPlate
         // true. These are the values updateXi builds the frame from with the starting settings.
         levWH = pS[1].ToString();
         levWL = pS[2].ToString();
         levFH = pS[3].ToString();
         levFL = pS[4].ToString();
         // A single character passed through toInt gives 0 to 9, or 0 for anything that is not a
         // digit. Level characters are copied with no check, so the Ohm properties show their
         // fallback labels for an unknown code.
         timerLed = toInt(pS[5].ToString());
         // Characters 6-7 and 9-10 are the two-digit timers. Non-numeric text becomes 0 through
         // toInt.
         timerRelay = toInt(pS.Substring(6, 2));
         volBuz = toInt(pS[8].ToString());
         timerTest = toInt(pS.Substring(9, 2));
         noLoginTest = pS[11].ToString();
         // Clamped to at most 5, the same rule parse applies. Non-numeric text converts to 0, so
         // it is kept as is.
         if(toInt(noLoginTest) > 5)
            {
            noLoginTest = "5";
            }
         // Only "1" at index 12 sets altTestMode. Any other character clears it.
         altTestMode = pS[12].ToString() == "1";
         // The foot plate flag is inverted on the wire: "0" means a foot plate is present,
         // matching updateXi.
         footPlate = pS[13].ToString() == "0";
         }
      /// <summary>Returns string of last readings used for logging</summary>
      public String logString
         {
         get
            {
            // Fifteen comma-separated fields in a fixed order. Consumers read them by position,
            // and no field is escaped, so a comma inside a value shifts the columns.
            return hlpW1 + "," +
                  hlpW2 + "," +
                  hlpL + "," +
                  hlpR + "," +
                  ohmW1.Trim() + "," +
                  ohmW2.Trim() + "," +
                  ohmL.Trim() + "," +
                  ohmR.Trim() + "," +
                  levWH + "," +
                  levWL + "," +
                  levFH + "," +
                  levFL + "," +
                  raw + "," +
                  tempLast + "," +
                  rhLast;
            }
         }
      /// <summary>
      /// Same key=value| layout as hostString but without the live readings and the port settings.
      /// The trailing '|' is removed.
      /// </summary>
      public String prefSLP
         {
         get
            {
            // With the starting values the text begins
            // "acCode=False|acESDPassCurrent=True|acESDPrompt=True|". The keys are p names, so
            // parse on the receiving side matches them.
            String _s = "";
            _s += hostStringAdd(p.acCode, acCode);
            _s += hostStringAdd(p.acESDPassCurrent, acESDPassCurrent);
            _s += hostStringAdd(p.acESDPrompt, acESDPrompt);
            _s += hostStringAdd(p.adminBarcode, adminBarcode);
            _s += hostStringAdd(p.adminCode, adminCode);
            _s += hostStringAdd(p.adminTimeout, adminTimeout);
            _s += hostStringAdd(p.altTestMode, altTestMode);
            _s += hostStringAdd(p.analogShow, analogShow);
            _s += hostStringAdd(p.barcode, barcode);
            _s += hostStringAdd(p.debugMode, debugMode);
            _s += hostStringAdd(p.dewPoint, dewPoint);
            _s += hostStringAdd(p.diagLogBarcode, diagLogBarcode);
            _s += hostStringAdd(p.diagLogCom, diagLogCom);
            _s += hostStringAdd(p.diagLogNet, diagLogNet);
            _s += hostStringAdd(p.esdOverride, esdOverride);
            _s += hostStringAdd(p.footPlate, footPlate);
            _s += hostStringAdd(p.hoursena, hoursena);
            _s += hostStringAdd(p.hours, hours);
            _s += hostStringAdd(p.hoursOfOperation, hoursOfOperation);
            _s += hostStringAdd(p.hrDisable, hrDisable);
            _s += hostStringAdd(p.hrEnable, hrEnable);
            _s += hostStringAdd(p.idLength, idLength);
            _s += hostStringAdd(p.idStart, idStart);
            _s += hostStringAdd(p.idSync, idSync);
            _s += hostStringAdd(p.imageScan, imagescan);
            // fileName removes the images folder that parse put in front, so a receiver's parse
            // rebuilds the path under its own appPath.
            _s += hostStringAdd(p.imageScanFile, fileName(imageScanFile));
            _s += hostStringAdd(p.imageScanSet, imageScanSet);
            _s += hostStringAdd(p.language, language);
            _s += hostStringAdd(p.leadZerosRemove, leadZerosRemove);
            _s += hostStringAdd(p.limitRH, limitRH);
            _s += hostStringAdd(p.limitTemp, limitTemp);
            _s += hostStringAdd(p.levFH, levFH);
            _s += hostStringAdd(p.levFL, levFL);
            _s += hostStringAdd(p.levWH, levWH);
            _s += hostStringAdd(p.levWL, levWL);
            _s += hostStringAdd(p.locationName, locationName);
            _s += hostStringAdd(p.logDays, logDays);
            _s += hostStringAdd(p.loginTestID, loginTestID);
            _s += hostStringAdd(p.loginUserID, loginUserID);
            _s += hostStringAdd(p.loginUnknown, loginUnknown);
            _s += hostStringAdd(p.netServices, netServices);
            _s += hostStringAdd(p.noLoginTest, noLoginTest);                 
            _s += hostStringAdd(p.ntp, ntp);
            _s += hostStringAdd(p.ntpServer, ntpServer);
            _s += hostStringAdd(p.operationMode, operationMode);
            _s += hostStringAdd(p.opCertReq, opCertReq);
            _s += hostStringAdd(p.opacunknownmaxtxid, opacunknownmaxtxid);
            _s += hostStringAdd(p.pinDays, pinDays);
            _s += hostStringAdd(p.pinChecking, pinChecking);
            _s += hostStringAdd(p.pinRetry, pinRetry);
            _s += hostStringAdd(p.restarttod, restarttod);
            _s += hostStringAdd(p.rhid, rhid);
            _s += hostStringAdd(p.rkeypad, rkeypad);
            _s += hostStringAdd(p.showloc, showloc);
            _s += hostStringAdd(p.tcloginafterany, tcloginafterany);
            _s += hostStringAdd(p.tcloginafterpass, tcloginafterpass);
            _s += hostStringAdd(p.tempC, tempC);
            _s += hostStringAdd(p.tempFreq, tempFreq);
            _s += hostStringAdd(p.timeClockCode, timeClockCode);
            _s += hostStringAdd(p.timeClockESDTest, timeClockESDTest);
            _s += hostStringAdd(p.timeClockIn, timeClockIn);
            _s += hostStringAdd(p.timeClockOut, timeClockOut);
            _s += hostStringAdd(p.timeFormat, timeFormat);
            _s += hostStringAdd(p.timeOffset, timeOffset);
            _s += hostStringAdd(p.timerLed, timerLed);
            _s += hostStringAdd(p.timerRelay, timerRelay);
            _s += hostStringAdd(p.timerTest, timerTest);
            _s += hostStringAdd(p.transactionArchive, transactionArchive);
            _s += hostStringAdd(p.touchDisable, touchDisable);
            _s += hostStringAdd(p.unknownIDTest, unknownIDTest);
            _s += hostStringAdd(p.unknownIDPreventRelay, unknownIDPreventRelay);
            _s += hostStringAdd(p.unknownShowID, unknownShowID);
            _s += hostStringAdd(p.unknownShowNothing, unknownShowNothing);
            _s += hostStringAdd(p.unknownShowUnknown, unknownShowUnknown);
            _s += hostStringAdd(p.volBuz, volBuz);
            // Values are not escaped, so a '|' or '=' inside one, for example in locationName,
            // changes how parse splits the text when it is read back.
            return _s.TrimEnd('|');
            }
         }
      /// <summary>Adds all settings in key i.e. key=value</summary>
      /// <param name="pBClient">True if client, Flase if server</param>
      public String hostString(Boolean pBClient)
         {
         // pBClient false gives the shared settings plus logDeleteLast and the latest humidity and
         // temperature. True adds the network MAC address, the network port and the serial port
         // names, in the same key=value| layout as prefSLP.
         String _s = "";
         _s += hostStringAdd(p.acCode, acCode);
         _s += hostStringAdd(p.acESDPassCurrent, acESDPassCurrent);
         _s += hostStringAdd(p.acESDPrompt, acESDPrompt);
         _s += hostStringAdd(p.adminBarcode, adminBarcode);
         _s += hostStringAdd(p.adminCode, adminCode);
         _s += hostStringAdd(p.adminTimeout, adminTimeout);
         _s += hostStringAdd(p.altTestMode, altTestMode);
         _s += hostStringAdd(p.analogShow, analogShow);
         _s += hostStringAdd(p.debugMode, debugMode);
         _s += hostStringAdd(p.barcode, barcode);
         _s += hostStringAdd(p.dewPoint, dewPoint);
         _s += hostStringAdd(p.diagLogBarcode, diagLogBarcode);
         _s += hostStringAdd(p.diagLogCom, diagLogCom);
         _s += hostStringAdd(p.diagLogNet, diagLogNet);
         _s += hostStringAdd(p.esdOverride, esdOverride);
         _s += hostStringAdd(p.footPlate, footPlate);
         _s += hostStringAdd(p.hoursena, hoursena);
         _s += hostStringAdd(p.hours, hours);
         _s += hostStringAdd(p.hoursOfOperation, hoursOfOperation);
         _s += hostStringAdd(p.hrDisable, hrDisable);
         _s += hostStringAdd(p.hrEnable, hrEnable);
         // rhLast goes out under the humiditylast key, the same key parse reads into rhLast.
         _s += hostStringAdd(p.humiditylast, rhLast);
         _s += hostStringAdd(p.idLength, idLength);
         _s += hostStringAdd(p.idStart, idStart);
         _s += hostStringAdd(p.idSync, idSync);
         _s += hostStringAdd(p.imageScan, imagescan);
         _s += hostStringAdd(p.imageScanFile, fileName(imageScanFile));
         _s += hostStringAdd(p.imageScanSet, imageScanSet);
         _s += hostStringAdd(p.language, language);
         _s += hostStringAdd(p.leadZerosRemove, leadZerosRemove);
         _s += hostStringAdd(p.limitRH, limitRH);
         _s += hostStringAdd(p.limitTemp, limitTemp);
         _s += hostStringAdd(p.levFH, levFH);
         _s += hostStringAdd(p.levFL, levFL);
         _s += hostStringAdd(p.levWH, levWH);
         _s += hostStringAdd(p.levWL, levWL);
         _s += hostStringAdd(p.locationName, locationName);
         _s += hostStringAdd(p.logDays, logDays);
         _s += hostStringAdd(p.logDeleteLast, logDeleteLast);
         _s += hostStringAdd(p.loginTestID, loginTestID);
         _s += hostStringAdd(p.loginUserID, loginUserID);
         _s += hostStringAdd(p.loginUnknown, loginUnknown);
         _s += hostStringAdd(p.netServices, netServices);
         if(pBClient)
            {
            _s += hostStringAdd(p.netMac, netMac);
            _s += hostStringAdd(p.netPort, netPort);
            _s += hostStringAdd(p.netServices, netServices);
            _s += hostStringAdd(p.winXiPort, winXiPort);
            }
         _s += hostStringAdd(p.noLoginTest, noLoginTest);                 
         _s += hostStringAdd(p.ntp, ntp);
         _s += hostStringAdd(p.ntpServer, ntpServer);
         _s += hostStringAdd(p.operationMode, operationMode);
         _s += hostStringAdd(p.opCertReq, opCertReq);
         _s += hostStringAdd(p.rkeypad, rkeypad);
         _s += hostStringAdd(p.rhid, rhid);
         _s += hostStringAdd(p.restarttod, restarttod);         
         _s += hostStringAdd(p.pinDays, pinDays);
         _s += hostStringAdd(p.pinChecking, pinChecking);
         _s += hostStringAdd(p.pinRetry, pinRetry);
         _s += hostStringAdd(p.showloc, showloc);
         _s += hostStringAdd(p.tcloginafterany, tcloginafterany);
         _s += hostStringAdd(p.tcloginafterpass, tcloginafterpass);
         _s += hostStringAdd(p.tempLast, tempLast);
         _s += hostStringAdd(p.tempC, tempC);
         _s += hostStringAdd(p.tempFreq, tempFreq);
         _s += hostStringAdd(p.timeClockCode, timeClockCode);
         _s += hostStringAdd(p.timeClockESDTest, timeClockESDTest);
         _s += hostStringAdd(p.timeClockIn, timeClockIn);
         _s += hostStringAdd(p.timeClockOut, timeClockOut);
         _s += hostStringAdd(p.timeFormat, timeFormat);
         _s += hostStringAdd(p.timeOffset, timeOffset);
         _s += hostStringAdd(p.timerLed, timerLed);
         _s += hostStringAdd(p.timerRelay, timerRelay);
         _s += hostStringAdd(p.timerTest, timerTest);
         _s += hostStringAdd(p.touchDisable, touchDisable);
         _s += hostStringAdd(p.transactionArchive, transactionArchive);
         _s += hostStringAdd(p.unknownIDTest, unknownIDTest);
         _s += hostStringAdd(p.unknownIDPreventRelay, unknownIDPreventRelay);
         _s += hostStringAdd(p.unknownShowID, unknownShowID);
         _s += hostStringAdd(p.unknownShowNothing, unknownShowNothing);
         _s += hostStringAdd(p.unknownShowUnknown, unknownShowUnknown);
         _s += hostStringAdd(p.volBuz, volBuz);
         if(pBClient)
            {
            _s += hostStringAdd(p.winXiPort, winXiPort);
            _s += hostStringAdd(p.winSE655Port, winSE655Port);
            _s += hostStringAdd(p.xiPort, xiPort);
            _s += hostStringAdd(p.xiVer, xiVer);
            }         
         return _s.TrimEnd('|');
         }
      /// <summary>
      /// Uses the enum name with its case, such as "acCode". parse matches it after lowercasing.
      /// </summary>
      private String hostStringAdd(p pP, object pV)
         {
         return pP.ToString() + "=" + pV.ToString() + "|";
         }
      /// <summary>
      /// Overload resolution picks this one for string values, so the text is added unchanged. A
      /// null string adds just "key=|", where calling ToString on it would throw.
      /// </summary>
      private String hostStringAdd(p pP, String pV)
         {
         return pP.ToString() + "=" + pV + "|";
         }
      /// <summary>
      /// Gives the form that parse compares keys against. For example, p.acESDPassCurrent becomes
      /// "acesdpasscurrent", and the name is rebuilt on every call.
      /// </summary>
      private String ps(p pP)
         {
         return pP.ToString().ToLower();
         }
      public List<String> stringToList(String pS, String pDelim)
         {
         // Empty input gives an empty list rather than one empty item. Only the first character of
         // pDelim is used to split.
         if(pS == "")
            {
            return new List<string>();
            }
         var li = new List<String>();
         foreach(String ss in pS.Split(pDelim[0]))
            {
            // Items are trimmed, so " a | b " gives "a" and "b". A null pS throws at Split, and an
            // empty pDelim throws when its first character is read.
            li.Add(ss.Trim());
            }
         return li;
         }
      /// <summary>Loads in string of settings oriented around a key to setting</summary>
      /// <param name="pS">Settings string seperated by the pipe (|) character</param>
      public void parse(String pS)
         {
         // Keys are compared lowercased, but values keep their case. A boolean is true only when
         // the value is exactly the text of true.ToString(), "True".
         var rawStrLi = stringToList(pS.ToLower(),"|");
         int _i = 0;
         foreach(String s in pS.Split('|'))
            {
            // Entries are applied in order, so when a key appears twice the later value wins.
            _i++;
            // A failure on one entry only skips that entry. The remaining entries still load.
            try
               {
               // Only the text between the first and second '=' is used as the value, so a value
               // that contains '=' is cut short. Entries with no '=' are skipped.
               var _a = s.Split('=');
               if(_a.Length > 1)
                  {
                  // Only the value is trimmed, not the key, so " acCode=True" or "acCode =True"
                  // matches no key and is ignored.
                  var key = _a[0].ToLower();
                  var v = _a[1].Trim();
                  // Stray carriage returns and escape characters from serial or file input are
                  // stripped, so they cannot break the comparisons.
                  v = v.Replace(cr,"");
                  v = v.Replace(crlf, "");
                  v = v.Replace(esc, "");
                  // The key is tested against one p name after another. A branch that ends in
                  // continue stops the search for that entry.
                  if(key == ps(p.acCode))
                     {                     
                     acCode = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.acESDPassCurrent))
                     {                     
                     // A key that is present always assigns, so "acESDPassCurrent=" with no value
                     // turns the true starting value off.
                     acESDPassCurrent = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.acESDPrompt))
                     {                     
                     acESDPrompt = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.adminBarcode))
                     {                     
                     adminBarcode = v;
                     continue;
                     }
                  if(key == ps(p.adminCode))
                     {                     
                     adminCode = v;
                     continue;
                     }
                  if(key == ps(p.adminTimeout))
                     {                     
                     adminTimeout = toInt(v);
                     continue;
                     }
                  if(key == ps(p.altTestMode))
                     {                     
                     altTestMode = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.analogShow))
                     {                     
                     analogShow = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.barcode))
                     {                     
                     barcode = v == bTrue;
                     continue;
                     }                  
                  if(key == ps(p.debugMode))
                     {                     
                     debugMode = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.dewPoint))
                     {                     
                     dewPoint = v == bTrue;
                     continue;
                     }                  
                  if(key == ps(p.diagLogBarcode))
                     {                     
                     diagLogBarcode = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.diagLogCom))
                     {                     
                     diagLogCom = v == bTrue;
                     continue;
                     }                  
                  if(key == ps(p.diagLogNet))
                     {                     
                     diagLogNet = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.esdOverride))
                     {                     
                     esdOverride = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.footPlate))
                     {                     
                     footPlate = v == bTrue;
                     continue;
                     }
                  // Its first letter selects the label set in the Ohm properties through foot10K
                  // and footWrist200K. The check is case-sensitive, so "a1" selects neither.
                  if(key == ps(p.footPlateVer))
                     {                     
                     footPlateVer = v;
                     continue;
                     }
                  if(key == ps(p.hoursena))
                     {                     
                     hoursena = v == bTrue;
                     continue;
                     }
                  // Example: "22:00-06:00;12:00-13:00" gives hrDisable "22:00,12:00" and hrEnable
                  // "06:00,13:00". A segment without exactly one '-' is dropped from both lists,
                  // so the two lists stay the same length.
                  if(key == ps(p.hours))
                     {                     
                     hours = v;
                     // Both lists are cleared first, so a new hours value replaces the earlier
                     // ranges, and an empty value leaves both lists empty.
                     hrDisable = "";
                     hrEnable = "";
                     foreach(String sp in v.Split(';'))
                        {
                        String[] _aTime = sp.Split('-');
                        if(_aTime.Length == 2)
                           {
                           hrDisable += _aTime[0] + ",";
                           hrEnable += _aTime[1] + ",";
                           }
                        }
                     hrDisable = hrDisable.TrimEnd(',');
                     hrEnable = hrEnable.TrimEnd(',');
                     continue;
                     }
                  if(key == ps(p.hoursOfOperation))
                     {                     
                     hoursOfOperation = v == bTrue;
                     continue;
                     }
                  // The key is humiditylast while the field is rhLast. save and hostString use the
                  // same key.
                  if(key == ps(p.humiditylast))
                     {                     
                     rhLast = v;
                     continue;
                     }
                  if(key == ps(p.idLength))
                     {                     
                     idLength = toInt(v);
                     continue;
                     }
                  if(key == ps(p.idStart))
                     {                     
                     idStart = toInt(v);
                     continue;
                     }
                  if(key == ps(p.idSync))
                     {                     
                     idSync = v;
                     continue;
                     }                  
                  if(key == ps(p.imageScan))
                     {                     
                     imagescan = imageScanTypeStringToType(v);
                     }
                  if(key == ps(p.imageScanFile))
                     {                     
                     // Only the file name from the incoming value is kept and placed under the
                     // images folder of appPath. save and the host strings write the bare name
                     // back, so the path is rebuilt on every load.
                     imageScanFile = appPath + (isWindows ? "images\\" : "images/") +  fileName(v);
                     continue;
                     }
                  if(key == ps(p.imageScanSet))
                     {                     
                     imageScanSet = v;
                     continue;
                     }
                  if(key == ps(p.limitRH))
                     {
                     limitRH = toInt(v);
                     continue;
                     }
                  if(key == ps(p.limitTemp))
                     {
                     limitTemp = toInt(v);
                     continue;
                     }                  
                  if(v == languages.English.ToString())
                     {
                     language = languages.English;
                     continue;
                     }
                  if(v == languages.Japanese.ToString())
                     {
                     language = languages.Japanese;
                     continue;
                     }
                  if(v == languages.Spanish.ToString())
                     {
                     language = languages.Spanish;
                     continue;
                     }
                  if(v == languages.ChineseSimplified.ToString())
                     {
                     language = languages.ChineseSimplified;
                     continue;
                     }
                  if(v == languages.ChineseTraditional.ToString())
                     {
                     language = languages.ChineseTraditional;
                     continue;
                     }
                  if(v == languages.Korean.ToString())
                     {
                     language = languages.Korean;
                     continue;
                     }
                  if(key == ps(p.leadZerosRemove))
                     {                     
                     leadZerosRemove = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.locationName))
                     {                     
                     locationName = v;
                     continue;
                     }                  
                  if(key == ps(p.levFH))
                     {                     
                     levFH = v;
                     continue;
                     }
                  if(key == ps(p.levFL))
                     {                     
                     levFL = v;
                     continue;
                     }
                  if(key == ps(p.levWH))
                     {                     
                     levWH = v;
                     continue;
                     }
                  if(key == ps(p.levWL))
                     {                     
                     levWL = v;
                     continue;
                     }
                  if(key == ps(p.logDays))
                     {
                     logDays = toInt(v);
                     continue;
                     }
                  if(key == ps(p.logDeleteLast))
                     {
                     // A malformed value resets logDeleteLast to DateTime.MinValue instead of
                     // keeping the previous date.
                     logDeleteLast = toDateTime(v);
                     continue;
                     }
                  if(key == ps(p.loginTestID))
                     {                     
                     loginTestID = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.loginUserID))
                     {                     
                     loginUserID = v == bTrue;
                     continue;
                     }
                  if (key == ps(p.loginUnknown))
                     {
                     loginUnknown = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.ntp))
                     {                     
                     ntp = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.ntpServer))
                     {                     
                     ntpServer = v;
                     continue;
                     }                  
                  if (key == ps(p.netServices))
                     {
                     netServices = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.operationMode))
                     {                     
                     // Any text other than the exact AccessControl or TimeClock names falls back
                     // to ESDTest.
                     operationMode = v == operationModeType.AccessControl.ToString() ? operationModeType.AccessControl : v == operationModeType.TimeClock.ToString() ? operationModeType.TimeClock : operationModeType.ESDTest;
                     continue;
                     }
                  if(key == ps(p.opCertReq))
                     {                     
                     opCertReq = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.opacunknownmaxtxid))
                     {                     
                     opacunknownmaxtxid = v;
                     continue;
                     }
                  if(key == ps(p.pinDays))
                     {                     
                     pinDays = toInt(v);
                     continue;
                     }
                  if(key == ps(p.pinChecking))
                     {                     
                     pinChecking = v == bTrue;
                     continue;
                     }
                  // Also accepts "pinretries", the spelling slpPrefString sends through
                  // slpVal.pinRetries.
                  if(key == ps(p.pinRetry) || key.ToLower() == "pinretries")
                     {
                     pinRetry = toInt(v);
                     continue;
                     }
                  if(key == ps(p.restarttod))
                     {                     
                     restarttod = v;
                     continue;
                     }
                  if (key == ps(p.rhid))
                     {
                     rhid = v == bTrue;
                     continue;
                     }
                  if (key == ps(p.rkeypad))
                     {
                     rkeypad = v == bTrue;
                     continue;
                     }
                  // netEna is read here and written by save, but prefSLP, hostString and
                  // slpPrefString do not include it.
                  if(key == ps(p.netEna))
                     {
                     netEna = v == bTrue;
                     continue;
                     }
                  // netMac and netPort are written only by save and by hostString(true), so a
                  // string from hostString(false) never carries them.
                  if(key == ps(p.netMac))
                     {                     
                     netMac = v;
                     continue;
                     }
                  if(key == ps(p.netPort))
                     {                     
                     netPort = v;
                     continue;
                     }
                  if(key == ps(p.showloc))
                     {                     
                     showloc = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.noLoginTest))
                     {                     
                     noLoginTest = v;
                     // Values above 5 are clamped to "5". Text that is not numeric is stored
                     // unchanged.
                     if(toInt(noLoginTest) > 5)
                        {
                        // For example, "7" becomes "5", while "5" and "x" are kept.
                        noLoginTest = "5";
                        }
                     continue;
                     }
                  if(key == ps(p.tcloginafterany))
                     {                     
                     tcloginafterany = v == bTrue;
                     }
                  if(key == ps(p.tcloginafterpass))
                     {                     
                     tcloginafterpass = v == bTrue;
                     }                  
                  if(key == ps(p.timeClockCode))
                     {                     
                     timeClockCode = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.timeClockESDTest))
                     {                     
                     timeClockESDTest = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.timeClockIn))
                     {                     
                     timeClockIn = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.timeClockOut))
                     {                     
                     timeClockOut = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.tempLast))
                     {                     
                     tempLast = v;
                     continue;
                     }
                  if(key == ps(p.tempC))
                     {
                     if(v == bTrue)
                        {
                        v = true.ToString();
                        }
                     tempC = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.tempFreq))
                     {
                     tempFreq = toInt(v);
                     continue;
                     }
                  if(key == ps(p.timeFormat))
                     {                     
                     timeFormat = v;
                     continue;
                     }
                  if(key == ps(p.timeOffset))
                     {                     
                     // timeOffset is parsed as a whole number, so a value with a fraction converts
                     // to 0.
                     timeOffset = toInt(v);
                     continue;
                     }
                  if(key == ps(p.timerLed))
                     {                     
                     timerLed = toInt(v);
                     continue;
                     }
                  if(key == ps(p.timerRelay))
                     {
                     timerRelay = toInt(v);
                     continue;
                     }
                  if(key == ps(p.timerTest))
                     {
                     timerTest = toInt(v);
                     continue;
                     }
                  if(key == ps(p.touchDisable))
                     {
                     touchDisable = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.transactionArchive))
                     {
                     transactionArchive = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.unknownIDTest))
                     {
                     // Values above 9 are replaced with "6". Smaller or non-numeric text is stored
                     // as received.
                     if(toInt(v) > 9)
                        {
                        // For example, "12" becomes "6", while "9" and "x" are stored as they are.
                        v = "6";
                        }
                     unknownIDTest = v;
                     continue;
                     }
                  if(key == ps(p.unknownIDPreventRelay))
                     {
                     unknownIDPreventRelay = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.unknownShowID))
                     {
                     unknownShowID = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.unknownShowNothing))
                     {
                     unknownShowNothing = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.unknownShowUnknown))
                     {
                     unknownShowUnknown = v == bTrue;
                     continue;
                     }
                  if(key == ps(p.volBuz))
                     {                     
                     volBuz = toInt(v);
                     continue;
                     }
                  if(key == ps(p.v5IDMax))
                     {                     
                     // An empty value is stored as "?".
                     v5IDMax = v == "" ? "?" : v;
                     continue;
                     }
                  if(key == ps(p.v5IDMin))
                     {                     
                     v5IDMin = v == "" ? "?" : v;
                     continue;
                     }
                  if(key == ps(p.v5SN))
                     {                     
                     v5SN = v == "" ? "?" : v;
                     continue;
                     }
                  // The Windows port keys and xiPort are written only by save and
                  // hostString(true). prefSLP and slpPrefString leave them out.
                  if(key == ps(p.winXiPort))
                     {
                     winXiPort = v;
                     continue;
                     }
                  if(key == ps(p.winSE655Port))
                     {
                     winSE655Port = v;
                     continue;
                     }
                  if(key == ps(p.xiPort))
                     {                  
                     xiPort = v;
                     continue;
                     }
                  if(key == ps(p.xiVer))
                     {                  
                     xiVer = v;
                     continue;
                     }
                  }
               }
            catch
               {
               
               }
                              
            }
         // This runs after the loop, so key order in the input does not matter. Without a foot
         // plate, unknownIDTest and noLoginTest may only be "0" or "1", and anything else becomes
         // "1".
         if(!footPlate && unknownIDTest != "1" && unknownIDTest != "0")
            {
            unknownIDTest = "1";
            }
         if(!footPlate && noLoginTest != "1" && noLoginTest != "0")
            {
            noLoginTest = "1";
            }
         }
      /// <summary>Returns line number where error occured along with error message.</summary>
      /// <param name="x">Try catch exception object</param>
      /// <returns>Error Message</returns>
      public string errLine(Exception x)
         {
         // The line number comes from the first stack frame and is 0 when no debug symbols are
         // present. Carriage returns in the message become '|' so the result stays on one line.
         try
            {
            // Passing true asks for file and line information, and frame 0 is the method that
            // threw. An exception that was created but never thrown has no frames, so f is null,
            // the catch runs and only the message is returned.
            var f = new StackTrace(x,true).GetFrame(0);
            return "Line:" + f.GetFileLineNumber().ToString() + ": Error:" + x.Message.Replace('\r','|');
            }
         catch
            {
            
            }
         return x.Message;
         }
      /// <summary>Saves File</summary>
      public void saveCustom()
         {
         // Redirects this object to the custom file for this save and every later one.
         prefFile = appPath + "SLPXI.custom.pref";
         save("");
         }
      public void save()
         {
         save("");
         }
      public void save(String pCallFrom)
         {
         // The file is rewritten in full each time, one key=value per line with CRLF. _get reads
         // it back line by line.
         var _s = "";
         // Keys are the p names, so the file goes through the same key table in parse as incoming
         // strings. Booleans are written as True or False, matching bTrue.
         _s += getLine(p.acCode, acCode);
         _s += getLine(p.acESDPassCurrent, acESDPassCurrent);
         _s += getLine(p.acESDPrompt, acESDPrompt);
         _s += getLine(p.adminBarcode, adminBarcode);
         _s += getLine(p.adminCode, adminCode);
         _s += getLine(p.adminTimeout, adminTimeout);
         _s += getLine(p.altTestMode, altTestMode);
         _s += getLine(p.analogShow, analogShow);
         _s += getLine(p.barcode, barcode);
         _s += getLine(p.debugMode, debugMode);
         _s += getLine(p.dewPoint, dewPoint);
         _s += getLine(p.diagLogBarcode, diagLogBarcode);
         _s += getLine(p.diagLogCom, diagLogCom);
         _s += getLine(p.diagLogNet, diagLogNet);
         _s += getLine(p.esdOverride, esdOverride);
         _s += getLine(p.footPlate, footPlate);
         _s += getLine(p.footPlateVer, footPlateVer);
         _s += getLine(p.hoursena, hoursena);
         _s += getLine(p.hours, hours);
         _s += getLine(p.hoursOfOperation, hoursOfOperation);
         _s += getLine(p.hrDisable, hrDisable);
         _s += getLine(p.hrEnable, hrEnable);
         _s += getLine(p.humiditylast, rhLast);
         _s += getLine(p.idLength, idLength);
         _s += getLine(p.idStart, idStart);
         _s += getLine(p.idSync, idSync);
         // Written by member name, which imageScanTypeStringToType reads back.
         _s += getLine(p.imageScan, imagescan);
         // Only the bare file name is stored. parse adds the images folder back.
         _s += getLine(p.imageScanFile, fileName(imageScanFile));
         _s += getLine(p.imageScanSet, imageScanSet);
         // Written by member name, which parse maps back with its exact-case check.
         _s += getLine(p.operationMode, operationMode);
         _s += getLine(p.language, language);
         _s += getLine(p.leadZerosRemove, leadZerosRemove);
         _s += getLine(p.locationName, locationName);
         _s += getLine(p.limitRH, limitRH);
         _s += getLine(p.limitTemp, limitTemp);
         _s += getLine(p.levFH, levFH);
         _s += getLine(p.levFL, levFL);
         _s += getLine(p.levWH, levWH);
         _s += getLine(p.levWL, levWL);
         _s += getLine(p.logDays, logDays);
         // Written as yyMMddHHmmss so toDateTime can read it back.
         _s += getLine(p.logDeleteLast, logDeleteLast.ToString("yyMMddHHmmss"));
         _s += getLine(p.loginTestID, loginTestID);
         _s += getLine(p.loginUserID, loginUserID);
         _s += getLine(p.loginUnknown, loginUnknown);
         _s += getLine(p.ntp, ntp);
         _s += getLine(p.ntpServer, ntpServer);
         _s += getLine(p.netEna, netEna);
         _s += getLine(p.netMac, netMac);
         _s += getLine(p.netPort, netPort);
         _s += getLine(p.netServices, netServices);
         _s += getLine(p.opCertReq, opCertReq);
         _s += getLine(p.opacunknownmaxtxid, opacunknownmaxtxid);
         _s += getLine(p.pinDays, pinDays);
         _s += getLine(p.pinChecking, pinChecking);
         _s += getLine(p.pinRetry, pinRetry);
         _s += getLine(p.restarttod, restarttod);
         _s += getLine(p.rhid, rhid);
         _s += getLine(p.rkeypad, rkeypad);
         _s += getLine(p.showloc, showloc);
         _s += getLine(p.tcloginafterany, tcloginafterany);
         _s += getLine(p.tcloginafterpass, tcloginafterpass);
         _s += getLine(p.timeClockCode, timeClockCode);
         _s += getLine(p.timeClockESDTest, timeClockESDTest);
         _s += getLine(p.timeClockIn, timeClockIn);
         _s += getLine(p.timeClockOut, timeClockOut);
         _s += getLine(p.timeOffset, timeOffset);
         _s += getLine(p.tempLast, tempLast);
         _s += getLine(p.tempC, tempC);
         _s += getLine(p.tempFreq, tempFreq);
         _s += getLine(p.unknownIDTest, unknownIDTest);
         _s += getLine(p.noLoginTest, noLoginTest);
      
         _s += getLine(p.timeFormat, timeFormat);
         _s += getLine(p.timeOffset, timeOffset);
         _s += getLine(p.timerLed, timerLed);
         _s += getLine(p.timerRelay, timerRelay);
         _s += getLine(p.transactionArchive, transactionArchive);
         _s += getLine(p.timerTest, timerTest);
         _s += getLine(p.touchDisable, touchDisable);
         _s += getLine(p.unknownIDPreventRelay, unknownIDPreventRelay);
         _s += getLine(p.unknownShowID, unknownShowID);
         _s += getLine(p.unknownShowNothing, unknownShowNothing);
         _s += getLine(p.unknownShowUnknown, unknownShowUnknown);
         _s += getLine(p.v5IDMax, v5IDMax);
         _s += getLine(p.v5IDMin, v5IDMin);
         _s += getLine(p.v5SN, v5SN);
         _s += getLine(p.volBuz, volBuz);
         _s += getLine(p.winXiPort, winXiPort);
         _s += getLine(p.winSE655Port, winSE655Port);
         _s += getLine(p.xiPort, xiPort);
         _s += getLine(p.xiVer, xiVer);
         // Writing to a .tmp file first means a failed write leaves the existing preference file
         // untouched. The old file is replaced only after FileWriteAllText reports success.
         var _tmp = prefFile + ".tmp";
         if(FileWriteAllText(_tmp, _s))
            {
            if(File.Exists(prefFile))
               {
               // File.Move with two arguments throws when the target exists, which is why the old
               // file is deleted first. An exception from Delete or Move is not caught here and
               // reaches the caller, and the .tmp file is left behind.
               File.Delete(prefFile);
               }
            File.Move(_tmp, prefFile);
            }
         }
      private String getLine(p pP, Object pVal)
         {
         // Each line ends with crlf, which File.ReadAllLines in _get splits on. A value that
         // contains a line break therefore reads back as separate entries.
         return pP.ToString() + "=" + pVal.ToString() + crlf;
         }
      private String getLine(p pP, String pVal)
         {
         // String overload. A null value still writes "key=" followed by the line break.
         return pP.ToString() + "=" + pVal + crlf;
         }
      /// <summary>This is a special call to insure data gets written to the drive in Linux</summary>
      /// <param name="pFile">File to create</param>
      /// <param name="pData">Data to write</param>
      /// <returns>Successfully Created Preference</returns>
      public bool FileWriteAllText(String pFile, String pData)
         {
         try
            {
            // WriteAllText replaces any earlier content. An exception, for example from a missing
            // folder, becomes false, and save then leaves the old file in place.
            File.WriteAllText(pFile,pData);
            }
         catch
            {
            return false;
            }
         // A write that leaves no file, or an empty one, counts as failure.
         if(!File.Exists(pFile))
            {
            return false;
            }
         if(new FileInfo(pFile).Length < 1)
            {
            return false;
            }
         try
            {
            // On non-Windows systems, sync is started to flush the write to disk.
            if(!isWindows)
               {
               // The sync process is started but not waited for, so the flush may finish after
               // this method returns. If sync cannot be started, the method returns false even
               // though the data was written, and save keeps the .tmp file without moving it.
               Process.Start("sync","");
               }
            }
         catch
            {
            return false;
            }
         return true;
         }
      private String addParm(Object pParmName, Object pParmValue)
         {
         // Unlike the host strings, this keeps a trailing comma after the last entry.
         return pParmName.ToString() + "=" + pParmValue.ToString() + ",";
         }      
      /// <summary>Preference string for Slp only</summary>
      public String slpPrefString
         {
         get
            {
            // Keys come from slpVal, so admincode, netservices and pinRetries go out with those
            // spellings. Lowercased, the first two still equal p.adminCode and p.netServices, and
            // parse accepts pinretries separately. Entries end in ',' rather than '|'.
            var _s = "";
            _s += addParm(slpVal.acCode,acCode);
            _s += addParm(slpVal.acESDPassCurrent,acESDPassCurrent);
            _s += addParm(slpVal.acESDPrompt,acESDPrompt);
            _s += addParm(slpVal.adminBarcode,adminBarcode);
            _s += addParm(slpVal.admincode, adminCode);
            _s += addParm(slpVal.adminTimeout, adminTimeout);
            _s += addParm(slpVal.altTestMode, altTestMode);
            _s += addParm(slpVal.barcode, barcode);
            _s += addParm(slpVal.dewPoint, dewPoint);
            _s += addParm(slpVal.diagLogBarcode, diagLogBarcode);
            _s += addParm(slpVal.diagLogCom, diagLogCom);
            _s += addParm(slpVal.diagLogNet, diagLogNet);
            _s += addParm(slpVal.esdOverride, esdOverride);
            _s += addParm(slpVal.footPlate, footPlate);
            _s += addParm(slpVal.hoursena, hoursena);
            _s += addParm(slpVal.hours, hours);
            _s += addParm(slpVal.idLength, idLength);
            _s += addParm(slpVal.idStart, idStart);
            _s += addParm(slpVal.imageScan, imagescan);
            // Only the file name is sent, as in prefSLP and save.
            _s += addParm(slpVal.imageScanFile, fileName(imageScanFile));
            _s += addParm(slpVal.imageScanSet, imageScanSet);
            _s += addParm(slpVal.language, language);
            _s += addParm(slpVal.levFH, levFH);
            _s += addParm(slpVal.levFL, levFL);
            _s += addParm(slpVal.levWH, levWH);
            _s += addParm(slpVal.levWL, levWL);
            _s += addParm(slpVal.limitRH,limitRH);
            _s += addParm(slpVal.limitTemp,limitTemp);
            _s += addParm(slpVal.locationName,locationName);
            _s += addParm(slpVal.loginUserID,loginUserID);
            _s += addParm(slpVal.loginTestID, loginTestID);
            _s += addParm(slpVal.loginUnknown, loginUnknown);
            _s += addParm(slpVal.operationMode,operationMode);
            _s += addParm(slpVal.opCertReq,opCertReq);
            _s += addParm(slpVal.netservices, netServices);
            _s += addParm(slpVal.noLoginTest, noLoginTest);     
            _s += addParm(slpVal.ntp,ntp);
            _s += addParm(slpVal.ntpServer,ntpServer);
            _s += addParm(slpVal.pinDays,pinDays);
            _s += addParm(slpVal.pinChecking,pinChecking);
            _s += addParm(slpVal.pinRetries,pinRetry);
            _s += addParm(slpVal.restarttod,restarttod);
            _s += addParm(slpVal.rhid, rhid);
            _s += addParm(slpVal.rkeypad, rkeypad);
            _s += addParm(slpVal.showloc,showloc);
            _s += addParm(slpVal.tcloginafterany,tcloginafterany);
            _s += addParm(slpVal.tcloginafterpass,tcloginafterpass);
            _s += addParm(slpVal.timerRelay,timerRelay);
            _s += addParm(slpVal.analogShow, analogShow);
            _s += addParm(slpVal.timeClockCode, timeClockCode);
            _s += addParm(slpVal.timeClockESDTest, timeClockESDTest);
            _s += addParm(slpVal.timeClockIn, timeClockIn);
            _s += addParm(slpVal.timeClockOut, timeClockOut);
            _s += addParm(slpVal.timeFormat,timeFormat);
            _s += addParm(slpVal.timeOffset,timeOffset);
            _s += addParm(slpVal.timerLed,timerLed);
            _s += addParm(slpVal.timerTest,timerTest);
            _s += addParm(slpVal.touchDisable, touchDisable);
            _s += addParm(slpVal.unknownIDPreventRelay, unknownIDPreventRelay);
            _s += addParm(slpVal.unknownIDTest,unknownIDTest);
            _s += addParm(slpVal.volBuz,volBuz);
            return _s;
            }
         }
      #endregion
      #region enums
      /// <summary>
      /// Member names of this enum are the literal keys written to the preference file and the host
      /// strings, and parse matches them after lowercasing. Renaming a member changes the key on
      /// disk, so files saved earlier would no longer load that setting.
      /// </summary>
      public enum p
         {
         acCode,
         acESDPassCurrent,
         acESDPrompt,
         acVerifyMode,
         adminBarcode,
         adminCode,
         adminTimeout,
         altTestMode,
         analogShow,
         barcode,
         debugMode,
         dewPoint,
         diagLogBarcode,
         diagLogCom,
         diagLogTouch,
         diagLogNet,
         esdOverride,
         footPlate,
         footPlateVer,
         hoursena,
         hours,
         hoursOfOperation,
         hrDisable,
         hrEnable,
         humiditylast,
         idLength,
         idStart,
         idSync,
         imageScan,
         imageScanFile,
         imageScanSet,
         language,
         limitTemp,
         limitRH,
         leadZerosRemove,
         levFH,
         levFL,
         levWH,
         levWL,
         locationName,
         logBarcode,
         logCom,
         logNet,
         logDays,
         logDeleteLast,
         loginAfterTest,
         loginTestID,
         loginUserID,
         loginUnknown,
         netEna,
         netMac,
         netPort,
         netServices,
         noLoginTest,
         ntp,
         ntpServer,
         operationMode,
         opCertReq,
         opacunknownmaxtxid,
         pinDays,
         pinChecking,
         pinRetry,
         restarttod,
         rhid,
         rkeypad,
         showloc,
         smartLogSerialNumber,
         tcloginafterpass,
         tcloginafterany,
         tempLast,
         tempC,
         tempFreq,
         timeClockCode,
         timeClockESDTest,
         timeClockIn,
         timeClockOut,
         timeFormat,
         timeOffset,
         timerLed,
         timerRelay,
         timerTest,
         transactionArchive,
         touchDisable,
         unknownIDTest,
         unknownIDPreventRelay,
         unknownShowID,
         unknownShowNothing,
         unknownShowUnknown,
         v5IDMax,
         v5IDMin,
         v5SN,
         volBuz,
         volSpk,
         winXiPort,
         winSE655Port,
         xiPort,
         xiVer
         }
      /// <summary>
      /// These names are the keys in slpPrefString and differ from p in places (admincode,
      /// netservices, pinRetries). Changing a name changes what the receiver sees.
      /// </summary>
      public enum slpVal
         {
         acCode,
         acESDPassCurrent,
         acESDPrompt,
         adminBarcode,
         admincode,
         adminTimeout,
         altTestMode,
         analogShow,
         barcode,
         clientVer,
         dewPoint,
         diagLogBarcode,
         diagLogCom,
         diagLogNet,
         diagLogTouch,
         diagnetservices,
         esdOverride,
         footPlate,
         footPlateVer,
         hoursena,
         hours,
         humiditylast,
         icCount,
         idLength,
         idStart,
         idsync,
         imageScan,
         imageScanFile,
         imageScanSet,
         language,
         levFH,
         levFL,
         levWH,
         levWL,
         limitRH,
         limitTemp,
         locationName,
         loginTestID,
         loginUnknown,
         loginUserID,
         model,
         netservices,
         NetworkMACAddress,
         noLoginTest,     
         ntp,
         ntpServer,
         opCertReq,
         operationMode,
         pinChecking,
         pinDays,
         pinRetries,
         restarttod,
         rhid,
         rkeypad,
         showloc,
         slpsn,
         smartLogSerialNumber,
         tcloginafterany,
         tcloginafterpass,
         templast,
         tempLast,
         timeClockCode,
         timeClockESDTest,
         timeClockIn,
         timeClockOut,
         timeFormat,
         timeOffset,
         timerLed,
         timerRelay,
         timerTest,
         touchDisable,
         unknownIDPreventRelay,
         unknownIDTest,
         volBuz
         }
      #endregion
      /// <summary>
      /// Starts false, because footPlateVer starts empty. StartsWith is case-sensitive, so only an
      /// uppercase "A" counts.
      /// </summary>
      public bool foot10K
         {
         get
            {
            return footPlateVer.StartsWith("A");
            }
         }      
      /// <summary>
      /// Affects both levFLOhm and levWLOhm, while foot10K changes only the foot low label. In
      /// levFLOhm, a version starting with "A" never reaches this check.
      /// </summary>
      public bool footWrist200K
         {
         get
            {
            return footPlateVer.StartsWith("B");
            }
         }      
      public String smartLogSerialNumber
         {
         get
            {
            // The file is read on every access. An empty string means no serial number file
            // exists.
            if(File.Exists(appPath + "sn"))
               {
               // The contents are returned as read, including any trailing line break.
               return File.ReadAllText(appPath + "sn");
               }
            return "";
            }
         }
      }
   }
