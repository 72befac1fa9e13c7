/*
 * Records leave of the chosen type for one operator on every day from the start date to the end
 * date, both days included. The title shows the operator's lnf from cOp. The types come from
 * cLeaveTypes, and the first type is preselected. Save checks the type and the order of the dates,
 * then calls cOpLeave.save once for each day.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Adds leave of one type for each day from the start to the end date of one operator.
    /// _new tells the caller that leave was written.
    /// </summary>
    public partial class dlgLeaveAdd : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private string id;
        public bool _new = false;

        public dlgLeaveAdd(ref cG pG, ref cDB pDB, ref cPref pP, string pID)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            id = pID;
            Text = new cOp(ref g, ref db, id, 1).lnf + " - Add Leave Time";
            cbType.Items.AddRange(new cLeaveTypes(ref g, ref db).leaveTypes.ToArray());
            if (cbType.Items.Count > 0) cbType.SelectedIndex = 0;
            dtpStart.Value = DateTime.Now;
            dtpEnd.Value = DateTime.Now;
        }
        private void dlgLeaveAdd_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbType.Text == "") { g.mb("Select a Leave Type", "Error"); return; }
            // Only the dates are compared and the times are ignored, so a start and end on the
            // same day are accepted.
            if (dtpEnd.Value.Date < dtpStart.Value.Date) { g.mb("End Date is before Start Date", "Error"); return; }
            cOpLeave ol = new cOpLeave(ref g, ref db, id);
            // A start and end two days apart give three calls. Each day is passed through g.dt2359
            // before it is saved.
            for (DateTime d = dtpStart.Value.Date; d <= dtpEnd.Value.Date; d = d.AddDays(1))
            {
                // A failure stops the loop, and the days already saved stay written.
                if (!ol.save(g.dt2359(d), cbType.Text)) { g.mb(ol.err, "Error"); return; }
                // _new is set after the first successful day, so the caller learns of partial
                // writes even when a later day fails.
                _new = true;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
