/*
 * Builds its own list box and OK button in code and shows the given days newest first, each
 * formatted with g.dtDay. The sorted copy named dates keeps the same order as the list items, so a
 * selected index maps straight back to its DateTime.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Lists the days that have system log files; the chosen day is in _dt after OK.</summary>
    public class dlgLogDateSelect : Form
    {
        public DateTime _dt;
        private ListBox lb = new ListBox();

        public dlgLogDateSelect(ref cG g, List<DateTime> pDates, Control pParent)
        {
            Text = "Select Log Date";
            StartPosition = FormStartPosition.CenterParent;
            // Sorting a copy leaves the caller's list unchanged.
            List<DateTime> dates = new List<DateTime>(pDates);
            dates.Sort();
            dates.Reverse();
            foreach (DateTime d in dates)
                lb.Items.Add(d.ToString(g.dtDay));
            lb.Dock = DockStyle.Fill;
            // Setting DialogResult on a modal form closes it. When nothing is selected, a
            // double-click does nothing.
            lb.DoubleClick += (s, e) => { if (lb.SelectedIndex >= 0) { _dt = dates[lb.SelectedIndex]; DialogResult = DialogResult.OK; } };
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => { if (lb.SelectedIndex >= 0) { _dt = dates[lb.SelectedIndex]; DialogResult = DialogResult.OK; } };
            Controls.Add(lb);
            Controls.Add(ok);
            ClientSize = new System.Drawing.Size(200, 260);
        }
    }
}
