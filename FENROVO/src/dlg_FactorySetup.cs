/*
 * Pushes one set of factory settings to one or more networked devices chosen by IP address, and
 * logs each step. Values flow from cf into the controls through setVals and back through getVals.
 * sav copies them into cf, saves cf and stores the ticked addresses in preferences; it runs both
 * on close and before a setup run. ipsSet rebuilds the address grid from cf.ips, and ipsGetChecked
 * copies the ticked rows into ips, which the run, serial-number and upload handlers then walk.
 * During a run each step's result goes to the log grid through stat, which also pumps the message
 * loop so the Cancel button can set cancel.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FENROVO.Properties;
using DataSet;
using System.Text;
using System.Drawing.Drawing2D;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;

namespace FENROVO {
    public partial class dlg_FactorySetup : Form {
        #region class variables
        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;

        /// <summary>
        /// Grid source for the address list. ipsSet replaces it with a new table on every rebuild,
        /// holding a tick flag and the address for each entry of cf.ips.
        /// </summary>
        private cbxListDataTable dt = new cbxListDataTable();
        /// <summary>
        /// Setup log rows, bound to dgF by dgFFormat. stat adds one row per new key, and Run Setup
        /// clears the table at its start.
        /// </summary>
        private dtFactorySetupDataTable dtF = new dtFactorySetupDataTable();
        /// <summary>
        /// Ticked addresses as copied by ipsGetChecked. Run Setup, Set SN and Upload read it right
        /// after that call, so it is only current after a successful check.
        /// </summary>
        private List<string> ips = new List<string>();

        private cFactory cf;
        private cLanguage l;
        private cSmartLog slSN;
        /// <summary>
        /// Devices whose serial number is to be prompted on the server side. It is filled during a
        /// run only when that option is chosen and the device version contains V7, then handed to
        /// dlg_FactorySN after the loop.
        /// </summary>
        private List<cSmartLog> slSNs = new List<cSmartLog>();
        /// <summary>
        /// Devices queued for a restart command once every address has been processed; cleared at
        /// the start of each run.
        /// </summary>
        private List<cSmartLog> slReboots = new List<cSmartLog>();
        /// <summary>
        /// Created anew by Run Setup and Set SN. The bool result of each sockSR call is logged as
        /// OK or Timeout, and rcvS is read for the reply to the IPv6 query.
        /// </summary>
        private ccIPFns ipf;

        /// <summary>
        /// Result of the most recent device command; each gated step in Run Setup is skipped once
        /// it is false.
        /// </summary>
        private bool opOK = true;

        /// <summary>
        /// Set by the Cancel button and read through isCancel; Run Setup resets it before its loop.
        /// </summary>
        private bool cancel = false;

        /// <summary>
        /// Tells ipsGetChecked whether it needs exactly one ticked address or at least one.
        /// </summary>
        private enum selectOneOrMany {
            one,
            many
        }
        #endregion
        /// <summary>
        /// Setup form class constructor
        /// </summary>
        /// <param name="pG">pointer to cG class</param>
        public dlg_FactorySetup(ref cG pG, ref cDB pDB, ref cPref pP) {
            InitializeComponent();

            g = pG;
            g.formInit(this);
            btnDebug.Visible = g.appDev;
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            // Enables the version-7 panel from the saved preference before the check box itself is
            // set below. Setting Checked in code does not raise Click, so this call is what brings
            // the panel in line.
            sl7mode(p.getB(cPref.gps.v7Factory));
            l = new cLanguage(ref g, ref p);

            cf = new cFactory(ref g);
            cf.get();
            cbMfgDate.Value = DateTime.Now;
            // Builds 27 entries from "UTC -12" to "UTC +14". Zero and positive hours get a plus
            // sign, so i = 0 gives "UTC +0". Run Setup strips "UTC " from the chosen text to get
            // the hour offset.
            for (int i = -12; i < 15; i++) {
                cbTimeZone.Items.Add("UTC " + (i > -1 ? "+" : "") + i.ToString());
            }
            cbOpMode.Items.Add(g.capSplit(cSmartLog.operationMode.AccessControl.ToString()));
            cbOpMode.Items.Add(g.capSplit(cSmartLog.operationMode.ESDTest.ToString()));
            cbOpMode.Items.Add(g.capSplit(cSmartLog.operationMode.TimeClock.ToString()));
            // Seven test entries. getVals stores SelectedIndex as the code, so position i must
            // stay the text for code i.
            for(int i=0;i<7;i++) {
                string s = g.ESDReqToString(i.ToString());
                cbUnknowIDTest.Items.Add(s);
            }
            // Six entries, where index 0 shows as Disabled instead of the name for code 0. As in
            // the list above, the position is the stored code.
            for (int i = 0; i < 6; i++) {
                string s = (i==0?"Disabled":g.ESDReqToString(i.ToString()));
                cbNoLoginTest.Items.Add(s);
            }
            // getVals stores the selected position, so picking "1 GΩ" in the foot-high list saves
            // lfh as "3". setVals selects by the text that levelFootHighToString and its siblings
            // return, so item text and order both have to match those.
            cbLWH.Items.AddRange("10 MΩ,35 MΩ".Split(','));
            cbLWL.Items.AddRange("100 KΩ,750 KΩ".Split(','));
            cbLFH.Items.AddRange("10 MΩ,35 MΩ,100 MΩ,1 GΩ".Split(','));
            cbLFL.Items.AddRange("100 KΩ,750 KΩ".Split(','));

            // The debug box stays hidden, and setVals also forces it to false.
            cbxDebugMode.Visible = false;

            DataSet.langDataTable dt = l.dt;
            dgl.DataSource = dt;
            l.dgFormat(dgl);
            dgl.Columns[1].Visible = false;
            cbxSL7.Checked = p.getB(cPref.gps.v7Factory);
            cbxV7LAP.Checked = p.getB(cPref.gps.v7loginAfterPass);        
        }

        private void dlg_FactorySetup_Shown(object sender, EventArgs e) {
            // Splits the tab strip into two fixed-width tabs. With tabs 682 pixels wide, each tab
            // gets 682 / 2 - 4 = 337.
            tabs.ItemSize = new Size(g.toInt((tabs.Width / 2 - 4).ToString()), 30);   
            p.tabInit(this.Name, tabs);
            g.tsInit(ts);
            resetShown();
            dgFFormat();
            tlp.RowStyles[0].Height = 10;
            tlp.RowStyles[tlp.RowCount - 1].Height = 40;
            // Runs last, so the Settings tab is shown whatever the earlier calls selected; the
            // change handler then saves index 0.
            tabs.SelectedIndex = 0;
        }

        /// <summary>
        /// Refreshes the title and every setting control from cf, then lays out the address grid
        /// again. Edits not yet copied into cf by getVals are overwritten. Add, Remove, Reset and
        /// profile loading call it after changing cf.
        /// </summary>
        private void resetShown() {
            Text = "SmartLog Pro Factory Setup - " + cf.filePref;
            setVals();
            g.cbxAllLoc(dgips, cbxAll);
            dgips.Margin = new Padding(0, 0, 15, 0);
            g.dgDockFillResize(dgips);
            g.tsInit(tsips);
        }

        /// <summary>
        /// Runs after the click has already moved the radio check. Choosing Custom with no
        /// imagescancustom.jpg in the image folder opens the file picker first. If that is
        /// cancelled, setImageScan falls back to another file.
        /// </summary>
        private void rbImage_Click(object sender, EventArgs e) {
            if (rbImageBarcode.Checked) setImageScan(cSmartLog.imageScanType.BarCode);
            if (rbImageHID.Checked) setImageScan(cSmartLog.imageScanType.HID);
            if (rbImageCustom.Checked) {
                if (!g.FileExists(g.appPathImage + "imagescancustom.jpg")) {
                    customSelect();
                }
                setImageScan(cSmartLog.imageScanType.Custom);
            }
        }

        /// <summary>
        /// Checks the matching radio and shows its preview. For Custom, the file is chosen in this
        /// order: imagescancustom.jpg in the image folder if it exists, else the existing
        /// cf.imagescanfile, else card_blank.jpg. The choice is written back to cf.imagescanfile.
        /// </summary>
        private void setImageScan(cSmartLog.imageScanType pType) {
            if (pType == cSmartLog.imageScanType.BarCode) {
                rbImageBarcode.Checked = true;
                pbPFImageScan.Image = Resources.card_barcode;
            }
            if (pType == cSmartLog.imageScanType.HID) {
                rbImageHID.Checked = true;
                pbPFImageScan.Image = Resources.card_prox;
            }
            if (pType == cSmartLog.imageScanType.Custom) {
                rbImageCustom.Checked = true;
                if (g.FileExists(g.appPathImage + "imagescancustom.jpg")) cf.imagescanfile = g.appPathImage + "imagescancustom.jpg";
                if (!g.FileExists(cf.imagescanfile)) cf.imagescanfile = g.appPathImage + "card_blank.jpg";
                pbPFImageScan.ImageLocation = cf.imagescanfile;
            }
        }

        /// <summary>
        /// Copies the picked JPG to the fixed name imagescancustom.jpg under appPathImage, creating
        /// the folder if needed. Any copy exception is caught and ignored, and the preview still
        /// points at the target path. Cancelling leaves cf.imagescanfile unchanged.
        /// </summary>
        private void customSelect() {
            OpenFileDialog odfImage = new OpenFileDialog();
            odfImage.InitialDirectory = g.appPath + "images";
            odfImage.Filter = "JPG Images|*.jpg";
            if (odfImage.ShowDialog()== DialogResult.OK) {
                FileInfo fiNew = new FileInfo(odfImage.FileName);
                cf.imagescanfile = g.appPathImage + "imagescancustom.jpg";
                if (!g.dirExists(g.appPathImage)) g.dirCreate(g.appPathImage);
                try {
                    g.FileCopy(fiNew.FullName, cf.imagescanfile, cG.threadType.ui, "dlg_FactorySetup");
                } catch { }
                pbPFImageScan.ImageLocation = cf.imagescanfile;
            }
        }

        /// <summary>
        /// Copies cf into the controls. The manufacture date is not set here, so it keeps the value
        /// from the constructor or the user.
        /// </summary>
        private void setVals() {
            ipsSet();
            cbxPromtSN.Checked = cf.prpmptSN;
            rbPromptSLP.Checked = cf.prpmptSNSLP;
            // The two radios are set as a pair, so exactly one of them is checked.
            rbPromptServer.Checked = !rbPromptSLP.Checked;
            lTimeZoneThis.Text = cf.timezone;
            // Selects by text, so a match relies on cf.timezone being in the same "UTC n" form as
            // the list entries.
            g.cbSel(cbTimeZone, g.capSplit(cf.timezone.ToString()));  
            g.cbSel(cbOpMode, g.capSplit(cf.opmode.ToString()));
            g.cbSel(cbUnknowIDTest, g.ESDReqToString(cf.unknownidtest));
            // Code "0" maps to Disabled, mirroring index 0 of the list built in the constructor.
            g.cbSel(cbNoLoginTest, cf.nologintest == "0" ? "Disabled" : g.ESDReqToString(cf.nologintest));
            g.cbSel(cbLWH, g.levelWristHighToString(cf.lwh));
            g.cbSel(cbLWL, g.levelWristLowToString(cf.lwl));
            g.cbSel(cbLFH, g.levelFootHighToString(cf.lfh));
            g.cbSel(cbLFL, g.levelFootLowToString(cf.lfl)); 
            cbxLogBarCode.Checked = cf.logBarcode;
            cbxLogCom.Checked = cf.logCOM;
            cbxLogNet.Checked = cf.logNet;
            setImageScan(cf.imagescan);
            cbxPromtSN.Checked = cf.prpmptSN;
            cbxBarcode.Checked= cf.barcode;
            // NumericUpDown throws ArgumentOutOfRangeException when Value is set outside Minimum
            // to Maximum. cf.volume must therefore convert to 0–9, and cf.relay below to 0–60.
            nudBuzzVol.Value = g.toInt(cf.volume);
            cbxReboot.Checked= cf.reboot;
            nudTimerRelay.Value = g.toInt(cf.relay);
            cbxNetServices.Checked = cf.netservices;
            cbxDVerify.Checked = cf.loginunknown;
            cbxKeypad.Checked = cf.keypad;
            cbxSTPMode.Checked = cf.x3mode;
            cbxDebugMode.Checked = false;
        }

        /// <summary>
        /// Copies control values into pCF, which may be cf or another instance. Operation mode and
        /// scan image are matched by displayed text and radio state; when none matches, pCF keeps
        /// its previous value. The time zone is not read from the combo, so pCF.timezone is left as
        /// it was and only echoed into the label.
        /// </summary>
        private void getVals(cFactory pCF) {
            pCF.debugMode = cbxDebugMode.Checked;
            pCF.dtMfg = g.dt0000(cbMfgDate.Value);
            lTimeZoneThis.Text = pCF.timezone;
            if (cbOpMode.Text == g.capSplit(cSmartLog.operationMode.AccessControl.ToString())) pCF.opmode = cSmartLog.operationMode.AccessControl;
            if(cbOpMode.Text==g.capSplit(cSmartLog.operationMode.ESDTest.ToString())) pCF.opmode = cSmartLog.operationMode.ESDTest;
            if (cbOpMode.Text == g.capSplit(cSmartLog.operationMode.TimeClock.ToString())) pCF.opmode = cSmartLog.operationMode.TimeClock;
            // Combo positions become the stored codes. With nothing selected, SelectedIndex is -1
            // and "-1" is stored.
            pCF.unknownidtest=cbUnknowIDTest.SelectedIndex.ToString();
            pCF.nologintest = cbNoLoginTest.SelectedIndex.ToString();
            pCF.lfh = cbLFH.SelectedIndex.ToString();
            pCF.lfl= cbLFL.SelectedIndex.ToString();
            pCF.lwh= cbLWH.SelectedIndex.ToString();
            pCF.lwl = cbLWL.SelectedIndex.ToString();
            if(rbImageBarcode.Checked) pCF.imagescan = cSmartLog.imageScanType.BarCode;
            if(rbImageCustom.Checked) pCF.imagescan = cSmartLog.imageScanType.Custom;
            if(rbImageHID.Checked) pCF.imagescan = cSmartLog.imageScanType.HID;
            pCF.prpmptSN = cbxPromtSN.Checked;
            pCF.prpmptSNSLP = rbPromptSLP.Checked;  
            pCF.logBarcode = cbxLogBarCode.Checked;
            pCF.logCOM = cbxLogCom.Checked;
            pCF.logNet = cbxLogNet.Checked;
            pCF.barcode = cbxBarcode.Checked;
            pCF.volume = nudBuzzVol.Value.ToString();            
            pCF.reboot = cbxReboot.Checked;
            pCF.relay = nudTimerRelay.Value.ToString();
            pCF.netservices = cbxNetServices.Checked;
            pCF.loginunknown = cbxDVerify.Checked;
            pCF.keypad = cbxKeypad.Checked;
            pCF.x3mode = cbxSTPMode.Checked;
        }

        private void dlg_FactorySetup_FormClosing(object sender, FormClosingEventArgs e) {
            // Every close path saves, whichever way the form is closed.
            sav();
        }

        /// <summary>
        /// Saves the version-7 options and the ticked address list to preferences, then copies the
        /// controls into cf and saves it.
        /// </summary>
        private void sav() {
            p.set(cPref.gps.v7Factory,cbxSL7.Checked);
            p.set(cPref.gps.v7language,g.dgCBXValue(dgl, "code"));
            p.set(cPref.gps.v7loginAfterPass,cbxV7LAP.Checked);
            string sl = "";
            foreach(DataGridViewRow r in dgips.Rows) {
                if (g.isTrue(r.Cells["cbx"].Value)) sl = sl + r.Cells["val"].Value.ToString()+",";
            }
            p.set(cPref.gps.factoryips, g.trimEnd(sl, ","));

            cFactory cfTemp = new cFactory(ref g);
            bool exists = cf.filePref.Contains("factory.pref");
            if(!exists) cfTemp.get(g.appPathFactory, cfTemp.filePref);
            getVals(cfTemp);
            cfTemp.ips= g.dgValues(dgips, "val");

            getVals(cf);
            cf.save();
        }

        private void ipsSet() {
            cf.ipsSort();
            dt = new cbxListDataTable();           
            string str= p.get(cPref.gps.factoryips);
            foreach (string s in cf.ips) {
                bool b =  (("," + str + ",").Contains("," + s + ","));
                dt.AddcbxListRow(b, s);
            }
            dgips.DataSource = dt;
            g.dgInit(dgips);
            DataGridViewColumn col = dgips.Columns["cbx"];
            col.Width = 25;
            col.HeaderText = "";

            col = dgips.Columns["val"];
            col.HeaderText = "Addresses";

            dgips.ScrollBars = ScrollBars.Vertical;
            g.dgColWidthSet(dgips, "val", g.dgColWidthGet(dgips, "val") - 15);
            g.dgFillLastVisibleCol(dgips);
        }

        /// <summary>
        /// Adds the addresses from the edit dialog to cf.ips, skipping any already present, then
        /// rebuilds; ipsSet runs again inside resetShown through setVals. New rows start unticked
        /// unless they are already in the saved preference.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            dlg_FactoryIPEdit ipe = new dlg_FactoryIPEdit(ref g);
            if(ipe.ShowDialog(this)== DialogResult.OK) {
                foreach (string s in ipe._ips) if (!cf.ips.Contains(s))cf.ips.Add(s);
                ipsSet();
                resetShown();
            }
        }

        /// <summary>
        /// Rebuilds cf.ips from the unticked rows only, so every ticked address is dropped. The
        /// count in the prompt is the number of ticked rows.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e) {
            int i = g.dgCBXCount(dgips);
            if (i < 1) {
                g.mb("Select one or more IP Addresses","Nothing Selected");
                return;
            }
            if(g.mbyesno("Do you want to remove " + i.ToString() + " IP Addresses?", "Confirm Remove")== DialogResult.Yes) {
                cf.ips.Clear();
                foreach (DataGridViewRow r in dgips.Rows) if(!g.dgGetValB(r,"cbx")) cf.ips.Add(g.dgGetValS(r, "val"));
                ipsSet();
                resetShown();
            }
        }

        private void cbxAll_Click(object sender, EventArgs e) {
            g.cbxAll(dgips, cbxAll.Checked);
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. A click on any cell of a row toggles
        /// that row's tick.
        /// </summary>
        private void dgips_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) return;
            g.dgCBXToggle(dgips, e.RowIndex);
        }

        private void btnFCopySetupReceipt_Click(object sender, EventArgs e) {
            gd.dgCopy(dgF);
        }

        /// <summary>
        /// Replaces cf with a fresh cFactory but carries over the address list, then reloads the
        /// controls from it. The local l here hides the field of the same name.
        /// </summary>
        private void btnFReset_Click(object sender, EventArgs e) {
            if(g.mbyesno("Do you want to reset all values?","Confirm Reset")== DialogResult.Yes) {
                List<string> l = cf.ips;
                cf = new cFactory(ref g);
                cf.ips = l;
                resetShown();
                g.mb("Values Reset", "Reset Complete");
            }
        }

        /// <summary>
        /// Rejects an empty grid, then copies the ticked addresses into ips. One mode needs exactly
        /// one tick and many mode at least one. For example, three ticks in one mode show the title
        /// "3 IP Addresses Selected" and return false.
        /// </summary>
        private bool ipsGetChecked(selectOneOrMany pOneOrMany) {
            if (dgips.RowCount < 1) {
                g.mb("Add an IP Address", "No IP Addresses");
                return false;
            }
            ips = g.dgCBXValues(dgips, "val");
            if (pOneOrMany == selectOneOrMany.one) {
                if (ips.Count == 1) return true;
                g.mb("Select One IP Address", ips.Count==0?"No IP Address Selected":ips.Count.ToString() + " IP Addresses Selected");
                return false;
            } else {
                if (ips.Count > 0) return true;
                g.mb("Select One or More IP Addresses", ips.Count == 0 ? "No IP Address Selected" : ips.Count.ToString() + " IP Addresses Selected");
                return false;
            }
        }

        /// <summary>
        /// Binds the log table to dgF and sets the headers. Run Setup calls it again after clearing
        /// the table.
        /// </summary>
        private void dgFFormat() {
            DataGridView dgv = dgF;
            dgF.DataSource = dtF;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToResizeRows = false;
            foreach (DataGridViewColumn c in dgv.Columns) c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            g.dgFillLastVisibleCol(dgv);
            dgv.ColumnHeadersVisible = true;
            dgv.RowHeadersVisible = false;
            DataGridViewColumn col = dgv.Columns["ip"];
            col.HeaderText = "IP Address";
            col.HeaderCell.Style.Padding = new Padding(10, 10, 10, 10);
            col=dgv.Columns["msg"];
            col.HeaderText = "Setting";
            col = dgv.Columns["value"];
            col.HeaderText = "Value";
            col = dgv.Columns["result"];
            col.HeaderText = "Result";
        }

        /// <summary>
        /// Adds or updates the log row keyed by pIP. An existing row gets only the non-empty
        /// arguments, so "" leaves a column unchanged, and results containing "timeout" in any case
        /// show in dark red. Run Setup appends " - n" with a rising n so each step gets its own
        /// row, while Set SN and canceled use a bare address and overwrite on repeat. Afterwards it
        /// scrolls to the row, pumps pending UI messages and returns isCancel.
        /// </summary>
        private bool stat(string pIP, string pMessage, string pValue,string pResult) {
            
            bool b = false;
            int index = 0;
            foreach(DataGridViewRow r in dgF.Rows) {
                if(g.dgGetValS(r,"ip")==pIP) {
                    if (pMessage!="") g.dgSetVal(r, "msg", pMessage);
                    if (pValue != "") g.dgSetVal(r, "value", pValue);
                    if (pResult!="") {
                        DataGridViewCell o = g.dgGetCell(r, "result");
                        o.Value = pResult;
                        o.Style.ForeColor = pResult.ToLower().Contains("timeout") ? g.colDarkRed : g.colBlack;
                    }
                    index = r.Index;
                    b = true;
                    break;
                }
            }
            if (!b) {
                dtF.AdddtFactorySetupRow(pIP, pMessage, pValue, pResult);
                // AllowUserToAddRows is false, so the new row is the last one in the grid.
                index = dgF.RowCount - 1;
            }
            dgF.FirstDisplayedCell = dgF.Rows[index].Cells[0];
            Application.DoEvents();
            dgF.Refresh();
            dgF.ClearSelection();
            return isCancel;
        }

        /// <summary>
        /// Shades the row whose address equals pIP in lavender and scrolls to it, painting every
        /// other row white. Passing "" clears the shading.
        /// </summary>
        private void ipSelect(string pIP) {
            dgips.ClearSelection();
            foreach (DataGridViewRow r in dgips.Rows) {
                DataGridViewCell cu = g.dgGetCell(r, "val");
                cu.Style.BackColor = (cu.Value.ToString()==pIP? Color.Lavender: g.colWhite);
                if(cu.Value.ToString()==pIP) dgips.FirstDisplayedCell = g.dgGetCell(r, "cbx");
            }
            dgips.Refresh();
        }

        /// <summary>
        /// Processes pending window messages before reading the flag, so a Cancel click queued
        /// during the synchronous run gets handled and seen.
        /// </summary>
        private bool isCancel {
            get {
                Application.DoEvents();
                return cancel;
            }
        }

        /// <summary>
        /// Only sets the flag. Run Setup tests it at the first log step for each device, so the
        /// current device finishes its commands first.
        /// </summary>
        private void bntCancel_Click(object sender, EventArgs e) {
            bntCancel.Visible = false;
            cancel = true;
        }

        /// <summary>
        /// Clears the shading, adds a Canceled row keyed by the bare address and tells the user.
        /// The caller restores the cursor and returns.
        /// </summary>
        private void canceled(string pIP) {
            ipSelect("");
            stat(pIP, "", "", "Canceled");
            g.mb("Setup Canceled", "Canceled");
            return;
        }

        /// <summary>
        /// Runs setup on every ticked address in turn, synchronously on the UI thread. It saves
        /// first, switches to the log tab and sends the same settings to each device. After the
        /// loop it handles serial-number prompting and reboots.
        /// </summary>
        private void btnRunSetup_Click(object sender, EventArgs e) {
            if (!ipsGetChecked(selectOneOrMany.many)) return;
            sav();
            bntCancel.Visible = true;
            g.cursorWait(this);
            tabs.SelectedIndex = 1;
            ipf = new ccIPFns(ref g);
            getVals(cf);
            dtF.Clear();
            dgFFormat();

            #region Log Header
            // Header text sent to each device with the setupsave command near the end of its
            // sequence, one key=value line per setting.
            string s = "";
            s = s + "ManufactureDate="+cf.dtMfg.ToString("yyyy-MM-dd") + g.crlf;
            s = s + "OperationMode=" + cf.opmode.ToString() + g.crlf;
            s = s + "DefaultESDTest=" + g.ESDReqToString(cf.nologintest.ToString()) + g.crlf;
            s = s + "LimitFootHigh=" + g.levelFootHighToString(cf.lfh) + g.crlf;
            s = s + "LimitFootLow=" + g.levelFootLowToString(cf.lfl) + g.crlf;
            s = s + "LimitWristHigh=" + g.levelWristHighToString(cf.lwh) + g.crlf;
            s = s + "LimitWristLow="+ g.levelWristLowToString(cf.lwl) + g.crlf;
            // Removes trailing line feeds and then trailing carriage returns, so the text does not
            // end in a line break.
            s = s.TrimEnd('\n').TrimEnd('\r');
            #endregion Log Header

            // No address is assigned to this object here. It supplies the setting values and the
            // defaults string sent to every device.
            cSmartLog sl = new cSmartLog(ref g, ref db, ref p);
            // The customer's zone picked in cbTimeZone ("UTC +3" gives 3); cf.timezone is this PC's.
            int timezonehrs = g.toInt(cbTimeZone.Text.Replace("UTC ", ""));
            // The offset goes out as text, for example "-5".
            sl.timeoffset = timezonehrs.ToString();
            sl.mode = cf.opmode;
            sl.nologintest = cf.nologintest;
            sl.unknownidtest = cf.unknownidtest;
            sl.lfh = cf.lfh;
            sl.lfl = cf.lfl;
            sl.lwh = cf.lwh;
            sl.lwl = cf.lwl;
            sl.imageScan = cf.imagescan;
            sl.rbarcode = cf.barcode;
            sl.volume = cf.volume;
            sl.relay = cf.relay;
            sl.netservices = cf.netservices;
            sl.loginunknown = cf.loginunknown;
            sl.rkeypad = cf.keypad;
            sl.diaglogbarcode = cf.logBarcode;
            sl.diaglogcom = cf.logCOM;
            sl.diaglognet = cf.logNet;
            sl.loginafterpass= cbxV7LAP.Checked;
            sl.v7language = g.dgCBXValue(dgl, "val");
            sl.ntp = true;
            sl.ntpServer = tbNTP.Text;

            cancel = false;
            slReboots.Clear();
            slSNs.Clear();
            foreach (string a in ips) {
                int i = 0;
                // opOK starts fresh for each device. It gates every later step, so the first
                // failed command skips the remaining settings for this device and the loop moves
                // on to the next address.
                opOK = true;
                ipSelect(a);               
                if (stat(a+ " - "+i++.ToString(), "Setup Start", "".PadRight(30, '*'), "".PadRight(30, '*'))) {
                    canceled(a);
                    g.cursorArrow(this);
                    return;
                }
                cSmartLog slC = new cSmartLog(ref g, ref db, ref p);
                slC.ip = a;               
                // Reads the device's values, including ver. A failure logs Timeout and moves on to
                // the next address with nothing sent.
                opOK = slC.getSLValues();
                stat(a +" - "+ i++.ToString(), "Get Version", "Ver", opOK?"OK":"Timeout");
                if (!opOK) continue;

                // Devices reporting a V7 version get factoryStart first, and its result gates the
                // rest.
                if (slC.ver.StartsWith("V7")) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.factoryStart, "", a, g.slpPortSync);
                }
                // Sets the device clock to the customer's local time: UTC now plus the chosen
                // offset. With UTC 14:30:00 and "UTC -5", the HHmmss part is 093000. It is sent as
                // yyMMddHHmmss followed by "|factory".
                DateTime dt=DateTime.Now;
                dt = dt.ToUniversalTime();
                dt = dt.AddHours(timezonehrs);
                if (opOK) opOK = ipf.sockSR(ccDataTypes.ipCMD.timeset , dt.ToString("yyMMddHHmmss") + "|factory", a, g.slpPortSync);
                stat(a + " - " + i++.ToString(), "Set Time " + cbTimeZone.Text, dt.ToString("yyyy-MM-dd HH:mm.ss tt"), opOK?"OK":"Timeout");
                if (opOK) {
                    // Sends the full defaults string, with updateXi, before the single settings
                    // that follow.
                    string str = "xi=" + sl.updateXi + "|" + sl.slpPrefString;
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateAllFactory, str, a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Set Defaults", "Factory Defaults", opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    // Each following step sends one "key=value" pair. Booleans go out as "True" or
                    // "False" from bool.ToString.
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "operationMode=" + sl.mode.ToString(), a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Operation Mode", sl.mode.ToString(), opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "loginUnknown=" + sl.loginunknown.ToString(), a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Unknown IDs", sl.loginunknown ? "Allow " : "Do Not Allow ", opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "unknownIDTest=" + sl.unknownidtest,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Default ESD Test", g.ESDReqToString(sl.unknownidtest), opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "noLoginTest=" + sl.nologintest,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "No Login Default", g.ESDReqToString(sl.nologintest), opOK ? "OK" : "Timeout");
                } 
                if(opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "levFH=" + sl.lfh,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "ESD Level Foot High", g.levelFootHighToString(sl.lfh), opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "levFL=" + sl.lfl,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "ESD Level Foot Low", g.levelFootLowToString(sl.lfl), opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "levWH=" + sl.lwh,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "ESD Level Wrist High", g.levelWristHighToString(sl.lwh), opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "levWL=" + sl.lwl,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "ESD Level Wrist Low", g.levelWristLowToString(sl.lwl), opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "barcode=" + sl.rbarcode.ToString(),a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Barcode Scanner", sl.rbarcode?"Enabled":"Disabled", opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "barcode=" + sl.rbarcode.ToString(),a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Barcode Scanner", sl.rbarcode ? "Enabled" : "Disabled", opOK ? "OK" : "Timeout");
                } 
                if(opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "volBuz=" + sl.volume,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Buzzer Volume", sl.volume, opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "timerRelay=" + sl.relay,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Relay Timer", sl.relay, opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "netServices=" + sl.netservices.ToString(),a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Network Services", sl.netservices?"Enabled":"Disabled", opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "rkeypad=" + sl.rkeypad.ToString(),a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Keypad", sl.rkeypad ? "Enabled" : "Disabled", opOK ? "OK" : "Timeout");
                }
                if (opOK) {                    
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "diagLogBarcode=" + sl.diaglogbarcode.ToString(), a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Diagnostic Log Barcode", sl.diaglogbarcode ? "Enabled" : "Disabled", opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "diagLogCom=" + sl.diaglogcom.ToString(), a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Diagnostic Log COM", sl.diaglogcom ? "Enabled" : "Disabled", opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "diagLogNet=" + sl.diaglognet.ToString(), a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Diagnostic Log Net", sl.diaglognet ? "Enabled" : "Disabled", opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "imageScan=" + sl.imageScan.ToString(), a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Scan Prompt Image", sl.imageScan.ToString(), opOK ? "OK" : "Timeout");
                }  
                // For a custom image, a delete for imagescancustom.jpg is sent first, and its
                // result is not checked. The file then goes in chunks of at most 1400 bytes, and
                // the loop stops at the first failed packet. Each packet is the UTF-8 header
                // "fileAppend|images|imagescancustom.jpg|n|" followed by n raw bytes.
                if(sl.imageScan==cSmartLog.imageScanType.Custom) {
                    string fileName = "imagescancustom.jpg";
                    ipf.sockSR(ccDataTypes.ipCMD.fileDelete, "images|" + fileName ,a, g.slpPortSync);
                    int size = 1400;
                    byte[] fileBytes = g.FileReadAllBytes(g.appPathImage + "imagescancustom.jpg", cG.threadType.ui, "dlg_FactorySetup");
                    byte[] ba = new byte[0];
                    for (int j = 0; j < fileBytes.Length; j += size) {
                        // Shrinks size to the bytes left, which happens only on the last pass. For
                        // a 3000-byte file, j = 2800 gives 200, so the chunks are 1400, 1400 and
                        // 200.
                        if (j + size > fileBytes.Length) {
                            size = fileBytes.Length - j;
                        }
                        byte[] bc = Encoding.UTF8.GetBytes("fileAppend|images|" + fileName + "|" + size.ToString()+"|");
                        // Resizing on each pass keeps the packet exactly header plus chunk long,
                        // so no bytes from a longer earlier packet are sent.
                        Array.Resize(ref ba, bc.Length + size);
                        Buffer.BlockCopy(bc, 0, ba, 0, bc.Length);
                        Buffer.BlockCopy(fileBytes, j, ba, bc.Length, size);
                        opOK = ipf.sockSR(ba, a, g.slpPortSync);
                        if (!opOK) break;
                    }
                    stat(a + " - " + i++.ToString(), "Custom Image Upload", sl.imageScan.ToString(), opOK ? "OK" : "Timeout");                    
                }            
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.userclear, a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "ID Table", "Cleared", opOK ? "OK" : "Timeout");
                }
                System.Threading.Thread.Sleep(500);
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.txclearall, a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Transactions", "Cleared", opOK ? "OK" : "Timeout");
                }
                System.Threading.Thread.Sleep(500);
                if (opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.screencapturedelete,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Screen Captures", "Cleared", opOK ? "OK" : "Timeout");
                } 
                System.Threading.Thread.Sleep(10);
                if(opOK) {
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.setupsave, s,a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Setup Info", "Saved", opOK ? "OK" : "Timeout");
                }
                System.Threading.Thread.Sleep(10);
                // With server-side prompting, the device is read again and kept for dlg_FactorySN
                // only if its version contains V7. This step does not change opOK.
                if (opOK && rbPromptServer.Checked) {
                    slSN = new cSmartLog(ref g, ref db, ref p);
                    slSN.ip = a;
                    if (slSN.getSLValues())
                        if (slSN.ver.Contains("V7")) slSNs.Add(slSN);
                }
                System.Threading.Thread.Sleep(10);
                if (opOK) {
                    // The debug box is hidden and set to false by setVals, so this normally sends
                    // "debugMode=False".
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "debugMode=" + cbxDebugMode.Checked.ToString(), a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "Debug Mode", cbxDebugMode.Checked ? "Enabled" : "Disabled", opOK ? "OK" : "Timeout");
                }
                if (opOK) {
                    // In X3+ mode the stp value is the unknown-ID test code, otherwise "False".
                    // The log shows the check box state instead.
                    string str = (cf.x3mode ? sl.unknownidtest : "False");
                    opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "stp=" + str, a, g.slpPortSync);
                    stat(a + " - " + i++.ToString(), "STP Mode", cbxSTPMode.Checked.ToString(), opOK ? "OK" : "Timeout");
                }
               
                if (cbxSL7.Checked) {
                    if (opOK) {
                        opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "loginafterpass=" + sl.loginafterpass.ToString(), a, g.slpPortSync);
                        stat(a + " - " + i++.ToString(), "Login After Pass", cbxV7LAP.Checked.ToString(), opOK ? "OK" : "Timeout");
                    }

                    // IPv6 support needs both a successful query and a reply in rcvS that reads as
                    // true; otherwise a NO IPV6 row is logged and the language steps are skipped.
                    // The query runs even when opOK is already false, and it does not change opOK.
                    bool ipv6 = ipf.sockSR(ccDataTypes.ipCMD.ipv6, a, g.slpPortSync);
                    if (ipv6)
                        ipv6 = g.isTrue(ipf.rcvS);
                    if (!ipv6)
                        stat(a + " - " + i++.ToString(), "NO IPV6", "---", "---");
                    else {
                        if (opOK) {
                            opOK = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateOneFactory, "language=" + g.dgCBXValue(dgl, "code"), a, g.slpPortSync);
                            stat(a + " - " + i++.ToString(), "Language", g.dgCBXValue(dgl, "english"), opOK ? "OK" : "Timeout");
                        }

                        // A missing language file makes the code ask the user. Yes unchecks the
                        // box, so the file is skipped for this and all later devices. No returns
                        // from the handler at once, skipping the remaining addresses and the
                        // post-loop serial-number and reboot steps.
                        if (opOK && cbxLangFile.Checked) {
                            if (!g.FileExists(g.appFileLang)) {
                                if (g.mbyesno("Language file does not exist.\n\n" + g.appFileLang + "\n\nDo want to continue without language file?", "Language File") == DialogResult.Yes) {
                                    cbxLangFile.Checked = false;
                                } else {
                                    return;
                                }
                            }
                            if (cbxLangFile.Checked) {
                                // The file's whole text is sent in one apiv6 command after the
                                // prefix "filetext|language.new|".
                                opOK = ipf.sockSR(ccDataTypes.ipCMD.apiv6, "filetext|language.new|" + g.FileReadAllData(g.appFileLang, cG.threadType.ui, this), a, g.slpPortSync);
                                stat(a + " - " + i++.ToString(), "Language File", g.appFileLang, opOK ? "OK" : "Timeout");
                            }
                        }
                    }
                }
                
                // With reboot on and prompting on the device, snget is sent now instead of queuing
                // a restart, so such devices get no restart command from this handler. Otherwise
                // the address is queued. Devices that failed at Get Version never reach here, but
                // devices that failed at a later step are still queued.
                if (cbxReboot.Checked) {
                    if(cbxPromtSN.Checked && rbPromptSLP.Checked) {
                        opOK = ipf.sockSR(ccDataTypes.ipCMD.snget, a, g.slpPortSync);
                    }else {
                        cSmartLog sl2 = new cSmartLog(ref g,ref db,ref p);
                        sl2.ip = a;
                        slReboots.Add(sl2);
                    }
                    
                }
            }
            // Server-side prompting opens dlg_FactorySN with the V7 devices collected in the loop.
            if (cbxPromtSN.Checked && !rbPromptSLP.Checked) {
                cSmartLogs sls =new cSmartLogs(ref g, ref db, ref p);
                dlg_FactorySN df = new dlg_FactorySN(ref g, ref slSNs, this);
                df.ShowDialog(this);
            }
            // Prompting on the device without reboot sends snget to every ticked address,
            // including those whose setup failed.
            if (cbxPromtSN.Checked && rbPromptSLP.Checked && !cbxReboot.Checked) {
                foreach(string o in ips) {
                    ipf.sockSR(ccDataTypes.ipCMD.snget, o, g.slpPortSync);
                }
            }

            // Queued devices get a restart command only after every address has been set up; these
            // results are not logged.
            if (cbxReboot.Checked) {
                foreach (cSmartLog o in slReboots) {
                    ipf.sockSR(ccDataTypes.ipCMD.restart,"Reboot",o.ip, g.slpPortSync);
                }
            }
            ipSelect("");
            g.cursorArrow(this);

        }

        /// <summary>
        /// Starts the serial-number prompt on exactly one ticked device. The log row is keyed by
        /// the bare address, so repeating this updates the same row.
        /// </summary>
        private void btnSetSN_Click(object sender, EventArgs e) {
            if (!ipsGetChecked(selectOneOrMany.one)) return;
            g.cursorWait(this);
            tabs.SelectedIndex = 1;
            p.tabSet(this.Name, tabs,tabs.SelectedIndex);
            ipf = new ccIPFns(ref g);
            opOK = ipf.sockSR(ccDataTypes.ipCMD.snget, ips[0], g.slpPortSync);
            stat(ips[0], "Serail Number Prompt", "Started", opOK ? "OK" : "Timeout");
            g.cursorArrow(this);
        }

        /// <summary>
        /// Saves the selected tab under the form's name whenever it changes, including changes made
        /// in code.
        /// </summary>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e) {
            p.tabSet(this.Name, tabs, tabs.SelectedIndex);
        }

        /// <summary>
        /// Works only in Custom mode. It copies a newly picked JPG over imagescancustom.jpg and
        /// previews it. cf.imagescanfile is not updated here; setImageScan picks the file up by
        /// name.
        /// </summary>
        private void pbPFImageScan_Click(object sender, EventArgs e) {
            if (!rbImageCustom.Checked) {
                g.mb("Select Custom first","Select Custom");
                return;
            }
            string s = "";
            OpenFileDialog odfImage = new OpenFileDialog();
            odfImage.InitialDirectory = g.appPath + "images";
            odfImage.Filter = "JPG Images|*.jpg";
            if (odfImage.ShowDialog() == DialogResult.OK) {
                FileInfo fiNew = new FileInfo(odfImage.FileName);
                s = g.appPathImage + "imagescancustom.jpg";
                if (!g.dirExists(g.appPathImage)) g.dirCreate(g.appPathImage);
                try {
                    g.FileCopy(fiNew.FullName, s, cG.threadType.ui, "dlg_FactorySetup");
                } catch { }
                pbPFImageScan.ImageLocation = s;
            }
        }

        /// <summary>
        /// If fs.get returns false, no saved profiles were found and the user gets copy
        /// instructions. Otherwise the chosen profile is loaded into cf and the controls reload.
        /// </summary>
        private void btnLoadCustomProfile_Click(object sender, EventArgs e) {
            dlg_FactorySelectCustomSettings fs = new dlg_FactorySelectCustomSettings(ref g);
            if (!fs.get()) {
                g.mb("No custom settings have been saved\n\nIf custom settings were saved on another computer, copy the following folder to this computer\n\nC:\\Program Files\\FENROVO\\FactoryProfiles", "No Custom Settings"); return;
            }
            if (fs.ShowDialog(this) != DialogResult.OK) return;
            cf.get(g.appPathFactory, fs._profile);
            resetShown();
        }

        /// <summary>
        /// Saves the current controls as a named profile, stored as the name plus ".t6f" under
        /// appPathFactory. It asks before replacing an existing file.
        /// </summary>
        private void btnSaveAs_Click(object sender,EventArgs e) {
            dlgTextEdit dte = new dlgTextEdit(ref g, "Emter name of custom profile..", "",false);
            if (dte.ShowDialog(this) != DialogResult.OK) return;
            string s = g.appPathFactory + dte._val + ".t6f";
            if (g.FileExists(s)) {
                if (g.mbyesno("This profile name already exists.\n\nDo you wamt to replace this profile?", "Confirm Replace") != DialogResult.Yes) return;
            }
            getVals(cf);
            cf.save(s);
            resetShown();
        }

        /// <summary>
        /// Turns each ticked address into a device id through the cSmartLog constructor and opens
        /// the software update dialog for those ids. Exceptions from creating or showing the dialog
        /// are caught and ignored.
        /// </summary>
        private void btnUploadClientSoftware_Click(object sender, EventArgs e) {
            if (!ipsGetChecked(selectOneOrMany.many)) return;
            List<string>ids=new List<string>();
            foreach (string s in ips) {
                cSmartLog sl = new cSmartLog(ref g, ref db, ref p, s, true);
                ids.Add(sl.id);
            }
            try {
                dlgSmartLogUpdateSoftware dlg = new dlgSmartLogUpdateSoftware(ref g, ref db, ref p, ids);
                dlg.ShowDialog(this);
            } catch { }
        }

        private void cbxSL7_Click(object sender, EventArgs e) {
            sl7mode(cbxSL7.Checked);
        }

        /// <summary>
        /// Only enables or disables the version-7 panel. Whether those settings are sent depends on
        /// cbxSL7.Checked in Run Setup.
        /// </summary>
        private void sl7mode(bool pSL7Ena) {
            pnlV7.Enabled = pSL7Ena;
        }

        /// <summary>
        /// Makes the language grid single-choice: all ticks are cleared, the clicked row is toggled
        /// on, and its code is saved to preferences at once.
        /// </summary>
        private void dgl_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) return;
            g.cbxAll(dgl, false);
            g.dgCBXToggle(dgl, e.RowIndex);
            p.set(cPref.gps.v7language, dgl.Rows[e.RowIndex].Cells["code"].Value);
        }

        /// <summary>
        /// Its button is shown only when appDev is true. It opens the serial-number dialog with the
        /// list held in sls.sls.
        /// </summary>
        private void btnDebug_Click(object sender, EventArgs e) {
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            dlg_FactorySN df = new dlg_FactorySN(ref g, ref sls.sls, this);
            df.ShowDialog(this);
        }

        /// <summary>
        /// Only user clicks reach here, so the panel follows the box after a user toggle. setVals
        /// setting Checked in code does not update the panel.
        /// </summary>
        private void cbxPromtSN_Click(object sender, EventArgs e) {
            pnlSN.Enabled = cbxPromtSN.Checked;
        }
    }
}
