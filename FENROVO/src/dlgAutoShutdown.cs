/*
 * Collects a shutdown schedule entry made of a time of day, weekdays and a restart delay. The
 * delay is read from a second time control as an HH:mm value and stored in sch.vals. The caller's
 * cSchedule is written only on Save.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// A new shutdown / restart time: time of day, days and the restart delay (sch.vals).
    /// </summary>
    public partial class dlgAutoShutdown : Form
    {
        private cG g;
        private cPref p;
        private cSchedule sch;
        private string dow = "1234567";

        public dlgAutoShutdown(ref cG pG, ref cPref pP, ref cSchedule pSch)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            sch = pSch;
            tod._init(ref g, ref p, ctrlTOD.minuteInterval.oneMinute);
            todDuration._init(ref g, ref p, ctrlTOD.minuteInterval.oneMinute);
            tod.value = "02:00";
            // The default delay is 00:01, one minute; the control steps in whole minutes.
            todDuration.value = "00:01";
            lDays.Text = g.dowNosToNamesShort(dow);
        }

        private void btnDays_Click(object sender, EventArgs e)
        {
            dlgDOW d = new dlgDOW(ref g, dow, "");
            if (d.ShowDialog(this) != DialogResult.OK) return;
            // The days are replaced only when dlgDOW returns OK; cancelling keeps the earlier
            // selection.
            dow = d._dow;
            lDays.Text = g.dowNosToNamesShort(dow);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty day string is refused before sch is changed.
            if (dow == "") { g.mb("No Days Selected", "Error"); return; }
            sch.tod = tod.value;
            sch.dow = dow;
            sch.vals = todDuration.value;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
