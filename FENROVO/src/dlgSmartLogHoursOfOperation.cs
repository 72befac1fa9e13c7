/*
 * Edits one list of time ranges, built in code and seeded from the defaults record's hours and
 * hoursena. Add opens dlgHoursRange preset to 08:00-17:00 and appends the range it returns; Remove
 * drops the selected entry. OK joins the list with '^' and writes the same string and enabled flag
 * to every SmartLog that cSmartLogs loads.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Sets the hours of operation ("HH:mm-HH:mm^...", as cSmartLog keeps them) of every SmartLog at
    /// once, starting from those of the defaults; OK saves them with reload set.
    /// </summary>
    public class dlgSmartLogHoursOfOperation : Form
    {
        public dlgSmartLogHoursOfOperation(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            // The lambdas below cannot capture ref parameters, so they use these local copies
            // instead.
            cG g = pG; cDB db = pDB; cPref p = pP;
            cSmartLog def = new cSmartLogDefaults(ref pG, ref pDB, ref pP).sl;
            Text = "Hours of Operation";
            StartPosition = FormStartPosition.CenterParent;
            CheckBox cbxEna = new CheckBox { Text = "Enabled", Checked = def.hoursena, Dock = DockStyle.Top };
            ListBox lb = new ListBox { Dock = DockStyle.Fill };
            // RemoveEmptyEntries makes an empty hours string give an empty list, and "a^^b" gives
            // two entries.
            lb.Items.AddRange(def.hours.Split(new[] { '^' }, StringSplitOptions.RemoveEmptyEntries));
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            Button add = new Button { Text = "Add" }, remove = new Button { Text = "Remove" }, ok = new Button { Text = "OK" };
            add.Click += (s, e) =>
            {
                dlgHoursRange d = new dlgHoursRange(ref g, ref p, "08:00", "17:00");
                // The range is stored as start-end, for example "08:00-17:00"; ranges are not
                // checked for overlap or duplicates.
                if (d.ShowDialog(this) == DialogResult.OK) lb.Items.Add(d._todStart + "-" + d._todEnd);
            };
            remove.Click += (s, e) => { if (lb.SelectedIndex >= 0) lb.Items.RemoveAt(lb.SelectedIndex); };
            ok.Click += (s, e) =>
            {
                // Items are joined in list order, for example "08:00-12:00" and "13:00-17:00" give
                // "08:00-12:00^13:00-17:00"; an empty list gives "".
                string hours = string.Join("^", System.Linq.Enumerable.Cast<object>(lb.Items));
                foreach (cSmartLog sl in new cSmartLogs(ref g, ref db, ref p).sls)
                {
                    sl.hours = hours;
                    // Hours count as enabled only when the box is ticked and at least one range
                    // exists.
                    sl.hoursena = cbxEna.Checked && hours != "";
                    sl.reload = true;
                    sl.save("dlgSmartLogHoursOfOperation");
                }
                DialogResult = DialogResult.OK;
            };
            pnl.Controls.AddRange(new Control[] { add, remove, ok });
            Controls.Add(lb);
            Controls.Add(cbxEna);
            Controls.Add(pnl);
            ClientSize = new System.Drawing.Size(280, 260);
        }
    }
}
