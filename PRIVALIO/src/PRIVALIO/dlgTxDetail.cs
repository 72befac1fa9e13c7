/*
 * Shows a saved transaction as two key/value grids and closes itself after a deadline. The
 * constructor reads the file text and passes it through g.dec; the Shown handler parses it with
 * ccTX and fills two dtVals tables; a 250 ms timerShown then binds them to dg1 and dg2, formats
 * them with dgFormat and starts the auto-close timer.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

#pragma warning disable 1591

namespace PRIVALIO
{
    public partial class dlgTxDetail : Form
    {
        DradaRa.ccGlobal g; DradaRa.ccPrefSLPXi psx;
        DradaRa.ccLangPRIVALIO l;
        DataSet1.dtValsDataTable dt1, dt2;
        /// <summary>
        /// Set in the constructor to 30 seconds ahead, so the countdown runs from construction, not
        /// from when the grids appear.
        /// </summary>
        DateTime dtAutoClose;

        string txRaw = "";

        public dlgTxDetail(Cursor pCursor, DradaRa.ccGlobal pG, DradaRa.ccPrefSLPXi pPSX , ref DradaRa.ccLangPRIVALIO pL, string pFile)
        {
            InitializeComponent();
            this.Cursor = pCursor;
            g = pG ; psx = pPSX;
            l = pL;
            l.c(lTitle);
            l.c(btnClose);
            txRaw = g.dec(File.ReadAllText(pFile));
            dtAutoClose = DateTime.Now.AddSeconds(30);
        }

        /// <summary>
        /// Same as the other constructor but reads g.appFileTxLast instead of a caller-supplied
        /// path.
        /// </summary>
        public dlgTxDetail(Cursor pCursor, DradaRa.ccGlobal pG, DradaRa.ccPrefSLPXi pPSX ,ref DradaRa.ccLangPRIVALIO pL)
        {
            InitializeComponent();
            this.Cursor = pCursor;
            g = pG; psx = pPSX;
            l = pL;
            l.c(lTitle);
            l.c(btnClose);
            txRaw = g.dec(File.ReadAllText(g.appFileTxLast));
            dtAutoClose = DateTime.Now.AddSeconds(30);
        }
        private void dlgTxDetail_Shown(object sender, EventArgs e)
        {
            dt1 = new DataSet1.dtValsDataTable(); ;
            dt2 = new DataSet1.dtValsDataTable(); ;
            DradaRa.ccTX tx = new DradaRa.ccTX(ref g, ref psx);
            tx.parse(txRaw);
            // When uid is not "U", tx.u is replaced by a user looked up by its uid2, so the "Name"
            // row below uses that user's name.
            if (tx.u.uid != "U") { tx.u = new DradaRa.ccUser(ref g, tx.u.uid2, DradaRa.ccUser.eIDType.uid2); }
            int iCount = 0; string[] s;
            // Each comma entry splits on '='; an entry with no '=' throws on s[1] and is skipped
            // by the empty catch, as are empty values and keys containing "pin".
            foreach (string got in tx.txexpand.Split(','))
            {
                try
                {
                    s = got.Split('=');
                    if (s[1].Trim() != "")
                    {
                        var nk = s[0].Trim();
                        var nv = s[1].Trim();
                        if(!nk.ToLower().Contains("pin"))
                        {
                            iCount++;
                            // The first six counted entries go to dt1 and the rest to dt2; with
                            // "a=1,pin=9,b=,c=2", a and c go to dt1 while pin and b are dropped.
                            if (iCount < 7)
                            {
                                if (nv.ToLower().Contains("esd")) { nv = "ESD " + g.nToEsdReq(tx.esdReq); }
                                dt1.AdddtValsRow(nk, nv);
                            }
                            else dt2.AdddtValsRow(nk, nv);
                            // Name is inserted just after the first counted entry, so dt1 may hold
                            // seven rows.
                            if ((iCount == 1) && (!tx.u.name.ToLower().Contains("unknown")))
                            { dt1.AdddtValsRow("Name", tx.u.name); }
                        }
                      



                    }

                }
                catch { }
            }
            // Limit rows are added only when dt2 already has entries, so short transactions show
            // no limits.
            if (dt2.Rows.Count > 0)
            {
                dt2.AdddtValsRow("Foot", "Limit " + g.nToEsdLevel(false,true,psx.levFL) + " / " + g.nToEsdLevel(false,false,psx.levFH));
                dt2.AdddtValsRow("Wrist","Limit " + g.nToEsdLevel(true,true,psx.levWL) + " / " + g.nToEsdLevel(true,false,psx.levWH));
            }
            timerShown.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            g.logTouch("dlgTxDetail :btnClose_Click");
            Close();
        }

        private void timerAutoClose_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now > dtAutoClose) { timerAutoClose.Stop(); Close(); }
        }

        private void timerShown_Tick(object sender, EventArgs e)
        {
            timerShown.Stop();
            dg1.DataSource = dt1; dgFormat(dg1);
            dg2.DataSource = dt2; dgFormat(dg2);
            timerAutoClose.Start();
        }
        
        private void dgFormat(DataGridView pDG)
        {
            // Must precede the row loop: the new-row placeholder would hold a null Value and fail
            // ToString.
            pDG.AllowUserToAddRows = false;
            pDG.RowHeadersVisible = false; pDG.ColumnHeadersVisible = false;
            pDG.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pDG.DefaultCellStyle.Padding = new Padding(5, 5, 5, 5);
            pDG.DefaultCellStyle.Font = this.Font;
            pDG.CellBorderStyle = DataGridViewCellBorderStyle.None;
            pDG.DefaultCellStyle.BackColor = Color.Lavender;
            foreach (DataGridViewRow dgvr in pDG.Rows)
            {
                dgvr.Height = 38;
                string s = dgvr.Cells[1].Value.ToString().ToLower();
                // Failure words are tested first, so a value such as "pass denied" shows in
                // Firebrick.
                dgvr.Cells[1].Style.ForeColor =
                  ((s.StartsWith("high ")) || (s.StartsWith("low ")) || (s.StartsWith("timeout")) || (s.Contains("denied"))) ? Color.Firebrick :
                  ((s.StartsWith("pass ")) || (s.Contains("granted"))) ? Color.Green :
                    Color.Black;
            }
            pDG.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            pDG.Columns[1].DefaultCellStyle.BackColor = Color.GhostWhite;
            pDG.AutoResizeColumns();
            pDG.ClearSelection();
        }

        private void lTitle_Click(object sender, EventArgs e)
        {

        }
    }
}
