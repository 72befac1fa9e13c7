/*
 * Builds the operator status grid: _refresh asks cRepOpsESDStatus for each operator's status as of
 * now, filter deletes rows from that table in place, and the grid binds to what remains. summary
 * then counts the same rows into the two labels. _init must run first, because it supplies the g,
 * db and p objects every other method uses and sets isLoaded, without which _refresh does nothing.
 * The filter and hours buttons change stored preferences and then reload from scratch, while the
 * stats button only recounts the rows already loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// The Operator Status page: each operator's ESD test status now (cRepOpsESDStatus), cut
    /// down by the status filter (schedule "9999", set in dlgOpStatusFilter) and by the hours
    /// range, with the statistics chosen in dlgStats and each operator's test history.
    /// </summary>
    public partial class ucOpStatus : UserControl
    {
        private cG g;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Replaced on every refresh; filter and summary both work on its dt table after rows have
        /// been removed from it.
        /// </summary>
        private cRepOpsESDStatus rep;
        public bool isLoaded = false;
        /// <summary>
        /// Stays false until the first binding so dgInit runs once; later refreshes keep the grid
        /// setup and only reset column visibility.
        /// </summary>
        private bool colsInit = false;
        /// <summary>
        /// Used as the preference key for the hours range, stored as "start,end" times of day, or
        /// empty for none.
        /// </summary>
        private enum valType { opStatusHours }

        public ucOpStatus()
        {
            InitializeComponent();
        }
        /// <summary>
        /// No debug controls on this page.
        /// </summary>
        public void _debugVis() { }
        /// <summary>
        /// Called each time the page is shown and after polling, so it reloads every time.
        /// </summary>
        public void _init(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            g = pG;
            db = pDB;
            p = pP;
            if (!isLoaded)
            {
                g.initUserControl(this);
                Name = pName;
                g.tsInit(ts);
                colsInit = false;
                isLoaded = true;
            }
            _refresh();
        }
        public void _refresh()
        {
            if (!isLoaded) return;
            g.cursorWait(this);
            rep = new cRepOpsESDStatus(ref g, ref db, ref p);
            rep.getStatus(DateTime.Now, false);
            // Filtering comes before binding so the grid and the counts in summary see only the
            // kept rows.
            filter();
            rep.dt.DefaultView.Sort = "lnf asc";
            dg.DataSource = rep.dt;
            if (!colsInit)
            {
                g.dgInit(dg);
                colsInit = true;
            }
            g.colTextDG(ref dg);
            // Hides every column and then shows the listed ones, so columns such as color and
            // statuscode stay hidden.
            g.dgColsVisibleSet(dg, g.dgColNames(dg, ","), false);
            g.dgColsVisibleSet(dg, "lnf,opid,opid2,statusstr,dt,dtexp,loc,dept,shift,g1,g2,req,cert", true);
            g.dgFillLastVisibleCol(dg);
            summary();
            g.cursorArrow(this);
        }
        /// <summary>
        /// Drops the rows the status filter or the hours range leaves out. An empty list or no
        /// ticked status filters nothing; the hours range applies only to tested rows.
        /// </summary>
        private void filter()
        {
            cSchedule sch = new cSchedule(ref g, ref db, "9999");
            // Any ticked status shows as "true" somewhere in the schedule's vals, and that
            // switches the status checks below on.
            bool anyStatus = g.nvl(sch.vals).ToLower().Contains("true");
            DateTime hs = DateTime.MinValue, he = DateTime.MaxValue;
            string[] h = p.get(valType.opStatusHours).Split(',');
            if (h.Length == 2)
            {
                hs = g.dt0000(DateTime.Now).Add(TimeSpan.Parse(h[0]));
                he = g.dt0000(DateTime.Now).Add(TimeSpan.Parse(h[1]));
                // A range that wraps midnight starts the day before: with 22:00,06:00 the start
                // moves back one day, so the window runs from last night's 22:00 to this morning's
                // 06:00.
                if (he <= hs) hs = hs.AddDays(-1);
            }
            // Runs from the last row down so RemoveAt does not shift the rows still to be checked.
            for (int i = rep.dt.Rows.Count - 1; i >= 0; i--)
            {
                DataSet.opESDStatusRow r = rep.dt[i];
                // Each list filters only when it has entries, and a row must pass all five.
                bool show = inList(sch.filterDept, r["dept"]) && inList(sch.filterShift, r["shift"]) && inList(sch.filterG1, r["g1"])
                    && inList(sch.filterG2, r["g2"]) && inList(sch.filterSL, r["ip"]);
                if (show && anyStatus)
                {
                    switch (r.statuscode)
                    {
                        case "P": show = g.getB(sch.vals, cG.repStatus.Pass); break;
                        case "F": show = g.getB(sch.vals, r.statusstr == "Fail Low" ? cG.repStatus.FailLow : cG.repStatus.FailHigh); break;
                        case "N": show = g.getB(sch.vals, cG.repStatus.NotTested); break;
                        case "L": show = g.getB(sch.vals, cG.repStatus.Leave); break;
                        case "C": show = g.getB(sch.vals, cG.repStatus.CertExpired); break;
                        // A tick on either Not Required or Periodic keeps these rows.
                        case "Q": show = g.getB(sch.vals, cG.repStatus.NotReq) || g.getB(sch.vals, cG.repStatus.Periodic); break;
                        case "I": show = g.getB(sch.vals, cG.repStatus.NCI); break;
                        // Any code not listed above is counted as Never Tested.
                        default: show = g.getB(sch.vals, cG.repStatus.NeverTested); break;
                    }
                }
                if (show && r["dt"] != DBNull.Value && (r.dt < hs || r.dt > he)) show = false;
                if (!show) rep.dt.Rows.RemoveAt(i);
            }
        }
        private static bool inList(System.Collections.Generic.List<string> pList, object pVal)
        {
            // Compares the value's text form, so list entries must match the stored text exactly.
            return pList.Count == 0 || pList.Contains(pVal.ToString());
        }
        /// <summary>
        /// Counts and/or percentages of the shown rows for each status ticked in dlgStats.
        /// </summary>
        private void summary()
        {
            cPrefStats ps = new cPrefStats(ref g, ref p);
            int total = rep.dt.Rows.Count;
            string s = "";
            // Each entry pairs a dlgStats tick with the status text it counts; Not Required covers
            // both the NotReq and Periodic ticks, as the filter does.
            object[,] st = { { ps.Pass, "Pass" }, { ps.FailLow, "Fail Low" }, { ps.FailHigh, "Fail High" }, { ps.NotTested, "Not Tested" },
                { ps.NeverTested, "Never Tested" }, { ps.Leave, "Leave Time" }, { ps.CertificationExpired, "Certification Expired" },
                { ps.NotReq || ps.Periodic, "Not Required" }, { ps.NCI, "Not Clocked IN" } };
            for (int i = 0; i < st.GetLength(0); i++)
            {
                if (!(bool)st[i, 0]) continue;
                // Counts rows of the filtered table by exact status text.
                int n = rep.dt.Select("statusstr = '" + st[i, 1] + "'").Length;
                // Percent uses integer division, rounding down: 7 of 9 rows gives 700 / 9 = 77,
                // shown as "Pass: 7 (77%)" with both formats or "Pass: 77%" with percent only. An
                // empty table gives 0% instead of dividing by zero.
                s += st[i, 1] + ": " + (ps.formatCount ? n.ToString() : "")
                    + (ps.formatPercent ? (ps.formatCount ? " (" : "") + (total > 0 ? n * 100 / total : 0) + "%" + (ps.formatCount ? ")" : "") : "") + "   ";
            }
            lStats.Text = s.Trim();
            lSummary.Text = total + " Operators";
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _refresh();
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (new dlgOpStatusFilter(ref g, ref p, ref db).ShowDialog(this) != DialogResult.OK) return;
            _refresh();
        }
        /// <summary>
        /// With a range set, the user may clear it; otherwise the range is picked.
        /// </summary>
        private void btnHours_Click(object sender, EventArgs e)
        {
            string[] h = p.get(valType.opStatusHours).Split(',');
            // Answering No falls to the else branch, which opens the picker preset with the
            // current range. Clearing stores an empty value, which splits into one part and so
            // means no range.
            if (h.Length == 2 && g.mbyesno("Hours Range " + h[0] + " - " + h[1] + "\n\nDo you want to clear the hours range?", "Hours Range") == DialogResult.Yes)
                p.set(valType.opStatusHours, "");
            else
            {
                dlgHoursRange dlg = h.Length == 2 ? new dlgHoursRange(ref g, ref p, h[0], h[1]) : new dlgHoursRange(ref g, ref p, "", "");
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                p.set(valType.opStatusHours, dlg._todStart + "," + dlg._todEnd);
            }
            _refresh();
        }
        private void btnStats_Click(object sender, EventArgs e)
        {
            new dlgStats(ref g, ref p).ShowDialog(this);
            // The stats choices do not change which rows show, so only the labels are recounted.
            summary();
        }
        private void btnHistory_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow == null) { g.mb("Select an operator", "Test History"); return; }
            string id = g.dgGetValS(dg.CurrentRow, "opid");
            if (id == "" || id == "U") { g.mb("Unknown operator", "Test History"); return; }
            new dlgOpTestHistory(ref g, ref db, ref p, id, DateTime.Now, DateTime.Now.AddDays(-30)).ShowDialog(this);
        }
        private void dg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            btnHistory_Click(sender, e);
        }
        private void dg_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || dg.Columns[e.ColumnIndex].Name != "statusstr") return;
            // The status text takes the color named in the row's color column.
            e.CellStyle.ForeColor = Color.FromName(g.dgGetValS(dg.Rows[e.RowIndex], "color"));
        }
    }
}
