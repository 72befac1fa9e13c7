/*
 * Holds the program's factory settings and keeps them as key=value lines in a preference file. get
 * reads the file line by line and sets the matching field for each key named after a parms member.
 * A field keeps its initial value when its key is absent or, for the enum settings, when the value
 * is not recognised. dataString writes every field in a fixed order with g.crlf line ends and ends
 * with the ips list joined by '|'. save writes that string and isChanged compares it. All file and
 * path work goes through the shared cG.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace FENROVO
{
    public class cFactory
    {
        public string prefString = "cFactory";

        /// <summary>
        /// Member names are the exact keys written to and matched in the file, so renaming a member
        /// changes the file format and older files stop matching that key.
        /// </summary>
        private enum parms
        {
            barcode,
            debugmode,
            imagescan,
            imagescanfile,
            ips,
            keypad,
            lfh,
            lfl,
            loginunknown,
            lwh,
            lwl,
            logBarcode,
            logCOM,
            logNet,
            netservices,
            nologintest,
            opmode,
            promptSN,
            promptSNSLP,
            reboot,
            relay,
            timezone,
            unknownidtest,
            volume,
            x3mode
        }

        /// <summary>
        /// These initial values are the defaults kept when the file is missing or lacks a key.
        /// </summary>
        public bool barcode = false;
        public bool debugMode = false;
        public cSmartLog.imageScanType imagescan = cSmartLog.imageScanType.HID;
        public string imagescanfile = "";
        /// <summary>
        /// Filled from the '|'-separated ips value; both ipsSort and dataString reorder it in
        /// place.
        /// </summary>
        public List<string> ips = new List<string>();
        public bool keypad = true;
        public string lfh = "1";
        public string lfl = "1";
        public string lwh = "0";
        public string lwl = "1";
        public bool loginunknown = true;
        public bool logBarcode = false;
        public bool logCOM = false;
        public bool logNet = false;
        public bool netservices = false;
        public string nologintest = "5";
        public cSmartLog.operationMode opmode = cSmartLog.operationMode.ESDTest;
        public bool prpmptSN = true;
        public bool prpmptSNSLP = false;
        public string relay = "1";
        public bool reboot = true;
        /// <summary>
        /// Built from g.utcOffset on every read and never parsed back by get. The format +0;-0
        /// prints a sign in both sections, so an offset of 5 gives "UTC +5", -3 gives "UTC -3" and
        /// 0 gives "UTC +0".
        /// </summary>
        public string timezone { get { return "UTC " + g.utcOffset.ToString("+0;-0"); } }

        public int timezonehrs
        {
            get
            {
                try
                {
                    // Takes the text after the space, so "UTC +5" yields g.toInt("+5"). Any
                    // exception falls back to 0.
                    return g.toInt(timezone.Split(' ')[1]);
                }
                catch { }
                return 0;
            }
        }

        public string unknownidtest = "5";
        public string volume = "1";
        public bool x3mode = false;
        /// <summary>
        /// Shared helper for paths, file access, parsing and message boxes. Every method here
        /// relies on it, so the constructor must set it.
        /// </summary>
        private cG g;
        public string filePref = "";
        public DateTime dtMfg = new DateTime();

        public cFactory(ref cG pG)
        {
            g = pG;
        }

        public bool isChanged(cFactory pCF)
        {
            // Compares the full serialised text, so a difference in any field dataString writes
            // counts as a change, including timezone and the sorted ips.
            return this.dataString != pCF.dataString;
        }

        public string factoryPrefFile
        {
            get
            {
                // g.appPath and the file name are joined by plain concatenation.
                return g.appPath + "factory.pref";
            }
        }

        public void get()
        {
            get(g.appPath, "factory.pref");
        }

        /// <summary>
        /// pDir is joined to pProfile by plain concatenation. The joined path is kept in filePref
        /// for the parameterless save.
        /// </summary>
        public void get(string pDir, string pProfile)
        {
            filePref = pDir + pProfile;
            // A missing file leaves every field unchanged.
            if (g.FileExists(filePref))
            {
                // Lines are read through g, passing the ui thread type and prefString.
                List<string> strLines = g.FileReadAllLines(filePref, cG.threadType.ui, prefString);
                foreach (string _s in strLines)
                {
                    // Only the text between the first and second '=' is taken as the value, so
                    // anything after a second '=' is dropped. Lines without '=' are skipped.
                    string[] s = _s.Split('=');
                    ips.Clear();
                    if (s.Length > 1)
                    {
                        // Keys are matched case-sensitively against the parms names, and an
                        // unknown key is ignored.
                        if (s[0] == cFactory.parms.barcode.ToString())
                        {
                            // g.isTrue decides which text counts as true. Each bool is written
                            // back by bool.ToString as True or False.
                            barcode = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.debugmode.ToString())
                        {
                            debugMode = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.imagescanfile.ToString())
                        {
                            imagescanfile = s[1];
                        }
                        else if (s[0] == cFactory.parms.imagescan.ToString())
                        {
                            // A value that names no imageScanType member leaves imagescan as it
                            // was.
                            if (s[1] == cSmartLog.imageScanType.BarCode.ToString())
                            {
                                imagescan = cSmartLog.imageScanType.BarCode;
                            }
                            else if (s[1] == cSmartLog.imageScanType.Custom.ToString())
                            {
                                imagescan = cSmartLog.imageScanType.Custom;
                            }
                            else if (s[1] == cSmartLog.imageScanType.HID.ToString())
                            {
                                imagescan = cSmartLog.imageScanType.HID;
                            }
                        }
                        else if (s[0] == cFactory.parms.ips.ToString())
                        {
                            // Split on '|' with no trimming, so an empty value adds one empty
                            // entry.
                            string[] _i = s[1].Split('|');
                            foreach (string _ip in _i)
                            {
                                ips.Add(_ip);
                            }
                        }
                        else if (s[0] == cFactory.parms.keypad.ToString())
                        {
                            keypad = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.lfh.ToString())
                        {
                            lfh = s[1];
                        }
                        else if (s[0] == cFactory.parms.lfl.ToString())
                        {
                            lfl = s[1];
                        }
                        else if (s[0] == cFactory.parms.loginunknown.ToString())
                        {
                            loginunknown = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.logBarcode.ToString())
                        {
                            logBarcode = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.logCOM.ToString())
                        {
                            logCOM = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.logNet.ToString())
                        {
                            logNet = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.lwh.ToString())
                        {
                            lwh = s[1];
                        }
                        else if (s[0] == cFactory.parms.lwl.ToString())
                        {
                            lwl = s[1];
                        }
                        else if (s[0] == cFactory.parms.netservices.ToString())
                        {
                            netservices = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.nologintest.ToString())
                        {
                            nologintest = s[1];
                        }
                        else if (s[0] == cFactory.parms.opmode.ToString())
                        {
                            // As with imagescan, a value matching no operationMode name keeps the
                            // current mode.
                            if (s[1] == cSmartLog.operationMode.AccessControl.ToString())
                            {
                                opmode = cSmartLog.operationMode.AccessControl;
                            }
                            else if (s[1] == cSmartLog.operationMode.ESDTest.ToString())
                            {
                                opmode = cSmartLog.operationMode.ESDTest;
                            }
                            else if (s[1] == cSmartLog.operationMode.TimeClock.ToString())
                            {
                                opmode = cSmartLog.operationMode.TimeClock;
                            }
                        }
                        else if (s[0] == cFactory.parms.promptSN.ToString())
                        {
                            prpmptSN = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.promptSNSLP.ToString())
                        {
                            prpmptSNSLP = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.reboot.ToString())
                        {
                            reboot = g.isTrue(s[1]);
                        }
                        else if (s[0] == cFactory.parms.relay.ToString())
                        {
                            relay = s[1];
                        }
                        else if (s[0] == cFactory.parms.unknownidtest.ToString())
                        {
                            unknownidtest = s[1];
                        }
                        else if (s[0] == cFactory.parms.volume.ToString())
                        {
                            volume = s[1];
                        }
                        else if (s[0] == cFactory.parms.x3mode.ToString())
                        {
                            x3mode = g.isTrue(s[1]);
                        }
                    }
                }
            }
        }

        public void ipsSort()
        {
            List<string> lst = new List<string>();
            foreach (string _ip in ips)
            {
                string[] _i = _ip.Split('.');
                // Entries that do not have exactly four dot-separated parts are dropped from ips.
                if (_i.Length != 4) continue;
                lst.Add(g.toInt(_i[0]).ToString("000") + "." + g.toInt(_i[1]).ToString("000") + "." + g.toInt(_i[2]).ToString("000") + "." + g.toInt(_i[3]).ToString("000"));
            }
            lst.Sort();

            ips.Clear();
            foreach (string _ip in lst)
            {
                string[] _i = _ip.Split('.');
                // g.toInt turns each padded octet back into its plain number, so 009 is written as
                // 9.
                ips.Add(g.toInt(_i[0]).ToString() + "." + g.toInt(_i[1]).ToString() + "." + g.toInt(_i[2]).ToString() + "." + g.toInt(_i[3]).ToString());
            }
        }

        public void save()
        {
            // filePref stays empty until get has run, and the other overload then falls back to
            // factoryPrefFile.
            save(filePref);
        }

        public void save(string pFile)
        {
            if (pFile == "")
            {
                pFile = factoryPrefFile;
            }
            // The folder is created when missing and then checked again. If creation failed, a
            // message is shown and nothing is written.
            string dir = g.dirFromFileName(pFile);
            if (!g.dirExists(dir))
            {
                g.dirCreate(dir);
            }
            if (!g.dirExists(dir))
            {
                g.mb("Unable to create folder\n\n" + dir, "Error");
                return;
            }

            // Deleting first and then appending leaves the file holding exactly dataString.
            g.FileDelete(pFile, cG.threadType.ui, prefString);
            g.FileAppendAllText(pFile, dataString, cG.threadType.ui, prefString + ":save");
        }

        private string dataString
        {
            get
            {
                // Keys are written in a fixed order. timezone is written, but get has no branch
                // that reads it.
                string strData = "";
                strData += cFactory.parms.barcode.ToString() + "=" + barcode.ToString() + g.crlf;
                strData += cFactory.parms.debugmode.ToString() + "=" + debugMode.ToString() + g.crlf;
                strData += cFactory.parms.imagescan.ToString() + "=" + imagescan.ToString() + g.crlf;
                strData += cFactory.parms.imagescanfile.ToString() + "=" + imagescanfile + g.crlf;
                strData += cFactory.parms.keypad.ToString() + "=" + keypad.ToString() + g.crlf;
                strData += cFactory.parms.lfh.ToString() + "=" + lfh + g.crlf;
                strData += cFactory.parms.lfl.ToString() + "=" + lfl + g.crlf;
                strData += cFactory.parms.lwh.ToString() + "=" + lwh + g.crlf;
                strData += cFactory.parms.lwl.ToString() + "=" + lwl + g.crlf;
                strData += cFactory.parms.loginunknown.ToString() + "=" + loginunknown.ToString() + g.crlf;
                strData += cFactory.parms.logBarcode.ToString() + "=" + logBarcode.ToString() + g.crlf;
                strData += cFactory.parms.logCOM.ToString() + "=" + logCOM.ToString() + g.crlf;
                strData += cFactory.parms.logNet.ToString() + "=" + logNet.ToString() + g.crlf;
                strData += cFactory.parms.netservices.ToString() + "=" + netservices.ToString() + g.crlf;
                strData += cFactory.parms.nologintest.ToString() + "=" + nologintest + g.crlf;
                strData += cFactory.parms.opmode.ToString() + "=" + opmode.ToString() + g.crlf;
                strData += cFactory.parms.promptSN.ToString() + "=" + prpmptSN.ToString() + g.crlf;
                strData += cFactory.parms.promptSNSLP.ToString() + "=" + prpmptSNSLP.ToString() + g.crlf;
                strData += cFactory.parms.reboot.ToString() + "=" + reboot.ToString() + g.crlf;
                strData += cFactory.parms.relay.ToString() + "=" + relay + g.crlf;
                strData += cFactory.parms.timezone.ToString() + "=" + timezone + g.crlf;
                strData += cFactory.parms.unknownidtest.ToString() + "=" + unknownidtest + g.crlf;
                strData += cFactory.parms.volume.ToString() + "=" + volume + g.crlf;
                strData += cFactory.parms.x3mode.ToString() + "=" + x3mode.ToString() + g.crlf;
                // ips comes last, joined by '|', and g.trimEnd removes the trailing '|'. An empty
                // list writes "ips=" with nothing after it.
                strData += cFactory.parms.ips.ToString() + "=";
                // Sorts ips in place in plain string order, not the octet order of ipsSort, so
                // reading dataString also reorders the list.
                ips.Sort();
                foreach (string _s in ips)
                {
                    strData += _s + "|";
                }

                return g.trimEnd(strData, "|");
            }
        }
    }
}
