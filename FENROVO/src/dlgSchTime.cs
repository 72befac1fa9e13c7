/*
 * Edits the time and days of a cSchedule passed by reference and writes tod and dow back into that
 * same object only when Save succeeds. The caller reads them from its own reference afterwards.
 * The picker starts on today's date at the schedule's time, or at midnight when none is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Sets the time of day (HH:mm) and week days (day numbers 1-7) of one schedule entry.
    /// </summary>
    public partial class dlgSchTime : Form
    {
        private cG g;
        private cSchedule sch;

        public dlgSchTime(ref cG pG, ref cPref pP, ref cSchedule pSch)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            sch = pSch;
            dtp.Value = g.tod(DateTime.Now, sch.tod == "" ? "00:00" : sch.tod);
            for (int i = 1; i <= 7; i++)
                flp.Controls.Add(new CheckBox { Name = i.ToString(), Text = g.dowNosToNamesShort(i.ToString()), AutoSize = true, Checked = sch.id == "" || sch.dow.Contains(i.ToString()) });
            g.tsInit(ts);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Boxes are named 1 to 7 and added in that order, so ticking 1, 3 and 5 gives "135".
            string dow = string.Concat(flp.Controls.Cast<CheckBox>().Where(c => c.Checked).Select(c => c.Name));
            if (dow == "") { g.mb("Select one or more days", "Nothing Selected"); return; }
            sch.tod = dtp.Value.ToString("HH:mm");
            sch.dow = dow;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
