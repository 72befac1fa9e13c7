/*
 * Runs the system arp -a command once, at construction, and parses its table into three parallel
 * lists of IP, MAC and type. The lists are kept index-aligned so that getIP can map a MAC back to
 * its IP. If the command cannot start, err holds the reason and the lists stay empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace FENROVO {
    public class cARP {
        private cG g;
        public string err = "";
        public List<string> ips = new List<string>();
        public List<string> macs = new List<string>();
        public List<string> type = new List<string>();
        public cARP(ref cG pG) {
            g = pG;
            string arpOut = getARPResult();
            arpOut = arpOut.Replace(g.crlf, "\n");
            // Collapsing repeated spaces lets a single-space split yield a fixed number of parts
            // per table row.
            while (arpOut.Contains("  ")) { arpOut = arpOut.Replace("  ", " "); }
            foreach (string l in arpOut.Split('\n')) {
                string[] parts = l.Split(' ');
                // Only lines that split into exactly five parts are kept, with parts 1 to 3 read
                // as IP, MAC and type. Any other line is skipped.
                if (parts.Length != 5) { continue; }
                ips.Add(parts[1]);
                macs.Add(parts[2]);
                type.Add(parts[3]);
            }

        }

        public string getIP(string pMAC) {
            // The MAC must match exactly, case included. The first match wins, and an unknown MAC
            // gives an empty string.
            int n = this.macs.IndexOf(pMAC);
            if (n < 0) { return ""; } else return this.ips[n];
        }



        private string getARPResult() {
            string processOut = "";
            try {
                Process process = Process.Start(new ProcessStartInfo("arp", "-a"){ CreateNoWindow = true, UseShellExecute = false, RedirectStandardOutput = true });
                processOut = process.StandardOutput.ReadToEnd();
                process.Close();
            }
            catch (Exception ex) {
                err = "Unable to access 'arp -a' output\n\n" + ex.Message;
            }
            return processOut;
        }

    }
}
