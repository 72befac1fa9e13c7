/*
 * Talks to one SmartLog over the sync port once the dialog is shown, and puts each line it sends
 * back into a read-only text box that Save can write to disk. The constructor loads the SmartLog
 * record by id and builds the title from the mode. The Shown handler then runs get, which issues a
 * fixed sequence of commands through cmd and reads each reply from ipf.rcvS. Save writes the lines
 * the text box holds, including the "None" placeholder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Reads the SmartLog's logs (system, history and barcode logs, per date), its transactions, or
    /// its operator IDs over port 909 and lists them; Save writes the list to a text file.
    /// </summary>
    public class dlgSmartLogDownloads : Form
    {
        /// <summary>
        /// The mode picks which branch of get runs and the first word of the title, which
        /// btnSave_Click reuses in the file name.
        /// </summary>
        public enum downloadMode { downloadLogs, downloadTXs, downloadIDs }

        private cG g;
        private cSmartLog sl;
        private ccIPFns ipf;
        /// <summary>
        /// WordWrap is off, so each received record stays on one visual line and each text box line
        /// saves as one file line.
        /// </summary>
        private TextBox tb = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, ReadOnly = true, Dock = DockStyle.Fill };

        public dlgSmartLogDownloads(ref cG pG, ref cDB pDB, ref cPref pP, string pID, downloadMode pMode)
        {
            g = pG;
            sl = new cSmartLog(ref pG, ref pDB, ref pP, pID);
            ipf = new ccIPFns(ref pG);
            // The title is the mode word, " - ", then sl.lip, for example "Logs - ...";
            // btnSave_Click takes everything before the first space.
            Text = (pMode == downloadMode.downloadLogs ? "Logs" : pMode == downloadMode.downloadTXs ? "Transactions" : "IDs") + " - " + sl.lip;
            StartPosition = FormStartPosition.CenterParent;
            tb.Font = g.fontConsolas;
            Button save = new Button { Text = "Save As...", Dock = DockStyle.Bottom };
            save.Click += btnSave_Click;
            Controls.Add(tb);
            Controls.Add(save);
            ClientSize = new System.Drawing.Size(640, 400);
            // get runs on the UI thread inside Shown, so the form is already visible with the wait
            // cursor and stays unresponsive until every socket call has returned.
            Shown += (s, e) => { g.cursorWait(this); tb.Lines = get(pMode).ToArray(); g.cursorArrow(this); };
        }
        private List<string> get(downloadMode pMode)
        {
            List<string> l = new List<string>();
            if (pMode == downloadMode.downloadIDs)
            {
                // usercount builds the tester's list; usersget returns it three at a time from the index given, "No IDS" after the last
                if (cmd(ccDataTypes.ipCMD.usercount, ""))
                    for (int i = 0; cmd(ccDataTypes.ipCMD.usersget, i.ToString()) && ipf.rcvS != "No IDS"; i += 3)
                        foreach (string u in ipf.rcvS.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                            l.Add(u);
            }
            else if (pMode == downloadMode.downloadTXs)
            {
                // txgetlist answers the count of waiting transactions (or E), txget i one of them as "file|encrypted record"
                int n = cmd(ccDataTypes.ipCMD.txgetlist, "") ? g.toInt(ipf.rcvS) : 0;
                // The loop stops at the first failed txget, so later transactions are not tried.
                for (int i = 0; i < n && cmd(ccDataTypes.ipCMD.txget, i.ToString()); i++)
                {
                    string[] v = ipf.rcvS.Split('|');
                    // A reply without '|' is skipped, and anything after a second '|' is ignored.
                    if (v.Length > 1)
                        l.Add(new cCipher()._dec(v[1]));
                }
            }
            else
                foreach (string typ in new[] { "s", "h", "b" })
                {
                    // Types are read in the order s, h, b. A failed logDates or a "none" reply
                    // skips that type without adding a header.
                    if (!cmd(ccDataTypes.ipCMD.logDates, typ) || ipf.rcvS == "none")
                        continue;
                    foreach (string dt in ipf.rcvS.Split(','))
                    {
                        // The header goes in before logGet, so a date whose fetch fails still
                        // shows its header with no lines under it.
                        l.Add("[" + dt + " " + typ + "log]");
                        if (!cmd(ccDataTypes.ipCMD.logGet, dt + "|" + typ))
                            continue;
                        // logGetNext repeats until a call fails or the reply is "logend"; the
                        // "logend" marker itself is not listed.
                        while (cmd(ccDataTypes.ipCMD.logGetNext, "") && ipf.rcvS != "logend")
                            l.Add(ipf.rcvS);
                    }
                }
            // An empty result becomes a single "None" line, so neither the box nor a saved file is
            // ever empty.
            if (l.Count == 0)
                l.Add("None");
            return l;
        }
        private bool cmd(ccDataTypes.ipCMD pCMD, string pDat)
        {
            // An empty pDat selects the sockSR overload that sends no data. Both overloads go to
            // sl.ip on g.slpPortSync, and the bool tells get whether it may read ipf.rcvS.
            return pDat == "" ? ipf.sockSR(pCMD, sl.ip, g.slpPortSync) : ipf.sockSR(pCMD, pDat, sl.ip, g.slpPortSync);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog d = new SaveFileDialog { Filter = "Text Files|*.txt", FileName = sl.ip + "_" + Text.Split(' ')[0] + ".txt" };
            if (d.ShowDialog(this) != DialogResult.OK)
                return;
            // A write error is shown in a message box, and the dialog stays open.
            try { File.WriteAllLines(d.FileName, tb.Lines); }
            catch (Exception ex) { g.mb(ex.Message, "Error"); }
        }
    }
}
