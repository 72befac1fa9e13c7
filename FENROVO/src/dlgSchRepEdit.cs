/*
 * Loads a schedule by ID, or starts a new one when the ID is empty, and shows its fields plus one
 * check box per flag name. On Save it validates the name, time and days, rebuilds the vals string
 * and saves the schedule as a report. The e-mail list button writes into the schedule at once. All
 * other fields are copied into it only on Save, so cancelling after choosing lists still leaves
 * the new lists on the in-memory schedule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Edits one report schedule: name, time, week days, e-mail lists, archive folder and every
    /// on/off value (formats, archive, attachments, recipients, statuses, columns) kept in vals.
    /// </summary>
    public partial class dlgSchRepEdit : Form
    {
        private cG g;
        private cDB db;
        private cSchedule sch;
        /// <summary>
        /// Flag names are every repValues name except archiveDir and name, which have their own
        /// text boxes, followed by all repStatus and repCol names. Each name becomes both the text
        /// and the Name of a check box, and Save uses that Name as the key.
        /// </summary>
        private static readonly string[] flags = Enum.GetNames(typeof(cG.repValues)).Where(n => n != "archiveDir" && n != "name")
            .Concat(Enum.GetNames(typeof(cG.repStatus))).Concat(Enum.GetNames(typeof(cG.repCol))).ToArray();

        public dlgSchRepEdit(ref cG pG, ref cDB pDB, ref cPref pP, string pID)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            db = pDB;
            sch = pID == "" ? new cSchedule(ref g, ref db) : new cSchedule(ref g, ref db, pID);
            if (pID == "") { sch.dow = "1234567"; sch.tod = "07:00"; sch.dtlastproc = g.dtFirst; }
            tbName.Text = sch.name;
            tbTod.Text = sch.tod;
            tbDow.Text = sch.dow;
            tbArchiveDir.Text = sch.getS(cG.repValues.archiveDir);
            cbxEna.Checked = sch.ena;
            foreach (string f in flags)
                flp.Controls.Add(new CheckBox { Name = f, Text = f, Checked = sch.getB(f), AutoSize = true });
            g.tsInit(ts);
        }

        /// <summary>
        /// Makes the dialog save a new schedule with the loaded values.
        /// </summary>
        public void clone()
        {
            // An empty id matches how the constructor marks a new schedule, and the last-processed
            // time is reset as it is for a new one.
            sch.id = "";
            sch.dtlastproc = g.dtFirst;
            tbName.Text = sch.name + " (copy)";
        }

        private void btnLists_Click(object sender, EventArgs e)
        {
            dlgEmailListSelect dlg = new dlgEmailListSelect(ref g, ref db, sch.eList, false);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            sch.eList = dlg._emailLists;
            sch.elists = g.listToString(sch.eList);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tbName.Text.Trim() == "" || tbName.Text.Contains(",") || tbName.Text.Contains("=")) { g.mb("Invalid Report Name", "Error"); return; }
            // Parsing with HH:mm needs a two-digit 24-hour time, so 07:00 passes and 7:00 fails.
            // The day check allows repeats, so 115 passes.
            if (!DateTime.TryParseExact(tbTod.Text, "HH:mm", null, System.Globalization.DateTimeStyles.None, out DateTime t)) { g.mb("Time must be HH:mm", "Error"); return; }
            if (tbDow.Text == "" || tbDow.Text.Any(c => c < '1' || c > '7')) { g.mb("Week days must be day numbers 1 to 7", "Error"); return; }
            string v = g.val(cG.repValues.name, tbName.Text.Trim()) + g.val(cG.repValues.archiveDir, tbArchiveDir.Text);
            foreach (CheckBox c in flp.Controls) v += g.val(c.Name, c.Checked);
            // These sort values have no controls here. Any that were loaded are carried into the
            // rebuilt vals so a save keeps them, and empty ones are left out.
            foreach (string s in new[] { "sort1", "sort2", "sort3" }) if (sch.getS(s) != "") v += g.val(s, sch.getS(s));
            sch.vals = v;
            sch.tod = tbTod.Text;
            sch.dow = tbDow.Text;
            sch.ena = cbxEna.Checked;
            sch.eiType = cSchedule.schTyp.report;
            if (!sch.save()) { g.mb(sch.err, "Error"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
