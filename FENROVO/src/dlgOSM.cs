/*
 * Shows one day's process log in a grid, adding to each process a description looked up from a
 * tab-separated name/description file. Changing the date picker runs load again, which rebuilds
 * the lookup and the table from scratch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Operating System Monitor report: the day's osm log (cBWOSM) with each process's description
    /// from appPath + "procs.txt" (name TAB description).
    /// </summary>
    public partial class dlgOSM : Form
    {
        private cG g;
        private cDB db;
        private cPref p;

        public dlgOSM(ref cG pG, ref cDB pDB, ref cPref pP, DateTime pDay)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            // Assigning Value raises ValueChanged when the value differs, and that handler also
            // calls load.
            dtp.Value = pDay;
            load();
        }

        private void load()
        {
            Dictionary<string, string> desc = new Dictionary<string, string>();
            string procs = g.appPath + "procs.txt";
            if (g.FileExists(procs))
            {
                foreach (string l in g.FileReadAllLines(procs, cG.threadType.ui, this))
                {
                    string[] s = l.Split('\t');
                    // Keys are lowercased so the lookup ignores case. Lines that do not split into
                    // exactly two fields are skipped, and a later duplicate name overwrites an
                    // earlier one.
                    if (s.Length == 2) desc[s[0].ToLower()] = s[1];
                }
            }
            DataTable dt = new DataTable();
            foreach (string c in "Time,PID,Process,Memory MB,Description".Split(',')) dt.Columns.Add(c);
            // The file name carries the picker's day as a two-digit year, month and day.
            string file = g.appPathLog + "osm." + dtp.Value.ToString("yyMMdd") + ".log";
            if (g.FileExists(file))
            {
                foreach (string l in g.FileReadAllLines(file, cG.threadType.ui, this))
                {
                    string[] s = l.Split('\t');
                    // The first four fields are time, PID, process and memory. Shorter lines are
                    // skipped and any fields after the fourth are ignored.
                    if (s.Length < 4) continue;
                    string d;
                    desc.TryGetValue(s[2].ToLower(), out d);
                    // If the process has no description, TryGetValue leaves d null, and the cell
                    // gets an empty string.
                    dt.Rows.Add(s[0], s[1], s[2], s[3], d ?? "");
                }
            }
            dg.DataSource = dt;
            lCount.Text = dt.Rows.Count.ToString() + " entries";
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            load();
        }
    }
}
