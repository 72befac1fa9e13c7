/*
 * A settings editor for an outgoing mail server: it loads a cEmailServer built from the shared g
 * and p objects into the controls, and copies the controls back before a test send, a ping or a
 * save. _init must run before _update, _debugVis or any toolbar button, because each of them reads
 * g or ce. The ID/password panel follows ce.idRequired through enaDisIDReq.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAdminEmailServer : UserControl
    {
        /// <summary>
        /// Replaced on every getData call.
        /// </summary>
        private cEmailServer ce;
        private cG g;
        private cPref p;
        
        public ucAdminEmailServer()
        {
            InitializeComponent();
         }
        public void _debugVis() { btnDBG.Visible = g.appDebug; }
        public void _init(ref cG pG, ref cPref pP)
        {
            g = pG;
            g.initUserControl(this);
            p = pP;     
            getData();
            btnDBG.Visible = g.appDebug;
        }
        public void _update() { getData(); }
   
        private void getData()
        {   
            btnDBG.Visible = g.appDebug;
            // A fresh object on each call, so _update overwrites anything typed into the controls
            // but not yet saved.
            ce = new cEmailServer(ref g,ref p);
            g.tsInit(ts);
            set();
            // Runs after set so the panel's enabled state matches the idRequired value just
            // loaded.
            enaDisIDReq();
        }
        public void _enaDis(bool pEna)
        {
            ts.Enabled = pEna;
            pnlServer.Enabled = pEna;
        }
        private void set()
        {      
            tbEmailServer.Text = ce.server; 
            tbEmailFrom.Text = ce.from;
            cbxEmailSSL.Checked = ce.ssl;
            tbEmailPort.Text = ce.port.ToString();
            cbxEmailServerIDPWReq.Checked = ce.idRequired;
            tbEmailID.Text = ce.id;
            tbEmailPassword.Text = ce.password;     
        }
        /// <summary>
        /// Copies every control back into ce; the masked port text is converted through g.toInt.
        /// </summary>
        private void get()
        {
            ce.server = tbEmailServer.Text;
            ce.from = tbEmailFrom.Text;
            ce.ssl = cbxEmailSSL.Checked;
            ce.port = g.toInt(tbEmailPort.Text);
            ce.idRequired = cbxEmailServerIDPWReq.Checked;
            ce.id = tbEmailID.Text;
            ce.password = tbEmailPassword.Text;     
        }
        private void btnDBG_Click(object sender, EventArgs e)
        {
            tbEmailServer.Text = "mail.charter.net";
            tbEmailFrom.Text = "sender@mail.example";
            cbxEmailSSL.Checked = false;
            tbEmailPort.Text = "25";
        }
        /// <summary>
        /// After checking the server and from address, this saves the settings before opening the
        /// test dialog, so a test stores them even without pressing Save; any exception from the
        /// dialog is swallowed.
        /// </summary>
        private void btnEmailTest_Click(object sender, EventArgs e)
        {
            get();
            if (ce.server == "")
            {
                g.mb("No Email Server Specified", "Error");
                return;
            }
            if (ce.from == "" || !g.isEmailValid(ce.from))
            {
                g.mb("Invalid From Address", "Error");
                return;
            }
            ce.save();
            try
            {
                dlgEmailTest dlg = new dlgEmailTest(ref g, ref p);
                dlg.ShowDialog(this);
            }
            catch
            {
                // nothing
            }

        }
        private void btnPing_Click(object sender, EventArgs e)
        {
            get();
            if (ce.server == "")
            {
                g.mb("No Email Server Specified", "Error");
                return;
            }
            // The wait cursor covers only the cPing constructor; its dataLine is then shown in the
            // message box.
            g.cursorWait(this);
            cPing cp = new cPing(ce.server);
            g.cursorArrow(this);
            g.mb("Ping Result\n" + cp.dataLine, "Ping Complete");
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves ce and the saved settings unchanged.
            if (g.mbyesno("Do you want to replace current\nEmail and Text Server Settings?", "Confirm Save") != DialogResult.Yes) return;
            get();
            ce.save();
        }
        private void enaDisIDReq()
        {
            cbxEmailServerIDPWReq.Checked = ce.idRequired;
            pnlEmailServerIDPassword.Enabled = ce.idRequired;
        }
        private void cbxEmailServerIDPWReq_Click(object sender, EventArgs e)
        {
            // WinForms runs Click after the checkbox has toggled, so the new Checked value is
            // copied into ce and the panel is enabled or disabled to match.
            ce.idRequired = cbxEmailServerIDPWReq.Checked;
            enaDisIDReq();
        }
        private void pbShowPW_Click(object sender, EventArgs e)
        {
            // A PasswordChar of (char)0 means the text is shown. Each click flips between masked
            // '*' and plain text, showing img_view while masked and img_view_no while plain.
            bool pChecked = (tbEmailPassword.PasswordChar==(char)0);
            tbEmailPassword.PasswordChar = pChecked ? '*' : (char)0;
            pbShowPW.Image = pChecked ? global::FENROVO.Properties.Resources.img_view : global::FENROVO.Properties.Resources.img_view_no;

        }
    }
}
