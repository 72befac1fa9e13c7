/*
 * Turns the rows of a DataGridView into delimited text or into an HTML report page. The text path
 * writes an optional header line, an optional title line and one line per exported row, keeping
 * only columns that are visible, have header text and are not image columns. The HTML path joins
 * three pieces in order: a head with CSS classes and report details, a table of the rows when the
 * grid has any, and a footer with a summary or record count plus the application name and version.
 * The table builder counts rowCount and the footer prints it, so the table must be built before
 * the footer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.SqlServerCe;

namespace FENROVO
{
    /// <summary>
    /// Wraps one grid plus the text shown around it; reportName and headerText come from the
    /// constructor, while notes and foot, when non-empty, add a Notes row to the head and a SUMMARY
    /// row to the footer.
    /// </summary>
    public class cReport
    {
        private cG g;
        /// <summary>
        /// Captured once in the constructor, so every page built by this instance shows the same
        /// ReportTime.
        /// </summary>
        private DateTime reportDateTime;
        private DataGridView dg;
        /// <summary>
        /// Page being built by htmlGet; each call starts it again from an empty string.
        /// </summary>
        private string sHTML = "";
        private string cr = "\r\n";
        private string notes = "";
        private string foot = "";
        private bool showRecordCount = true;

        /// <summary>
        /// Set from pCBXOnly on every text() call; when true, only rows for which g.dgCbxRowChecked
        /// returns true are exported.
        /// </summary>
        private bool exportCBXOnly = false;

        public string reportName = "";
        /// <summary>
        /// One flag per grid column, read by column index, true when the column goes into the HTML
        /// table: visible, with header text and not an image column. htmlHead2 appends the flags
        /// and htmlBody only reads them.
        /// </summary>
        public List<bool> colShow = new List<bool>();
        public int colShowCount = 0;
        /// <summary>
        /// Rows written to the HTML table; the table builders reset and count it, and htmlFoot
        /// prints it as Record Count when no foot text is set.
        /// </summary>
        public int rowCount = 0;

        public bool showHeaders = true;
        public string headerText = "";

        public List<string> colNames = new List<string>();

        public cReport(ref cG pG, DataGridView pDG, string pReportName, string pHeaderText)
        {
            this.g = pG;
            this.dg = pDG;
            this.headerText = pHeaderText;
            this.reportName = pReportName;
            this.reportDateTime = DateTime.Now; 
        }


        #region Report Generation

        /// <summary>
        /// htmlGet sets the wait cursor before building and curArrow restores the arrow afterwards,
        /// also when building throws.
        /// </summary>
        public void curWait()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void curArrow()
        {
            Cursor.Current = Cursors.Arrow;
        }

        #region Text version

        /// <summary>
        /// Builds the text export and returns it; the title line and the rows use the same column
        /// test, so each field sits under its title. Every title, the last one included, is
        /// followed by the delimiter. Example with a tab and columns A and B: the title line is
        /// "A\tB\t" followed by "\r\n".
        /// </summary>
        public string text(string pDelim, bool pColumnTitles, bool pCBXOnly)
        {
            exportCBXOnly = pCBXOnly; 

            // A missing grid or a grid with no rows shows a message through g.mb and returns an
            // empty string.
            if (dg == null) 
            {
                g.mb("No data to copy", "Error");
                return "";
            }

            if (dg.RowCount < 1) 
            {
                g.mb("No data to copy", "Error");
                return "";
            }

            string sRtn = "";
            string sBuff2 = "";

            // The header line is written only when headerText is non-empty.
            if (headerText != "")
                sRtn += headerText + "\r\n";
            if (pColumnTitles)
            {
                foreach (DataGridViewColumn col in dg.Columns)
                {
                    if (col.Visible)
                    {
                        if (col.HeaderText != "")
                        {
                            if (!g.dgIsColImage(col))
                            {
                                sRtn += g.crlfToSpace(col.HeaderText) + pDelim;
                            }
                        }
                    }
                }
                sRtn += "\r\n";
            }

            foreach (DataGridViewRow row in dg.Rows)
            {
                // The grid's empty new row is left out.
                bool bNext = !row.IsNewRow;

                // In checkbox mode this test replaces the new-row test, so a row is exported only
                // when g.dgCbxRowChecked returns true for it.
                if (exportCBXOnly) 
                {
                    bNext = g.dgCbxRowChecked(row);
                }

                if (bNext)
                {
                    // Fields of one row; reset for each row and added to the result only when
                    // non-empty.
                    sBuff2 = "";
                    foreach (DataGridViewColumn col in dg.Columns)
                    {
                        if (col.Visible)
                        {
                            if (col.HeaderText != "")
                            {
                                if (!g.dgIsColImage(col))
                                {


                                    // For comma output, each carriage return in a value becomes "
                                    // | " and each comma a space, so a value cannot split into
                                    // extra fields. Example: "Smith, J" is written as "Smith  J".
                                    if (pDelim == ",")
                                    {
                                        // A null cell value is written as an empty field, so the
                                        // fields after it keep their columns.
                                        try
                                        {
                                            sBuff2 += Convert.ToString(row.Cells[col.Index].Value).Replace("\r", " | ").Replace(',', ' ') + ",";
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // For any other delimiter, each carriage return in a
                                            // value becomes a comma and nothing else is replaced.
                                            sBuff2 += Convert.ToString(row.Cells[col.Index].Value).Replace("\r", ",") + pDelim;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // A row that yields no fields at all adds no line; otherwise the buffer goes
                    // through g.trimEndChar with the delimiter before the line break is added.
                    if (sBuff2 != "")
                        sRtn += g.trimEndChar(sBuff2, pDelim) + "\r\n";
                }
            }

            return sRtn;
        }

        #endregion
        #region Html

        /// <summary>
        /// Same build as the one-argument overload, except that reportName is first replaced by
        /// pReportTitle, so the title tag and Report Name row show it. An exception at any step
        /// ends the build and returns what was joined so far, which can be empty or a page without
        /// its footer.
        /// </summary>
        public string htmlGet(bool pCBXOnly, string pReportTitle)
        {
            this.curWait();

            this.sHTML = "";

            try
            {
                this.reportName = pReportTitle;

                //-----------------------------------
                //-------- H T M L - html    --------
                //-----------------------------------
                this.sHTML = this.htmlHead();

                // An empty grid skips the table, so htmlHead2 does not run and rowCount is not
                // counted again before the footer prints it.
                if (dg.RowCount > 0)
                {
                    this.sHTML += this.htmlHead2(pCBXOnly);
                }

                this.sHTML += this.htmlFoot();
            }
            catch
            {
            }

            this.curArrow();
            return this.sHTML;
        }

        /// <summary>
        /// Keeps the reportName given to the constructor.
        /// </summary>
        public string htmlGet(bool pCBXOnly)
        {
            this.curWait();

            this.sHTML = "";

            try
            {
                //-----------------------------------
                //-------- H T M L - html    --------
                //-----------------------------------
                this.sHTML = this.htmlHead();

                if (dg.RowCount > 0)
                {
                    this.sHTML += this.htmlHead2(pCBXOnly);
                }

                this.sHTML += this.htmlFoot();
            }
            catch
            {
            }

            this.curArrow();
            return this.sHTML;
        }


        /// <summary>
        /// Builds the start of the page: title, CSS classes and a boxed table with Report Name and
        /// ReportTime rows, then Notes and headerText rows only when they are non-empty. Its
        /// closing tags end the inner tables but leave the outermost table cell open; the data
        /// table and footer go inside it and htmlFoot closes it.
        /// </summary>
        private string htmlHead()
        {
            string sRtn = this.cr;

            #region HTML HEAD with CSS

            sRtn = "<html><head><title>" + this.reportName + "</title><body><style><!--";
            // All classes share the Lucida Console 8pt no-wrap font and differ in color; ll styles
            // column titles, lb data cells, and lhl with lhb the label and value cells of head and
            // footer rows, which also get a light grey background.
            sRtn += ".lg { font-family: Lucida Console; font-size:8pt; color: #006600; white-space:nowrap;  }";
            sRtn += ".lr { font-family: Lucida Console; font-size:8pt; color: #FF0000; white-space:nowrap;  }";
            sRtn += ".lp { font-family: Lucida Console; font-size:8pt; color: #800080; white-space:nowrap;  }";
            sRtn += ".ll { font-family: Lucida Console; font-size:8pt; color: #000080; white-space:nowrap;  }";
            sRtn += ".lb { font-family: Lucida Console; font-size:8pt; color: #000000; white-space:nowrap;  }";
            sRtn += ".lhb { font-family: Lucida Console; font-size:8pt; color: #000000; background: #F1F1F1; white-space:nowrap;  }";
            sRtn += ".lhl { font-family: Lucida Console; font-size:8pt; color: #000080; background: #F1F1F1; white-space:nowrap;  }";
            sRtn += "--></style>" + this.cr;

            sRtn += "<table width=100% border=0 cellspacing=0 cellpadding=0 bgcolor=#FFFFFF><tr><td>";
            sRtn += "<table width=100% border=1 cellspacing=0 cellpadding=0 bgcolor=#FFFFFF><tr><td>" + this.cr;

            sRtn += "<table width=100% border=0 cellspacing=0 cellpadding=1>" + this.cr;

            sRtn += " <tr><td align=right class=lhl>&nbsp;Report Name:&nbsp;</td><td width=100% class=lhb>" + this.reportName + "</td></tr>" + this.cr;

            // The format string for the time comes from g.dtyMdHms, given the same time.
            sRtn += " <tr><td align=right class=lhl>&nbsp;ReportTime:&nbsp;</td><td width=100% class=lhb>" + this.reportDateTime.ToString(g.dtyMdHms(reportDateTime)) + "</td></tr>" + this.cr;
            if (this.notes != "")
            {
                sRtn += " <tr><td align=right class=lhl>&nbsp;Notes:&nbsp;</td><td width=100% class=lhb>" + this.notes + "</td></tr>" + this.cr;
            }
            if (this.headerText != "")
            {
                sRtn += " <tr><td align=right class=lhl>&nbsp;</td><td width=100% class=lhb>" + this.headerText + "</td></tr>" + this.cr;
            }
            sRtn += "</table></td></tr></table>";
            #endregion
            return sRtn;
        }



        /// <summary>
        /// Builds the closing block: a SUMMARY row when foot is set, else a Record Count row when
        /// showRecordCount is true, then a row with g.appName as label and g.appVer as value,
        /// followed by the tags that close this block, the outermost table from htmlHead and the
        /// document.
        /// </summary>
        private string htmlFoot()
        {
            string sRtn = this.cr;

            #region HTML Footer

            sRtn += "<table width=100% border=1 cellspacing=0 cellpadding=0><tr><td>" + this.cr;
            sRtn += "<table width=100% border=0 cellspacing=0 cellpadding=1>" + this.cr;

            if (this.foot != "")
            {
                sRtn += " <tr><td align=right class=lhl>&nbsp;SUMMARY:&nbsp;</td><td class=lhb>" + this.foot + "</td></tr>" + this.cr;
            }
            else if (showRecordCount)
            {
                sRtn += " <tr><td align=right class=lhl>&nbsp;Record Count:&nbsp;</td><td class=lhb>" + this.rowCount.ToString() + "</td></tr>" + this.cr;
            }

            sRtn += " <tr><td align=right class=lhl>&nbsp;" + g.appName + ":&nbsp;</td><td width=100% class=lhb>" + g.appVer + "</td></tr>" + this.cr;

            sRtn += "</table></td></tr></table></td></tr></table>";
            sRtn += "</body></html>";
            #endregion
            return sRtn;
        }



        /// <summary>
        /// Builds the data table: a title row, one row per exported grid row counted into rowCount,
        /// and a closing spacer row. It appends one colShow entry per column and then writes only
        /// columns whose entry is true, in title and data rows alike. Values are the cells'
        /// FormattedValue, so column formats carry into the report.
        /// </summary>
        public string htmlHead2(bool pCBXOnly)
        {
            string sRtn = cr;
            int ubnd = 0;
            int k = -1;

            #region HTML-Body with Table
            //Add the Table Bodysssss

            sRtn += "<table width=100% border=1 cellspacing=0 cellpadding=2 bgcolor=#FFFFFF><tr><td>" + cr;
            sRtn += "<table width=100% border=0 cellspacing=0 cellpadding=2>" + cr;

            //Get max idx
            foreach (DataGridViewColumn c in dg.Columns)
            {
                // ubnd ends as the last grid column index, hidden columns included; for three
                // columns it is 2.
                k++;
                ubnd = k;
            }

            sRtn += " <tr>";

            string sColName = "";

            //Header
            bool hasCrlf = false;

            // hasCrlf turns true when the header of any column, hidden or not, contains "\r\n".
            foreach (DataGridViewColumn c in dg.Columns)
            {
                k++;
                if (c.HeaderText.Contains(cr)) hasCrlf = true;
            }

            bool twoRows;

            twoRows = false;
            // twoRows ends true whenever the grid has at least one column, so the title row is
            // written for every grid with columns.
            foreach (DataGridViewColumn c in dg.Columns)
            {
                colShow.Add((c.Visible && c.HeaderText != "" && !g.dgIsColImage(c)));
                twoRows = true;
            }

            if (twoRows)
            {
                k = -1;
                foreach (DataGridViewColumn c in dg.Columns)
                {
                    if (colShow[c.Index])
                    {
                        k++;
                        // When any header has a line break, single-line headers get a leading
                        // blank line so all headers sit on two lines. Example: "Name" becomes
                        // "&nbsp;<br>Name".
                        if(hasCrlf) // it is two layer header
                        {
                            if (c.HeaderText.Contains(cr))
                            {
                                sColName = c.HeaderText.Replace(cr, "<br>");
                            }
                            else
                            {
                                sColName = "&nbsp;<br>" + c.HeaderText;
                            }
                        }
                        else
                        {
                            sColName = c.HeaderText + "&nbsp;"; 
                        }
                        // The title cell of the last grid column gets width 100% and the others
                        // 1%, giving the spare width to the last column.
                        if (c.Index != (dg.Columns.Count - 1))
                        {
                            sRtn += "<td class=ll width=1%>" + sColName + "<hr></td>";
                        }
                        else
                        {
                            sRtn += "<td class=ll width=100%>" + sColName + "<hr></td>";
                        }
                    }
                }
                sRtn += "</tr>" + cr;
            }


            int[] colMaxLen = new int[0];
            System.Array.Resize(ref colMaxLen, dg.Columns.Count);

            bool bGo;
            rowCount = 0;

            foreach (DataGridViewRow r in dg.Rows)
            {
                bGo = true;

                // Every row is written unless pCBXOnly is set and g.dgCbxRowChecked returns false
                // for it.
                if (pCBXOnly)
                {
                    bGo = g.dgCbxRowChecked(r);
                }

                if (bGo)
                {
                    rowCount++;
                    sRtn += " <tr>";
                    k = -1;
                    string val = "";
                    foreach (DataGridViewCell c in r.Cells)
                    {
                        if (colShow[c.ColumnIndex])
                        {
                            // k counts the shown cells of this row from 0.
                            k++;
                            try
                            {
                                // A null FormattedValue throws on ToString and is written as an
                                // empty cell; carriage returns become commas.
                                val = c.FormattedValue.ToString().Trim().Replace('\r',',');
                            }
                            catch
                            {
                                val = "";
                            }
                            // colMaxLen keeps the longest value length seen per grid column index;
                            // the spacer row below only checks whether it is above zero.
                            if (colMaxLen[c.ColumnIndex] < val.Length)
                            {
                                colMaxLen[c.ColumnIndex] = val.Length;
                            }

                            // A data cell gets width 100% only when its shown position k equals
                            // ubnd, which happens only when every column up to the last is shown,
                            // the last cell then being the one widened.
                            if (k != (ubnd))
                            {
                                sRtn += "<td class=lb>" + val + "</td>";
                            }
                            else
                            {
                                sRtn += "<td class=lb width=100%>" + val + "</td>";
                            }
                        }
                    }
                    sRtn += "</tr>" + cr;
                }
            }


            sRtn += " <tr>";
            k = -1;
            string sSpc = "";
            // Stops one short of the last column. Each cell of the spacer row is one &nbsp; wider
            // than the one before: 1, 2, 3 and so on.
            for (int i = 0; i <= colMaxLen.Length - 2; i++)
            {
                // Only columns with at least one non-empty value get a spacer cell. Example: with
                // lengths 3, 0 and 5 for the first three of four columns, the spacer row holds
                // cells of one and two &nbsp;.
                if (colMaxLen[i] > 0)
                {
                    k++;
                    sSpc += "&nbsp;";
                    sRtn += "<td class=lb>" + sSpc + "</td>";
                }
            }
            sRtn += " </tr>" + cr + "</table></td></tr></table>";

            #endregion

            return sRtn;

        }




        /// <summary>
        /// Builds the same kind of data table as htmlHead2 but only reads colShow, so colShow must
        /// already hold an entry for each column. Here the last shown column's title cell gets
        /// width 100%, data cells get no width, values keep their carriage returns, and the spacer
        /// row pads each shown column but the last grid column to its longest value plus one.
        /// </summary>
        private string htmlBody(bool pCBXOnly)
        {
            string sRtn = cr;
            int ubnd = 0;
            int k = -1;

            #region HTML-Body with Table
            //Add the Table Bodysssss

            sRtn += "<table width=100% border=1 cellspacing=0 cellpadding=2 bgcolor=#FFFFFF><tr><td>" + cr;
            sRtn += "<table width=100% border=0 cellspacing=0 cellpadding=2>" + cr;

            //Get max idx
            foreach (DataGridViewColumn c in dg.Columns)
            {
                k++;
                // ubnd ends as the highest column index whose colShow entry is true, and stays 0
                // when none is.
                if (colShow[c.Index])
                {
                    ubnd = c.Index;
                }
            }


            sRtn += " <tr>";

            k = -1;
            string sColName = "";

            //Header
            bool hasCrlf = false;

            // Unlike htmlHead2, only shown columns decide hasCrlf here.
            foreach (DataGridViewColumn c in dg.Columns)
            {
                k++;
                if (colShow[c.Index])
                {
                    if (c.HeaderText.Contains(cr)) hasCrlf = true;
                }
            }


            k = -1;
            foreach (DataGridViewColumn c in dg.Columns)
            {
                k++;
                if (colShow[k])
                {
                    if (hasCrlf)
                    {
                        if (c.HeaderText.Contains(cr))
                        {
                            sColName = c.HeaderText.Replace(cr, "<br>");
                        }
                        else
                        {
                            sColName = "&nbsp;<br>" + c.HeaderText;
                        }
                    }
                    else
                    {
                        sColName = c.HeaderText + "&nbsp;";
                    }

                    if (c.Index != ubnd)
                    {
                        sRtn += "<td class=ll>" + sColName + "<hr></td>";
                    }
                    else
                    {
                        sRtn += "<td class=ll width=100%>" + sColName + "<hr></td>";
                    }
                }
            }

            sRtn += "</tr>" + cr;

            int[] colMaxLen = new int[0];
            System.Array.Resize(ref colMaxLen, dg.Columns.Count);

            bool bGo;
            rowCount = 0;

            foreach (DataGridViewRow r in dg.Rows)
            {
                bGo = true;

                if (pCBXOnly)
                {
                    bGo = g.dgCbxRowChecked(r);
                }

                if (bGo)
                {
                    rowCount++;
                    sRtn += " <tr>";
                    k = -1;
                    string val = "";
                    foreach (DataGridViewCell c in r.Cells)
                    {
                        // k follows each cell's position in the row, which equals its column
                        // index, so colShow[k] picks the same columns as the title row.
                        k++;
                        if (colShow[k])
                        {
                            try
                            {
                                val = c.FormattedValue.ToString().Trim();
                            }
                            catch
                            {
                                val = "";
                            }

                            if (colMaxLen[c.ColumnIndex] < val.Length)
                            {
                                colMaxLen[c.ColumnIndex] = val.Length;
                            }

                            sRtn += "<td class=lb>" + val + "</td>";
                        }
                    }
                    sRtn += "</tr>" + cr;
                }
            }

            sRtn += " <tr>";
            k = -1;
            string sSpc = "";
            for (int i = 0; i <= colMaxLen.Length - 2; i++)
            {
                k++;
                if (colShow[k])
                {
                    sSpc = "";
                    // Pads each spacer cell to the longest value in its column plus one. Example:
                    // a longest value of 4 characters gives 5 &nbsp;.
                    for (int j = 0; j <= colMaxLen[i]; j++)
                    {
                        sSpc += "&nbsp;";
                    }
                    sRtn += "<td class=lb>" + sSpc + "</td>";
                }
            }
            sRtn += " </tr>" + cr + "</table></td></tr></table>";

            #endregion

            return sRtn;
        }

        public enum colSort
        {
            name,
            status,
            req,
            id,
            id2,
            dept,
            shift,
            g1,
            g2,
        }

        #endregion

        #endregion
    }
}
