/*
 * Builds an alert-preferences screen: a left menu of clickable labels grouped under bold headings,
 * and a right panel that stacks one sub-control per alert page with only the chosen one visible.
 * The host must call _init with the shared g, db and p objects before _shown, _debugVis or any
 * menu click, because _init creates the sub-controls those paths use. A label click goes through
 * btnClick to showUC, which stores the page through p, shows only the matching sub-control,
 * highlights its label and calls _shown. Email-list change events from every sub-control are
 * raised again as this control's own _emailListChange.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAlert_Preferences : UserControl
    {
        #region VARIABLES...
        /// <summary>
        /// Menu labels used as buttons; showUC gives each one the regular font and WhiteSmoke
        /// background before highlighting the selected one.
        /// </summary>
        private List<Label> btns = new List<Label>();
        private cDB db;
        private cG g;
        /// <summary>
        /// Section heading labels, which are only restyled in the constructor.
        /// </summary>
        private List<Label> lbls = new List<Label>();
        private cPref p;
        /// <summary>
        /// One sub-control per page, created in _init; each stays null until then, which is why
        /// _update checks them.
        /// </summary>
        private ucAlertSystemDBSize AlertSystemDBSize;
        private ucAlertOpESDCertExpiring AlertOpESDCertExpiring;
        private ucAlertOpFailedWithoutRetest AlertOpFailedWithoutRetest;
        private ucAlertOpMaxConsecutiveFails AlertOpMaxConsecutiveFails;
        private ucAlertOpNoESDTestAfterClockIn AlertOpNoESDTestAfterClockIn;
        private ucAlertSystem AlertSystem;
        private ucAlertSLCalibration AlertSLCalibration;
        private ucAlertSLHighFailPct AlertSLHighFailPct;
        #endregion VARIABLES
        #region ENUMS...
        /// <summary>
        /// Each value's ToString() is passed to its sub-control's constructor, and showUC compares
        /// every sub-control's Name with the same text, so the two must agree for a page to be
        /// shown.
        /// </summary>
        private enum page
        {
            System,
            SystemDatabaseSize,
            OpESDCertExpiring,
            OpESDFailWithoutRetest,
            OpESDMaxConsecutiveFails,
            OpESDNoTestAfterClockIn,
            SmartLogCalibration,
            SmartLogHighFailPct
        }
        #endregion ENUMS
        #region EVENTS...
        /// <summary>
        /// Raised whenever any sub-control reports an email-list change, with this control as the
        /// sender.
        /// </summary>
        public event EventHandler _emailListChange;
        #endregion EVENTS

        #region ucAlert_Preferences()...
        public ucAlert_Preferences()
        {
            InitializeComponent();

            #region LABELS...
            lbls.AddRange(new[] { 
                lDatabase, 
                lOperator,
                lSmartlog
            });
            // Fill docking makes each heading fill its whole tlpMenu row, so bottom alignment
            // places the text at the foot of the row.
            foreach (Label l in lbls)
            {
                l.Dock = DockStyle.Fill;
                l.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;  
            }
            #endregion LABELS
            #region BUTTONS...
            // Only labels in this list are reset by showUC; a label left out would keep its bold
            // highlight after another page is chosen.
            btns.AddRange(new[] { 
                btnSystem, 
                btnSystemDatabaseSize,
                btnSystem,
                btnOpESDCertExpiring,
                btnOpESDFailWithoutRetest,
                btnOpESDMaxFail,
                btnOpESDNoTestAfterClockIn,
                btnSmartLogCalibration,
                btnSmartLogHighFailPct
            });
            foreach (Label l in btns)
            {
                l.Dock = DockStyle.Fill;
                l.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;    
            }
            #endregion BUTTONS
        }
        #endregion ucAlert_Preferences()

        #region eventEmailListChange()...
        private void eventEmailListChange(object sender, EventArgs e)
        {
            // The sender is replaced with this control, and the original EventArgs are passed
            // through unchanged.
            _emailListChange(this, e);
        }
        #endregion eventEmailListChange()
        #region _debugVis()...
        /// <summary>
        /// Calls _debugVis on all eight sub-controls, so it needs _init to have run.
        /// </summary>
        public void _debugVis()
        {
            AlertOpESDCertExpiring._debugVis();
            AlertOpFailedWithoutRetest._debugVis();
            AlertOpMaxConsecutiveFails._debugVis();
            AlertOpNoESDTestAfterClockIn._debugVis();
            AlertSystem._debugVis();
            AlertSLCalibration._debugVis();
            AlertSLHighFailPct._debugVis();
            AlertSystemDBSize._debugVis();
        }
        #endregion _debugVis()
        #region _init()...
        public void _init(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;

            // The checkbox shows the disabled state, so it holds the inverse of p.alertEna.
            cbxAlertDisableAll.Checked = !p.alertEna;

            AlertSystemDBSize = new ucAlertSystemDBSize(ref g, ref db, ref p, page.SystemDatabaseSize.ToString());
            pnlUCs.Controls.Add(AlertSystemDBSize);

            AlertOpESDCertExpiring = new ucAlertOpESDCertExpiring(ref g, ref db, ref p, page.OpESDCertExpiring.ToString());
            pnlUCs.Controls.Add(AlertOpESDCertExpiring);

            AlertOpFailedWithoutRetest = new ucAlertOpFailedWithoutRetest(ref g, ref db, ref p, page.OpESDFailWithoutRetest.ToString());
            pnlUCs.Controls.Add(AlertOpFailedWithoutRetest);

            AlertOpMaxConsecutiveFails = new ucAlertOpMaxConsecutiveFails(ref g, ref db, ref p, page.OpESDMaxConsecutiveFails.ToString());
            pnlUCs.Controls.Add(AlertOpMaxConsecutiveFails);

            AlertOpNoESDTestAfterClockIn = new ucAlertOpNoESDTestAfterClockIn(ref g, ref db, ref p, page.OpESDNoTestAfterClockIn.ToString());
            pnlUCs.Controls.Add(AlertOpNoESDTestAfterClockIn);

            AlertSystem = new ucAlertSystem(ref g, ref db, ref p, page.System.ToString());
            pnlUCs.Controls.Add(AlertSystem);

            AlertSLCalibration = new ucAlertSLCalibration(ref g, ref db, ref p, page.SmartLogCalibration.ToString());
            pnlUCs.Controls.Add(AlertSLCalibration);

            AlertSLHighFailPct = new ucAlertSLHighFailPct(ref g, ref db, ref p, page.SmartLogHighFailPct.ToString());
            pnlUCs.Controls.Add(AlertSLHighFailPct);

            // Runs after all eight adds, so every sub-control starts at the panel's size and,
            // being anchored on all sides, follows later resizes.
            foreach (UserControl c in pnlUCs.Controls)
            {
                c.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                c.Size = pnlUCs.Size;
                c.BorderStyle = BorderStyle.None;
            }

            // The stored page text is compared with each enum name; when nothing matches, showUC
            // is not called and no menu label is highlighted.
            string s = p.tabGet(Name, page.OpESDCertExpiring);
            foreach (page pg in Enum.GetValues(typeof(page)))
            {
                if (s == pg.ToString())
                {
                    showUC(pg);
                    break;
                }
            }

            // These subscriptions happen after the first showUC, so events raised during that
            // first display are not forwarded.
            AlertOpESDCertExpiring._emailListChange += eventEmailListChange;
            AlertOpFailedWithoutRetest._emailListChange += eventEmailListChange;
            AlertOpMaxConsecutiveFails._emailListChange += eventEmailListChange;
            AlertOpNoESDTestAfterClockIn._emailListChange += eventEmailListChange;
            AlertSLCalibration._emailListChange += eventEmailListChange;
            AlertSLHighFailPct._emailListChange += eventEmailListChange;
            AlertSystemDBSize._emailListChange += eventEmailListChange;
            AlertSystem._emailListChange += eventEmailListChange;
        }
        #endregion _init()
        #region _update()...
        /// <summary>
        /// The null checks let _update be called before _init without touching sub-controls that do
        /// not exist yet.
        /// </summary>
        public void _update()
        {
            if (AlertSystemDBSize != null)
                AlertSystemDBSize._update();
            if (AlertOpESDCertExpiring != null)
                AlertOpESDCertExpiring._update();
            if (AlertOpFailedWithoutRetest != null)
                AlertOpFailedWithoutRetest._update();
            if (AlertOpMaxConsecutiveFails != null)
                AlertOpMaxConsecutiveFails._update();
            if (AlertOpNoESDTestAfterClockIn != null)
                AlertOpNoESDTestAfterClockIn._update();
            if (AlertSystem != null)
                AlertSystem._update();
            if (AlertSLCalibration != null)
                AlertSLCalibration._update();
            if (AlertSLHighFailPct != null)
                AlertSLHighFailPct._update();
        }
        #endregion _update()
        #region cbxAlertDisableAll_Click()...
        /// <summary>
        /// By the time Click fires, the checkbox has already toggled Checked, so the new state is
        /// what gets written (checked means alerts are off).
        /// </summary>
        private void cbxAlertDisableAll_Click(object sender, EventArgs e)
        {
            p.alertEna = !cbxAlertDisableAll.Checked;
        }
        #endregion cbxAlertDisableAll_Click()
        #region _shown()...
        /// <summary>
        /// Any exception, including one from a sub-control that has not been created, is caught,
        /// and the remaining calls after it are skipped.
        /// </summary>
        public void _shown()
        {
            try
            {
                AlertOpESDCertExpiring._shown();
                AlertOpFailedWithoutRetest._shown();
                AlertOpMaxConsecutiveFails._shown();
                AlertOpNoESDTestAfterClockIn._shown();
                AlertSLCalibration._shown();
                AlertSLHighFailPct._shown();
                AlertSystemDBSize._shown();
                AlertSystem._shown();
            }
            catch { }
        }
        #endregion
        #region showUC
        /// <summary>
        /// Steps run in this order: store the page through p, reset every menu label, switch
        /// visibility, highlight the selected label, then call _shown on all sub-controls.
        /// </summary>
        private void showUC(page pPage)
        {
            p.tabSetUC(Name, pPage);

            foreach (Label btn in btns)
            {
                btn.Font = lFontReg.Font;
                btn.BackColor = Color.WhiteSmoke;
            }
            // Example: for OpESDMaxConsecutiveFails, only the sub-control named
            // "OpESDMaxConsecutiveFails" stays visible, and every other one is hidden.
            foreach (UserControl c in pnlUCs.Controls)
                c.Visible = (c.Name == pPage.ToString());
            // This switch is needed because the label names do not follow the enum names; for
            // example, OpESDMaxConsecutiveFails maps to btnOpESDMaxFail.
            switch (pPage)
            {
                case page.SystemDatabaseSize: btnSel(btnSystemDatabaseSize); break;
                case page.OpESDCertExpiring: btnSel(btnOpESDCertExpiring); break;
                case page.OpESDFailWithoutRetest: btnSel(btnOpESDFailWithoutRetest); break;
                case page.OpESDMaxConsecutiveFails: btnSel(btnOpESDMaxFail); break;
                case page.OpESDNoTestAfterClockIn: btnSel(btnOpESDNoTestAfterClockIn); break;
                case page.SmartLogCalibration: btnSel(btnSmartLogCalibration); break;
                case page.SmartLogHighFailPct: btnSel(btnSmartLogHighFailPct); break;
                case page.System: btnSel(btnSystem); break;
            }     
            _shown();
        }
        #endregion
        #region btnSel()...
        /// <summary>
        /// Selection is shown through a white background and lFontBold's font; the hidden font
        /// labels in panel1 are the only sources of both fonts.
        /// </summary>
        private void btnSel(Label pBtn)
        {
            pBtn.BackColor = Color.White;
            pBtn.Font = lFontBold.Font;
        }
        #endregion btnSel
        #region btnClick()...
        /// <summary>
        /// showUC already highlights the mapped label; calling btnSel on the clicked label applies
        /// the same style to the control that raised the event.
        /// </summary>
        private void btnClick(Label pButton, page pPage)
        {
            showUC(pPage);
            btnSel(pButton);
        }
        #endregion btnClick
        #region button clicks...
        /// <summary>
        /// Each handler casts sender to the Label that raised Click and pairs it with the page it
        /// opens.
        /// </summary>
        private void btnDatabaseSize_Click(object sender, EventArgs e) { btnClick((Label)sender, page.SystemDatabaseSize); }
        private void btnOpESDCertExpiring_Click(object sender, EventArgs e) { btnClick((Label)sender, page.OpESDCertExpiring); }
        private void btnOpESDFailWithoutRetest_Click(object sender, EventArgs e) { btnClick((Label)sender, page.OpESDFailWithoutRetest); }
        private void btnOpESDMaxFail_Click(object sender, EventArgs e) { btnClick((Label)sender, page.OpESDMaxConsecutiveFails); }
        private void btnOpESDNoTestAfterClockIn_Click(object sender, EventArgs e) { btnClick((Label)sender, page.OpESDNoTestAfterClockIn); }
        private void btnSmartLogCalibration_Click(object sender, EventArgs e) { btnClick((Label)sender, page.SmartLogCalibration); }
        private void btnSmartLogHighFailPct_Click(object sender, EventArgs e) { btnClick((Label)sender, page.SmartLogHighFailPct); }
        private void btnSystem_Click(object sender, EventArgs e) { btnClick((Label)sender, page.System); }
        private void btnSystemDatabaseSize_Click(object sender, EventArgs e) { btnClick((Label)sender, page.SystemDatabaseSize); }
        #endregion button clicks
    }
}
