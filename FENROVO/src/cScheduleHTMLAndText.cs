/*
 * Turns the rows of a cRepOpsESDStatus into report text for one cSchedule. rows filters the status
 * table by the schedule's department, shift and group lists and by the status types ticked on it.
 * table turns rows into a grid: a header list from cols, then one list of cell strings per row.
 * html, fixedw and tab each render that same grid, and the report methods store the result in
 * _html, _textfixed or _texttab. The one-operator methods render a single row, with a To: line
 * when a supervisor is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace FENROVO
{
    /// <summary>
    /// Renders an ESD status report for one report schedule as HTML, fixed-width text and
    /// tab-separated text: the rows its department, shift, group and status filters let through,
    /// with the columns ticked on the schedule. Each report method returns false when no operator
    /// is on the report.
    /// </summary>
    public class cScheduleHTMLAndText
    {
        cG g;
        cDB db;
        cPref p;
        cSchedule sch;

        /// <summary>
        /// Only the HTML output prints the filter line; the text outputs never do.
        /// </summary>
        public bool showFiltersOnReport = false;
        public string _html = "";
        public string _textfixed = "";
        public string _texttab = "";

        public cScheduleHTMLAndText(ref cG pG, ref cDB pDB, ref cPref pP, cSchedule pSch)
        {
            g = pG; db = pDB; p = pP; sch = pSch;
        }

        // status code of a row to the schedule value that selects it ("" = never tested)
        static readonly Dictionary<string, cG.repStatus[]> statusVals = new Dictionary<string, cG.repStatus[]> {
            { "C", new[] { cG.repStatus.CertExpired } },
            { "F", new[] { cG.repStatus.Fail, cG.repStatus.FailHigh, cG.repStatus.FailLow } },
            { "L", new[] { cG.repStatus.Leave } },
            { "N", new[] { cG.repStatus.NotTested } },
            { "P", new[] { cG.repStatus.Pass } },
            { "Q", new[] { cG.repStatus.NotReq } },
            { "", new[] { cG.repStatus.NeverTested } } };

        /// <summary>
        /// DBNull gives "", and values are trimmed so padded database text still matches the filter
        /// lists.
        /// </summary>
        static string str(DataSet.opESDStatusRow r, string pCol) { return r[pCol] is DBNull ? "" : r[pCol].ToString().Trim(); }
        /// <summary>
        /// An empty filter list lets every row through.
        /// </summary>
        bool inList(List<string> pList, DataSet.opESDStatusRow r, string pCol) { return pList.Count == 0 || pList.Contains(str(r, pCol)); }

        List<DataSet.opESDStatusRow> rows(cRepOpsESDStatus pStatus)
        {
            // A row with dept "A " passes filterDept {"A"}, and a statuscode of "F" passes when
            // Fail, FailHigh or FailLow is ticked; a code not in statusVals drops the row.
            return pStatus.dt.Rows.Cast<DataSet.opESDStatusRow>().Where(r =>
                inList(sch.filterDept, r, "dept") && inList(sch.filterShift, r, "shift") &&
                inList(sch.filterG1, r, "g1") && inList(sch.filterG2, r, "g2") &&
                statusVals.TryGetValue(str(r, "statuscode"), out cG.repStatus[] st) &&
                st.Any(s => sch.getB(s))).ToList();
        }

        // header names and cell values of the columns ticked on the schedule
        List<string> cols()
        {
            // Name and Status always come first, then each ticked repCol in enum order.
            List<string> c = new List<string> { "Name", "Status" };
            foreach (cG.repCol rc in Enum.GetValues(typeof(cG.repCol)))
                if (sch.getB(rc)) c.Add(rc.ToString());
            return c;
        }

        string cell(DataSet.opESDStatusRow r, string pCol)
        {
            switch (pCol)
            {
                case "Name": return str(r, "lnf");
                case "Status": return str(r, "statusstr");
                case "ID": return str(r, "opid");
                case "ID2": return str(r, "opid2");
                case "PF": return str(r, "pfoverall");
                case "Time": return str(r, "dt");
                // The four analog readings joined by spaces; missing ones leave only extra spaces,
                // which Trim removes at the ends.
                case "Analog": return (str(r, "al") + " " + str(r, "ar") + " " + str(r, "aw1") + " " + str(r, "aw2")).Trim();
                // Other columns are read from the lower-cased repCol name, so Dept reads "dept"; a
                // name the table lacks gives "".
                default: return r.Table.Columns.Contains(pCol.ToLower()) ? str(r, pCol.ToLower()) : "";
            }
        }

        List<List<string>> table(IEnumerable<DataSet.opESDStatusRow> pRows)
        {
            List<string> c = cols();
            // The header is row 0: html renders it as th cells, and fixedw uses it for the column
            // count, so even an empty report has one row.
            List<List<string>> t = new List<List<string>> { c };
            foreach (var r in pRows) t.Add(c.Select(x => cell(r, x)).ToList());
            return t;
        }

        string title { get { return "ESD Status Report - " + sch.nameRoot; } }

        string filters
        {
            get
            {
                if (!showFiltersOnReport) return "";
                return "Filters: Dept=" + g.listToString(sch.filterDept) + " Shift=" + g.listToString(sch.filterShift)
                    + " " + p.g1 + "=" + g.listToString(sch.filterG1) + " " + p.g2 + "=" + g.listToString(sch.filterG2);
            }
        }

        string html(List<List<string>> t)
        {
            string s = "<html><head><title>" + WebUtility.HtmlEncode(title) + "</title></head><body><h3>" + WebUtility.HtmlEncode(title) + "</h3><p>" + DateTime.Now.ToString(g.dtTimeStamp) + " " + WebUtility.HtmlEncode(filters) + "</p><table border=\"1\" cellspacing=\"0\">";
            // Only row 0 becomes th; every value, header included, is HTML-encoded.
            for (int i = 0; i < t.Count; i++)
                s += "<tr>" + string.Concat(t[i].Select(v => (i == 0 ? "<th>" : "<td>") + WebUtility.HtmlEncode(v) + (i == 0 ? "</th>" : "</td>"))) + "</tr>";
            return s + "</table></body></html>";
        }

        string tab(List<List<string>> t)
        {
            return title + g.crlf + string.Join(g.crlf, t.Select(l => string.Join("\t", l))) + g.crlf;
        }

        string fixedw(List<List<string>> t)
        {
            // Each width is the longest cell in its column plus 2; a column holding "Status" and
            // "Never Tested" is 14 wide.
            int[] w = t[0].Select((x, i) => t.Max(l => l[i].Length) + 2).ToArray();
            // Each line is padded column by column, then its trailing spaces are cut.
            return title + g.crlf + string.Join(g.crlf, t.Select(l => string.Concat(l.Select((v, i) => v.PadRight(w[i]))).TrimEnd())) + g.crlf;
        }

        /// <summary>
        /// The output is written even when no row passes, so a false result still leaves a
        /// header-only report behind.
        /// </summary>
        public bool reportHTML(cRepOpsESDStatus pStatus) { var r = rows(pStatus); _html = html(table(r)); return r.Count > 0; }
        public bool reportTextFixed(cRepOpsESDStatus pStatus) { var r = rows(pStatus); _textfixed = fixedw(table(r)); return r.Count > 0; }
        public bool reportTextTab(cRepOpsESDStatus pStatus) { var r = rows(pStatus); _texttab = tab(table(r)); return r.Count > 0; }

        string to(cOp pSuper) { return pSuper == null ? "" : "To: " + pSuper.lnf + g.crlf; }
        /// <summary>
        /// The To: line is inserted, encoded, just before the table tag, under the heading.
        /// </summary>
        public string reportHTMLOneOperator(DataSet.opESDStatusRow pRow, cOp pSuper) { return html(table(new[] { pRow })).Replace("<table", WebUtility.HtmlEncode(to(pSuper)) + "<table"); }
        public string reportTextFixedOneOperator(DataSet.opESDStatusRow pRow, cOp pSuper) { return to(pSuper) + fixedw(table(new[] { pRow })); }
        public string reportTextTabOneOperator(DataSet.opESDStatusRow pRow, cOp pSuper) { return to(pSuper) + tab(table(new[] { pRow })); }
    }
}
