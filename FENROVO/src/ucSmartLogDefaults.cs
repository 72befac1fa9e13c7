/*
 * Edits the settings of one SmartLog. _init fills the combo lists, grids, check boxes and radio
 * buttons from the given cSmartLog, or from the defaults object's sl when none is passed.
 * _getValues copies every control back into a cSmartLog. save() checks two fields, then writes the
 * controls into sl and stores either sl or the defaults. The hours list and the four opac
 * selections travel as '^'-joined strings. isloaded stays false while _init runs, so guarded
 * handlers ignore the changes loading makes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace FENROVO {
	public partial class ucSmartLogDefaults : UserControl {
		private cG g;
		private cPref p;
		private cSmartLog sl;
		/// <summary>
		/// Created anew on each _init. Its sl supplies the values shown when no SmartLog is passed,
		/// and save() calls its save() when sl has an empty id.
		/// </summary>
		private cSmartLogDefaults defaults;
		/// <summary>
		/// False from the first line of _init until its last, so handlers that test it skip the
		/// control changes _init itself makes.
		/// </summary>
		private bool isloaded = false;
		/// <summary>
		/// Newline-separated validation messages from the last save(). It is empty when save()
		/// returned true.
		/// </summary>
		public string _err = "";

		public ucSmartLogDefaults() {
			InitializeComponent();
		}

		/// <summary>Shows pSL's settings; with no pSL the defaults for new SmartLogs, which save() then stores.</summary>
		public void _init(ref cG pG, ref cDB pDB, ref cPref pP, cSmartLog pSL) {
			// Cleared first so that the guarded change handlers fired by the assignments below
			// return early.
			isloaded = false;
			g = pG;
			p = pP;
			defaults = new cSmartLogDefaults(ref pG, ref pDB, ref pP);
			// With pSL null, the control edits the defaults object's own SmartLog, so _getValues
			// writes straight into what defaults.save() stores.
			sl = pSL ?? defaults.sl;
			cbRestartTOD._init(ref g, ref p, ctrlTOD.minuteInterval.oneMinute);
			// Lists 1 through 20, so the values are picked by text through g.cbSel rather than by
			// index.
			foreach (ComboBox cb in new[] { cbIDLength, cbIDStart }) for (int i = 1; i <= 20; i++) cb.Items.Add(i.ToString());
			// Items 0 through 9, so SelectedIndex equals the number shown. Both the loading below
			// and _getValues rely on that by setting and reading SelectedIndex directly.
			foreach (ComboBox cb in new[] { cbLFH, cbLFL, cbLWH, cbLWL, cbNoLoginTest, cbUnknownIDTest }) for (int i = 0; i < 10; i++) cb.Items.Add(i.ToString());
			// cbTimeOffset gets -12 through 60 (73 items). Every other box gets 0 through 60 (61
			// items).
			foreach (ComboBox cb in new[] { cbAdminTimeout, cbTimerTest, cbTimerLed, cbTimerRelay, cbTimerLAP, cbVolume, cbTimeOffset }) for (int i = cb == cbTimeOffset ? -12 : 0; i <= 60; i++) cb.Items.Add(i.ToString());
			cbUnknownIDDisplay.Items.AddRange(new[] { "Badge ID", "Nothing", "Unknown" }); // kept by first letter, the tester's unknownShowID, unknownShowNothing, unknownShowUnknown
			cbLanguage.Items.AddRange(new[] { "English", "Japanese", "Spanish", "Korean", "ChineseSimplified", "ChineseTraditional" }); // the tester's languages
			// Each grid gets its check box column first, so every Rows.Add below passes the check
			// state as its first value.
			foreach (DataGridView dg in new[] { dgHRs, dgOPACDept, dgOPACShift, dgOPACG1, dgOPACG2 }) {
				dg.AllowUserToAddRows = false;
				dg.Columns.Add(new DataGridViewCheckBoxColumn { Name = "cbx", Width = 30 });
			}
			dgHRs.Columns.Add("start", "Start");
			dgHRs.Columns.Add("end", "End");
			// Each '^'-separated entry is split on '-', so '08:00-17:00' becomes start 08:00 and
			// end 17:00. An entry without '-' gets an empty end. Empty entries are dropped, so an
			// empty hours string yields no rows. Every row starts unchecked.
			foreach (string h in sl.hours.Split(new[] { '^' }, StringSplitOptions.RemoveEmptyEntries)) dgHRs.Rows.Add(false, h.Split('-')[0], h.Split('-').Length > 1 ? h.Split('-')[1] : "");
			opacLoad(dgOPACDept, pDB, "select name from tsd_dept", sl.opacdept);
			opacLoad(dgOPACShift, pDB, "select name from tsd_shift", sl.opacshift);
			opacLoad(dgOPACG1, pDB, "select name from tsd_group1", sl.opacg1);
			opacLoad(dgOPACG2, pDB, "select name from tsd_group2", sl.opacg2);
			cbAdminTimeout.Text = sl.admintimeout; tbAdminBarcode.Text = sl.adminbarcode; tbAdminCode.Text = sl.admincode;
			cbxACCode.Checked = sl.accode; cbxACESDPass.Checked = sl.acESDpass; cbxACESDTest.Checked = sl.acESDtest;
			cbxNetServices.Checked = sl.netservices; cbxDewPoint.Checked = sl.dpena; cbxPINChecking.Checked = sl.pinena;
			cbxDiagLogBarCode.Checked = sl.diaglogbarcode; cbxDiagLogCom.Checked = sl.diaglogcom; cbxDiagLogNet.Checked = sl.diaglognet;
			rbTempScaleC.Checked = sl.tempC; rbTempScaleF.Checked = !sl.tempC;
			// Celsius shows one decimal place and Fahrenheit none, matching the '0.0' and '0'
			// formats _getValues writes back.
			nudTemp.DecimalPlaces = sl.tempC ? 1 : 0; nudRH.Value = g.toInt(sl.dprh); nudTemp.Value = g.toDecimal(sl.dptemp);
			cbxESDOverride.Checked = sl.ESDoverride; cbxFootPlate.Checked = sl.footplate; cbxHoursOfOperation.Checked = sl.hoursena;
			g.cbSel(cbIDLength, sl.idlength.ToString()); g.cbSel(cbIDStart, sl.idstart.ToString());
			pbImageCustom.ImageLocation = sl.imagescanfile;
			// Only "1" selects set 1. Any other stored value, including empty, selects set 2.
			rbImageSet1.Checked = sl.imagescanset == "1"; rbImageSet2.Checked = !rbImageSet1.Checked;
			rbImageBarCode.Checked = sl.imageScan == cSmartLog.imageScanType.BarCode; rbImageHID.Checked = sl.imageScan == cSmartLog.imageScanType.HID; rbImageCustom.Checked = sl.imageScan == cSmartLog.imageScanType.Custom;
			cbLanguage.Text = sl.language;
			cbLFH.SelectedIndex = g.toInt(sl.lfh); cbLFL.SelectedIndex = g.toInt(sl.lfl); cbLWH.SelectedIndex = g.toInt(sl.lwh); cbLWL.SelectedIndex = g.toInt(sl.lwl);
			cbxLoginAfterPass.Checked = sl.loginafterpass; cbxLoginID.Checked = sl.loginid; cbxLoginID2.Checked = sl.loginid2; cbxLoginUnknown.Checked = sl.loginunknown;
			cbxRBarCodeEna.Checked = sl.rbarcode; cbxRHIDEna.Checked = sl.rhid; cbxRSerialEna.Checked = sl.rserial; cbxRKeypadEna.Checked = sl.rkeypad;
			// An empty restarttod stands for disabled, both here and in _getValues.
			cbxRestartTODEna.Checked = sl.restarttod != ""; cbRestartTOD.set(sl.restarttod); pnlRestartTOD.Enabled = cbxRestartTODEna.Checked;
			rbOpAC.Checked = sl.mode == cSmartLog.operationMode.AccessControl; rbOpTC.Checked = sl.mode == cSmartLog.operationMode.TimeClock; rbOpESD.Checked = sl.mode == cSmartLog.operationMode.ESDTest;
			cbxNoLoginPassRelayActivate.Checked = sl.nologinpassrelayactivate; cbNoLoginTest.SelectedIndex = g.toInt(sl.nologintest);
			rbTimeSyncNTP.Checked = sl.ntp; rbTimeSyncTEAM.Checked = !sl.ntp; tbNTPServer.Text = sl.ntpServer;
			cbxOPACEna.Checked = sl.opacena; cbxUnknownIDPreventRelay.Checked = sl.unknownidpreventrelay;
			cbxShowAnalog.Checked = sl.showanalog; cbxShowLoc.Checked = sl.showloc; cbxOpCertReq.Checked = sl.opcertreq; cbxOpCertReqAC.Checked = sl.opcertreqac;
			cbxTCCode.Checked = sl.tccode; cbxTCESD.Checked = sl.tcESD; cbxTCIn.Checked = sl.tcin; cbxTCOut.Checked = sl.tcout;
			tbTimeFormat.Text = sl.timeformat; cbTimeOffset.Text = sl.timeoffset; cbTimerTest.Text = sl.timerTest; cbxTouchDisable.Checked = sl.touchDisable;
			cbTimerRelay.Text = sl.relay; cbTimerLAP.Text = sl.timerLoginAfterPass; cbTimerLed.Text = sl.timerLed;
			// An empty stored value is replaced by "N" before the lookup. _getValues keeps only
			// the first letter of the chosen text, so the lookup key is that single letter.
			cbUnknownIDDisplay.SelectedIndex = g.cbFindStartWith(cbUnknownIDDisplay, sl.unknowniddisplay == "" ? "N" : sl.unknowniddisplay); cbUnknownIDTest.SelectedIndex = g.toInt(sl.unknownidtest); cbVolume.Text = sl.volume;
			// These run after all values are set so that the counts, captions, images, dew point
			// label and panel states reflect the loaded data.
			opacDeptCount(); opacShiftCount(); opacG1Count(); opacG2Count();
			imageSetLoad();
			setDewPoint();
			enaDis();
			ntpEnaDis();
			pnlFoot.Enabled = cbxFootPlate.Checked;
			// Runs while isloaded is still false, so any tab change it causes skips the license
			// check and tabSet in tabs_SelectedIndexChanged.
			p.tabInit(tabsSLDefaults.Name, tabsSLDefaults);
			// Set last: from here on, user changes reach the guarded handlers.
			isloaded = true;
		}

		/// <summary>One row per name, checked when pChecked ("name^name^") holds it.</summary>
		private void opacLoad(DataGridView pDG, cDB pDB, string pSQL, string pChecked) {
			// The name column follows the check box column, so each row is (checked, name). For
			// example, pChecked "Assembly^Test^" checks the rows Assembly and Test.
			pDG.Columns.Add("name", "Name");
			foreach (System.Data.DataRow r in pDB.selDT(pSQL).Rows) pDG.Rows.Add(pChecked.Contains(r[0] + "^"), r[0].ToString());
		}

		private void dgFDept_CellClick(object sender, DataGridViewCellEventArgs e) {
			// The toggle is followed by a recount so that the tab caption and the All box follow
			// each click.
			g.dgCBXToggle(dgOPACDept, e.RowIndex);
			opacDeptCount();
		}

		private void cbxAllDept_Click(object sender, EventArgs e) {
			// Skipped during _init, where opacDeptCount sets cbxAllDept.Checked itself.
			if (!isloaded) return;
			g.cbxAll(dgOPACDept, cbxAllDept.Checked);
			opacDeptCount();
		}

		private void dgHours_CellClick(object sender, DataGridViewCellEventArgs e) {
			g.dgCBXToggle(dgHRs, e.RowIndex);
		}

		private void cbxAllHours_Click(object sender, EventArgs e) {
			g.cbxAll(dgHRs, cbxAllHours.Checked);
		}

		private void btnHoursAdd_Click(object sender, EventArgs e) {
			// The dialog opens with 08:00 to 17:00 prefilled. A cancelled dialog adds nothing.
			dlgHoursRange dlg = new dlgHoursRange(ref g, ref p, "08:00", "17:00");
			if (dlg.ShowDialog(this) != DialogResult.OK) return;
			dgHRs.Rows.Add(false, dlg._todStart, dlg._todEnd);
		}

		private void btnHoursRemove_Click(object sender, EventArgs e) {
			// Walks backward so that RemoveAt does not shift rows that are still to be visited.
			for (int i = dgHRs.RowCount - 1; i >= 0; i--) if (g.dgCbxRowChecked(dgHRs.Rows[i])) dgHRs.Rows.RemoveAt(i);
			// The checked rows are gone, so the All box is reset to match.
			cbxAllHours.Checked = false;
		}

		private void opacDeptCount() {
			int count = g.dgCBXCount(dgOPACDept);
			// With zero rows, count == RowCount would be 0 == 0. The RowCount > 0 test keeps the
			// All box unchecked for an empty grid.
			cbxAllDept.Checked = (count == dgOPACDept.RowCount && dgOPACDept.RowCount > 0);
			// The caption shows the checked count, e.g. "3 Department".
			tpDept.Text = count.ToString() + " Department";
		}

		private void dgFShift_CellClick(object sender, DataGridViewCellEventArgs e) {
			g.dgCBXToggle(dgOPACShift, e.RowIndex);
			opacShiftCount();
		}

		private void cbxAllShift_Click(object sender, EventArgs e) {
			g.cbxAll(dgOPACShift, cbxAllShift.Checked);
			opacShiftCount();
		}

		private void opacShiftCount() {
			int count = g.dgCBXCount(dgOPACShift);
			cbxAllShift.Checked = (count == dgOPACShift.RowCount && dgOPACShift.RowCount > 0);
			tpShift.Text = count.ToString() + " Shift";
		}

		private void dgFG1_CellClick(object sender, DataGridViewCellEventArgs e) {
			g.dgCBXToggle(dgOPACG1, e.RowIndex);
			opacG1Count();
		}

		private void cbxAllG1_Click(object sender, EventArgs e) {
			g.cbxAll(dgOPACG1, cbxAllG1.Checked);
			opacG1Count();
		}

		private void opacG1Count() {
			int count = g.dgCBXCount(dgOPACG1);
			cbxAllG1.Checked = (count == dgOPACG1.RowCount && dgOPACG1.RowCount > 0);
			// The label after the count is p.g1, not fixed text.
			tpG1.Text = count.ToString() + " " + p.g1;
		}

		private void dgFG2_CellClick(object sender, DataGridViewCellEventArgs e) {
			g.dgCBXToggle(dgOPACG2, e.RowIndex);
			opacG2Count();
		}

		private void cbxAllG2_Click(object sender, EventArgs e) {
			g.cbxAll(dgOPACG2, cbxAllG2.Checked);
			opacG2Count();
		}

		private void opacG2Count() {
			int count = g.dgCBXCount(dgOPACG2);
			cbxAllG2.Checked = (count == dgOPACG2.RowCount && dgOPACG2.RowCount > 0);
			// Same rule as the other counts, with p.g2 as the label.
			tpG2.Text = count.ToString() + " " + p.g2;
		}

		private void dewPoint_ValueChanged(object sender, EventArgs e) {
			// _init sets nudRH and nudTemp before setDewPoint runs explicitly, so the early calls
			// are skipped.
			if (!isloaded) return;
			setDewPoint();
		}

		private void rbTempScale_Click(object sender, EventArgs e) {
			// sl.tempC tracks the scale currently shown, so clicking the button that is already
			// selected changes nothing.
			if (rbTempScaleC.Checked == sl.tempC) return;
			if (sl.tempC == false) {
				// DecimalPlaces and Increment switch before the conversion so the converted value
				// is shown at the new precision.
				nudTemp.DecimalPlaces = 1;
				nudTemp.Increment = 0.1M;
				nudTemp.Value = g.degreeFtoC(nudTemp.Value);
				// sl.tempC is updated here, before save, so the next click compares against the
				// scale now on screen.
				sl.tempC = true;
			} else {
				nudTemp.DecimalPlaces = 0;
				nudTemp.Increment = 1;
				nudTemp.Value = g.degreeCtoF(nudTemp.Value);
				sl.tempC = false;
			}
		}

		private void setDewPoint() {
			// The temperature is passed on as an int, so a Celsius value such as 21.5 goes through
			// g.toInt before the dew point is computed.
			int t = g.toInt(nudTemp.Value);
			int rh = g.toInt(nudRH.Value);
			setDewPoint(rbTempScaleC.Checked, t, rh);
		}

		private void setDewPoint(bool pCelsius, int pTemp, int pRH) {
			// The text is rebuilt from the prefix on every call, so repeated calls do not append
			// to each other.
			lDewPoint.Text = "Dew Point Trigger = ";
			if (pCelsius) lDewPoint.Text += g.dewPointC(pTemp, pRH).ToString() + "° C" ;
			else lDewPoint.Text += g.dewPointF(pTemp, pRH).ToString() + "° F";
		}

		private void tabs_SelectedIndexChanged(object sender, EventArgs e) {
			if (!isloaded) return;
			// Without g.licServer, choosing tpAC or tpHrs shows a message and returns to the first
			// tab. Setting SelectedIndex to 0 re-enters this handler, which then records tab 0.
			// The return skips recording the blocked tab.
			if (!g.licServer) {
				if (tabsSLDefaults.SelectedTab == tpAC || tabsSLDefaults.SelectedTab == tpHrs) {
					g.licMsgServerReq();
					tabsSLDefaults.SelectedIndex = 0;
					return;
				}
			}
			p.tabSet(tabsSLDefaults.Name, tabsSLDefaults, tabsSLDefaults.SelectedIndex);
			g.dgRowPad(dgHRs);
		}

		private void tabsImages_SelectedIndexChanged(object sender, EventArgs e) {
			if (!isloaded) return;
			p.tabSet(tabsImages.Name, tabsImages, tabsImages.SelectedIndex);
		}

		/// <summary>
		/// A Click handler shared by several controls. It recomputes every dependent panel state
		/// rather than only the one clicked.
		/// </summary>
		private void control_Click(object sender, EventArgs e) {
			enaDis();
		}

		/// <summary>
		/// Panels and grids are enabled by their check boxes. The three mode panels are shown only
		/// for the selected operation mode.
		/// </summary>
		private void enaDis() {
			pnlBarCode.Enabled = cbxRBarCodeEna.Checked;
			pnlDewPoint.Enabled = cbxDewPoint.Checked;
			pnlHID.Enabled = cbxRHIDEna.Checked;
			pnlRSerial.Enabled = cbxRSerialEna.Checked;
			pnlKeypad.Enabled = cbxRKeypadEna.Checked;
			tlpHours2.Enabled = cbxHoursOfOperation.Checked;
			g.dgEnaDis(dgHRs, cbxHoursOfOperation.Checked);
			tabsAC.Enabled = cbxOPACEna.Checked;
			g.dgEnaDis(dgOPACDept, cbxOPACEna.Checked);
			g.dgEnaDis(dgOPACShift, cbxOPACEna.Checked);
			g.dgEnaDis(dgOPACG1, cbxOPACEna.Checked);
			g.dgEnaDis(dgOPACG2, cbxOPACEna.Checked);
			pnlTC.Visible = rbOpTC.Checked;
			pnlAC.Visible = rbOpAC.Checked;
			pnlESD.Visible = rbOpESD.Checked;
		}

		/// <summary>
		/// Writes into whichever cSmartLog it is given. save() passes sl, but the caller can pass
		/// another object to read the edits without saving.
		/// </summary>
		public void _getValues(cSmartLog pSL) {
			pSL.admintimeout = cbAdminTimeout.Text;
			pSL.adminbarcode = tbAdminBarcode.Text;
			pSL.admincode = tbAdminCode.Text;
			pSL.accode = cbxACCode.Checked;
			pSL.acESDpass = cbxACESDPass.Checked;
			pSL.acESDtest = cbxACESDTest.Checked;
			pSL.diaglogcom = cbxDiagLogCom.Checked;
			pSL.netservices = cbxNetServices.Checked;
			pSL.dpena = cbxDewPoint.Checked;
			pSL.pinena = cbxPINChecking.Checked;
			pSL.diaglogbarcode = cbxDiagLogBarCode.Checked;
			pSL.diaglogcom = cbxDiagLogCom.Checked;
			pSL.diaglognet = cbxDiagLogNet.Checked;
			pSL.dprh = nudRH.Value.ToString();
			// Uses the same precision as the nudTemp display: whole degrees for Fahrenheit, tenths
			// for Celsius.
			pSL.dptemp = rbTempScaleF.Checked ? nudTemp.Value.ToString("0") : nudTemp.Value.ToString("0.0");
			pSL.ESDoverride = cbxESDOverride.Checked;
			pSL.footplate = cbxFootPlate.Checked;
			pSL.hoursena = cbxHoursOfOperation.Checked;
			// Every row is written, checked or not; the check boxes only select rows for removal.
			// For example, rows (08:00,17:00) and (18:00,22:00) become "08:00-17:00^18:00-22:00"
			// once the trailing '^' is trimmed.
			pSL.hours = "";
			foreach (DataGridViewRow dr in dgHRs.Rows)
				pSL.hours += g.dgGetValS(dr, "start") + "-" + g.dgGetValS(dr, "end") + "^";
			pSL.hours = g.trimEndChar(pSL.hours, "^");
			pSL.idlength = g.toInt(cbIDLength.Text);
			pSL.idstart = g.toInt(cbIDStart.Text);
			pSL.imagescanfile = pbImageCustom.ImageLocation;
			pSL.imagescanset = rbImageSet1.Checked ? "1" : "2";
			pSL.imageScan = rbImageBarCode.Checked ? cSmartLog.imageScanType.BarCode : rbImageHID.Checked ? cSmartLog.imageScanType.HID : cSmartLog.imageScanType.Custom;
			pSL.language = cbLanguage.Text;
			pSL.lfh = cbLFH.SelectedIndex.ToString();
			pSL.lfl = cbLFL.SelectedIndex.ToString();
			pSL.loginafterpass = cbxLoginAfterPass.Checked;
			pSL.loginid = cbxLoginID.Checked;
			pSL.loginid2 = cbxLoginID2.Checked;
			pSL.loginunknown = cbxLoginUnknown.Checked;
			pSL.lwh = cbLWH.SelectedIndex.ToString();
			pSL.lwl = cbLWL.SelectedIndex.ToString();
			pSL.rbarcode = cbxRBarCodeEna.Checked;
			// A disabled restart is stored as empty, which _init reads back as unchecked.
			pSL.restarttod = cbxRestartTODEna.Checked ? cbRestartTOD.value : "";
			pSL.rhid = cbxRHIDEna.Checked;
			pSL.rserial = cbxRSerialEna.Checked;
			pSL.rkeypad = cbxRKeypadEna.Checked;
			pSL.mode = rbOpAC.Checked ? cSmartLog.operationMode.AccessControl : rbOpTC.Checked ? cSmartLog.operationMode.TimeClock : cSmartLog.operationMode.ESDTest;
			pSL.nologinpassrelayactivate = cbxNoLoginPassRelayActivate.Checked;
			pSL.nologintest = cbNoLoginTest.SelectedIndex.ToString();
			pSL.ntp = rbTimeSyncNTP.Checked;
			pSL.ntpServer = tbNTPServer.Text;
			pSL.opacena = cbxOPACEna.Checked;
			pSL.opacdept = "";
			// Only checked names are written, each followed by '^'. The trailing '^' is kept, and
			// opacLoad matches on name + '^'.
			foreach (DataGridViewRow dr in dgOPACDept.Rows) { if (g.dgCbxRowChecked(dr)) pSL.opacdept += g.dgGetValS(dr, "name") + "^"; }
			pSL.opacshift = "";
			foreach (DataGridViewRow dr in dgOPACShift.Rows) { if (g.dgCbxRowChecked(dr)) pSL.opacshift += g.dgGetValS(dr, "name") + "^"; }
			pSL.opacg1 = "";
			foreach (DataGridViewRow dr in dgOPACG1.Rows) { if (g.dgCbxRowChecked(dr)) pSL.opacg1 += g.dgGetValS(dr, "name") + "^"; }
			pSL.opacg2 = "";
			foreach (DataGridViewRow dr in dgOPACG2.Rows) { if (g.dgCbxRowChecked(dr)) pSL.opacg2 += g.dgGetValS(dr, "name") + "^"; }
			pSL.unknownidpreventrelay = cbxUnknownIDPreventRelay.Checked;
			pSL.showanalog = cbxShowAnalog.Checked;
			pSL.showloc = cbxShowLoc.Checked;
			pSL.opcertreq = cbxOpCertReq.Checked;
			pSL.opcertreqac = cbxOpCertReqAC.Checked;
			pSL.tccode = cbxTCCode.Checked;
			pSL.tcESD = cbxTCESD.Checked;
			pSL.tcin = cbxTCIn.Checked;
			pSL.tcout = cbxTCOut.Checked;
			pSL.tempC = rbTempScaleC.Checked;
			pSL.timeformat = tbTimeFormat.Text;
			pSL.timeoffset = cbTimeOffset.Text;
			pSL.timerTest = cbTimerTest.Text;
			pSL.touchDisable = cbxTouchDisable.Checked;
			pSL.relay = cbTimerRelay.Text;
			pSL.timerLoginAfterPass = cbTimerLAP.Text;
			pSL.timerLed = cbTimerLed.Text;
			// Only the first letter is stored, e.g. "Badge ID" becomes "B".
			pSL.unknowniddisplay = cbUnknownIDDisplay.Text.Substring(0, 1);
			pSL.unknownidtest = cbUnknownIDTest.SelectedIndex.ToString();
			pSL.volume = cbVolume.Text;
		}

		public bool save() {
			_err = "";
			// Checks run first and collect every message before anything is copied, so a failed
			// save leaves sl unchanged.
			if (!g.isAlphaNumOrEmpty(tbAdminBarcode.Text))
				_err += "Invalid Admin Barcode\n";
			if (rbTimeSyncNTP.Checked) {
				if (!g.isAlphaNum(tbNTPServer.Text))
					_err += "Invalid NTP Server\n";
			}
			// Drops the trailing newline so _err holds only the joined messages.
			_err = g.trimEndChar(_err, "\n");
			if (_err != "") return false;
			_getValues(sl);
			// A SmartLog with a non-empty id is saved itself. An id of "0" is turned into an empty
			// id just before sl.save.
			if (sl.id != "") {
				if (sl.id == "0") sl.id = "";
				// Hours of operation are switched off when no hour ranges remain.
				if (sl.hours == "") sl.hoursena = false;
				sl.save("ucSmartLogDefaults:save");
			} else
				defaults.save();
			// The current tab is recorded again on a successful save.
			p.tabSet(tabsSLDefaults.Name, tabsSLDefaults, tabsSLDefaults.SelectedIndex);
			return true;
		}

		private void timer1_Tick(object sender, EventArgs e) {
			try {
				// Previews the current time, shifted by cbTimeOffset hours, in the typed format. A
				// format that throws is caught, so the label keeps its previous text.
				lTOD.Text = DateTime.Now.AddHours(g.toInt(cbTimeOffset.Text)).ToString(tbTimeFormat.Text);
			} catch { }
		}

		private void btnTimeFormatReset_Click(object sender, EventArgs e) {
			// The reset format is the "ddd" day-name pattern followed by g.dtTimeStamp.
			tbTimeFormat.Text = "ddd " + g.dtTimeStamp;
		}

		private void tbTimeFormat_Click(object sender, EventArgs e) {
			dlgTimeFormat dlg = new dlgTimeFormat(ref g, tbTimeFormat.Text);
			if (dlg.ShowDialog(this) != DialogResult.OK) return;
			tbTimeFormat.Text = dlg._format;
		}

		private void btnCopyImageInfo_Click(object sender, EventArgs e) {
			// Puts the size and colour details for a custom scan image on the clipboard.
			g.clipBoard("JPG Image File Format\r\nHeight=250\r\nWidth=375\r\nBackColor=RGB(230,230,250)");
		}

		private void btnImageCustom_Click(object sender, EventArgs e) {
			customSelect();
		}

		/// <summary>
		/// Copies a chosen JPG to the fixed name imagescancustom.jpg under g.appPathImage and
		/// points sl and the preview at that copy.
		/// </summary>
		private void customSelect() {
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = g.appPath + "images";
			dlg.Filter = "JPG Images|*.jpg";
			if (dlg.ShowDialog() != DialogResult.OK) return;
			var info = new FileInfo(dlg.FileName);
			sl.imagescanfile = g.appPathImage + "imagescancustom.jpg";
			if (!g.dirExists(g.appPathImage)) g.dirCreate(g.appPathImage);
			// An existing copy is replaced only after a Yes answer and a delete that succeeds. If
			// the file is still there after the delete, g.err is shown and nothing is copied.
			if (g.FileExists(sl.imagescanfile)) {
				if (g.mbyesno("Do you want to replace the existing file?\n\n" + sl.imagescanfile, "Confirm File Replace") != DialogResult.Yes) return;
				g.FileDelete(sl.imagescanfile, cG.threadType.ui, this.ToString() + ":customSelect");
				if (g.FileExists(sl.imagescanfile)) {
					g.mb("Unable to delete file.\n\n" + sl.imagescanfile + "\n\n" + g.err, "Error"); return;
				}
			}
			// The copy runs only when the target is absent. A failed copy shows g.err, but the
			// preview is still pointed at the target path.
			if (!g.FileExists(sl.imagescanfile)) if (!g.FileCopy(info.FullName, sl.imagescanfile, cG.threadType.ui, "ucSmartLogDefaults:customSelect")) g.mb(g.err, "Error");
			pbImageCustom.ImageLocation = sl.imagescanfile;
		}

		private void rbPFWImageSet_Click(object sender, EventArgs e) {
			if (!isloaded) return;
			// sl is updated immediately because imageSetLoad reads sl.imagescanset, not the radio
			// buttons.
			sl.imagescanset = rbImageSet1.Checked ? "1" : "2";
			imageSetLoad();
		}

		private void imageSetLoad() {
			// Any value other than "1" selects set 2, matching how _init picks the radio button.
			int i = sl.imagescanset == "1" ? 1 : 2;
			pbWristPrompt.Image = (i == 1) ? Properties.Resources.is1_WristPrompt : Properties.Resources.is2_WristPrompt;
			pbWristPass.Image = (i == 1) ? Properties.Resources.is1_WristPass : Properties.Resources.is2_WristPass;
			pbWristFail.Image = (i == 1) ? Properties.Resources.is1_WristFail : Properties.Resources.is2_WristFail;
			pbWristNoTest.Image = (i == 1) ? Properties.Resources.is1_WristNoTest : Properties.Resources.is2_WristNoTest;
			pbFootPrompt.Image = (i == 1) ? Properties.Resources.IS1_FootPrompt : Properties.Resources.is2_FootPrompt;
			pbLeftPass.Image = (i == 1) ? Properties.Resources.is1_LeftPass : Properties.Resources.is2_LeftPass;
			pbRightPass.Image = (i == 1) ? Properties.Resources.is1_RightPass : Properties.Resources.is2_RightPass;
			pbLeftFail.Image = (i == 1) ? Properties.Resources.is1_LeftFail : Properties.Resources.is2_LeftFail;
			pbRightFail.Image = (i == 1) ? Properties.Resources.is1_RightFail : Properties.Resources.is2_RightFail;
			pbLeftNoTest.Image = (i == 1) ? Properties.Resources.is1_LeftNoTest : Properties.Resources.is2_LeftNoTest;
			pbRightNoTest.Image = (i == 1) ? Properties.Resources.is1_RightNoTest : Properties.Resources.is2_RightNoTest;
		}

		private void cbxRestartTODEna_Click(object sender, EventArgs e) {
			pnlRestartTOD.Enabled = cbxRestartTODEna.Checked;
			// Enabling fills in 01:00 as a starting time. Disabling clears the value, which
			// _getValues then stores as empty.
			cbRestartTOD.set(cbxRestartTODEna.Checked ? "01:00" : "");
		}

		private void rbTimeSync_Click(object sender, EventArgs e) {
			ntpEnaDis();
		}

		private void ntpEnaDis() {
			// Exactly one of the two panels is enabled, following the selected sync source.
			pnlTimeSyncNTP.Enabled = rbTimeSyncNTP.Checked;
			pnlTimeSyncTEAM.Enabled = rbTimeSyncTEAM.Checked;
		}

		private void tabsAC_SelectedIndexChanged(object sender, EventArgs e) {
			if (!isloaded) return;
			// Records the chosen access control tab, except during _init.
			p.tabSet(tabsAC.Name, tabsAC, tabsAC.SelectedIndex);
		}

		private void cbxFootPlate_Click(object sender, EventArgs e) {
			// The foot plate settings can be edited only while the foot plate box is checked.
			pnlFoot.Enabled = cbxFootPlate.Checked;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
