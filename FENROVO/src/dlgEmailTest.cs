/*
 * Loads the last test address and format from cEmailServer; on Send it saves the address, builds a
 * cEmailMessage and sends it as HTML or text, then reports es.err or asks the user to check
 * delivery.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Sends a test e-mail, as text or HTML, through the saved e-mail server to one address.
    /// </summary>
    public partial class dlgEmailTest : Form
    {
        private cG g;
        private cPref p;
        private cEmailServer es;

        public dlgEmailTest(ref cG pG, ref cPref pP)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            p = pP;
            es = new cEmailServer(ref g, ref p);
            tbTo.Text = es.testSendTo;
            rbHTML.Checked = es.lastFormat == "html";
            rbText.Checked = !rbHTML.Checked;
            g.tsInit(ts);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Nothing is saved or sent when the address is refused.
            if (!g.isEmailValid(tbTo.Text)) { g.mb("Invalid Email Address: " + tbTo.Text, "Error"); return; }
            es.testSendTo = tbTo.Text;
            // The address is saved before sending, so it is remembered even if the send fails.
            es.save();
            cEmailMessage em = new cEmailMessage();
            em.to = tbTo.Text;
            // An empty configured subject falls back to a fixed test subject.
            em.subject = es.subject == "" ? "TEAM Email Test" : es.subject;
            g.cursorWait(this);
            bool ok = rbHTML.Checked ? es.sendTestEmailHTML(em, cG.threadType.ui, this) : es.sendTestEmailText(em, cG.threadType.ui, this);
            g.cursorArrow(this);
            // A false return or any text left in es.err both count as failure.
            if (!ok || es.err != "") { g.mb("Error:\r\n" + es.err, "Email Send Error"); return; }
            g.mb("Please verify the test email has been delivered to " + em.to, "Test Email Sent");
        }
    }
}
