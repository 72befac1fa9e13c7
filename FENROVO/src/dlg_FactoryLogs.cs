/*
 * Downloads logs over a socket from the device described by cSmartLog and shows them in two grids.
 * The constructor restores the last log type from preferences and calls getLogDates, which asks
 * the device for its log dates and lists them in dgDTs. Clicking a date calls getLog. getLog asks
 * for a line count, pulls each line with logGetNext and parses it into dtLog. A radio click
 * changes the type, saves it and reloads the dates. The Cancel button only sets a flag, which
 * getLog polls through cancelClick between lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlg_FactoryLogs : Form
    {
        private cG g;
        private cGDlg gd;
        private cPref p;
        private cSmartLog sl;
        private ccIPFns ipf;
        /// <summary>
        /// Rebuilt on every successful getLogDates; a "none" reply or a timeout leaves the previous
        /// list bound.
        /// </summary>
        private DataSet.cbxPrefValDataTable dtDTs;
        /// <summary>
        /// One table reused for every download: getLog clears it and dlgFactoryLogs_Shown binds it
        /// to dgLog.
        /// </summary>
        private DataSet.dtSysLogDataTable dtLog = new DataSet.dtSysLogDataTable();

        /// <summary>
        /// One-letter code (b, c, h or s) sent to the device and stored as the preference;
        /// logTypeString is the matching label used in messages.
        /// </summary>
        private string logType = "";
        private string logTypeString = "";

        /// <summary>
        /// Set by the Cancel button and read once per downloaded line; getLog resets it at its
        /// start and after a cancel.
        /// </summary>
        private bool bCancel = false;

        private enum valType : int
        {
            dlgFactoryLogsoLogType
        }


        public dlg_FactoryLogs(ref cG pG, ref cPref pP, cSmartLog pSL)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            p = pP;
            ipf = new ccIPFns(ref g);
            sl = pSL;
            lLoc.Text = sl.loc + "  ( " + sl.ip + " )";

            g.dgInit(dgDTs);
            dgDTs.AllowUserToResizeColumns = false;

            g.dgInit(dgLog);

            btnCancel.Visible = false;
            // Falls back to "s" when no preference is stored. A stored value outside the four
            // codes leaves every radio button unchecked.
            logType = p.get(valType.dlgFactoryLogsoLogType, "s");
            rbBCLogs.Checked    = logType == "b";
            rbCOMLogs.Checked   = logType == "c";
            rbHIDLogs.Checked   = logType == "h";
            rbSystemLogs.Checked= logType == "s";

            getLogDates();
        }


        /// <summary>
        /// Maps the checked radio button to its code and label; if none is checked, both fields
        /// keep their earlier values.
        /// </summary>
        private void getLogType()
        {
            if (rbCOMLogs.Checked)
            {
                logType = "c";
                logTypeString = "COM (XI)";
            }
            if (rbSystemLogs.Checked)
            {
                logType = "s";
                logTypeString = "System";
            }
            if (rbHIDLogs.Checked)
            {
                logType = "h";
                logTypeString = "HID";
            }
            if (rbBCLogs.Checked)
            {
                logType = "b";
                logTypeString = "Barcode";
            }
        }


        private void mbTO()
        {
            g.mb("Timeout on " + sl.ip, "Timeout");
        }


        private void getLogDates()
        {
            // A false return from sockSR is reported as a timeout; on success the reply text is
            // read from ipf.rcvS.
            if (!ipf.sockSR(ccDataTypes.ipCMD.logDates, logType, sl.ip, g.slpPortSync))
            {
                mbTO();
                return;
            }
            string rLogs = ipf.rcvS;

            // Any reply containing "none", in any case, means there are no logs of this type.
            if (rLogs.ToLower().Contains("none"))
            {
                g.mb("No " + logTypeString + " Logs on " + sl.ip, "No Logs");
                return;
            }

            string[] rLog = rLogs.Split(',');

            dtDTs = new DataSet.cbxPrefValDataTable();

            // Each comma-separated code gets "000000" appended so sToDt can parse it as midnight.
            // The raw code is stored beside the formatted date so getLog can send it back.
            foreach (string d in rLog)
            {
                DateTime dt = g.sToDt(d + "000000");
                dtDTs.AddcbxPrefValRow(false, dt.ToString(g.dtStamp), d, "");
            }
            dgDTs.DataSource = dtDTs;
            // Grid settings are reapplied after rebinding because the new table brings new
            // columns; the two hidden columns hold the raw values.
            g.dgInit(dgDTs);
            g.dgColFont(dgDTs, "pref", g.fontConsolas9);
            dgDTs.ColumnHeadersVisible = false;
            dgDTs.Columns[2].Visible = false;
            dgDTs.Columns[3].Visible = false;
            g.dgColWidthSet(dgDTs, "cbx", 30);
            g.dgFillLastVisibleCol(dgDTs);
        }


        private void dgDTs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Unchecks every row before toggling the clicked one, so getLog finds exactly one
            // checked row through dgCbxRowGet.
            g.cbxAll(dgDTs, false);
            g.dgCBXToggle(dgDTs, e.RowIndex);
            getLog();
        }


        private void rb_Click(object sender, EventArgs e)
        {
            getLogType();
            // The type is saved before the reload, so the next open starts on it even if the
            // reload fails.
            p.set(valType.dlgFactoryLogsoLogType, logType);
            getLogDates();
        }


        private void dlgFactoryLogs_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
            dgLog.DataSource = dtLog;
            dgFormat();
        }


        private void dlgFactoryLogs_Resize(object sender, EventArgs e)
        {
            dgDTs.ResumeLayout();
            dgLog.ResumeLayout();
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            bCancel = true;
        }


        /// <summary>
        /// Pumps pending window messages so a Cancel click can run during the blocking download
        /// loop. It also restores the arrow cursor, which the loop sets back to wait straight
        /// after.
        /// </summary>
        private Boolean cancelClick
        {
            get
            {
                Application.DoEvents();
                g.cursorArrow(this);
                return bCancel;
            }
        }


        /// <summary>
        /// Refresh repaints at once, because the download loop keeps the UI thread busy and the
        /// label would not repaint otherwise.
        /// </summary>
        private string status
        {
            set
            {
                lLogStatus.Text = value;
                lLogStatus.Refresh();
            }
        }


        /// <summary>
        /// Unknown codes come back unchanged. setColors relies on "Error" and "Info" starting with
        /// E and I.
        /// </summary>
        public string logCodeString(string pCode)
        {
            switch (pCode)
            {
                case "E": return "Error";
                case "I": return "Info";
                case "S": return "Send";
                case "R": return "Recv";
                case "V": return "Event";
            }
            return pCode;
        }


        private void getLog()
        {
            btnCancel.Visible = true;
            bCancel = false;
            ts.Focus();
            btnCancel.Select();

            List<string> LogList = new List<string>();

            getLogType();

            dtLog.Clear();
            dgLog.DataSource = dtLog;

            // Both reads assume a checked row exists. dt0 is used only in the final status text,
            // and reqDate is the raw code sent to the device.
            DateTime dt0 = g.sToDt(g.dgCheckedRowCellVal(dgDTs.Rows[g.dgCbxRowGet(dgDTs)], "val1").ToString());

            string reqDate = g.dgCheckedRowCellVal(dgDTs.Rows[g.dgCbxRowGet(dgDTs)], "val1").ToString();

            // The request is "date|type". The reply is the number of lines, which are then fetched
            // one at a time.
            if (!ipf.sockSR(ccDataTypes.ipCMD.logGet, reqDate + "|" + logType, sl.ip, g.slpPortSync))
            {
                mbTO();
                return;
            }

            // Starts at the current time so dt has a value if no line parses.
            DateTime dt = DateTime.Now;

            int lines = g.toInt(ipf.rcvS);

            string[] fields = new string[0];

            g.cursorWait(this);

            for (int i = 0; i < lines; i++)
            {
                try
                {
                    if (cancelClick)
                    {
                        btnCancel.Visible = false;
                        bCancel = false;
                        setColors();
                        lLogStatus.Text = "Canceled - " + lLogStatus.Text;
                        g.mb(logTypeString + " Download Canceled", "Canceled");
                        return;
                    }
                    g.cursorWait(this);
                    status = "Downloading " + logTypeString + " Log, Line " + i.ToString() + " of " + lines.ToString() + ", from " + sl.ip;
                    // On a timeout the loop stops, and the rows already added stay in dtLog.
                    if (!ipf.sockSR(ccDataTypes.ipCMD.logGetNext, sl.ip, g.slpPortSync))
                    {
                        status = "Timeout on " + sl.ip;
                        return;
                    }
                    LogList.Add(ipf.rcvS);
                    fields = ipf.rcvS.Split(',');
                    try
                    {
                        // A 12-character timestamp carries no date. The date is built from
                        // reqDate's first three character pairs as "20" + yy, "-", MM, "-", dd,
                        // then a space and the time.
                        if (fields[0].Length == 12)
                        {
                            fields[0] = "20" + reqDate.Substring(0, 2) + '-' + reqDate.Substring(2, 2) + '-' + reqDate.Substring(4, 2) + ' ' + fields[0];
                        }
                        dt = g.sToDt(fields[0]);
                        switch (logType)
                        {
                            // These types carry time, code and data, so the thread column is left
                            // blank.
                            case "b":
                            case "c":
                            case "h":
                                dtLog.AdddtSysLogRow(dt, logCodeString(fields[1]), "", fields[2])
                                    ; break;

                            case "s":
                                // A "-" in the thread or data field of a system line becomes a
                                // separator row whose type is "=====".
                                if ((fields[2] == "-") || (fields[3] == "-"))
                                {
                                    dtLog.AdddtSysLogRow(dt, "".PadRight(5, '='), "", "");
                                }
                                else
                                {
                                    if (fields[3].StartsWith("Temp"))
                                    {
                                        // In temperature lines, '?' is turned into the degree
                                        // sign.
                                        fields[3] = fields[3].Replace('?', '°');
                                    }
                                    dtLog.AdddtSysLogRow(dt, logCodeString(fields[1]), fields[2], fields[3]);
                                }
                                break;
                        }

                    }
                    catch { }

                }
                catch { }
            }
            btnCancel.Visible = false;
            setColors();
            // Column resizing is turned on only once a download finishes.
            dgLog.AllowUserToResizeColumns = true;
            dgLog.AutoResizeColumns();
            status = logTypeString + " log ( " + dt0.ToString(g.dtStamp) + " )";

            g.cursorArrow(this);

        }




        /// <summary>
        /// Hides the thread column unless the type is "s" when this runs. It sorts on the first
        /// column, newest first, and ignores sort errors, such as when the grid has no columns yet.
        /// </summary>
        private void dgFormat()
        {
            g.dgColVisibleSet(dgLog, "thread", logType == "s");
            g.dgColFormat(dgLog, "dt", g.dtTimeStamp + ".fff");
            g.dgColHeaderText(dgLog, "dt", "Date / Time");
            g.dgColHeaderText(dgLog, "type", "Type");
            g.dgColHeaderText(dgLog, "thread", "Thread");
            g.dgColHeaderText(dgLog, "dat", "Log Data");
            dgLog.RowHeadersVisible = false;
            dgLog.AllowUserToAddRows = false;
            dgLog.AllowUserToResizeRows = false;
            dgLog.AllowUserToResizeColumns = false;
            g.dgColAutoSizeMode(dgLog, "dat", DataGridViewAutoSizeColumnMode.Fill);
            try
            {
                dgLog.Sort(dgLog.Columns[0], ListSortDirection.Descending);
            }
            catch { }
            dgLog.EndEdit();
        }


        private void setColors()
        {
            foreach (DataGridViewRow r in dgLog.Rows)
            {
                // Separator rows start with "=" and keep the default color.
                switch (g.dgGetValS(r, "type").Substring(0, 1))
                {
                    case "E": g.dgCellForeColor(r, "type", g.colDarkRed); break;
                    case "I": g.dgCellForeColor(r, "type", g.colBlue); break;
                }
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dgLog);
        }
    }
}
