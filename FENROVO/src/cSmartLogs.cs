/*
 * Keeps a list of the SmartLog units stored in tsd_smartlog and pushes operator records to one
 * unit over a socket on port 909. opsUpload loads the unit by id and checks its version to choose
 * between batched file uploads and one userupdate per operator. It filters operators by the unit's
 * department, shift and group 1 lists when access filtering is on, sends them, then reads back
 * location, MAC, version and serial details and saves them with a monitor record. Each socket step
 * goes through isOnLine, so a failed exchange becomes an exception that opsUpload stores in err.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlServerCe;

namespace FENROVO
{
    // SmartLogs
    public class cSmartLogs
    {
        // General
        private cG g;
        private cDB db;
        private cPref p;
        public List<cSmartLog> sls = new List<cSmartLog>();
        public DataSet.smartLogsDataTable dt;
        // Sync
        private string maxSyncID = "";
        private string slSyncID = "";
        private List<cOp> opUpload;
        private bool bIPV6 = false;
        private int portSync = 909;
        /// <summary>
        /// Created on first use by opsDelete or opsUpload and reused after that; its rcvS holds the
        /// reply to the latest exchange.
        /// </summary>
        private ccIPFns ipf;
        private cSmartLog sl;
        public string err = "";
        /// <summary>
        /// True as soon as any listed unit has macloc set; false for an empty list.
        /// </summary>
        public bool macloc
        {
            get
            {
                foreach (cSmartLog sl in sls)
                { if (sl.macloc) { return true; } }
                return false;
            }
        }
        /// <summary>
        /// Creates a list of active SmartLogs
        /// </summary>
        public cSmartLogs(ref cG pG, ref cDB pDB, ref cPref pP, bool pGetSLList)
        {
            g = pG;
            db = pDB;
            p = pP;
            if (pGetSLList)
            { _refreshList(); }
        }
        public cSmartLogs(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            _refreshList();
        }
        public List<cSmartLog> slMacs()
        {
            List<cSmartLog> l = new List<cSmartLog>();
            // Each match is reloaded by id into a new cSmartLog, so the returned objects are
            // separate from those held in sls.
            foreach (cSmartLog sl in sls)
            {
                if (sl.macloc)
                { l.Add(new cSmartLog(ref g, ref db, ref p, sl.id)); }
            }
            return l;
        }
        public cSmartLog getSLByLoc(string pLoc)
        {
            foreach(cSmartLog sl in sls)
            { if (g.lcTrim(sl.loc) == g.lcTrim(pLoc)) { return sl; } }
            return null;
        }
        public void _refreshList()
        {
            dt = new DataSet.smartLogsDataTable();
            // Any failure while filling or loading ends the loop quietly, leaving whatever was
            // added so far.
            try
            {
                db.getDA("select * from tsd_smartlog order by loc").Fill(dt);
                // sls is not cleared first, so each call appends another object per row to what is
                // already there.
                foreach (DataSet.smartLogsRow r in dt.Rows)
                { sls.Add(new cSmartLog(ref g, ref db, ref p, r.id)); }
            }
            catch { }
        }
        public bool isOnLine(bool pOnLine)
        {
            // Turns a false result from ipf.sockSR into an exception, so callers can chain socket
            // steps and stop at the first failure.
            if (!pOnLine)
            { throw new Exception("Timeout"); }
            return true;
        }
        public bool opsDelete(string pSLID)
        {
            if (ipf == null) { ipf = new ccIPFns(ref g); }
            sl = new cSmartLog(ref g, ref db, ref p, pSLID);
            isOnLine(ipf.sockSR(ccDataTypes.ipCMD.idSyncDeleteGet, sl.ip, portSync));
            string delSyncID = ipf.rcvS;
            string maxSyncID = db.sel("select max(syncid) from tsd_opd");
            if (delSyncID == maxSyncID)
            { return true; }
            return true;
        }
        public bool opsUpload(string pSLID, List<cOp> pOPs, bool pReload)
        {
            err = "";
            try
            {
                if (ipf == null) { ipf = new ccIPFns(ref g); }
                sl = new cSmartLog(ref g, ref db, ref p, pSLID);
                if (!g.isIPValid(sl.ip)) { throw new Exception("Invalid IP address: " + sl.ip); }
                if (pReload) { sl.reload = true; }
                // Units not flagged for reload, and not forced by pReload, are left untouched and
                // count as success.
                if (!sl.reload) { return true; }
                isOnLine(ipf.sockSR(ccDataTypes.ipCMD.verslp, sl.ip, portSync));
                // A version reply whose digits start with 6 keeps the one-by-one path. Any other
                // version asks the unit through the ipv6 command and sets bIPV6 from its answer.
                string v = g.trimNonNumeric(ipf.rcvS, true, true);
                if (!v.StartsWith("6"))
                {
                    try
                    {
                        ipf.sockSR(ccDataTypes.ipCMD.ipv6, sl.ip, portSync);
                        bIPV6 = g.isTrue(ipf.rcvS);
                    }
                    catch { bIPV6 = false; }
                    bIPV6 = g.isTrue(ipf.rcvS);
                }
                else { bIPV6 = false; }

                // Get sync id
                isOnLine(ipf.sockSR(ccDataTypes.ipCMD.idSyncGet, sl.ip, portSync));
                slSyncID = sl.reload ? "" : ipf.rcvS;
                maxSyncID = db.sel("select max(syncid) from tsd_op");
                if (slSyncID == maxSyncID && !sl.reload)
                { return true; }
                // Create tempTable List
                opUpload = new List<cOp>();
                // Handle Filtering

                // Department
                if (sl.opacdept + sl.opacshift + sl.opacg1 + sl.opacg2 == "" || !sl.opacena)
                {
                    foreach (cOp op in pOPs)
                    { opUpload.Add(op); }
                }
                else
                {
                    // Department Select
                    if (sl.opacdept != "")
                    {
                        // Lists are split on ^, and an operator is kept only if its dept exactly
                        // matches one item; for example, opacdept "A^B" keeps operators in A or B.
                        List<string> items = g.stringToList(sl.opacdept, "^");
                        foreach (cOp op in pOPs)
                        {
                            if (items.Contains(op.dept))
                            { opUpload.Add(op); }
                        }
                    }
                    else
                    { opUpload = new List<cOp>(pOPs); }
                    // Shift Select
                    if (sl.opacshift != "")
                    {
                        // Each further filter works on what the previous one kept, so an operator
                        // must match every non-empty list.
                        List<cOp> oppts = new List<cOp>();
                        foreach (cOp op in opUpload)
                        { oppts.Add(op); }
                        opUpload.Clear();
                        List<string> items = g.stringToList(sl.opacshift, "^");
                        foreach (cOp op in oppts)
                        {
                            if (items.Contains(op.shift))
                            { opUpload.Add(op); }
                        }
                    }
                    // G1 Select
                    if (sl.opacg1 != "")
                    {
                        List<cOp> oppts = new List<cOp>();
                        foreach (cOp op in opUpload)
                        { oppts.Add(op); }
                        opUpload.Clear();
                        List<string> items = g.stringToList(sl.opacg1, "^");
                        foreach (cOp op in oppts)
                        {
                            if (items.Contains(op.g1))
                            { opUpload.Add(op); }
                        }
                    }

                }
                // Code begin
                if (sl.reload)
                {
                    isOnLine(ipf.sockSR(ccDataTypes.ipCMD.userclear, sl.ip, portSync, 5000));
                }
                // Each entry is syncid~uString, so sorting orders the sends by sync id as text.
                // The last one sent gives the sync id stored on the unit.
                List<string> items1 = new List<string>();
                foreach (cOp op in opUpload)
                { items1.Add(op.syncid + "~" + op.uString); }
                items1.Sort();
                string lastSyncID = "";
                string[] dataItems = new string[] { };
                if (bIPV6)
                {
                    // Operators are gathered 50 at a time. Each full batch is joined with *, sent
                    // as opUpload.txt, and followed after a 100 ms pause by the sync id of the
                    // batch's last operator. With 120 operators, batches end at i = 49 and 99, and
                    // the remaining 20 go out after the loop.
                    int iToTal = 50;
                    string txtOp = "";
                    List<string> uStrings = new List<string>();
                    for (int i = 0; i < opUpload.Count; i++)
                    {
                        uStrings.Add(opUpload[i].uString);
                        if (uStrings.Count == iToTal)
                        {
                            txtOp = g.listToString(uStrings, "*");
                            isOnLine(ipf.sockSR(ccDataTypes.ipCMD.apiv6, "file|opUpload.txt|" + txtOp, sl.ip, portSync));
                            System.Threading.Thread.Sleep(100);
                            isOnLine(ipf.sockSR(ccDataTypes.ipCMD.idSyncSet, opUpload[i].syncid, sl.ip, portSync));
                            g.logIt(cG.sysLogType.debug, cG.threadType.slsync, this, "syncOpAddUpdate", "Upload " + i.ToString() + " of " + opUpload.Count.ToString() + " Operators");
                            uStrings.Clear();
                        }
                    }
                    txtOp = g.listToString(uStrings, "*");
                    isOnLine(ipf.sockSR(ccDataTypes.ipCMD.apiv6, "file|opUpload.txt|" + txtOp, sl.ip, portSync));
                    System.Threading.Thread.Sleep(100);
                    isOnLine(ipf.sockSR(ccDataTypes.ipCMD.idSyncSet, opUpload[opUpload.Count - 1].syncid, sl.ip, portSync));
                    g.logIt(cG.sysLogType.debug, cG.threadType.slsync, this, "syncOpAddUpdate", "Upload Complete " + opUpload.Count.ToString() + " Operators");
                }
                else
                {
                    foreach (string item in items1)
                    {
                        dataItems = item.Split(new Char[] { '~' });
                        // Items that do not split into exactly two parts are skipped and do not
                        // move lastSyncID.
                        if (dataItems.Length == 2)
                        {
                            lastSyncID = dataItems[0];
                            isOnLine(ipf.sockSR(ccDataTypes.ipCMD.userupdate, dataItems[1], sl.ip, portSync));
                        }
                    }
                    // Sent once after the loop; if nothing was sent, lastSyncID is still empty.
                    isOnLine(ipf.sockSR(ccDataTypes.ipCMD.idSyncSet, lastSyncID, sl.ip, portSync));
                }
                // Get Basic Information
                isOnLine(ipf.sockSR(ccDataTypes.ipCMD.statuspref, sl.ip, portSync));
                // Pipes become commas before the keyed values are read with g.getS.
                ipf.rcvS = ipf.rcvS.Replace('|', ',');
                sl.loc = g.getS(ipf.rcvS, "locationName");
                sl.mac = g.macAddDashes(g.getS(ipf.rcvS, "NetworkMACAddress"));
                sl.ver = g.getS(ipf.rcvS, "clientVer");
                // Leading zeros are dropped before the check, so a version 06.2 counts as starting
                // with 6 and gives Pro; any other version gives SL7.
                sl.model = sl.ver.TrimStart(new Char[] { '0' }).StartsWith("6") ? "Pro" : "SL7";
                isOnLine(ipf.sockSR(ccDataTypes.ipCMD.statusinfo, sl.ip, portSync));
                ipf.rcvS = ipf.rcvS.Replace('|', ',');
                sl.footplatever = g.getS(ipf.rcvS, "footPlateVersion");
                sl.sn = g.getS(ipf.rcvS, "SLP SN");
                // Saved as false, so later calls return early at the reload check unless pReload
                // is set.
                sl.reload = false;
                sl.save("ID Sync");
                cSmartLogMonitor slm = new cSmartLogMonitor(ref g, ref db, ref p, sl);
                slm.dtstatus = g.dtNow;
                // Both counts report the number of operators sent only when the matching login
                // option is on; otherwise they are 0.
                slm.id2count = sl.loginid2 ? opUpload.Count.ToString() : "0";
                slm.idcount = sl.loginid ? opUpload.Count.ToString() : "0";
                slm.save();
            }
            catch (Exception e)
            { err = e.Message; }
            return err == "";
        }
    }
}
