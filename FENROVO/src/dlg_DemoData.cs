/*
 * Shows a dialog where the user picks which kinds of demo data to create, restores and saves those
 * picks as a preference string, and runs a c_debugCreateTestData generator on the UI thread. While
 * the run lasts, progress arrives through the generator's _update event in w8Update. w8Update
 * pumps messages with Application.DoEvents, so the Stop button can still be clicked. A Stop click
 * only raises a flag, and the next update asks for confirmation and sets the generator's _stop.
 * The All box is kept in step with the nine item boxes by allChecked, and cbxToggle pushes its
 * state down to them.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlg_DemoData : Form
    {
        cG g;
        cDB db;
        cPref p;

        /// <summary>
        /// Created fresh on each run in createData; w8Update uses it to request a stop.
        /// </summary>
        c_debugCreateTestData ctd;
        /// <summary>
        /// prefString stores the per-checkbox states; prefString2 stores the comma-separated item
        /// codes of the last run.
        /// </summary>
        string prefString = "demoData";
        string prefString2 = "demoData.options";
        DateTime dtStart;

        /// <summary>
        /// cancel is raised by btnStop and acted on at the next progress update; canceling blocks a
        /// second prompt once a stop has been confirmed.
        /// </summary>
        bool cancel = false;
        bool canceling = false;

        public dlg_DemoData(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            lElapsed.Text = "";
            btnStop.Visible = false;
            g = pG;
            g.formInit(this, true);
            btnDBG.Visible = g.appDev;
            cbxPB.Visible = g.appDev;

            db = pDB;
            p = pP;

            g.tsInit(ts);

            // An empty preference keeps the designer defaults, where every box is checked except
            // PB.
            string s = p.get(prefString);
            if (s != "")
            {
                cbxAlerts.Checked = g.getB(s, cbxAlerts.Name);
                cbxOp.Checked = g.getB(s, cbxOp.Name);
                cbxSL.Checked = g.getB(s, cbxSL.Name);
                cbxSch.Checked = g.getB(s, cbxSch.Name);
                cbxTXAC.Checked = g.getB(s, cbxTXAC.Name);
                cbxTXESD.Checked = g.getB(s, cbxTXESD.Name);
                cbxTXTC.Checked = g.getB(s, cbxTXTC.Name);
                cbxLeave.Checked = g.getB(s, cbxLeave.Name);
                cbxCert.Checked = g.getB(s, cbxCert.Name);
            }
            // Needed because the restored boxes may leave All out of step with them.
            allChecked();
        }

        private void dlg_DemoData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each g.val entry is keyed by the control's Name, the same key g.getB uses when
            // loading, so renaming a checkbox drops its saved state.
            string s = "";
            s += g.val(cbxAlerts.Name, cbxAlerts.Checked);
            s += g.val(cbxOp.Name, cbxOp.Checked);
            s += g.val(cbxSL.Name, cbxSL.Checked);
            s += g.val(cbxSch.Name, cbxSch.Checked);
            s += g.val(cbxTXAC.Name, cbxTXAC.Checked);
            s += g.val(cbxTXESD.Name, cbxTXESD.Checked);
            s += g.val(cbxTXTC.Name, cbxTXTC.Checked);
            s += g.val(cbxLeave.Name, cbxLeave.Checked);
            s += g.val(cbxCert.Name, cbxCert.Checked);
            p.set(prefString, s);
        }

        private void btnCreateData_Click(object sender, EventArgs e)
        {
            createData();
        }

        private void createData()
        {
            // Swapping the buttons keeps Create from being clicked again while a run is in
            // progress.
            btnCreateData.Visible = false;
            btnStop.Visible = true;
            dtStart = g.dtNow;

            string s = "";
            s += cbxAlerts.Checked ? "alerts," : "";
            s += cbxOp.Checked ? "op," : "";
            s += cbxSL.Checked ? "sl," : "";
            s += cbxSch.Checked ? "sch," : "";
            s += cbxTXAC.Checked ? "txac," : "";
            s += cbxTXESD.Checked ? "txESD," : "";
            s += cbxTXTC.Checked ? "txtc," : "";
            // For example, Alerts and Operators checked gives "alerts,op," and then "alerts,op".
            s = g.trimEndChar(s, ",");
            if (s == "")
            {
                g.mb("Select one or more item","Nothing Selected");
                btnCreateData.Visible = true;
                btnStop.Visible = false;
            }
            else
            {
                p.set(prefString2, g.trimEndChar(s, "."));

                ctd = new c_debugCreateTestData(ref g, ref db,ref p);
                ctd._pb = cbxPB.Checked;
                ctd._doAlerts = cbxAlerts.Checked;
                ctd._doOP = cbxOp.Checked;
                ctd._doSL = cbxSL.Checked;
                ctd._doSCH = cbxSch.Checked;
                ctd._doLeave = cbxLeave.Checked;
                ctd._txAC = cbxTXAC.Checked;
                ctd._txESD = cbxTXESD.Checked;
                ctd._txTC = cbxTXTC.Checked;
                ctd._cert = cbxCert.Checked;
                ctd._update += w8Update;

                g.cursorWait(this);
                // Blocks until the generator returns; the dialog stays responsive only through the
                // DoEvents calls in w8Update.
                ctd._createData();

                g.cursorArrow(this);

                // w8Update may already have closed the form on a confirmed stop while _createData
                // was running.
                DialogResult = DialogResult.OK;
                try
                {
                    Close();
                } catch
                {
                    //this object got disposed
                }
            }
        }

        private void w8Update(object sender, string s)
        {
            // Updates are acted on only once g.tsSec reports more than 1 between now and the start
            // time.
            if (g.tsSec(g.dtNow, dtStart)>1)
            {
                if (cancel)
                {
                    if (canceling) return;
                    if (g.mbyesno("Do you want to stop the demo data creation?", "Confirm") == DialogResult.Yes)
                    {
                        canceling = true;
                        ctd._stop = true;
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                    else cancel = false;
                }
                else
                {

                    lStatus.Text = s;
                    lStatus.Update();
                    // Without this, Stop clicks and repaints would wait until the whole run had
                    // finished.
                    Application.DoEvents();

                    lElapsed.Text = "Elapsed Time: " + g.tsElapsed(g.dtNow, dtStart);
                }
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            lStatus.Text = "Cancel Pending";
            lStatus.Update();
            cancel = true;
        }

        private void cbxAll_Click(object sender, EventArgs e)
        {
            cbxToggle();
        }

        void allChecked()
        {
            // All starts out true, and the first unchecked item box clears it.
            cbxAll.Checked = true;
            if (!cbxAlerts.Checked) cbxAll.Checked = false;
            else if (!cbxLeave.Checked) cbxAll.Checked = false;
            else if (!cbxOp.Checked) cbxAll.Checked = false;
            else if (!cbxSch.Checked) cbxAll.Checked = false;
            else if (!cbxSL.Checked) cbxAll.Checked = false;
            else if (!cbxTXAC.Checked) cbxAll.Checked = false;
            else if (!cbxTXESD.Checked) cbxAll.Checked = false;
            else if (!cbxTXTC.Checked) cbxAll.Checked = false;
            else if (!cbxCert.Checked) cbxAll.Checked = false;
        }

        void cbxToggle()
        {
            // Pressing All sets every item box to the new state of All, checked or cleared.
            bool b = cbxAll.Checked;
            cbxAlerts.Checked = b;
            cbxLeave.Checked = b;
            cbxOp.Checked = b;
            cbxSch.Checked = b;
            cbxSL.Checked = b;
            cbxTXAC.Checked = b;
            cbxTXESD.Checked = b;
            cbxTXTC.Checked = b;
            cbxCert.Checked = b;
            allChecked();
        }

        private void cbx_Click(object sender, EventArgs e)
        {
            allChecked();
        }

        private void btnDBG_Click(object sender, EventArgs e)
        {
            // With All cleared, cbxToggle clears every item box, so the run that follows covers
            // only Operators and SmartLogs, with PB set.
            cbxAll.Checked = false;
            cbxToggle();
            cbxOp.Checked = true;
            cbxSL.Checked = true;
            cbxPB.Checked = true;
            createData();

        }
    }
}
