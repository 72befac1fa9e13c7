/*
 * Builds a cShift from the given name, which is empty for a new shift. The fields are filled from
 * that shift, or from the defaults 00:00, 23:59 and all days. Days are picked in a separate dialog
 * and held in dow until Save. Save validates the fields, copies them into the shift and saves it.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Adds a shift (or edits the named one): name, start, end and days, saved to tsd_shift.
    /// </summary>
    public partial class dlgShiftEdit : Form
    {
        private cG g;
        private cPref p;
        private cDB db;
        private cShift shift;
        private string dow = "1234567";

        public dlgShiftEdit(ref cG pG, ref cPref pP, ref cDB pDB, string pName)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            p = pP;
            db = pDB;
            shift = new cShift(ref g, ref db, pName);
            tbName.Text = pName;
            // An existing shift's name is locked. Save also uses this read-only flag to decide
            // whether to check for a duplicate name.
            tbName.ReadOnly = pName != "";
            todStart._init(ref g, ref p, ctrlTOD.minuteInterval.oneMinute);
            todEnd._init(ref g, ref p, ctrlTOD.minuteInterval.oneMinute);
            todStart.value = pName == "" ? "00:00" : shift.ts;
            todEnd.value = pName == "" ? "23:59" : shift.te;
            if (pName != "") dow = shift.dow;
            lDays.Text = g.dowNosToNamesShort(dow);
        }

        private void btnDays_Click(object sender, EventArgs e)
        {
            dlgDOW d = new dlgDOW(ref g, dow, tbName.Text + " Days");
            if (d.ShowDialog(this) != DialogResult.OK) return;
            dow = d._dow;
            lDays.Text = g.dowNosToNamesShort(dow);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            if (name == "") { g.mb("Enter a Shift name", "Error"); return; }
            if (!tbName.ReadOnly && new cShifts(ref g, ref db).shiftExists(name)) { g.mb("Shift " + name + " already exists", "Error"); return; }
            // dow starts as all days or as the shift's saved days, so an empty value can only come
            // from the shift or from the days dialog.
            if (dow == "") { g.mb("No Days Selected", "Error"); return; }
            shift.name = name;
            shift.ts = todStart.value;
            shift.te = todEnd.value;
            shift.dow = dow;
            if (!shift.save()) { g.mb(shift.err, "Error"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
