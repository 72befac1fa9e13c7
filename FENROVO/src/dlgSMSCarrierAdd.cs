/*
 * Gathers a country, carrier name and server into a cSMSCarrier, checks it, and adds it to the
 * carrier list loaded at construction. The country defaults to the preferred SMS country.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Adds a carrier gateway for a country; the server must start with @.
    /// </summary>
    public partial class dlgSMSCarrierAdd : Form
    {
        private cG g;
        private cPref p;
        private cSMSCarriers carriers;

        public dlgSMSCarrierAdd(ref cG pG, ref cPref pP)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            p = pP;
            carriers = new cSMSCarriers(ref g, true);
            cbCountry.Items.AddRange(carriers.countryList);
            cbCountry.Text = p.smsCountry;
            g.tsInit(ts);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            cSMSCarrier carrier = new cSMSCarrier(cbCountry.Text.Trim(), tbCarrier.Text.Trim(), tbServer.Text.Trim());
            // All three fields are trimmed first, so entries of only spaces count as empty.
            if (carrier.country == "" || carrier.carrier == "") { g.mb("Enter Country / Region and Carrier", "Error"); return; }
            if (!carrier.server.StartsWith("@")) { g.mb("Server name must start with @ symbol", "Error"); return; }
            // A duplicate is replaced only after the user confirms; any answer but Yes leaves the
            // list unchanged and the dialog open.
            if (carriers.dupCarrier(carrier) && g.mbyesno(carrier.carrier + " already exists for " + carrier.country + "\r\rDo you want to replace it?", "Confirm Replace") != DialogResult.Yes) return;
            carriers.addCarrier(carrier);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
