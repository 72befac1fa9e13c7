/*
 * Hosts two tabs, one with the alert log control and one with the alert preferences control, and
 * passes the same global, database and preference objects to both. _init runs only once because of
 * isLoaded. It restores the saved tab and its sizes, initializes both child controls and forwards
 * the preferences control's email-list change event to this control's own subscribers. Changing
 * tabs stores the new index and refreshes both children.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlServerCe;

namespace FENROVO
{
    public partial class ucAlert : System.Windows.Forms.UserControl
    {
        private cG g;                                            // global methods
        private cPref p;
        private cDB db;

        public bool isLoaded = false;

        public ucAlert()
        {
            InitializeComponent();
        }
        public void _debugVis()
        {
            if (!isLoaded)
                return;
            ucLogs._debugVis();
            ucAPref._debugVis();
        }

        public void _init(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            if (isLoaded)
                return;

            g = pG;
            g.initUserControl(this);

            db = pDB;
            p = pP;

           
            // Tab state is kept under this control's Name, so Name must already be set when _init
            // runs.
            p.tabInit(this.Name, tabsAlerts, 0);
            p.tabSizes(tabsAlerts, 200);

            ucAPref._init(ref g, ref db, ref p);
            ucAPref._emailListChange += new EventHandler(eventEmailListChange);                           // handle preferences update
            ucLogs._init(ref g, ref db, ref p);

            _shown();

            isLoaded = true;
        }

        public void _shown()
        {
            ucAPref._shown();
        }
        public event EventHandler _emailListChange;
        private void eventEmailListChange(object sender, EventArgs e)
        {
            _emailListChange(this, e);
        }
        public void _update()
        {
            ucLogs._update();
            ucAPref._update();
        }

        private void tabsAlerts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes before _init completes are ignored, so nothing is stored or
            // refreshed while the children are still uninitialized.
            if (!isLoaded)
                return;

            p.tabSet(this.Name, tabsAlerts, tabsAlerts.SelectedIndex);
            _update();
        }


    }
}
