/*
 * Shows a read-only text summary of the Operator Administration application's state and its
 * permissions, built once in the constructor from a new cNetAppOpAdmin.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Status of the network Operator Administration application: its folder, last run and
    /// result, and what remote administrators may change.
    /// </summary>
    public partial class dlgNetAdminStatus : Form
    {
        private cG g;
        private cDB db;
        private cPref p;

        public dlgNetAdminStatus(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            cNetAppOpAdmin ra = new cNetAppOpAdmin(ref g, ref db, ref p);
            // An unset processed date shows as "Never". The two group captions take their names
            // from the preferences' g1 and g2, so those labels follow whatever names are
            // configured. A blank line separates the last-run block from the permission settings.
            tb.Text = "Enabled: " + ra.proc.ena + g.crlf + "Network Location: " + ra.dirNet + g.crlf
                + "Last Processed: " + (g.dtIsNull(ra.proc.dtProc) ? "Never" : g.timeStamp(ra.proc.dtProc)) + g.crlf
                + "Records: " + ra.proc.reccnt + g.crlf + "Status: " + ra.proc.status + g.crlf + g.crlf
                + "Timeout (min): " + ra.timeout + g.crlf + "Add Operators: " + ra.allowNewOp + g.crlf + "Modify Operators: " + ra.allowModifyOp + g.crlf
                + "Delete Operators: " + ra.allowDeleteOp + g.crlf + "Add Depts: " + ra.allowNewDept + g.crlf + "Add Shifts: " + ra.allowNewShift + g.crlf
                + "Add " + p.g1 + ": " + ra.allowNewG1 + g.crlf + "Add " + p.g2 + ": " + ra.allowNewG2 + g.crlf + "Edit Leave: " + ra.allowLeaveEdit;
        }
    }
}
