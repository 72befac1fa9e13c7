/*
 * Runs four network application sections on one user control, and every section is built the same
 * way: an enable checkbox, a toolbar with reload, options, history and debug buttons, and a
 * clickable location label. _init builds a fresh cNetAppOp* object for each section and copies its
 * proc.ena, its pid name and its dirNet into the controls. Each checkbox click rebuilds that
 * object and asks for a folder when the saved one does not exist. It then runs the section's
 * refresh and saves. If the folder pick or the refresh fails, the click unchecks the box and calls
 * disable, returning before the save line is reached. The constructor must run before _init, and
 * the history buttons read pid from the section fields that _init or a checkbox click sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucAdminNetApps : UserControl
    {
        private cG g;
        private cCipher c;
        private cDB db;
        private cPref p;
        private cNetAppOpStatus rs;
        private cNetAppOpStatusDisplay sd;
        private cNetAppOpAdmin ra;
        private cNetAppOpEnroll en;
        private cNetEnrollPrefs ape;


        /// <summary>
        /// InitializeComponent runs first so the toolstrips and debug buttons exist, and g is
        /// assigned before _debugVis reads its flags. The whole control is usable only when
        /// g.licServer is true. The four section fields stay unset until _init or a checkbox click
        /// builds them.
        /// </summary>
        public ucAdminNetApps(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG; g.initUserControl(this);
            _debugVis();
            Enabled = g.licServer;

            // c is used only in enrollRefresh, where it is handed to cNetEnrollPrefs.
            c = new cCipher();

            db = pDB;
            p = pP;
            Name = pName;

            foreach (ToolStrip ts in new ToolStrip[] { tsRS, tsSD, tsRA, tsEnroll })
            {
                g.tsInit(ts);
            }
        }

        /// <summary>
        /// The two kinds of debug button follow different flags: btnDBGrs and btnDBGra depend on
        /// g.appDebug, while btnDBGsd and btnDBGen depend on g.appDev.
        /// </summary>
        public void _debugVis()
        {
            btnDBGrs.Visible = g.appDebug;
            btnDBGra.Visible = g.appDebug;
            btnDBGsd.Visible = g.appDev;
            btnDBGen.Visible = g.appDev;
        }

        /// <summary>
        /// Each debug handler calls this again after processing. It rebuilds all four objects from
        /// stored state and resets each checkbox, caption and location label. A caption is "Enable
        /// " followed by g.eiTypToName of the object's pid.
        /// </summary>
        public void _init()
        {
            _debugVis(); 

            rs = new cNetAppOpStatus(ref g, ref db, ref p);
            cbxNetStatus.Checked = rs.proc.ena;
            cbxNetStatus.Text = "Enable " + g.eiTypToName(rs.pid);
            // Must follow the Checked assignment, because each enaDis method reads only the
            // checkbox state.
            enaDisNetStatus();
            tbNetStatusDir.Text = rs.dirNet;

            sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            cbxStatusDisplay.Checked = sd.proc.ena;
            cbxStatusDisplay.Text = "Enable " + g.eiTypToName(sd.pid);
            enaDisNetStatusDisplay();
            tbStatusDisplayDir.Text = sd.dirNet;

            ra = new cNetAppOpAdmin(ref g, ref db, ref p);
            cbxNetAdmin.Checked = ra.proc.ena;
            cbxNetAdmin.Text = "Enable " + g.eiTypToName(ra.pid);
            enaDisNetAdmin();
            tbNetAdminDir.Text = ra.dirNet;

            en = new cNetAppOpEnroll(ref g, ref db, ref p);
            cbxEnroll.Checked = en.proc.ena;
            cbxEnroll.Text = "Enable " + g.eiTypToName(en.pid);
            enaDisEnroll();
            tbEnrollDir.Text = en.dirNet;

            return;
        }



        #region fileRemove
        /// <summary>
        /// Returns with no message when pDir is empty or does not exist. The prompt appears only
        /// when TEAM*.* files are found, and answering anything but Yes returns before the recount.
        /// After deleting, it lists the files again and reports what is left. For example, 5 files
        /// with 2 that cannot be deleted gives "Unable to remove 2 files."
        /// </summary>
        private void fileRemove(string pDir)
        {
            if (pDir == "") { return; }
            if (!g.dirExists(pDir)) { return; }

            List<string> files = new List<string>();
            files = g.FileNames(pDir, "TEAM*.*");

            if (files.Count > 0)
            {
                if (g.mbyesno("Do you want to remove files from Network Location?", "Confirm File Remove") != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                foreach (string fn in files)
                {
                    g.FileDelete(fn, cG.threadType.ui, this);
                }
            }


            files = g.FileNames(pDir, "TEAM*.*");
            if (files.Count > 0) { g.mb("Unable to remove " + files.Count.ToString() + " files." + "\n" + "\n" + "Files must be manually removed.", "Error"); }

            return;
        }
        #endregion


        #region Net Status
        /// <summary>
        /// By the time Click fires, the checkbox has already toggled, so Checked holds the new
        /// choice. The freshly built rs holds the saved state.
        /// </summary>
        private void cbxNetStatus_Click(object sender, EventArgs e)
        {

            rs = new cNetAppOpStatus(ref g, ref db, ref p);

            // The saved ena is true and the new choice is off, so files are cleared only when an
            // enabled app is being switched off.
            if (rs.proc.ena && !cbxNetStatus.Checked) { fileRemove(rs.dirNet); }

            if (cbxNetStatus.Checked)
            {

                if (!g.dirExists(rs.dirNet))
                {
                    if (!netStatusDirGet(cG.eiType.appRS))
                    {
                        rs.disable(tbNetStatusDir);
                        cbxNetStatus.Checked = false;
                        return;
                    }
                }

                // netStatusDirGet replaces the field rs when it runs, so the save below writes the
                // object that holds the newly chosen location.
                if (!netStatusRefresh())
                {
                    rs.disable(tbNetStatusDir);
                    cbxNetStatus.Checked = false;
                    return;
                }
            }

            // Reached when switching off, or when switching on after a successful refresh.
            rs.proc.ena = cbxNetStatus.Checked;
            if (!rs.proc.ena) { rs.disable(tbNetStatusDir); }
            rs.save();
            enaDisNetStatus();
            return;
        }

        /// <summary>
        /// The local rs shadows the field. It reads the stored location, which netStatusDirGet may
        /// just have saved, and leaves the field untouched. When db.isOps is false it returns false
        /// with no message. On success it runs processManual under a wait cursor and then opens the
        /// history dialog.
        /// </summary>
        private bool netStatusRefresh()
        {
            if (!db.isOps) { return false; }
            cNetAppOpStatus rs = new cNetAppOpStatus(ref g, ref db, ref p);
            if (!g.dirExists(rs.dirNet)) { g.mb("Invalid Network Location:" + "\n" + rs.dirNet, "Error"); return false; }
            g.cursorWait(this);
            rs.processManual();
            g.cursorArrow(this);
            procHistRS();
            return true;
        }

        private void enaDisNetStatus()
        {
            bool ena = cbxNetStatus.Checked;
            pnlNetStatus.Enabled = ena;
            btnNetStatusRefresh.Enabled = ena;
            btnNetStatusOptions.Enabled = ena;
        }

        /// <summary>
        /// pTyp is passed only to isDirReserved. The method returns false for no ops database, a
        /// cancelled dialog, a reserved folder, or a declined delete. On success it writes the
        /// dirFix form of the pick to the label, then to a new rs, and saves it.
        /// </summary>
        private bool netStatusDirGet(cG.eiType pTyp)
        {
            if (!db.isOps) { return false; }
            string dir = tbNetStatusDir.Text;

            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "Select Network Location for Operator Status";
            if (g.dirExists(dir))
            {
                // Runs before the user picks anything, so TEAM files can be removed even if the
                // dialog is then cancelled.
                fileRemove(dir);
                fd.SelectedPath = dir;
            }

            if (fd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) { return false; }
            // dirFix gives the same form that is compared against the label text and stored below.
            string dirNew = g.dirFix(fd.SelectedPath);
            if (g.isDirReserved(dirNew, pTyp)) { return false; }

            // Only runs when the folder really changes and an old one was set. It targets just
            // FENROVO_RemoteStatus*.* files. Declining cancels the whole change. If only some
            // deletes succeed, it warns and goes on.
            if (dir != dirNew && dir != "")
            {
                if (g.dirExists(dir))
                {
                    DirectoryInfo di = new DirectoryInfo(dir);
                    FileInfo[] fi = di.GetFiles("FENROVO_RemoteStatus*.*");
                    if (fi.Length > 0)
                    {
                        if (g.mbyesno("Do you want to delete " + fi.Length.ToString() + " remote status files in the current network location:" + "\n" + dir + "\n\n" + "before loading files in new location?" + "\n" + dirNew, "Confirm Delete") != System.Windows.Forms.DialogResult.Yes)
                        {
                            g.mb("Update Canceled", "Canceled");
                            return false;
                        }
                        int delCnt = 0;
                        foreach (FileInfo f in fi) { delCnt += g.FileDelete(f.FullName, cG.threadType.ui, "ucNetApps.netStatusDirClick") ? 1 : 0; }

                        if (delCnt != fi.Length)
                        {
                            g.mb("Not all files were deleted from:" + dir, "Manual Delete Required");
                        }
                    }
                }
            }

            tbNetStatusDir.Text = dirNew;
            rs = new cNetAppOpStatus(ref g, ref db, ref p);
            rs.dirNet = dirNew;
            rs.save();

            return true;
        }

        private void btnNetStatusDir_Click(object sender, EventArgs e)
        {
            // The location label and the "Network Location" label both route here, and the result
            // is ignored.
            netStatusDirGet(cG.eiType.appRS);
        }

        private void btnNetStatusOptions_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from building or showing the options dialog is swallowed.
                dlgNetStatusAppOptions frm = new dlgNetStatusAppOptions(ref g, ref db, ref p);
                frm.ShowDialog(this);
            }
            catch { }
            return;
        }

        private void btnNetStatusRefresh_Click(object sender, EventArgs e)
        {
            netStatusRefresh();
            return;
        }

        private void btnHistRS_Click(object sender, EventArgs e)
        {
            procHistRS();
        }

        private void procHistRS()
        {
            try
            {
                // Uses the pid of whatever object the field rs last held.
                dlgProcessHistory frm = new dlgProcessHistory(ref g, ref db, ref p, rs.pid);
                frm.ShowDialog(this);
            }
            catch { }
            return;
        }
        #endregion


        #region Admin Status
        /// <summary>
        /// Follows the same shape as cbxNetStatus_Click, except for a development branch that skips
        /// both the folder prompt and the refresh.
        /// </summary>
        private void cbxStatusDisplay_Click(object sender, EventArgs e)
        {
            sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);

            if (sd.proc.ena && !cbxStatusDisplay.Checked) { fileRemove(sd.dirNet); }

            if (cbxStatusDisplay.Checked)
            {

                if (g.appDev)
                {
                    // With g.appDev set, the location is fixed to g.appPathDebugESD with "_sd\"
                    // appended. It is saved below as long as the box is checked.
                    sd.dirNet = g.appPathDebugESD + "_sd\\";
                    tbStatusDisplayDir.Text = sd.dirNet;
                }
                else
                {
                    if (!g.dirExists(sd.dirNet))
                    {
                        if (!sdDirGet())
                        {
                            sd.disable(tbStatusDisplayDir);
                            cbxStatusDisplay.Checked = false;
                            return;
                        }
                    }
                    // sdRefresh rebuilds the field sd and may clear proc.enaOrig. The later save
                    // writes that rebuilt object.
                    if (!sdRefresh())
                    {
                        sd.disable(tbStatusDisplayDir);
                        cbxStatusDisplay.Checked = false;
                        return;
                    }
                }
            }

            sd.proc.ena = cbxStatusDisplay.Checked;
            if (!sd.proc.ena) { sd.disable(tbStatusDisplayDir); }
            sd.save(true);
            enaDisNetStatusDisplay();
            return;
        }

        private void enaDisNetStatusDisplay()
        {
            bool ena = cbxStatusDisplay.Checked;
            pnlStatusDisplay.Enabled = ena;
            btnStatusDisplayRefresh.Enabled = ena;
            btnStatusDisplayOptions.Enabled = ena;
        }

        /// <summary>
        /// Unlike netStatusDirGet, this removes no files. Picking the folder already shown returns
        /// true without saving, and a reserved folder returns false.
        /// </summary>
        private bool sdDirGet()
        {
            if (!db.isOps) { return false; }
            string dir = tbStatusDisplayDir.Text;
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "Select Network Locatio  for Operator Status Display";
            if (g.dirExists(dir)) { fd.SelectedPath = dir; }

            if (fd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) { return false; }
            if (dir == g.dirFix(fd.SelectedPath)) { return true; }
            dir = g.dirFix(fd.SelectedPath);
            if (g.isDirReserved(dir, cG.eiType.appSD)) { return false; }
            tbStatusDisplayDir.Text = dir;
            sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            sd.dirNet = dir;
            sd.save(true);
            return true;
        }

        private void btnStatusDisplayDir_Click(object sender, EventArgs e)
        {
            sdDirGet();
        }

        /// <summary>
        /// The status display Options button is wired to this handler.
        /// </summary>
        private void btnTestLogOptions_Click(object sender, EventArgs e)
        {
            showOptions();
        }

        /// <summary>
        /// Returns true only on OK, which lets sdRefresh abort when the user backs out of choosing
        /// statuses.
        /// </summary>
        private bool showOptions()
        {
            dlgStatusDisplayOptions frm = new dlgStatusDisplayOptions(ref g, ref db, ref p);
            return frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Returns false when there is no ops database, the location is missing, or the options
        /// dialog is not confirmed. A run that finds no operators still returns true and opens the
        /// history dialog.
        /// </summary>
        private bool sdRefresh()
        {
            if (!db.isOps) { return false; }

            sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            if (!g.dirExists(sd.dirNet)) { g.mb("Invalid Network Location:" + "\n" + sd.dirNet, "Error"); return false; }
            g.cursorWait(this);

            if (sd.statusCount < 1)
            {
                g.mb("One or more Operator Status' must be selected,", "No Status Selected");
                // After OK, statusCount is not checked again; processing goes on with whatever was
                // chosen.
                if (!showOptions()) { return false; }
            }

            // Rebuilt after the possible options dialog, so it is constructed from whatever that
            // dialog left in g, db and p.
            sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            Int32 cnt = sd.processManual();
            // A count below 1 means no operator matched the selected statuses. For example, 0
            // shows the "All Operators OK" message and sets proc.enaOrig to false on this object.
            if (cnt < 1)
            {
                g.mb("There are no operators with the following status;" + "\n" + "\n" + sd.statusString + "\n" + "\n" + "The Status Display application will show (All Operators OK).", "All Operators OK");
                sd.proc.enaOrig = false;
            }


            g.cursorArrow(this);

            procHistSD();

            return true;
        }

        private void btnStatusDisplayRefresh_Click(object sender, EventArgs e)
        {
            sdRefresh();
        }

        private void btnHistSD_Click(object sender, EventArgs e)
        {
            procHistSD();
        }

        private void procHistSD()
        {
            try
            {
                dlgProcessHistory frm = new dlgProcessHistory(ref g, ref db, ref p, sd.pid);
                frm.ShowDialog(this);
            }
            catch { }
            return;
        }
        #endregion


        #region Net Admin
        private void btnNetAdminStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from the dialog are swallowed.
                dlgNetAdminStatus frm = new dlgNetAdminStatus(ref g, ref db, ref p);
                frm.ShowDialog(this);
            }
            catch { }
        }

        /// <summary>
        /// Follows the same flow as cbxNetStatus_Click, using raDirGet and raRefresh.
        /// </summary>
        private void cbxNetAdmin_Click(object sender, EventArgs e)
        {

            ra = new cNetAppOpAdmin(ref g, ref db, ref p);

            if (ra.proc.ena && !cbxNetAdmin.Checked) { fileRemove(ra.dirNet); }

            if (cbxNetAdmin.Checked)
            {
                if (!g.dirExists(ra.dirNet))
                {
                    if (!raDirGet())
                    {
                        ra.disable(tbNetAdminDir);
                        cbxNetAdmin.Checked = false;
                        return;
                    }
                }
                if (!raRefresh())
                {
                    ra.disable(tbNetAdminDir);
                    cbxNetAdmin.Checked = false;
                    return;
                }
            }

            ra.proc.ena = cbxNetAdmin.Checked;
            if (!ra.proc.ena) { ra.disable(tbNetAdminDir); }
            ra.save(true);
            enaDisNetAdmin();
            return;
        }

        /// <summary>
        /// Unlike the other sections, this also gates the Network Status button, so three buttons
        /// follow the checkbox.
        /// </summary>
        private void enaDisNetAdmin()
        {
            bool ena = cbxNetAdmin.Checked;
            pnlNetAdmin.Enabled = ena;
            btnNetAdminOptions.Enabled = ena;
            btnNetAdminRefresh.Enabled = ena;
            btnNetAdminStatus.Enabled = ena;
        }

        /// <summary>
        /// Choosing the current folder returns true without saving. Only the comparison uses
        /// dirFix; the label and dirNet get the raw SelectedPath.
        /// </summary>
        private bool raDirGet()
        {
            if (!db.isOps) { return false; }
            string dir = tbNetAdminDir.Text;
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "Select Network Location for Operator Administration";
            if (g.dirExists(dir)) { fd.SelectedPath = dir; }

            if (fd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) { return false; }
            if (dir == g.dirFix(fd.SelectedPath)) { return true; }
            dir = fd.SelectedPath;

            if (g.isDirReserved(dir, cG.eiType.appRA)) { return false; }

            tbNetAdminDir.Text = dir;
            ra = new cNetAppOpAdmin(ref g, ref db, ref p);
            ra.dirNet = dir;
            ra.save(true);

            return true;
        }

        private void btnNetAdminDir_Click(object sender, EventArgs e)
        {
            raDirGet();
        }

        private void btnNetAdminOptions_Click(object sender, EventArgs e)
        {
            try
            {
                dlgNetAdminOptions frm = new dlgNetAdminOptions(ref g, ref db, ref p);
                frm.ShowDialog(this);
            }
            catch { }
            return;
        }

        /// <summary>
        /// The label text, passed through dirFix, overrides the location the new object loaded, and
        /// nothing is saved here. cbxNetAdmin_Click saves ra right after a successful call, but the
        /// reload button does not.
        /// </summary>
        private bool raRefresh()
        {
            if (!db.isOps) { return false; }
            ra = new cNetAppOpAdmin(ref g, ref db, ref p);
            ra.dirNet = g.dirFix(tbNetAdminDir.Text);
            if (!g.dirExists(ra.dirNet)) { g.mb("Invalid Network Location:" + "\n" + ra.dirNet, "Error"); return false; }
            g.cursorWait(this);
            ra.processManual();
            g.cursorArrow(this);
            procHistRA();
            return true;
        }

        private void btnNetAdminRefresh_Click(object sender, EventArgs e)
        {
            raRefresh();
        }

        private void btnHistRA_Click(object sender, EventArgs e)
        {
            procHistRA();
        }

        private void procHistRA()
        {
            try
            {
                dlgProcessHistory frm = new dlgProcessHistory(ref g, ref db, ref p, ra.pid);
                frm.ShowDialog(this);
            }
            catch { }
            return;
        }
        #endregion


        #region Enroll
        /// <summary>
        /// Same flow as the other checkboxes. The folder step uses getEnrollDirGet, which fails
        /// when the picked folder matches the current label, and that unchecks the box.
        /// </summary>
        private void cbxEnroll_Click(object sender, EventArgs e)
        {
            en = new cNetAppOpEnroll(ref g, ref db, ref p);
            if (en.proc.ena && !cbxEnroll.Checked) { fileRemove(en.dirNet); }

            if (cbxEnroll.Checked)
            {
                if (!g.dirExists(en.dirNet))
                {
                    if (!getEnrollDirGet())
                    {
                        en.disable(tbEnrollDir);
                        cbxEnroll.Checked = false;
                        return;
                    }

                }
                if (!enrollRefresh())
                {
                    en.disable(tbEnrollDir);
                    cbxEnroll.Checked = false;
                    return;
                }
            }
            en.proc.ena = cbxEnroll.Checked;
            if (!en.proc.ena) { en.disable(tbEnrollDir); }
            en.save(true);
            enaDisEnroll();
            return;
        }

        private void enaDisEnroll()
        {
            bool ena = cbxEnroll.Checked;
            pnlEnroll.Enabled = ena;
            btnEnrollRefresh.Enabled = ena;
            btnEnrollOptions.Enabled = ena;
        }

        private void btnEnrollDir_Click(object sender, EventArgs e)
        {
            getEnrollDirGet();
        }

        /// <summary>
        /// Unlike the other pickers, this does not check db.isOps. It returns false when the chosen
        /// folder matches the current label, and stores the raw SelectedPath.
        /// </summary>
        private bool getEnrollDirGet()
        {
            string dir = tbEnrollDir.Text;
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "Select Network Location Enroll Application";
            if (g.dirExists(dir)) { fd.SelectedPath = dir; }

            if (fd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) { return false; }
            if (dir == g.dirFix(fd.SelectedPath)) { return false; }
            dir = fd.SelectedPath;
            if (g.isDirReserved(dir, cG.eiType.appEN)) { return false; }
            tbEnrollDir.Text = dir;
            en = new cNetAppOpEnroll(ref g, ref db, ref p);
            en.dirNet = dir;
            en.save(true);
            return true;

        }

        private void btnEnrollOptions_Click(object sender, EventArgs e)
        {
            try
            {
                dlgEnrollAppOptions frm = new dlgEnrollAppOptions(ref g, ref db, ref p);
                frm.ShowDialog(this);
            }
            catch { }
            return;
        }

        private bool enrollRefresh()
        {
            // The file names are joined directly onto appDir and netDir, so both must end in a
            // separator.
            string appDir = g.appPath + "Enroll\\";
            string netDir = "";
            string fn = "FENROVO_Enroll.pref";
            string fnExe = "FENROVO_Enroll.exe";

            en = new cNetAppOpEnroll(ref g, ref db, ref p);
            if (!g.dirExists(en.dirNet)) { if (!getEnrollDirGet()) { updateCanceled(); return false; } }
            netDir = g.dirFix(en.dirNet);

            // The enrollment prefs are rebuilt and saved on every refresh, with depts taken from
            // the current cDepts names, before any file is copied.
            ape = new cNetEnrollPrefs(ref g, c, true, true);
            ape.depts = new cDepts(ref g, ref db).names;
            ape.save();

            // When the pref file is missing from appDir, the options dialog must be confirmed
            // before continuing. The file's existence is not checked again, so a copy failure
            // would surface at the copy step.
            if (!g.FileExists(appDir + fn))
            {
                dlgEnrollAppOptions frm = new dlgEnrollAppOptions(ref g, ref db, ref p);
                if (frm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) { updateCanceled(); return false; }
            }

            if (!g.FileExists(appDir + fnExe)) { g.mb("Unable to locate the Enroll Application" + "\n" + "\n" + appDir + fnExe, "Error"); return false; }
            // The pref file is copied before the exe, so if the exe copy fails the new pref file
            // is already in netDir.
            if (!g.FileCopy(appDir + fn, netDir + fn, cG.threadType.ui, this)) { g.mb("Unable to copy file: " + fn + "\n" + "to: " + netDir, "Error"); return false; }
            if (!g.FileCopy(appDir + fnExe, netDir + fnExe, cG.threadType.ui, this)) { g.mb("Unable to copy file: " + fnExe + "\n" + "to: " + netDir, "Error"); return false; }
            return true;
        }

        private void btnEnrollRefresh_Click(object sender, EventArgs e)
        {
            enrollRefresh();
        }

        private void btnHistEnroll_Click(object sender, EventArgs e)
        {
            procHistEnroll();
        }

        private void procHistEnroll()
        {
            try
            {
                // Uses the pid of the object last held by the field en.
                dlgProcessHistory frm = new dlgProcessHistory(ref g, ref db, ref p, en.pid);
                frm.ShowDialog(this);
            }
            catch { }
            return;
        }

        private void updateCanceled()
        {
            return;
        }
        #endregion



        #region debug
        /// <summary>
        /// Each debug handler runs process() on a fresh object instead of the processManual used by
        /// the refresh paths. It then calls _init, which rebuilds all four sections and resets
        /// their controls.
        /// </summary>
        private void btnDBGsd_Click(object sender, EventArgs e)
        {
            sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            sd.process();
            _init();
        }

        private void btnDBGra_Click(object sender, EventArgs e)
        {
            ra = new cNetAppOpAdmin(ref g, ref db, ref p);
            ra.process();
            _init();
        }

        private void btnDBGen_Click(object sender, EventArgs e)
        {
            en = new cNetAppOpEnroll(ref g, ref db, ref p);
            en.process();
            _init();
        }

        private void btnDBGrs_Click(object sender, EventArgs e)
        {
            rs = new cNetAppOpStatus(ref g, ref db, ref p);
            rs.process();
            _init();
        }
        #endregion

    }
}
