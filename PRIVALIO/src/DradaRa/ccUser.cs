/*
 * Keeps one user's record in public fields and moves it between three forms: text files under
 * g.appPathUsers, a DataRow, and a string of the form uid;uid2;key=value,key=value,... . The
 * record lives in a .tid file named from uid2 without leading zeros, and a .uid file named from
 * uid holds the uid2 it points to, so a user can be found by either ID. The reading constructors
 * and getUser resolve that path, pass the text through g.dec and hand it to parse, while save
 * writes the text built by uString, so a key added to one side must be added to the other.
 */
using System;
using System.Linq; 
using System.IO;
using System.Data;
 
namespace DradaRa
{ 
    public class ccUser
    {
        /// <summary>
        /// Caller's shared helpers for paths, encoding and date and boolean conversion; file, save,
        /// parse and uString all depend on it.
        /// </summary>
        ccGlobal g;
        
        /// <summary>
        /// Chooses how the constructor's ID is resolved: uid goes through the .uid pointer file,
        /// uid2 opens the .tid record directly.
        /// </summary>
        public enum eIDType { uid , uid2 }

        public String dept = "";
        public String eloc = "";
        public String email = "";
        public String ereq = "";
        public String ereqchoice = "";
        public String eret = "0400";
        public String estat = "";
        public String fn = "";
        public String g1 = "";
        public String g2 = "";
        public Boolean keypad = true;
        public String ln = "";
        public String mn = "";
        public String pin = "";
        public String pw = "";
        public DateTime cert;
        public DateTime etdt;
        public Boolean admin;
        public Boolean periodic;
        public DateTime pinex;
        public int pinretry;
        public DateTime pwex;
        public Boolean smock;
        public String shift = "";
        public String sms = "";
        public String uid = "";
        public String uid2 = "";
        /// <summary>
        /// Path of the file last read; it first names the .uid or .tid file and, after a pointer is
        /// read, the record file.
        /// </summary>
        String ufile = "";
               
        /// <summary>
        /// Member names double as keys in the stored string, written by addVal and matched by parse
        /// through ToString, so renaming a member stops stored records from loading that field.
        /// </summary>
        enum p
        {
            admin, cert, dept, eloc, email, ereq, ereqchoice, eret, estat, etdt, fn, g1, g2, keypad, ln, mgr, mn, periodic, pin, pinex, pinretry, pw, pwex, shift, smock, sms, uid, uid2
        }

        public ccUser(ref ccGlobal pG)
        {
            g = pG;
        }

        public ccUser(ref ccGlobal pG, String pID, eIDType pIDType)  // Constructor
        {
            g = pG;

            // Example: pID "00123" with uid2 gives appPathUsers + "123.tid"; with uid it stays
            // "00123.uid", since leading zeros are removed only for the .tid name.
            ufile = g.appPathUsers + (pIDType == eIDType.uid ? pID + ".uid" : pID.TrimStart('0') + ".tid");
            // A missing file leaves every field at its default, so a failed lookup looks like an
            // empty user.
            if (! File.Exists(ufile))
            {
                return;
            }
              
            if (pIDType == eIDType.uid)
            {
                // The pointer text is used here as read, without g.dec, and file then builds the
                // .tid path from it.
                uid2 = File.ReadAllText(ufile);
                ufile = file;
            }

            if ( ! File.Exists(ufile))
            {
                return;
            }

            parse(g.dec(File.ReadAllText(ufile)));
        }

        /// <summary>
        /// Loads the record for a user whose uid2, or else uid, is already set on this object;
        /// fields stay unchanged if neither file is found.
        /// </summary>
        public void getUser()
        {
            ufile = file;
            // No record under uid2, so fall back to the pointer file named by uid and take the
            // uid2 stored in it.
            if (!File.Exists(ufile))
            {
                ufile = g.appPathUsers + uid + ".uid";
                if (!File.Exists(ufile))
                {
                    return;
                }
                // On this path the pointer text is decoded with g.dec before use.
                uid2 = g.dec(File.ReadAllText(ufile));
                ufile = file;
            }

            if (!File.Exists(ufile))
            {
                return;
            }

            parse(g.dec(File.ReadAllText(ufile)));
        }

        /// <summary>
        /// Only the columns listed below are read, so eloc, email, estat, etdt, periodic, pw, pwex
        /// and sms keep their defaults.
        /// </summary>
        public ccUser(ref ccGlobal pG, DataRow pR)

