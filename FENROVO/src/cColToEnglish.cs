/*
 * Turns short column or setting keys into readable English header text for display. The single
 * method lower-cases the key, picks a fixed label from one large switch, and falls back to
 * returning the key unchanged. Many labels contain newline characters so one header can span two
 * or three lines. Several keys often share one label, so the mapping only runs one way. The class
 * holds no state, and each call stands alone.
 */
using System;

namespace FENROVO
{
    /// <summary>
    /// Stateless lookup class. Every instance gives the same answers, so callers can create one
    /// wherever they need a label.
    /// </summary>
    public class cColToEnglish
    {

        /// <summary>
        /// Returns the display label for pColName. The key is lower-cased once and compared against
        /// string literals; the first matching case returns its label. For example "DEPT" and
        /// "dept" both become "dept" and return "Dept". A key that matches no case comes back
        /// exactly as passed in.
        /// </summary>
        public string colTextOld(string pColName)
        {
            // pColName must not be null, because ToLower is called on it directly and would throw
            // a NullReferenceException. Lower-casing makes matching case-insensitive for every
            // all-lowercase case label below.
            switch (pColName.ToLower())
            {
                // Stacked case labels are aliases. A short key and a long key fall through to the
                // same return, so "AC" and "AccessControl" both yield "Access Control".
                case "ac":
                case "accesscontrol":
                    return "Access Control";
                case "acESDprompt":
                    return "Access Control Mode: ESD Test Prompt";
                case "acESDpasscurrent":
                    return "Access Control Mode: ESD Pass";
                case "acserverena":
                    // The "\n" in a label splits the header over two lines. "acserverena"
                    // therefore renders as "Access Control" above "Server", so a header cell has
                    // to allow for more than one text line.
                    return "Access Control\nServer";
                case "acserverip":
                    return "Access Control\nServer IP";
                case "acserverretryminutes":
                    return "Access Control\nServer Retry\nMinutes";
                case "accode":
                    return "Access Control\nCode Entry";
                case "acESDtest":
                    return "Access Control\nESD Test When Expired";
                case "acESDpass":
                    return "Access Control\nPass Required";
                case "aclocation":
                    return "Access Control\nLocation";
                case "act":
                    return "ACT (Import Action)";
                case "admin":
                    return "Admin";
                case "admincode":
                    return "Admin\nKeypad Code";
                case "adminbarcode":
                    return "Admin\nBarcode";
                case "admintimeout":
                    // The unit sits on its own third line. "admintimeout" gives "Admin", "Timeout"
                    // and "( sec )" as three lines, the same pattern used by the other
                    // second-based timer labels further down.
                    return "Admin\nTimeout\n( sec )";
                case "alttestmode":
                    return "Alternate Test Mode";
                case "alert":
                    return "Alert";
                case "al":
                    return "Analog Left";
                case "ar":
                    return "Analog Right";
                case "analogshow":
                    return "Show Analog Values";
                case "analog":
                case "analogvalues":
                    // "analog" and "analogvalues" share one label. The four channels are named in
                    // the order Wrist1, Wrist2, Left, Right, the same order the "pfvalues" label
                    // uses for the pass/fail set.
                    return "Analog (Wrist1,Wrist2,Left,Right)";
                case "aw1":
                    return "Analog Wrist 1";
                case "aw2":
                    return "Analog Wrist 2";
                case "archive":
                    return "File\nArchive";
                case "archiveformat":
                    return "Archive\nFormat";
                case "barcode":
                    return "Bar Code";
                case "bdew":
                    return "Dew Point Trigger";
                // Returns an empty string, so a "blank" column gets a header with no visible text
                // rather than the key itself.
                case "blank":
                    return "";
                case "bpw":
                    // The trailing spaces are part of the returned string. "bpw" maps to itself
                    // padded with spaces, not to a descriptive label, so any comparison against
                    // this result must keep the padding.
                    return "bpw       ";
                case "calexp":
                    return "Calibration\n Expires";
                // Like "blank" and "parm", this key maps to an empty header rather than falling
                // through to the default, which would show the raw key.
                case "cbx":
                    return "";
                case "cdt":
                    return "Date Created";
                case "certexp":
                    return "Certification Expired";
                // Two different keys produce the same two-line "Certification / Expires" header.
                // "certexp" just above is a separate single-line "Certification Expired" label.
                case "certexpiredate":
                case "cert":
                    return "Certification\nExpires";
                // Keys ending in "str" usually alias their base key, as with "code"/"codestr",
                // "depts"/"deptsstr" and "dow"/"dowstr". Both the raw field and its string form
                // get the same header.
                case "code":
                case "codestr":
                    return "Code";
                case "countpass":
                    return "Count Pass";
                case "countfail":
                    return "Count Fail";
                case "countbadge":
                    return "Badge ID Count";
                case "countopid":
                    return "Operator ID Count";
                case "dat":
                    return "Data";
                case "dewpoint":
                    return "Dew Point";
                case "diaglogbarcode":
                    return "Diagnostic Bar Code Logs";
                case "diaglogcom":
                    return "Diagnostic Communication Logs";
                case "diaglogtouch":
                    return "Diagnostic Touch Logs";
                case "diaglognet":
                    return "Diagnostic Network Logs";
                case "disabled":
                    return "Disabled";
                case "dept":
                    return "Dept";
                case "depts":
                case "deptsstr":
                    return "Departments";
                case "dow":
                case "dowstr":
                    return "Days";
                case "dpena":
                    return "Dew Point\nEnabled";
                case "dprh":
                    return "Dew Point\nRH";
                case "dptemp":
                    return "Dew Point\nTemp";
                // "dt", "time" and "tod" all return "Time". Because several keys share one output,
                // the label cannot be used to recover which key produced it.
                case "dt":
                    return "Time";
                case "dtexp":
                    return "Expire Date/Time";
                case "dtlast":
                    return "Last Test";
                case "dtlastpoll":
                    return "Last Poll Time";
                case "dtlastprocstring":
                case "dtlastproc":
                    return "Last Processed";
                case "dttest":
                    return "Test Time";
                case "dtlasttx":
                    return "Last Transaction Time";
                case "dtstatus":
                    return "Last Status Time";
                case "email":
                    return "Email";
                case "ena":
                    return "Enabled";
                case "end":
                    return "End Time";
                case "ESD":
                case "ESDtest":
                    return "ESD Test";
                case "ESDoverride":
                    return "ESD Test\nOverride";
                case "event":
                    return "Event";
                case "expired":
                    return "Expired";
                case "emailformat":
                    return "Email\nFormat";
                case "fail":
                    return "Fail";
                case "failhigh":
                    return "Fail High";
                case "faillow":
                    return "Fail Low";
                case "fdept":
                    return "Dept\nFilter";
                case "filters":
                    return "Status Filters";
                case "fn":
                    return "First Name";
                case "footplate":
                    return "Foot Plate";
                case "footplatever":
                    return "Foot Plate Ver";
                case "format":
                    return "Report\nFormat";
                case "fshift":
                    return "Shift\nFilter";
                case "hid":
                    return "HID / Prox";
                case "hours":
                    return "Hours of\nOperation";
                case "hoursena":
                    return "Hours of\nOperation\nEnabled";
                case "humiditylast":
                    return "Humidity Last";
                case "id":
                    return "ID";
                // "id2", "opid2", "badgeid" and one further key all return "Test / Badge ID".
                // Likewise "userid" and "opid" both give "Operator ID", so operator and badge
                // identifiers keep distinct headers whichever key name a grid uses.
                case "id2":
                    return "Test / Badge ID";
                case "idcount":
                    return "Operator ID Count";
                case "id2count":
                    return "Badge ID Count";
                case "idexp":
                    return "ID Expire";
                case "idlength":
                    return "ID\nLength";
                case "idsource":
                case "idsourcestr":
                    return "ID Source";
                case "idstart":
                    return "ID Start\nPosition";
                case "idlengthstart":
                    return "ID Length /\nStart";
                case "idtype":
                case "idtypestr":
                    return "ID Type";
                case "idverify":
                    return "Verify\nIDs";
                case "idx":
                    return "Index";
                // "io" falls through with "imagescantype" to the three-line image-scan-prompt
                // label. The "IN / OUT" text comes only from "iostr" below.
                case "io":
                case "imagescantype":
                    return "Image\nScan\nPrompt";
                case "iostr":
                    return "IN / OUT";
                case "ip":
                    return "IP\nAddress";
                case "idsync":
                    return "Last ID Sync Time";
                case "keypad":
                    return "Keypad\nLogin";
                case "imgleave":
                    return "Leave";
                case "imagescanset":
                    return "Image Set\n(1 or 2)";
                case "imagescanfile":
                    return "Image File Custom";
                case "imagescan":
                    return "Image Type";
                case "lap":
                    return "Login After Pass";
                case "lastloc":
                    return "Last Location";
                case "language":
                    return "Language";
                case "lasttestloc":
                    return "Last Test\nLocation";
                case "leave":
                    return "Leave\nDates";
                case "levfh":
                case "lfh":
                    return "Foot Limit\nHigh";
                case "levfl":
                case "lfl":
                    return "Foot Limit\nLow";
                case "ln":
                    return "Last Name";
                // "lnf" and "lnfstr" are written as separate cases but return the same "Name" text
                // that "name" returns.
                case "lnf":
                    return "Name";
                case "lnfstr":
                    return "Name";
                case "loc":
                    return "Location";
                case "locid":
                    return "Location ID";
                case "locationname":
                    return "Location Name";
                case "loginuserid":
                case "loginid":
                    return "Login\nOperator ID";
                case "logintestid":
                case "loginid2":
                    return "Login\nBadge / Test ID";
                case "loginunknown":
                    return "Login\nUnknown ID";
                case "limittemp":
                    return "Dewpoint Trigger Temperature";
                case "limitrh":
                    return "Dew Point Humidity Level";
                case "levwh":
                case "lwh":
                    return "Wrist Limit\nHigh";
                case "levwl":
                case "lwl":
                    return "Wrist Limit\nLow";
                case "mac":
                    return "MAC\nAddress";
                case "macloc":
                    return "Locate Via\nMAC Address";
                case "mdt":
                    return "Last Modified";
                case "mgr":
                    return "Dept\nMgr.";
                case "mn":
                    return "Middle";
                case "mode":
                    return "Operation Mode";
                case "model":
                    return "Model";
                case "mgrdepts":
                    return "Manager of Delartments";
                // Single letters map to words: "n" gives "No" and "y" gives "Yes". "no" is a
                // different key and gives "Number", so an input of "NO" lower-cases to "no" and
                // returns "Number", not "No".
                case "n":
                    return "No";
                case "name":
                    return "Name";
                case "nci":
                    return "Not Clocked IN";
                case "netservices":
                    return "Net Services";
                case "nevertested":
                    return "Never Tested";
                case "nologinpassrelayactivate":
                    return "No Login Pass\nActivates Relay";
                case "nologintest":
                    return "No Login Test";
                case "none":
                    return "None";
                case "no":
                    return "Number";
                case "nottested":
                    return "Not Tested";
                case "ntp":
                    return "Network Time Sync";
                case "ntpserver":
                    return "Network Time Server";
                case "offline":
                    return "Offline";
                case "online":
                    return "Online";
                case "userid":
                case "opid":
                    return "Operator ID";
                case "badgeid":
                case "opid2":
                    return "Test / Badge ID";
                case "opacena":
                    return "Operator Access Control (OAC) Enabled";
                case "opacdept":
                    return "OAC Dept";
                case "opacshift":
                    return "OAC Shift";
                case "opcertreq":
                    return "Operator Certification Required ESD";
                case "opcertreqac":
                    return "Operator Certification Required AC";
                case "operationmode":
                    return "Operation Mode";
                case "pass":
                    return "Pass";
                // An empty label for "parm", matching "blank" and "cbx" above.
                case "parm":
                    return "";
                case "pctfail":
                    return "Fail %";
                case "pctpass":
                    return "Pass %";
                // The combined pass/fail label keeps the Wrist1, Wrist2, Left, Right order, while
                // "pfw1", "pfw2", "pfl" and "pfr" below give each channel its own two-line header.
                case "pfvalues":
                    return "Pass/Fail (Wrist1,Wrist2,Left,Right)";
                case "pfoverall":
                    return "Pass/Fail\nOverall";
                case "pfl":
                    return "Pass/Fail\nLeft";
                case "pfr":
                    return "Pass/Fail\nRight";
                case "pfw1":
                    return "Pass/Fail\nWrist Wire1";
                case "pfw2":
                    return "Pass/Fail\nWrist Wire2";
                case "periodic":
                    return "Periodic";
                case "pinchecking":
                    return "PIN Checking";
                case "pinena":
                    return "PIN\nRequired";
                case "pindays":
                    return "PIN Change\nRequired\n(Days)";
                case "pinretries":
                    return "PIN\nRetries";
                case "pinex":
                case "pinexp":
                    return "PIN Expire";
                case "port":
                    return "Port";
                case "property":
                case "propertystr":
                    return "Property";
                case "pwex":
                case "pwexp":
                    return "Password Expire";
                // "raw" maps to "Raw Data", while "dat" earlier maps to just "Data". The two keys
                // keep separate headers.
                case "raw":
                    return "Raw Data";
                case "req":
                    return "Required\nTest";
                case "result":
                    return "Result";
                case "reqpass":
                    return "Passes Req.";
                case "rbarcode":
                    return "Barcode\nReader";
                case "restarttod":
                    // A three-line header: "Restart", "SmartLog", then "Time of Day". The
                    // "restarttodnext" key adds "Next" on the last line.
                    return "Restart\nSmartLog\nTime of Day";
                case "restarttodnext":
                    return "Restart\nSmartLog\nNext Time of Day";
                case "rh":
                    return "Humidity";
                case "rhid":
                    return "HID\nReader";
                case "recplist":
                    return "Email\nLists";
                case "recpmgrs":
                    return "Managers\nEmail";
                case "recpopsemail":
                    return "Operator\nEmail";
                case "recpopssms":
                    return "Operator\nSMS (Text)";
                case "recpg1":
                    return "Group 1\nSupervisor";
                case "attach":
                    return "Attachment\nFormat";
                case "timerrelay":
                // "timerrelay" and "relay" share the three-line relay-duration header, with the
                // unit "(sec)" on its own line.
                case "relay":
                    return "Relay\nDuration\n(sec)";
                case "reqstr":
                    return "Required Test";
                case "retest":
                    return "Retest\nFrequency\n(Hours)";
                case "rkeypad":
                    return "Keypad";
                case "rserial":
                    return "Serial\nReader";
                case "time":
                    return "Time";
                case "txid":
                    return "Transaction ID";
                case "shift":
                    return "Shift";
                case "showanalog":
                    return "Show Analog Values";
                case "showloc":
                    return "Show Location Name";
                case "statistics":
                    return "Statistics";
                case "statusstr":
                case "slstatusstr":
                    return "Last Status";
                case "smock":
                    return "Smock";
                case "sms":
                    return "SMS\nText Address";
                case "smscarrier":
                    return "SMS\nCarrier";
                case "sn":
                    return "Serial No.";
                case "sql":
                    return "SQL";
                case "start":
                    return "Start Time";
                case "status":
                    return "Status";
                case "statusexp":
                    return "Pass Expire Time";
                case "syslogtyp":
                    return "Type";
                case "syslogthread":
                    return "Thread";
                case "syslogdata":
                    return "Log Data";
                // Time-clock keys come in long/short pairs that share one label: "timeclock"/"tc",
                // "timeclockcode"/"tccode", "timeclockin"/"tcin" and "timeclockout"/"tcout".
                case "tc":
                case "timeclock":
                    return "Time Clock";
                case "timeclockcode":
                case "tccode":
                    return "Time Clock\nCode";
                case "timerloginafterpass":
                case "timerlap":
                    return "Timer Login After Pass";
                case "timeclockESDtest":
                case "tcESD":
                    return "Time Clock\nESD Test";
                case "timeclockin":
                case "tcin":
                    return "Time Clock\nIN";
                case "timeclockout":
                case "tcout":
                    return "Time Clock\nOUT";
                // "te" and "ts" give "Time End" and "Time Start". These are separate from "end"
                // and "start", which give "End Time" and "Start Time".
                case "te":
                    return "Time End";
                case "teci":
                    return "Early Clock In";
                case "temp":
                    return "Temperature";
                case "tempscale":
                    return "Temperature\nScale";
                case "tempc":
                    return "Temperature\nScale C";
                case "templast":
                    return "Temp Last";
                case "testcode":
                    return "Test Code";
                case "testno":
                    return "Test Number";
                case "testresult":
                    return "Test Result";
                case "testtype":
                    return "Test Type";
                case "thread":
                    return "Thread";
                case "timeformat":
                    return "Time Format";
                case "timeoffset":
                    return "Time Offset";
                case "timeoflasttest":
                    return "Time of Last Test";
                case "timeout":
                    return "Time Out";
                case "timertest":
                    return "ESD Test\nTimeout\n( sec )";
                case "timerled":
                    return "Test Result\nDisplay Time\n( sec )";
                case "actimestamp":
                // "actimestamp" and "timestamp" both give "Time Stamp".
                case "timestamp":
                    return "Time Stamp";
                case "tod":
                    return "Time";
                case "total":
                    return "Total";
                case "totaltests":
                    return "Total\nTests";
                case "totdtfirst":
                    return "First Transaction Date";
                case "totdtlast":
                    return "Last Transaction Date";
                case "totloc":
                    return "Data Location";
                // "tottx" returns "Total", the same text as "total", while "totaltests" gives the
                // two-line "Total / Tests".
                case "tottx":
                    return "Total";
                case "tottxtype":
                    return "Transaction Type";
                case "touchdisable":
                    return "Touch Screen Disabled";
                case "ts":
                    return "Time Start";
                case "typ":
                case "type":
                    return "Type";
                case "txcountmeter":
                    return "Transaction Meter";
                case "txtoday":
                    return "Transactions Today";
                case "txstr":
                    return "Transaction";
                case "unknownid":
                    return "Unknown ID";
                case "unknownidpreventrelay":
                    return "Prevent Ralay Activation for Unknown IDs";
                case "unknownidtest":
                    return "Unknown ID\nDefault Test";
                case "unknowniddisplay":
                    return "Unknown ID\nDisplay";
                case "updatestatus":
                    return "Update Status";
                case "val":
                    return "Value";
                case "ver":
                    return "Version";
                case "valold":
                    return "Old Value";
                case "valnew":
                    return "New Value";
                case "volbuz":
                case "volume":
                    return "Volume\n(Buzzer)";
                case "y":
                    return "Yes";
                case "filename":
                    return "File Name";
                case "filedate":
                    return "File Date/Time";
                // The "ei" keys label the columns of a column-definition grid: include flag,
                // required flag, value, column name, data type and nullable.
                case "eiinc":
                    return "Include";
                case "eireqcol":
                    return "Required";
                case "eivalue":
                    return "Value";
                case "eicol":
                    return "Column Name";
                case "eidatatype":
                    return "Data Type";
                case "einullable":
                    return "Nullable";
                case "ESD_dept":
                    return "Department";
                case "ESD_dtlasttest":
                    return "Last Test Date / Time";
                case "ESD_dtexpire":
                    return "Expire Date/Time";
                case "ESD_group1":
                    return "Group 1";
                case "ESD_group2":
                    return "Group 2";
                case "ESD_idtest":
                    return "Test / Badge ID";
                case "ESD_iduser":
                    return "Operator ID";
                case "ESD_locid":
                    return "Test Location ID";
                case "ESD_locname":
                    return "Test Location Name";
                case "ESD_namef":
                    return "First Name";
                case "ESD_namel":
                    return "Last Name";
                case "ESD_namem":
                    return "Middle Name";
                case "ESD_shift":
                    return "Shift";
                case "ESD_status":
                    return "Status P/F/N";

                // The fallback returns the caller's original string, not the lower-cased copy. An
                // unknown key "MyCol" is returned as "MyCol", so unmapped columns still show their
                // raw name.
                default:
                    return pColName;
            }
        }

    }
}
