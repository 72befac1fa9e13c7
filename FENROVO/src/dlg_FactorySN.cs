/*
 * Lets the user enter a serial number for each SmartLog and send it to the device. A two-column
 * table copies ip and sn from the list passed in, and the grid edits that copy. Save sends every
 * non-blank sn to its ip with the snset command on g.slpPortSync. The dialog closes with OK only
 * if every send succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Factory setup: enter the serial number of each SmartLog and send it to the device.
    /// </summary>
    public partial class dlg_FactorySN : Form
    {
        cG g;
        List<cSmartLog> sls;
        DataTable dt = new DataTable();

        public dlg_FactorySN(ref cG pG, ref List<cSmartLog> pSLs, Form pOwner)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            sls = pSLs;
            dt.Columns.Add("ip");
            dt.Columns.Add("sn");
            foreach (cSmartLog sl in sls) dt.Rows.Add(sl.ip, sl.sn);
            dg.DataSource = dt;
            g.dgInit(dg);
            // Writable is set after g.dgInit so this value is the one in force; then the ip column
            // is locked, so only sn can be edited.
            dg.ReadOnly = false;
            dt.Columns["ip"].ReadOnly = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being typed into, so its text is in dt before the loop
            // reads it.
            dg.EndEdit();
            ccIPFns ipf = new ccIPFns(ref g);
            string errs = "";
            foreach (DataRow r in dt.Rows)
            {
                string sn = r["sn"].ToString().Trim();
                if (sn == "") continue;
                if (!ipf.sockSR(ccDataTypes.ipCMD.snset, sn, r["ip"].ToString(), g.slpPortSync)) errs += r["ip"] + "\n";
            }
            // Any failure keeps the dialog open and lists each silent ip on its own line; rows
            // that did answer were already sent, so saving again sends them again.
            if (errs != "") { g.mb("No answer from\n" + errs, "Serial Number"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
