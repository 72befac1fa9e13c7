/*
 * Shows a tabbed monitor of alert, export/import, SmartLog and system logs, with three status
 * labels and a poll-preferences menu. _init must run first: it passes the shared g, db and p
 * objects to the child controls, builds the system-log and export/import controls in code, and
 * only then sets _isLoaded, which most members check before touching those children. Changes to
 * poll settings, operator ID reloads and changes reported by the SmartLog control all leave
 * through _slsChange. Status text containing '|' is kept off the labels.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucSystemMonitor : UserControl
    {
        string serverIP = "";
        cG g;
        cDB db;
        cPref p;
        ucLogSys ucSysLog;
        ucSystemMonitorExportImport ucMonEILog;

        /// <summary>
        /// Becomes true only at the end of _init; ucSysLog and ucMonEILog are null until _init
        /// creates them.
        /// </summary>
        public bool _isLoaded = false;

        /// <summary>
        /// Raised when a poll-settings dialog returns OK, when all IDs are reloaded, or when ucSL
        /// reports a change.
        /// </summary>
        public event EventHandler _slsChange;
         
        public ucSystemMonitor()
        {
            InitializeComponent();
        }

        public void _debugVis()
        {
            if (!_isLoaded) return;
            ucAlertLog._debugVis();
            ucSL._debugVis();
            ucMonEILog._debugVis();
            ucSysLog._debugVis();
        }

        public void _init(ref cG pG, ref cDB pDB, ref cPref pP, string pServerIP)
        {
            // A second call returns here, so the handler is not subscribed twice and the child
            // controls are not added again.
            if (_isLoaded) return;

            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            btnPreventIDUpload.Checked = p.noIDUpload;
            lTitleEIA.Text = g.licDesktop ? "Alerts" : "Alerts / Export / Import";
            p.tabInit(this.Name, tabMain, 2);
            ucSL._summary();

            serverIP = pServerIP;

            // Changes from ucSL go through eventSLSChange, which ignores them until this method
            // sets _isLoaded.
            ucSL._slsChange += eventSLSChange;
            ucSL._init(ref g, ref db, ref p, serverIP);

            ucAlertLog._init(ref g, ref db, ref p);

            ucSysLog = new ucLogSys(ref g, ref db, ref p, "sysLog");
            pnlSysLog.Controls.Add(ucSysLog);
            ucSysLog.Dock = DockStyle.Fill;

            // start export import stuff
            ucMonEILog = new ucSystemMonitorExportImport();
            ucMonEILog._init(ref g, ref db, ref p);

            tabEILog.Controls.Add(ucMonEILog);
            ucMonEILog.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            // Takes its size from a sibling tab page (all are 691x312 in the designer); anchoring
            // on all four sides then stretches it with its tab.
            ucMonEILog.Size = tabSystemLog.Size;
            ucMonEILog.BorderStyle = BorderStyle.None;
            
            // Runs before _isLoaded is set; _shown itself does not check the flag.
            _shown();

            _isLoaded = true;

        }

        public void _shown()
        {
            // Initialises ucSL only when ucSL has not marked itself loaded.
            if (!ucSL._isLoaded)
            {
                ucSL._init(ref g, ref db, ref p, serverIP);
            }
            ucSL._shown();
            ucMonEILog._shown();
        }

        private void eventSLSChange(object sender, EventArgs e)
        {
            if (!_isLoaded) return;

            // On a non-UI thread, Invoke re-enters this method on the UI thread, where the else
            // branch raises the event.
            if (this.InvokeRequired)
            {
                EventHandler ev = delegate
                {
                    eventSLSChange(sender, e);
                };
                Invoke(ev);
            }
            else
            {
                _slsChange(this, e);
            }
        }

        public void _messageExportImport(string pMessage)
        {
            if (!_isLoaded) return;
            lStatusEI.Text = pMessage;
            lStatusEI.Refresh();
        }

        public void _messageSync(string pMessage)
        {
            if (!_isLoaded) return;
            // Messages containing '|' are dropped entirely here, unlike _messageTX.
            if (pMessage.Contains('|')) return;
            lStatusOp.Text = pMessage;
            lStatusOp.Refresh();
        }

        public void _messageTX(string pMessage)
        {
            if (!_isLoaded) return;
            // The label skips messages containing '|', but ucSL still receives every message.
            if (!pMessage.Contains('|'))
            {
                lStatusTX.Text = pMessage;
                lStatusTX.Refresh();
            }
            ucSL._messageTX(pMessage);
        }

        public void _update()
        {
            if (!_isLoaded) return;
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isLoaded) return;
            // Stores the selected tab under this control's Name, the same key _init passes to
            // tabInit.
            p.tabSet(this.Name, tabMain, tabMain.SelectedIndex);
            ucSL._refresh(); 
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            if (g.mbyesno("Reload all Operator IDs on all SmartLogs?", "Confirm Reload") != DialogResult.Yes) return;
            reloadAllIDs();
            g.mb("All Operator IDs will be reloaded on the next polling cycle.","Reload Confirmed");
        }

        private void btnPollOfflineWait_Click(object sender, EventArgs e)
        {
            dlgPollOfflineWaitSec dlg = new dlgPollOfflineWaitSec(ref g,ref p); 
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            _slsChange(this, e);
        }

        private void btnPollFrequency_Click(object sender, EventArgs e)
        {
            dlgPollCycleFreq dlg = new dlgPollCycleFreq(ref g,ref p);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            _slsChange(this, e);
        }

        private void cbTimeout_Click(object sender, EventArgs e)
        {
            dlgPollTimeout dlg = new dlgPollTimeout(ref g, ref p);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            _slsChange(this, e);

        }

        private void ucSystemMonitor_Resize(object sender, EventArgs e)
        {
            if (!_isLoaded) return;
            ucSL.resize();
            ucAlertLog.resize();
            ucSysLog.resize();
            ucMonEILog.resize();
        }

        private void btnPreventIDUpload_Click(object sender, EventArgs e)
        {
            dlgNoIDUpload dlg = new dlgNoIDUpload(ref g, ref db, ref p);
            // CheckOnClick has already flipped the check mark, so both paths reset it from
            // p.noIDUpload; only a non-Cancel result also reloads the IDs.
            if (dlg.ShowDialog(this) == DialogResult.Cancel)
            {
                btnPreventIDUpload.Checked = p.noIDUpload;
                return;
            }
            btnPreventIDUpload.Checked = p.noIDUpload;
            reloadAllIDs();
        }

        /// <summary>
        /// Clears the database first, then raises _slsChange, then has ucSL reload its data, so the
        /// refreshed view reads the updated tables.
        /// </summary>
        private void reloadAllIDs()
        {
            // set all ids to be re-downloaded from the SmartLogs
            db.sqlExe("update tsd_smartlog set reload = '" + true.ToString() + "'");
            // dump op table (operator IDs)
            db.sqlExe("delete from tsd_opd");

            _slsChange(this, new EventArgs());
            ucSL._getData();
        }
    }
}