        {
            g= pG;

            // Each column has its own try, so a missing column skips only that field. For DBNull,
            // Field<String> returns null: the .ToString() calls then throw and keep the default,
            // while fields copied directly, such as dept, receive null.
            try { uid = pR.Field<String>("uid").ToString(); } catch { }
            try { uid2 = pR.Field<String>("uid2").ToString(); } catch { try { uid2 = pR.Field<String>("uid2").ToString(); } catch { } }
            // True only when the text equals g.bTrue; other text gives false, and null keeps the
            // default.
            try { admin = pR.Field<String>("admin").ToString() == g.bTrue; } catch { }
            try { cert = g.sToDt(pR.Field<String>("cert")); } catch { }
            try { dept = pR.Field<String>("dept"); } catch { }
            try { ereq = pR.Field<String>("ereq"); } catch { }
            try { eret = pR.Field<String>("eret"); } catch { }
            try { fn = pR.Field<String>("fn"); } catch { }
            try { g1 = pR.Field<String>("g1"); } catch { }
            try { g2 = pR.Field<String>("g2"); } catch { }
            try { keypad = pR.Field<String>("keypad").ToString() == g.bTrue; } catch { }
            try { ln = pR.Field<String>("ln"); } catch { }
            try { mn = pR.Field<String>("mn"); } catch { }
            try { pin = pR.Field<String>("pin"); } catch { }
            try { pinex = g.sToDt(pR.Field<String>("pinex")); } catch { }
            try { pinretry = g.toInt(pR.Field<String>("pinretry")); } catch { }
            try { shift = pR.Field<String>("shift"); } catch { }
            try { smock = pR.Field<String>("smock").ToString() == g.bTrue; } catch { }
        }

        /// <summary>
        /// Builds a user straight from a uString-format record or from a bare key=value list.
        /// </summary>
        public ccUser(ref ccGlobal pG, String pS) // Constructor
        {
            g = pG;
            parse(pS);            
        }

        /// <summary>
        /// Keys are compared case-sensitively with the names of enum p; unknown keys, entries
        /// without '=' and the empty entry after the trailing comma are ignored, a repeated key
        /// keeps its last value, and absent keys leave fields as they are. Example:
        /// "A1;123;fn=Ann,ln=Lee," sets fn and ln but not uid, since the IDs before the semicolons
        /// are dropped and only uid= and uid2= entries set them.
        /// </summary>
        public void parse(String pParms)
        {
            String pU = pParms;

            // With semicolons present, index 2 is taken, so the text needs at least two
            // semicolons, and anything after a third one is lost.
            if (pU.Contains(";"))
            {
                pU = pParms.Split(';')[2];  // skip uid and uid2 before the second semicolon (;)
            }

            String[] pX;

            foreach (String pN in pU.Split(','))
            {
                // Only the first "=" separates key from value, so a value may contain "=";
                // a value containing "," would split into separate entries.
                pX = pN.Split(new char[] { '=' }, 2);
                if (pX.Length > 1)
                {
                    if (pX[0] == p.admin.ToString())
                    {
                        // Booleans become true only for text equal to g.bTrue; any other value
                        // sets false instead of leaving the field.
                        admin = pX[1] == g.bTrue;
                       
                    }
                    if (pX[0] == p.cert.ToString())
                    {
                        cert = g.sToDt(pX[1]);                        
                    }
                    if (pX[0] == p.dept.ToString())
                    {
                        dept = pX[1];                        
                    }
                    if (pX[0] == p.eloc.ToString())
                    {
                        eloc = pX[1];                        
                    }
                    if (pX[0] == p.email.ToString())
                    {
                        email = pX[1];                        
                    }
                    if (pX[0] == p.ereq.ToString())
                    {
                        ereq = pX[1];                        
                    }
                    if (pX[0] == p.eret.ToString())
                    {
                        eret = pX[1];                        
                    }
                    if (pX[0] == p.estat.ToString())
                    {
                        estat = pX[1];                        
                    }
                    if (pX[0] == p.etdt.ToString())
                    {
                        etdt = g.sToDt(pX[1]);                        
                    }
                    if (pX[0] == p.fn.ToString())
                    {
                        fn = pX[1];                        
                    }
                    if (pX[0] == p.g1.ToString())
                    {
                        g1 = pX[1];                        
                    }
                    if (pX[0] == p.g2.ToString())
                    {
                        g2 = pX[1];                        
                    }
                    if (pX[0] == p.keypad.ToString())
                    {
                        keypad = pX[1] == g.bTrue;
                        
                    }
                    if (pX[0] == p.ln.ToString())
                    {
                        ln = pX[1];                        
                    }
                    if (pX[0] == p.mn.ToString())
                    {
                        mn = pX[1];                        
                    }
                    if (pX[0] == p.periodic.ToString())
                    {
                        periodic = pX[1] == g.bTrue;                       
                    }
                    if (pX[0] == p.pin.ToString())
                    {
                        pin = pX[1];                        
                    }
                    if (pX[0] == p.pinex.ToString())
                    {
                        pinex = g.sToDt(pX[1]);                        
                    }
                    if (pX[0] == p.pinretry.ToString())
                    {
                        pinretry = g.toInt(pX[1]);
                     
                    }
                    if (pX[0] == p.pw.ToString())
                    {
                        pw = pX[1];                        
                    }
                    if (pX[0] == p.pwex.ToString())
                    {
                        pwex = g.sToDt(pX[1]);                        
                    }
                    if (pX[0] == p.shift.ToString())
                    {
                        shift = pX[1];                        
                    }
                    if (pX[0] == p.smock.ToString())
                    {
                        smock = pX[1] == g.bTrue;
                                                
                    }
                    if (pX[0] == p.sms.ToString())
                    {
                        sms = pX[1];                        
                    }
                    if (pX[0] == p.uid.ToString())
                    {
                        uid = pX[1];                       
                    }
                    if (pX[0] == p.uid2.ToString())
                    {
                        uid2 = pX[1];                        
                    }
                }
            }            
        }


