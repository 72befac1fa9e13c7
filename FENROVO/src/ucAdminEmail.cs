/*
 * Hosts three email admin tabs (lists, external addresses, server) under an enable checkbox and
 * keeps them in step. The constructor restores the saved tab, _init loads every child and applies
 * the enable state, and the isLoaded flag keeps the tab-change and resize handlers idle until
 * _init finishes.
 */
using System;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucAdminEmail : UserControl {
        private cG g;
        private cPref p;
        private cDB db;

        private bool isLoaded = false;
        private bool ena = false;

        public ucAdminEmail(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            db = pDB;
            p = pP;
            this.Name = pName;

            // Runs before _init, so any SelectedIndexChanged raised here is dropped by the
            // isLoaded guard.
            p.tabInit(this.Name, tabsEmail, 0);
        }

        public void _debugVis() {
            ucServer._debugVis();
        }

        public void _init() {
            ucList._init(ref g, ref db, ref p);
            ucServer._init(ref g, ref p);
            ucExternal._init(ref g, ref db, ref p);
            ena = p.emailEna;
            cbxEnable.Checked = ena;
            // Applied after the children's _init calls so the enable state reaches controls that
            // are already set up.
            enaDis(ena);
            isLoaded = true;
        }
        public void _update() {
            // Not set back to true here, so tab changes and resizes are ignored until _init runs
            // again.
            isLoaded = false;
            ucServer._update();
            ucList._refresh();
        }

        private void tabsEmail_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isLoaded) return;

            p.tabSet(this.Name, tabsEmail, tabsEmail.SelectedIndex, true);
            // Saves the new tab index, then reloads all three children, not only the selected one.
            _init();
        }

        private void cbxEnable_Click(object sender, EventArgs e) {
            ena = cbxEnable.Checked;
            p.emailEna = ena;
            enaDis(ena);
        }
        private void enaDis(bool pEna) {
            ucList._enaDis(pEna);
            ucServer._enaDis(pEna);
            ucExternal._enaDis(pEna);
        }

        private void ucAdminEmail_Resize(object sender, EventArgs e) {
            if (!isLoaded) return;
            ucList.dgDockFillResize();//ucServer dock = fill
        }
    }
}
