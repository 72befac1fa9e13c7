/*
 * Collects a backup schedule entry made of a time of day, a set of weekdays and a target folder.
 * The folder goes into sch.vals. The caller's cSchedule is written only on Save, so closing any
 * other way leaves it unchanged. The defaults are 01:00, all seven days and the auto-backup path.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// A new backup time: time of day, days and the backup folder (sch.vals).
    /// </summary>
    public partial class dlgAutoBackup : Form
    {
        private cG g;
        private cPref p;
        private cSchedule sch;
        /// <summary>
        /// Weekdays are held as a string of day digits; it starts with all seven and is replaced
        /// only by an accepted dlgDOW result.
        /// </summary>
        private string dow = "1234567";

        public dlgAutoBackup(ref cG pG, ref cPref pP, ref cSchedule pSch)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            sch = pSch;
            tod._init(ref g, ref p, ctrlTOD.minuteInterval.oneMinute);
            tod.value = "01:00";
            lDays.Text = g.dowNosToNamesShort(dow);
            lDir.Text = g.appPathAutoBackup;
        }

        private void btnDays_Click(object sender, EventArgs e)
        {
            dlgDOW d = new dlgDOW(ref g, dow, "");
            if (d.ShowDialog(this) != DialogResult.OK) return;
            dow = d._dow;
            lDays.Text = g.dowNosToNamesShort(dow);
        }

        private void btnDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog d = new FolderBrowserDialog();
            d.Description = "Select Backup Location";
            // The browser starts at the current folder only if that folder still exists.
            if (g.dirExists(lDir.Text)) d.SelectedPath = lDir.Text;
            if (d.ShowDialog(this) != DialogResult.OK) return;
            // The label text is the value btnSave_Click stores, so the path is kept exactly as
            // dirFix returns it.
            lDir.Text = g.dirFix(d.SelectedPath);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty day string is refused before any field of sch is touched.
            if (dow == "") { g.mb("No Days Selected", "Error"); return; }
            sch.tod = tod.value;
            sch.dow = dow;
            sch.vals = lDir.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