        /// <summary>
        /// With a record file, empty ln and fn give "", otherwise "ln, fn mn": ln Lee, fn Ann and
        /// no mn give "Lee, Ann " with a trailing space. Without a record file, an empty ln gives
        /// "Unknown ID".
        /// </summary>
        public String name
        {
            get
            {
                try
                {
                    if (File.Exists(file))
                    {
                        if (ln == "" && fn == "")
                        {
                            return "";
                        }
                        else
                        {
                            return ln + ", " + fn + " " + (mn == "" ? "" : mn);
                        }
                    }
                    else
                    {
                        return ln == "" ? "Unknown ID" : ln + (",  " == ", " + fn + " " + mn ? "" : ", " + fn + " " + mn);
                    }
                }
                catch
                {
                    // Any exception while building the name is returned as Unknown ID instead of
                    // being thrown.
                    return "Unknown ID";
                }

            }
        }

        /// <summary>
        /// Built from uid2 on every read, so changing uid2 moves where save writes and getUser
        /// reads; an empty or all-zero uid2 gives a file named just ".tid".
        /// </summary>
        public String file
        {
            get
            {
                return g.appPathUsers + uid2.TrimStart('0') + ".tid";
            }
        }

        /// <summary>
        /// Also writes the .uid pointer holding uid2 without leading zeros, but only when
        /// pLoginUIDOK is set and uid is not empty. Returns false if the folder cannot be created,
        /// otherwise whether the record file exists afterwards.
        /// </summary>
        public Boolean save(Boolean pLoginUIDOK)
        {

            if ( ! g.dirExists(g.appPathUsers))
            {
                if ( ! g.dirCreate(g.appPathUsers))
                {
                    return false;
                }                
            }

            
            // Encoded with g.enc only when g.encodeUsers is set.
            g.FileWriteAllText(file, g.encodeUsers ?  g.enc(uString) : uString);

           if (! File.Exists(file))
           {
               g.logSys("1 err saving file:" + file, "ccUser");
           } 
            
            if (uid != "")
            {
                if (pLoginUIDOK)
                {                    
                    g.FileWriteAllText(g.appPathUsers + uid + ".uid", uid2.TrimStart('0'));

                    // Logged only when the record file is missing too.
                    if ((!File.Exists(g.appPathUsers + uid + ".uid")) && (!File.Exists(file)))
                    {
                        g.logSys("2 err saving file:" + g.appPathUsers + uid + ".uid", "ccUser");
                    }
                }
            }

            return File.Exists(file);
        }

        /// <summary>
        /// Entries follow enum order and each ends with a comma; booleans use Boolean.ToString
        /// (True or False) and dates g.dtToS.
        /// </summary>
        public String uString
        {
            get
            {
                String pU = uid + ";" + uid2 + ";";
                pU += addVal(p.admin, admin.ToString());
                pU += addVal(p.cert, g.dtToS(cert));
                pU += addVal(p.dept, dept);
                pU += addVal(p.eloc, eloc);
                pU += addVal(p.email, email);
                pU += addVal(p.ereq, ereq);
                pU += addVal(p.eret, eret);
                pU += addVal(p.estat, estat);
                pU += addVal(p.etdt, g.dtToS(etdt));
                pU += addVal(p.fn, fn);
                pU += addVal(p.g1, g1);
                pU += addVal(p.g2, g2);
                pU += addVal(p.keypad, keypad.ToString());
                pU += addVal(p.ln, ln);
                pU += addVal(p.mn, mn);
                pU += addVal(p.periodic, periodic.ToString());
                pU += addVal(p.pin, pin);
                pU += addVal(p.pinex, g.dtToS(pinex));
                pU += addVal(p.pinretry, pinretry.ToString());
                pU += addVal(p.pw, pw);
                pU += addVal(p.pwex, g.dtToS(pwex));
                pU += addVal(p.shift, shift);
                pU += addVal(p.smock, smock.ToString());
                pU += addVal(p.sms, sms);
                pU += addVal(p.uid, uid);
                pU += addVal(p.uid2, uid2);
                return pU;
            }
        }

        /// <summary>
        /// Example: addVal(p.fn, "Ann") returns "fn=Ann,"; the value is not escaped.
        /// </summary>
        private String addVal(p pP, String pVal) 
        {
            return pP.ToString() + "=" + pVal + ",";
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for null and throws for text that is not a whole number.
        /// </summary>
        private int toInt(String pS)
        {
            return Convert.ToInt32(pS);
        }
    }
}
