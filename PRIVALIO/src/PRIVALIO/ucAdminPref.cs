/*
 * Provides a touch-driven administrator preferences page as a WinForms user control. _init stores
 * the shared objects, then getPrefs fills the option lists once and copies the preference values
 * into labels, check boxes and radio buttons, and pnlSet shows one sub-page below the menu. The
 * -/+ handlers step a label through a fixed list or a bounded number range. btnSave rebuilds a
 * preference object from the displayed texts, mapping list texts back to their indices, saves it
 * and raises saved. Every handler dereferences g, psx or l, so _init must run before any button is
 * pressed, and each touch refreshes dtTouch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PRIVALIO {

    public partial class ucAdminPref : System.Windows.Forms.UserControl {

        /// <summary>
        /// Set only by _init. psx is the object getPrefs reads from, and btnFactory replaces it
        /// with a fresh default object.
        /// </summary>
        DradaRa.ccGlobal g; DradaRa.ccPrefSLPXi psx; DradaRa.ccLangPRIVALIO l;
        /// <summary>
        /// Each event is raised with Invoke and no null check, so the owner must attach a handler
        /// before the matching button or title can be pressed, or a NullReferenceException follows.
        /// </summary>
        public event EventHandler titleTouched, cancelled, saved;
        // The last touch; the owner closes the page psx.adminTimeout seconds after it.
        public DateTime dtTouch = DateTime.Now;
        /// <summary>
        /// The member order must match the panel array in pnlSet, which is indexed by (int)pT. For
        /// example, ac is 0 and selects pnlAC, and ver is 8 and selects pnlVer. Adding a page means
        /// adding its panel at the same position.
        /// </summary>
        public enum pTyp { ac, esd, id, images, opmode, tc, temprh, timersVolume, ver }
        /// <summary>
        /// The page shown on first load. btnFactory reads it so it can return to the same page
        /// after the reload.
        /// </summary>
        pTyp pCur = pTyp.opmode;
        /// <summary>
        /// The position of a text in each list is the stored preference value. Labels show
        /// list[value], and btnSave turns the text back into a value with IndexOf. In disEna, index
        /// 0 is false and index 1 is true.
        /// </summary>
        List<string> acReq = new List<string>(), noLoginTestList = new List<string>(), unknownIDTestList = new List<string>(), badgeType = new List<string>(), disEna = new List<string>();
        /// <summary>
        /// Level choices whose stored preference is the index into the list, not the text. These
        /// strings are not passed through l.x, so the labels show them as written.
        /// </summary>
        List<string> levelWH = new List<string>(), levelWL = new List<string>(), levelFH = new List<string>(), levelFL = new List<string>();

        /// <summary>
        /// Builds only the designer controls. The control has no preference data until _init is
        /// called.
        /// </summary>
        public ucAdminPref() {
            InitializeComponent();
        }

        /// <summary>
        /// Also called again by btnFactory with the new default object. The fill guard in getPrefs
        /// stops the option lists from growing on that second call, and pnlSet(pCur) keeps the page
        /// that was open.
        /// </summary>
        public void _init(ref DradaRa.ccGlobal pG, ref DradaRa.ccPrefSLPXi pPSX, ref DradaRa.ccLangPRIVALIO pL, Cursor pCursor) {
            g = pG; psx = pPSX; l = pL;
            Cursor = pCursor;
            getPrefs();
            pnlSet(pCur);
        }

        /// <summary>
        /// Refreshes the touch time that the owner measures the idle timeout from. Every handler
        /// that does not raise an event calls it.
        /// </summary>
        void atr() {
            dtTouch = DateTime.Now;
        }

        /// <summary>Shows the page of pT under the menu and hides the others.</summary>
        void pnlSet(pTyp pT) {
            // Opening a page counts as a touch, so switching pages keeps the admin session alive.
            atr();
            pCur = pT;
            // This order must follow pTyp exactly, because the chosen panel is picked by the
            // enum's integer value.
            Panel[] pnls = { pnlAC, pnlESD, pnlID, pnlImages, pnlOpMode, pnlTC, pnlTempRH, pnlTimersVolume, pnlVer };
            // All panels are hidden first, so exactly one page is visible afterwards.
            foreach (Panel p in pnls)
                p.Visible = false;
            // Size is taken from the control's current Width and Height when the page opens,
            // filling the area under the menu. A later resize does not re-layout an already open
            // page.
            pnls[(int)pT].Location = new Point(0, pnlMenu.Bottom);
            pnls[(int)pT].Size = new Size(Width, Height - pnlMenu.Bottom);
            pnls[(int)pT].Visible = true;
            // Only the version page loads data. The other pages were already filled by getPrefs.
            if (pT != pTyp.ver)
                return;
            // New tables are built each time the page opens, so reopening it replaces the grid
            // contents instead of appending to them.
            DataSet1.dtValsDataTable v = new DataSet1.dtValsDataTable(), si = new DataSet1.dtValsDataTable();
            v.AdddtValsRow("PRIVALIO", g.appVer);
            v.AdddtValsRow("Xi", psx.xiVer);
            v.AdddtValsRow("Foot Plate", psx.footPlateVer);
            // The setup info text is split on '|' into key=value items, and items without '=' are
            // skipped. Only the first two parts are used, so "a=b=c" adds key "a" with value "b".
            foreach (string kv in g.FileReadAllText(g.appFileSetupInfo).Split('|'))
                if (kv.Contains("="))
                    si.AdddtValsRow(kv.Split('=')[0], kv.Split('=')[1]);
            dgVersions.DataSource = v;
            dgSetupInfo.DataSource = si;
            tmrShow.Start();
        }

        #region DATA
        
        #region PREFERENCES

        /// <summary>
        /// Fills the lists, then copies preferences into the controls in three groups, each with
        /// its own try. An error in one group, such as an out-of-range stored index, is logged with
        /// its X2–X4 tag and stops only the rest of that group, so later groups still load.
        /// </summary>
        public void getPrefs() {

            try {

                try {

                    // Guards the list fill so the lists are built once. Later calls, through _init
                    // after a factory reset, would otherwise add every entry again and shift
                    // IndexOf results.
                    if (noLoginTestList.Count < 1) {

                        acReq.AddRange(new string[] { l.x("Any ID"), l.x("PASS ESD Status"), l.x("Valid ID") });

                        noLoginTestList.AddRange(new string[] { l.x("Disabled"), l.x("Wrist Only"), l.x("Foot Only"), l.x("Foot And Wrist"), l.x("Foot Or Wrist"), l.x("Foot/Wrist Opt")});

                        // When g.stp is true, the list has no leading "Disabled" entry, so list
                        // index i stands for stored value i+1. For example, stored "4" shows "Foot
                        // Or Wrist" in both variants. getPrefs subtracts 1 and btnSave adds 1 to
                        // keep this mapping.
                        if (g.stp)
                            unknownIDTestList.AddRange(new string[] { l.x("Wrist Only"), l.x("Foot Only"), l.x("Foot And Wrist"), l.x("Foot Or Wrist"), l.x("Foot/Wrist Opt"), l.x("User Choice") });
                        else
                            unknownIDTestList.AddRange(new string[] { l.x("Disabled"), l.x("Wrist Only"), l.x("Foot Only"), l.x("Foot And Wrist"), l.x("Foot Or Wrist"), l.x("Foot/Wrist Opt"), l.x("User Choice") });

                        badgeType.AddRange(new string[] { l.x("Barcode"), l.x("HID"), l.x("None") });
                        levelWH.AddRange("10M,35M".Split(','));
                        // footWrist200K chooses the second low-level option, so a stored index of
                        // 1 reads as "200K" or "750K" depending on this flag.
                        if (psx.footWrist200K)
                            levelWL.AddRange("100K,200K".Split(','));
                        else
                            levelWL.AddRange("100K,750K".Split(','));
                        levelFH.AddRange("10M,35M,100M,1G".Split(','));
                        // With foot10K set, the list holds one choice, so the step buttons are
                        // hidden and only a stored levFL of 0 can be displayed.
                        if (psx.foot10K) {
                            levelFL.AddRange("10K".Split(','));
                            btnLevelFLDown.Visible = false;
                            btnLevelFLUp.Visible = false;
                        }
                        else if (psx.footWrist200K) {
                            levelFL.AddRange("100K,200K".Split(','));
                        }
                        else {
                            levelFL.AddRange("100K,750K".Split(','));
                        }
                        // Index 0 "Disabled", index 1 "Enabled". Booleans are displayed with (flag
                        // ? 1 : 0) and read back with IndexOf(...) == 1.
                        disEna.AddRange(new string[] { l.x("Disabled"), l.x("Enabled") });

                    }

                }
                catch(Exception ex1) {
                    g.logSys(ex1.Message, "UCAdminPref:X1");
                }

                // Access Control

                try {
                    cbxTimeClockIn.Checked = psx.timeClockIn;
                    cbxTimeClockOut.Checked = psx.timeClockOut;
                    cbxTimeClockCode.Checked = psx.timeClockCode;
                    cbxTimeClockESDTest.Checked = psx.timeClockESDTest;

                    // Each radio button is checked only if operationMode equals its own mode.
                    rbOpModeAC.Checked = (psx.operationMode == DradaRa.ccPrefSLPXi.operationModeType.AccessControl ? true: false);
                    rbOpModeESD.Checked = (psx.operationMode == DradaRa.ccPrefSLPXi.operationModeType.ESDTest ? true : false);
                    rbOpModeTC.Checked = (psx.operationMode == DradaRa.ccPrefSLPXi.operationModeType.TimeClock ? true : false);
                    
                    // The 60-second floor is written to the psx object itself, not only to the
                    // label, so it holds even if the page is cancelled. It also matches the lower
                    // bound of the timeout step buttons.
                    if (psx.adminTimeout < 60)
                        psx.adminTimeout = 60;

                    lAdminTO.Text = psx.adminTimeout.ToString();
                    lBuzzVol.Text = psx.volBuz.ToString();
                    lIDLength.Text = psx.idLength.ToString();
                    lIDStart.Text = psx.idStart.ToString();
                    lRelay.Text = psx.timerRelay.ToString();
                    // A boolean is shown as the disEna entry at index 1 or 0.
                    lUnknownIds.Text = disEna[(psx.loginUnknown ? 1 : 0)];
                    lLED.Text = psx.timerLed.ToString();
                    lTestTO.Text = psx.timerTest.ToString();
                    // An empty stored value counts as 0 and anything above 5 becomes 5, which is
                    // the last index of the six-entry noLoginTestList. Both corrections are
                    // written back to psx.
                    if (psx.noLoginTest == "")
                        psx.noLoginTest = "0";
                    if (g.toInt(psx.noLoginTest) > 5)
                        psx.noLoginTest = "5";
                    lTestB.Text = noLoginTestList[g.toInt(psx.noLoginTest)];
                }
                catch (Exception ex2) {
                    g.logSys(ex2.Message, "UCAdminPref:X2");
                }

                // Unknown Id Test

                try {
                    // With g.stp, the stored value is moved down one to index the shorter list.
                    // For example, stored "1" shows index 0, "Wrist Only". A stored "0" then gives
                    // index -1, which throws and is logged as X3, leaving the label's text
                    // unchanged.
                    int i = g.toInt(psx.unknownIDTest);
                    if (g.stp)
                        i--;
                    lUnknownIDTest.Text = unknownIDTestList[i];
                }
                catch (Exception ex2) {
                    g.logSys(ex2.Message, "UCAdminPref:X3");
                }

                // ESD Test

                try {
                    lKeypad.Text = disEna[(psx.rkeypad ? 1 : 0)];
                    lBarcode.Text = disEna[(psx.barcode ? 1 : 0)];
                    // Stored levels are string indices. For example, levWH "1" shows "35M". An
                    // index past the end of a list throws, and the remaining ESD controls in this
                    // group are not loaded.
                    lLevelWH.Text = levelWH[g.toInt(psx.levWH)];
                    lLevelWL.Text = levelWL[g.toInt(psx.levWL)];
                    lLevelFH.Text = levelFH[g.toInt(psx.levFH)];
                    lLevelFL.Text = levelFL[g.toInt(psx.levFL)];
                    cbxFootPlateEna.Checked = psx.footPlate;
                    cbxAltTestMode.Checked = psx.altTestMode;
                    cbxESDOverride.Checked = psx.esdOverride;
                    cbxAnalogShow.Checked = psx.analogShow;
                    cbxDewPoint.Checked = psx.dewPoint;
                    rbCelsius.Checked = psx.tempC;
                    rbFarenheit.Checked = !psx.tempC;
                    // The format "25° C" is parsed back by btnSave and the parameterless
                    // setDewPoint, which split on the space and strip the degree sign. Changing
                    // the format breaks both.
                    lLimitTemp.Text = psx.limitTemp.ToString() + "° " + (psx.tempC ? "C" : "F");
                    lLimitRH.Text = psx.limitRH.ToString() + " %";
                    // At load the dew point is computed from the psx values rather than the label
                    // texts.
                    setDewPoint(psx.tempC, psx.limitTemp, psx.limitRH);
                    // The " Min." suffix is removed again in btnSave and the frequency step
                    // buttons by splitting on the space.
                    lTempFreq.Text = psx.tempFreq.ToString() + " Min.";
                    lPIN.Text = disEna[(psx.pinChecking ? 1 : 0)];
                    cbxACCode.Checked = psx.acCode;
                    cbxACESDPassCurrent.Checked = psx.acESDPassCurrent;
                    cbxACESDPrompt.Checked = psx.acESDPrompt;
                    setImageScan();
                    setImageFW();
                }
                catch (Exception ex2) {
                    g.logSys(ex2.Message, "UCAdminPref:X4");
                }

            }
            catch (Exception ex) {
                g.logErr(ex.Message, "ucAdmin:getprefs");
            }

        }

        /// <summary>
        /// Recomputes from what the page currently shows rather than from psx, so it reflects edits
        /// not yet saved. For example, "25° C" becomes "25°" after the split and 25 after removing
        /// "°", and "45 %" gives 45.
        /// </summary>
        private void setDewPoint() {
            setDewPoint(rbCelsius.Checked, g.toInt(lLimitTemp.Text.Split(' ')[0].Replace("°", "")), g.toInt(lLimitRH.Text.Split(' ')[0].Replace(" %","")));
        }

        /// <summary>
        /// Rebuilds the whole label text each call. It appends the value returned by g.dewPointC or
        /// g.dewPointF, with the matching unit.
        /// </summary>
        private void setDewPoint(bool pCelsius, int pTemp, int pRH) {
            lDewPoint.Text = "Dew Point Trigger = ";
            if (pCelsius)
                lDewPoint.Text += g.dewPointC(pTemp, pRH).ToString() + "° C";
            else
                lDewPoint.Text += g.dewPointF(pTemp, pRH).ToString() + "° F";
        }

        /// <summary>
        /// Chooses the scan-prompt preview and its caption from psx.imagescan. An enum value not
        /// listed leaves both unchanged.
        /// </summary>
        private void setImageScan() {

            switch (psx.imagescan) {

                case DradaRa.ccPrefSLPXi.imageScanType.BarCode:
                    pImageScan.Image = PRIVALIO.Properties.Resources.IScan_BarCode;
                    l.c(lScanPromptType, "Bar Code");
                    break;

                case DradaRa.ccPrefSLPXi.imageScanType.Custom:
                    // For Custom, the image path joins g.appPathImages with
                    // psx.fileName(imageScanFile). If that file does not exist, the built-in
                    // custom picture is shown instead.
                    string fn = g.appPathImages + psx.fileName(psx.imageScanFile);
                    if (System.IO.File.Exists(fn))
                        pImageScan.ImageLocation = fn;
                    else
                        pImageScan.Image = PRIVALIO.Properties.Resources.IScan_Custom;
                    l.c(lScanPromptType, "Custom");
                    break;

                case DradaRa.ccPrefSLPXi.imageScanType.HID:
                    pImageScan.Image = PRIVALIO.Properties.Resources.IScan_Prox;
                    l.c(lScanPromptType, "HID");
                    break;
            }
        }
        /// <summary>
        /// The radio buttons follow imageScanSet: "1" checks set 1, and any other value checks set
        /// 2.
        /// </summary>
        private void setImageFW() {
            rbImageSet1.Checked = (psx.imageScanSet == "1");
            rbImageSet2.Checked = !rbImageSet1.Checked;

            // The eleven preview boxes all take their images from the one resource group this test
            // selects.
            if (psx.imageScanSet == "2") {
                pWPrompt.Image = PRIVALIO.Properties.Resources.IS1_WristPrompt;
                pFPrompt.Image = PRIVALIO.Properties.Resources.IS1_FootPrompt;
                pWP.Image = PRIVALIO.Properties.Resources.IS1_WristPass;
                pWF.Image = PRIVALIO.Properties.Resources.IS1_WristFail;
                pWN.Image = PRIVALIO.Properties.Resources.IS1_WristNoTest;
                pLP.Image = PRIVALIO.Properties.Resources.IS1_LeftPass;
                pRP.Image = PRIVALIO.Properties.Resources.IS1_RightPass;
                pLF.Image = PRIVALIO.Properties.Resources.IS1_LeftFail;
                pRF.Image = PRIVALIO.Properties.Resources.IS1_RightFail;
                pLN.Image = PRIVALIO.Properties.Resources.IS1_LeftNoTest;
                pRN.Image = PRIVALIO.Properties.Resources.IS1_RightNoTest;
            }
            else {
                pWPrompt.Image = PRIVALIO.Properties.Resources.IS2_WristPrompt;
                pFPrompt.Image = PRIVALIO.Properties.Resources.IS2_FootPrompt;
                pWP.Image = PRIVALIO.Properties.Resources.IS2_WristPass;
                pWF.Image = PRIVALIO.Properties.Resources.IS2_WristFail;
                pWN.Image = PRIVALIO.Properties.Resources.IS2_WristNoTest;
                pLP.Image = PRIVALIO.Properties.Resources.IS2_LeftPass;
                pRP.Image = PRIVALIO.Properties.Resources.IS2_RightPass;
                pLF.Image = PRIVALIO.Properties.Resources.IS2_LeftFail;
                pRF.Image = PRIVALIO.Properties.Resources.IS2_RightFail;
                pLN.Image = PRIVALIO.Properties.Resources.IS2_LeftNoTest;
                pRN.Image = PRIVALIO.Properties.Resources.IS2_RightNoTest;
            }

        }
        #endregion PREFERENCES
        #endregion DATA

        #region CLICKS

        /// <summary>
        /// A shared handler for controls that only need to count as a touch. It logs and restarts
        /// the idle time without changing anything.
        /// </summary>
        private void btnClick(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnClick");
            atr();
        }

        /// <summary>
        /// Same effect as btnClick, under its own log tag.
        /// </summary>
        private void btnClickResetTimer_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnClickResetTimer");
            atr();
        }

        /// <summary>
        /// Each menu handler logs its own tag, then lets pnlSet switch the page and refresh the
        /// touch time.
        /// </summary>
        private void btnAC_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnAC");
            pnlSet(pTyp.ac);
        }

        private void btnESD_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnESD");
            pnlSet(pTyp.esd);
        }

        private void btnID_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnID");
            pnlSet(pTyp.id);
        }

        private void btnImages_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnImages");
            pnlSet(pTyp.images);
        }

        private void btnOpMode_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnOpMode");
            pnlSet(pTyp.opmode);
        }

        private void btnTimeClock_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnTimeClock");
            pnlSet(pTyp.tc);
        }
        private void btnTempRH_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnTempRH");
            pnlSet(pTyp.temprh);
        }
        private void btnTimersVolume_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnTimersVol");
            pnlSet(pTyp.timersVolume);
        }

        private void btnVer_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnVer");
            pnlSet(pTyp.ver);
        }

        /// <summary>
        /// Forwards the title touch to the owner unchanged. It does not call atr.
        /// </summary>
        private void lTitleAC_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:lTitleAC");
            titleTouched.Invoke(sender, e);
        }

        /// <summary>
        /// Builds a new preference object from g.appPath instead of editing psx, so every field it
        /// saves must be set here from the controls. A field left out would not take its value from
        /// psx.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnSave");
            try {
                DradaRa.ccPrefSLPXi p = new DradaRa.ccPrefSLPXi(g.appPath);

                // In time-clock mode at least one of the four modes must be checked. Otherwise an
                // error is shown and the method returns before anything is saved or raised.
                if (rbOpModeTC.Checked) {
                    if (!cbxTimeClockIn.Checked && !cbxTimeClockOut.Checked && !cbxTimeClockCode.Checked && !cbxTimeClockESDTest.Checked) {
                        f.mbOK(l.x("Select one or more") + "\r\n" + l.x("Time Clock Modes"), l.x("Error"));
                        return;
                    }
                }

                p.acCode = cbxACCode.Checked;
                p.acESDPassCurrent = cbxACESDPassCurrent.Checked;
                p.acESDPrompt = cbxACESDPrompt.Checked;
                p.adminTimeout = g.toInt(lAdminTO.Text);
                p.altTestMode = cbxAltTestMode.Checked;
                p.analogShow = cbxAnalogShow.Checked;
                p.dewPoint = cbxDewPoint.Checked;
                p.esdOverride = cbxESDOverride.Checked;
                p.footPlate = cbxFootPlateEna.Checked;
                p.idLength = g.toInt(lIDLength.Text);
                p.idStart = g.toInt(lIDStart.Text);
                // No control on this page edits the scan prompt type, so it is carried over from
                // psx.
                p.imagescan = psx.imagescan;
                p.imageScanSet = (rbImageSet1.Checked ? "1" : "2");
                // List texts map back to indices with IndexOf. A label whose text is not in its
                // list gives -1, which is stored as is, for example levFH "-1".
                p.rkeypad = (disEna.IndexOf(lKeypad.Text) == 1);
                p.barcode = (disEna.IndexOf(lBarcode.Text) == 1);
                p.levFH = levelFH.IndexOf(lLevelFH.Text).ToString();
                p.levFL = levelFL.IndexOf(lLevelFL.Text).ToString();
                p.levWH = levelWH.IndexOf(lLevelWH.Text).ToString();
                p.levWL = levelWL.IndexOf(lLevelWL.Text).ToString();
                // "45 %" splits to "45". The same split-on-space parsing is used for "30 Min."
                // below.
                p.limitRH = g.toInt(lLimitRH.Text.Split(' ')[0]);
                // "25° C" becomes "25°" after the split and "25" after removing the degree sign.
                p.limitTemp = g.toInt(lLimitTemp.Text.Split(' ')[0].Replace("°", ""));
                p.loginUnknown = (disEna.IndexOf(lUnknownIds.Text) == 1);
                p.noLoginTest = noLoginTestList.IndexOf(lTestB.Text).ToString();
                // If neither the access-control nor the time-clock radio button is checked, the
                // mode saved is ESDTest.
                p.operationMode = (rbOpModeAC.Checked ? DradaRa.ccPrefSLPXi.operationModeType.AccessControl : (rbOpModeTC.Checked ? DradaRa.ccPrefSLPXi.operationModeType.TimeClock : DradaRa.ccPrefSLPXi.operationModeType.ESDTest)); ;
                p.pinChecking = (disEna.IndexOf(lPIN.Text) == 1);
                p.tempC = rbCelsius.Checked;
                p.tempFreq = g.toInt(lTempFreq.Text.Split(' ')[0]);
                p.timeClockCode = cbxTimeClockCode.Checked;
                p.timeClockESDTest = cbxTimeClockESDTest.Checked;
                p.timeClockIn = cbxTimeClockIn.Checked;
                p.timeClockOut = cbxTimeClockOut.Checked;
                p.timerLed = g.toInt(lLED.Text);
                p.timerRelay = g.toInt(lRelay.Text);
                p.timerTest = g.toInt(lTestTO.Text);
                // Reverses the shift in getPrefs. With g.stp, the "Wrist Only" index 0 is saved as
                // "1". Without it, the index is saved unchanged.
                int i = unknownIDTestList.IndexOf(lUnknownIDTest.Text);
                if (g.stp)
                    i++;
                p.unknownIDTest = (i).ToString();
                p.volBuz = g.toInt(lBuzzVol.Text);

                // Reaching this line means every field was set. Any exception before or during the
                // save skips the saved event.
                p.save("AdminPref");
                // saved is invoked only after a successful save. If an exception occurs it is logged
                // instead, and the panel stays open.
                saved.Invoke(sender, e);

            }
            catch (Exception ex) {
                g.logErr(ex, "ucAdminPref.save");
            }

            // Runs after both a successful save and a logged failure, but not after the time-clock
            // validation return.
            g.cursorPoint(this);
        }
        /// <summary>
        /// Leaves psx and the preference file unchanged and lets the owner handle closing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnSCancel");
            cancelled.Invoke(sender, e);
        }

        /// <summary>
        /// Any answer other than Yes returns before anything changes.
        /// </summary>
        private void btnFactory_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnFactory");
            atr();
            pTyp pPrev = pCur;
            if (f.mbYesNo(l.x("Current settings will be lost") + "\n" + l.x("Do you want to continue?"), l.x("Confirm Default Settings")) != System.Windows.Forms.DialogResult.Yes)
                return;
            psx = new DradaRa.ccPrefSLPXi { prefFile = psx.prefFile }; // the defaults, saved to the file the admin pages load
            // With g.stp, the default unknownIDTest is read from the file appPath + "stp". If that
            // read gives an empty string, "4" is used, which shows "Foot Or Wrist" after the stp
            // shift.
            if (g.stp) {
                string i = g.FileReadAllText(g.appPath + "stp");
                psx.unknownIDTest = (i == "" ? "4" : i);
            }
            // The defaults are written before the reload, so getPrefs shows exactly what was
            // saved.
            psx.save();
            // Only this control's psx field now holds the new object. A reference the owner passed
            // to the first _init still points to the earlier object.
            _init(ref g, ref psx, ref l, this.Cursor);
            pnlSet(pPrev);
        }

        #endregion CLICKS

        #region -/+ etc
        // Timeout
        private void btnAdminTODown_Click(object sender, EventArgs e) {
            // Steps in 60-second units. A result below 1 is shown as "60", so 120 gives 60 and 60
            // stays at 60.
            g.logTouch("ucAdminPrefTODown:btnAdminTODown_Click");
            atr();
            int x = g.toInt(lAdminTO.Text);
            x -= 60;
            lAdminTO.Text = (x < 1 ? "60" : x.ToString());
        }
        /// <summary>
        /// A step that would pass 300 is ignored, so the buttons keep the value in 60..300 in
        /// 60-second steps.
        /// </summary>
        private void btnAdminTOUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPrefTOUp:btnAdminTOUp_Click");
            atr();
            int x = g.toInt(lAdminTO.Text);
            x += 60;
            if (x > 300)
                return;
            lAdminTO.Text = x.ToString();
        }
        // PIN
        private void btnPINDown_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnPINDown_Click");
            atr();
            // Moves between the two disEna entries without wrapping. Down at "Disabled" and up at
            // "Enabled" do nothing. The keypad and barcode pairs below work the same way.
            int x = disEna.IndexOf(lPIN.Text);
            x--;
            if (x < 0)
                return;
            lPIN.Text = disEna[x];
        }
        private void btnPINUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnPINUp_Click");
            atr();
            int x = disEna.IndexOf(lPIN.Text);
            x++;
            if (x >= disEna.Count)
                return;
            lPIN.Text = disEna[x];
        }
        // Keypad
        private void btnKeypadDown_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnKeypadDown_Click");
            atr();
            int x = disEna.IndexOf(lKeypad.Text);
            x--;
            if (x < 0)
                return;
            lKeypad.Text = disEna[x];
        }
        private void btnKeypadUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnKeypadUp_Click");
            atr();
            int x = disEna.IndexOf(lKeypad.Text);
            x++;
            if (x >= disEna.Count)
                return;
            lKeypad.Text = disEna[x];
        }
        // Barcode
        private void btnBarcodeDown_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnBarcodeDown_Click");
            atr();
            int x = disEna.IndexOf(lBarcode.Text);
            x--;
            if (x < 0)
                return;
            lBarcode.Text = disEna[x];
        }
        private void btnBarcodeUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnBarcodeUp_Click");
            atr();
            int x = disEna.IndexOf(lBarcode.Text);
            x++;
            if (x >= disEna.Count)
                return;
            lBarcode.Text = disEna[x];
        }
        // Test Bump
        private void btnTestBDown_Click(object sender, EventArgs e) {
            // Steps toward the start of noLoginTestList and stops at index 0, "Disabled".
            g.logTouch("ucAdminPref:btnTestBDown_Click");
            atr();
            int x = noLoginTestList.IndexOf(lTestB.Text);
            x--;
            if (x < 0)
                return;
            lTestB.Text = noLoginTestList[x];
        }
        private void btnTestBUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnTestBUp_Click");
            atr();
            // With the foot plate unchecked, up is capped at index 1. At index 1 the label stays
            // "Wrist Only". At index 4 a press jumps back to index 1, because x becomes 5 and is
            // then clamped.
            int x = noLoginTestList.IndexOf(lTestB.Text);
            x++;
            if (!cbxFootPlateEna.Checked && x > 1)
                x = 1;
            if (x >= noLoginTestList.Count)
                return;
            lTestB.Text = noLoginTestList[x];
        }
        // Unknown ID Test
        private void btnUnknownIDTestDown_Click(object sender, EventArgs e) {
            // Steps down without wrapping. Index 0 is "Wrist Only" when g.stp is set and
            // "Disabled" otherwise.
            g.logTouch("ucAdminPref:btnUnknownIDTestDown_Click");
            atr();
            int x = unknownIDTestList.IndexOf(lUnknownIDTest.Text);
            x--;
            if (x < 0)
                return;
            lUnknownIDTest.Text = unknownIDTestList[x];
        }
        private void btnUnknownIDTestUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnUnknownIDTestUp_Click");
            atr();
            // The same foot-plate cap at index 1 as the test bump. Index 1 is "Foot Only" when
            // g.stp is set and "Wrist Only" otherwise.
            int x = unknownIDTestList.IndexOf(lUnknownIDTest.Text);
            x++;
            if (!cbxFootPlateEna.Checked && x > 1)
                x = 1;
            if (x >= unknownIDTestList.Count)
                return;
            lUnknownIDTest.Text = unknownIDTestList[x];
        }

        // Fail Test Levels
        private void btnLevelWHDown_Click(object sender, EventArgs e) {
            // Each level pair steps through its own list by index without wrapping, so the label
            // always holds a list entry that btnSave can map back.
            g.logTouch("ucAdminPref:btnLevelWHDown_Click");
            atr();
            int x = levelWH.IndexOf(lLevelWH.Text);
            x--;
            if (x < 0)
                return;
            lLevelWH.Text = levelWH[x];
        }
        private void btnLevelWHUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnLevelWHUp_Click");
            atr();
            int x = levelWH.IndexOf(lLevelWH.Text);
            x++;
            if (x >= levelWH.Count)
                return;
            lLevelWH.Text = levelWH[x];
        }
        private void btnLevelWLDown_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnLevelWLDown_Click");
            atr();
            int x = levelWL.IndexOf(lLevelWL.Text);
            x--;
            if (x < 0)
                return;
            lLevelWL.Text = levelWL[x];
        }
        private void btnLevelWLUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnLevelWLUp_Click");
            atr();
            int x = levelWL.IndexOf(lLevelWL.Text);
            x++;
            if (x >= levelWL.Count)
                return;
            lLevelWL.Text = levelWL[x];
        }
        private void btnLevelFHDown_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnLevelFHDown_Click");
            atr();
            int x = levelFH.IndexOf(lLevelFH.Text);
            x--;
            if (x < 0)
                return;
            lLevelFH.Text = levelFH[x];
        }
        private void btnLevelFHUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnLevelFHUp_Click");
            atr();
            int x = levelFH.IndexOf(lLevelFH.Text);
            x++;
            if (x >= levelFH.Count)
                return;
            lLevelFH.Text = levelFH[x];
        }
        private void btnLevelFLDown_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnLevelFLDown_Click");
            atr();
            int x = levelFL.IndexOf(lLevelFL.Text);
            x--;
            if (x < 0)
                return;
            lLevelFL.Text = levelFL[x];
        }
        /// <summary>
        /// When foot10K set levelFL to one entry, these buttons are hidden. Even if one were
        /// pressed, index 1 would exceed the list and be ignored.
        /// </summary>
        private void btnLevelFLUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnLevelFLUp_Click");
            atr();
            int x = levelFL.IndexOf(lLevelFL.Text);
            x++;
            if (x >= levelFL.Count)
                return;
            lLevelFL.Text = levelFL[x];
        }

        // ID Start/Length
        private void btnIDStartDown_Click(object sender, EventArgs e) {
            // Steps are limited to 1..30. Only the step is checked, so a value loaded outside that
            // range stays until a step brings it back inside.
            g.logTouch("ucAdminPref:btnIDStartDown_Click");
            atr();
            int x = g.toInt(lIDStart.Text);
            x--;
            if (x < 1)
                return;
            lIDStart.Text = x.ToString();
        }
        private void btnIDStartUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnIDStartUp_Click");
            atr();
            int x = g.toInt(lIDStart.Text);
            x++;
            if (x > 30)
                return;
            lIDStart.Text = x.ToString();
        }
        /// <summary>
        /// Length steps are limited to 4..30. For example, at 4 a down press gives 3 and is
        /// ignored.
        /// </summary>
        private void btnIDLengthDown_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPrefIDLengthDown:btn_Click");
            atr();
            int x = g.toInt(lIDLength.Text);
            x--;
            if (x < 4)
                return;
            lIDLength.Text = x.ToString();
        }
        private void btnIDLenghtUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPrefIDLenghtUp:btn_Click");
            atr();
            int x = g.toInt(lIDLength.Text);
            x++;
            if (x > 30)
                return;
            lIDLength.Text = x.ToString();
        }

        // Tempurature Check Frequency
        private void btnTempFreqDown_Click(object sender, EventArgs e) {
            // Steps in 10-minute units within 0..60 and rebuilds the " Min." suffix that the
            // parsing expects.
            g.logTouch("ucAdminPref:btnTempFreqDown_Click");
            atr();
            int x = g.toInt(lTempFreq.Text.Split(' ')[0]);
            x -= 10;
            if (x < 0)
                return;
            lTempFreq.Text = x.ToString() + " Min.";
        }

        private void btnTempFreqUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnTempFreqUp_Click");
            atr();
            int x = g.toInt(lTempFreq.Text.Split(' ')[0]);
            x += 10;
            if (x > 60)
                return;
            lTempFreq.Text = x.ToString() + " Min.";
        }

        // Buzzer Level
        private void btnVolDown_Click(object sender, EventArgs e) {
            // Buzzer volume steps within 0..9.
            g.logTouch("ucAdminPref:btnVolDown_Click");
            atr();
            int x = g.toInt(lBuzzVol.Text);
            x--;
            if (x < 0)
                return;
            lBuzzVol.Text = x.ToString();
        }
        private void btnVolUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnVolUp_Click");
            atr();
            int x = g.toInt(lBuzzVol.Text);
            x++;
            if (x > 9)
                return;
            lBuzzVol.Text = x.ToString();
        }

        // Relay "on" time
        private void btnRelayDown_Click(object sender, EventArgs e) {
            // Relay time steps within 0..30. A loaded 40 would move down to 39, but an up press
            // giving 41 is ignored.
            g.logTouch("ucAdminPref:btnRelayDown_Click");
            atr();
            int x = g.toInt(lRelay.Text);
            x--;
            if (x < 0)
                return;
            lRelay.Text = x.ToString();
        }
        private void btnRelayUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnRelayUp_Click");
            atr();
            int x = g.toInt(lRelay.Text);
            x++;
            if (x > 30)
                return;
            lRelay.Text = x.ToString();
        }

        // LED "on" time
        private void btnLEDDown_Click(object sender, EventArgs e) {
            // LED time steps within 1..9.
            g.logTouch("ucAdminPref:btnLEDDown_Click");
            atr();
            int x = g.toInt(lLED.Text);
            x--;
            if (x < 1)
                return;
            lLED.Text = x.ToString();
        }
        private void btnLEDUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnLEDUp_Click");
            atr();
            int x = g.toInt(lLED.Text);
            x++;
            if (x > 9)
                return;
            lLED.Text = x.ToString();
        }

        // Test Timeout (non-login test)
        private void btnTestTODown_Click(object sender, EventArgs e) {
            // Test timeout steps within 5..30. For example, at 5 a down press gives 4 and is
            // ignored.
            g.logTouch("ucAdminPref:btnTODown_Click");
            atr();
            int x = g.toInt(lTestTO.Text);
            x--;
            if (x < 5)
                return;
            lTestTO.Text = x.ToString();
        }
        private void btnTestTOUp_Click(object sender, EventArgs e) {
            g.logTouch("ucAdminPref:btnTestTOUp_Click");
            atr();
            int x = g.toInt(lTestTO.Text);
            x++;
            if (x > 30)
                return;
            lTestTO.Text = x.ToString();
        } 
        #endregion
    }
}
