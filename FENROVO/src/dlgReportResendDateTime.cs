/*
 * Runs one scheduled report by id through cScheduledReports.processManual, using the picked date
 * and time, then reports either success or the error.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Sends one scheduled report again now, with the status as of the date and time picked.
    /// </summary>
    public partial class dlgReportResendDateTime : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private string id;

        public dlgReportResendDateTime(ref cG pG, ref cDB pDB, ref cPref pP, string pID)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            db = pDB; p = pP; id = pID;
            Text = "Resend Report - " + new cSchedule(ref g, ref db, id).name;
            dtp.Value = DateTime.Now;
            g.tsInit(ts);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            cScheduledReports sr = new cScheduledReports(ref g, ref db, ref p);
            g.cursorWait(this);
            // Verbose logging follows the preference flag.
            bool ok = sr.processManual(id, dtp.Value, p.getB(cG.bwLog.verbose));
            g.cursorArrow(this);
            // A false return or any collected error text counts as failure. Collected errors are
            // shown in preference to proc.status, and the dialog stays open for another try.
            if (!ok || sr._errors != "") { g.mb("Error:\r\n" + (sr._errors != "" ? sr._errors : sr.proc.status), "Report Not Sent"); return; }
            g.mb("Report Sent", "Resend Report");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
