/*
 * A dialog that lists every row of tsd_smartlog, lets the user tick SmartLog units and pick an
 * update executable, and then pushes files to each ticked unit one after another using socket
 * commands sent through ccIPFns. The constructor stores shared objects and the preselected ids.
 * The Shown handler loads and ticks the grid, and btnUpdate_Click checks the chosen file, copies
 * it under g.appPath and walks the grid rows. For each ticked unit it sends delete/append chunk
 * sequences, an optional checksum check, a file sync and updateProgram. All of this runs on the UI
 * thread, so progress appears only through celUpdt's forced repaints and Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace FENROVO
{
    public partial class dlgSmartLogUpdateSoftware : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Passed as the last argument to g.FileCopy and to the first g.FileReadAllBytes call in
        /// btnUpdate_Click.
        /// </summary>
        private string prefString = "dlgSmartLogUpdateSoftware";

        /// <summary>
        /// Key type for preferences. dirLastUpdate holds the folder of the last accepted update
        /// file; it is read before the file dialog opens and written only after the file name check
        /// passes.
        /// </summary>
        private enum valType
        {
            dirLastUpdate
        };

        /// <summary>
        /// Filled and bound to the grid in the Shown handler. Its cbx column holds each row's tick,
        /// which the update loop reads back through the grid.
        /// </summary>
        private DataSet.smartLogSelectDataTable dt;
        /// <summary>
        /// Ids to tick when the grid first loads. Rows whose id is not in this list start unticked.
        /// </summary>
        private List<string> ids;

        /// <summary>
        /// Only stores state and sets up controls; the database is not read until the form is
        /// shown.
        /// </summary>
        public dlgSmartLogUpdateSoftware(ref cG pG, ref cDB pDB, ref cPref pP, List<string> pIDs)
        {
            InitializeComponent();
            g = pG; g.formInit(this, true);
            db = pDB;
            p = pP;
            // Close stays hidden until the update loop has processed at least one ticked unit or
            // hit an error.
            btnClose.Visible = false;
            // Timeout choices in seconds. The text is read again at click time, so the last choice
            // before pressing Update is the one used.
            cbTimeoutSec.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "30" });
            g.cbSel(cbTimeoutSec, "10");
            ids = pIDs;
        }

        private void dlgSmartLogUpdate_Shown(object sender, EventArgs e)
        {
            dt = new DataSet.smartLogSelectDataTable();
            // Loads every SmartLog row, with no filter. The selection comes only from the ids list
            // and from the user.
            db.getDA("select id, mac, macloc, loc, ip, ver, mode from tsd_smartlog").Fill(dt);

            // Becomes true if any row has macloc set. It then makes the mac column visible.
            bool mlocV = false;
            foreach (DataSet.smartLogSelectRow r in dt.Rows)
            {
                if (r.macloc)
                {
                    mlocV = true;
                }
                // Pre-ticks the row when its id was passed in. An id repeated in the list makes no
                // difference.
                r.cbx = ids.Contains(r.id);
                
            }

            dg.DataSource = dt;
            g.dgInit(dg);
            // Runs after binding, so the label counts the ticks set from ids.
            summary();
            g.dgColVisibleSet(dg, "id", false);
            g.dgColVisibleSet(dg, "ver", false);
            g.dgColVisibleSet(dg, "mac", mlocV);
            g.dgColVisibleSet(dg, "macloc", false);
            g.dgColHeaderText(dg);

            //If only one row auto check it
            if (dg.RowCount == 1)
            {
                // Keeps the header checkbox consistent with the single auto-ticked row.
                cbxAll.Checked = true;
                g.cbxAll(dg, true);
            }

            g.dgRowPad(dg);
            dg.AutoResizeColumns();
            g.dgColWidthSet(dg, "cbx", 50);
            g.dgFillLastVisibleCol(dg);
            g.formResize(this, dg);
            g.tsInit(ts);
            g.cbxAllLocate(dg, cbxAll);
        }
        
        /// <summary>
        /// Rewrites the status label with the current tick count. Each handler that can change
        /// ticks calls it afterwards.
        /// </summary>
        private void summary()
        {
            lStatus.Text = g.dgCBXCount(dg) + " Selected SmartLogs";
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click toggles that row's tick, not only clicks on the checkbox column.
            g.dgCBXToggle(dg, e.RowIndex);
            summary();
        }

        private void cbxAll_Click(object sender, EventArgs e)
        {
            g.cbxAll(dg, cbxAll.Checked);
            summary();
        }

        /// <summary>
        /// Sets the cell and repaints the grid at once. Without dg.Update the status text would not
        /// show until the click handler returned, because the whole update runs on the UI thread.
        /// </summary>
        private void celUpdt(DataGridViewCell pCel, string pValue)
        {
            pCel.Value = pValue;
            dg.Update();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless at least one row is ticked.
            if (!g.isCBXSelectedMoreTHanZero(dg)) return;

            string file_loc = "";
            string updateAppName;
            // Local copy name on this PC. SmartLog 7 gives SL7_New.exe, and anything else gives
            // PRIVALIO_New.exe.
            if (rbSL7.Checked)
            {
                updateAppName = "SL7_New.exe";
            } else
            {
                updateAppName = "PRIVALIO_New.exe";
            }
            
            string watchDogName = "SLP_Update.exe";
            string languageFileName = "PRIVALIOLanguage.txt";
            string proxSetupName = "proxsetup.exe";
            string appName = g.appPath + "SLPCWD.exe";

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select Update File";
            // The dialog filter only shows files with the exact expected name for the product
            // selected by the radio buttons.
            ofd.Filter = rbSL6.Checked ? "EXE files|PRIVALIO.exe" : "EXE files|SL7.exe";
            ofd.RestoreDirectory = true;
            // Falls back to g.appPath when no folder has been saved yet.
            string lastdir = p.get(valType.dirLastUpdate,g.appPath);
            ofd.InitialDirectory = lastdir;

            if (ofd.ShowDialog() != DialogResult.OK)
            {
                g.mb("Update Canceled", "Canceled");
                return;
            }

            FileInfo fi = new FileInfo(ofd.FileName);

            FileVersionInfo f = FileVersionInfo.GetVersionInfo(ofd.FileName);
            string ver = f.FileVersion;

            // A file version starting with "0" is rejected, and the dialog is closed rather than
            // left open for another try.
            if (ver.StartsWith("0"))
            {
                g.mb("Version " + g.appVer + " required", "Invalid Version");
                Close();
                return;
            }

            // The user confirms the version read from the file. Answering anything but Yes also
            // closes the dialog.
            var msg = g.mbyesno("You have selected version: " + ver + "\n\n" + "Do you want to proceed with the upload?", "Confirm Upload");
            if (msg != DialogResult.Yes)
            {
                g.mb("Upload Canceled");
                Close();
                return;
            }

            string requiredName = rbSL6.Checked ? "privalio.exe" : "sl7.exe";
            // Compared case-insensitively on the end of the full path. For example,
            // C:\x\PRIVALIO.EXE lowercases to ...privalio.exe and passes.
            if (!ofd.FileName.ToLower().EndsWith(requiredName))
            {
                g.mb("Invalid File\n" + "Update requires file named (" + requiredName.ToUpper() + ")", "Update Canceled");
                g.mb("Update requires file named (" + requiredName.ToUpper() + ")" + "\n\nYou selected file named..\n" + fi.Name, "Update Cenceled");
                return;
            }

            // The folder is saved only after every check has passed, so a rejected file does not
            // change the next starting folder.
            p.set(valType.dirLastUpdate, fi.Directory.ToString());

            updateAppName = g.appPath + updateAppName;
            // Copies the chosen file into the application folder under the _New name. The
            // existence check below is the only test that the copy worked.
            g.FileCopy(ofd.FileName, updateAppName, cG.threadType.ui, prefString);

            if (!g.FileExists(updateAppName))
            {
                g.mb("Unable to copy file to\r\n" + updateAppName, "Error");
                return;
            }

            byte[] data = { };
            byte[] sendData = { };
            // Payload bytes per fileAppend command. Each file below resets it to this value,
            // because the last chunk of the previous file shrinks it.
            int blocksize = 1400;
            // Converts the chosen seconds to milliseconds on the shared g object, e.g. "30"
            // becomes 30000. It is set before any socket call in the loop.
            g.netTimeoutMS = g.toInt(cbTimeoutSec.Text) * 1000;
            ccIPFns ipFns = new ccIPFns(ref g);

            // Hidden for the rest of the dialog's life, so the update runs once per dialog and
            // DoEvents during the upload cannot start it again.
            btnUpdate.Visible = false;
            // Holds the outcome of the latest step for the current unit. Each file step below
            // reassigns it, and the main upload runs only if it is still true.
            bool slFilesUpdatedOk = false;

            foreach (DataGridViewRow row in dg.Rows)
            {
                DataGridViewCell celStatus = g.dgGetCell(row, "updatestatus");

                // Unticked rows are only marked and skipped. No network traffic is sent for them.
                if (!g.dgCbxRowChecked(row))
                {
                    celUpdt(celStatus, "Not Selected");
                    continue;
                }

                slFilesUpdatedOk = true;

                celUpdt(celStatus, "Connecting...");
                g.cursorWait(this);
                Update();
                // Scrolls the grid so that the status of the unit being updated stays visible.
                if (!celStatus.Displayed)
                {
                    dg.FirstDisplayedCell = row.Cells[0];
                    dg.Update();
                }
                // Built per row from the row id. Only its ip is used here, as the target of every
                // socket command for this unit.
                cSmartLog s = new cSmartLog(ref g, ref db, ref p, g.dgGetValS(row, "id"));
                DateTime dtStart = DateTime.Now;

                // The watchdog file is sent only when SLP_Update.exe is present in the application
                // folder on this PC.
                if (g.FileExists(g.appPath + watchDogName))
                {
                    bool ok;
                    celUpdt(celStatus, "Delete PRIVALIO_Update.exe");
                    // Path fields are file_loc, a pipe, then the name. file_loc is empty here, so
                    // the field is just "|" followed by the name.
                    ok = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + updateAppName, s.ip, g.slpPortSync);
                    if (!ok)
                    {
                        celUpdt(celStatus, "ERROR - Client did not respond to File Delete");
                        btnClose.Visible = true;
                        continue;
                    }
                    
                    // The whole file is read into memory before chunking.
                    data = g.FileReadAllBytes(g.appPath + watchDogName, cG.threadType.ui, prefString);
                    celUpdt(celStatus, "Delete complete");
                    blocksize = 1400;

                    sendData = new byte[0];

                    //Must delete prior to Append because if file exists when writer opens file system opens in Append mode.
                    ok = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + watchDogName, s.ip, g.slpPortSync);
                    if (!ok)
                    {
                        celUpdt(celStatus, "Error - Client did not respond to File Delete");
                        btnClose.Visible = true;
                        continue;
                    }

                    bool status = true;
                    // Sends the file in order as appends. For 3000 bytes, chunks start at 0 and
                    // 1400 with 1400 bytes each, then at 2800 with blocksize cut to 200. An empty
                    // file sends no append at all.
                    for (int i = 0; i < data.Length; i += blocksize)
                    {
                        if (i + blocksize > data.Length) blocksize = data.Length - i;
                        // Each frame is a UTF-8 header "fileAppend|<loc>|<name>|<count>|" followed
                        // directly by count raw bytes. The unit learns the payload length from
                        // count.
                        byte[] b = System.Text.Encoding.UTF8.GetBytes("fileAppend|" + file_loc + "|" + watchDogName + "|" + blocksize.ToString() + "|");
                        // Resizes the reused send buffer to exactly header plus payload, so no
                        // bytes from an earlier, longer chunk are sent.
                        Array.Resize(ref sendData, b.Length + blocksize);
                        Buffer.BlockCopy(b, 0, sendData, 0, b.Length);
                        Buffer.BlockCopy(data, i, sendData, b.Length, blocksize);
                        
                        bool cmdok = ipFns.sockSR(sendData, s.ip, g.slpPortSync);
                        if (!cmdok)
                        {
                            celUpdt(celStatus, "Error - -Client did not respond to File Append");
                            status = false;
                            break;
                        }
                    }
                    // A failed append leaves a partial file on the unit and moves on to the next
                    // row without the main upload.
                    if (!status) { btnClose.Visible = true; continue; }
                    celUpdt(celStatus, "100 %, Upload Time: " + new TimeSpan(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0.0") + " sec");
                }

                // Only SmartLog Pro units also get the language file, the local SLPCWD.exe and
                // proxsetup.exe, each only when that file exists locally.
                if (rbSL6.Checked)
                {
                    if (g.FileExists(languageFileName))
                    {
                        // The result of this first delete decides whether the file is sent at all.
                        // On failure only the status and flag change, and the code goes on to the
                        // next file.
                        slFilesUpdatedOk = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + languageFileName, s.ip, g.slpPortSync);
                        if (!slFilesUpdatedOk)
                        {
                            celUpdt(celStatus, "Error - Client did not respond to File Delete");
                        }
                        else
                        {
                            blocksize = 1400;
                            celUpdt(celStatus, "Updating Language File");
                            data = g.FileReadAllBytes(languageFileName, cG.threadType.ui, "dlgSmartLogUpdateSoftware:btnUpdate_Click1");
                            sendData = new byte[0];

                            // A second delete just before appending ensures the appends start from
                            // an empty file.
                            bool ok = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + languageFileName, s.ip, g.slpPortSync);
                            if (!ok)
                            {
                                celUpdt(celStatus, "Error - Client did not respond to File Delete");
                                btnClose.Visible = true;
                                continue;
                            }

                            for (int i = 0; i < data.Length; i += blocksize)
                            {
                                if (i + blocksize > data.Length) blocksize = data.Length - i;
                                byte[] b = System.Text.Encoding.UTF8.GetBytes("fileAppend|" + file_loc + "|" + languageFileName + "|" + blocksize.ToString() + "|");
                                Array.Resize(ref sendData, b.Length + blocksize);
                                Buffer.BlockCopy(b, 0, sendData, 0, b.Length);
                                Buffer.BlockCopy(data, i, sendData, b.Length, blocksize);

                                bool cmdok = ipFns.sockSR(sendData, s.ip, g.slpPortSync);
                                if (!cmdok)
                                {
                                    celUpdt(celStatus, "Client did not respond to File Append");
                                    slFilesUpdatedOk = false;
                                    break;
                                }

                            }
                            if (!slFilesUpdatedOk)
                            {
                                btnClose.Visible = true;
                                continue;
                            }
                            celUpdt(celStatus, "Language File Update 100 %, Upload Time: " +
                                new TimeSpan(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0.0") + " sec");
                        }
                    }


                    // Same delete/append sequence as the language file, for the SLPCWD.exe found
                    // in the application folder.
                    if (g.FileExists(appName))
                    {
                        slFilesUpdatedOk = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + appName, s.ip, g.slpPortSync);
                        if (!slFilesUpdatedOk)
                        {
                            celUpdt(celStatus, "Error - Client did not respond to File Delete");
                        }
                        else
                        {
                            blocksize = 1400;
                            data = g.FileReadAllBytes(appName, cG.threadType.ui, "dlgSmartLogUpdateSoftware:btnUpdate_Click2");
                            sendData = new byte[0];

                            bool ok = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + appName, s.ip, g.slpPortSync);
                            if (!ok)
                            {
                                celUpdt(celStatus, "Client did not respond to File Delete");
                                btnClose.Visible = true;
                                continue;
                            }

                            for (int i = 0; i < data.Length; i += blocksize)
                            {
                                if (i + blocksize > data.Length) blocksize = data.Length - i;
                                byte[] b = System.Text.Encoding.UTF8.GetBytes("fileAppend|" + file_loc + "|" + appName + "|" + blocksize.ToString() + "|");
                                Array.Resize(ref sendData, b.Length + blocksize);
                                Buffer.BlockCopy(b, 0, sendData, 0, b.Length);
                                Buffer.BlockCopy(data, i, sendData, b.Length, blocksize);

                                bool cmdok = ipFns.sockSR(sendData, s.ip, g.slpPortSync);
                                if (!cmdok)
                                {
                                    celUpdt(celStatus, "Client did not respond to File Append");
                                    slFilesUpdatedOk = false;
                                    break;
                                }
                            }
                            if (!slFilesUpdatedOk)
                            {
                                btnClose.Visible = true;
                                continue;
                            }
                            celUpdt(celStatus, "WatchDog Application 100 %, Upload Time: " +
                                new TimeSpan(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0.0") + " sec");
                        }
                    }


                    // Same delete/append sequence again, for proxsetup.exe.
                    if (g.FileExists(proxSetupName))
                    {
                        slFilesUpdatedOk = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + proxSetupName, s.ip, g.slpPortSync);
                        if (!slFilesUpdatedOk)
                        {
                            celUpdt(celStatus, "Error - Client did not respond to File Delete");
                        }
                        else
                        {
                            blocksize = 1400;
                            data = g.FileReadAllBytes(proxSetupName, cG.threadType.ui, "dlgSmartLogUpdateSoftware:btnUpdate_Click3");
                            sendData = new byte[0];

                            bool ok = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + proxSetupName, s.ip, g.slpPortSync);
                            if (!ok)
                            {
                                celUpdt(celStatus, "Client did not respond to File Delete");
                                btnClose.Visible = true;
                                continue;
                            }

                            for (int i = 0; i < data.Length; i += blocksize)
                            {
                                if (i + blocksize > data.Length) blocksize = data.Length - i;
                                byte[] b = System.Text.Encoding.UTF8.GetBytes("fileAppend|" + file_loc + "|" + proxSetupName + "|" + blocksize.ToString() + "|");
                                Array.Resize(ref sendData, b.Length + blocksize);
                                Buffer.BlockCopy(b, 0, sendData, 0, b.Length);
                                Buffer.BlockCopy(data, i, sendData, b.Length, blocksize);

                                bool cmdok = ipFns.sockSR(sendData, s.ip, g.slpPortSync);
                                if (!cmdok)
                                {
                                    celUpdt(celStatus, "Client did not respond to File Append");
                                    slFilesUpdatedOk = false;
                                    break;
                                }
                            }
                            if (!slFilesUpdatedOk)
                            {
                                btnClose.Visible = true;
                                continue;
                            }
                            celUpdt(celStatus, "ProxSetup Application 100 %, Upload Time: " +
                                new TimeSpan(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0.0") + " sec");
                        }
                    }
                }

                // Reached for every ticked unit whose latest file step succeeded, including
                // SmartLog 7 units, which skip the SmartLog Pro block.
                if (slFilesUpdatedOk)
                {
                    file_loc = "";

                    //Send SL Update to client
                    //SmartLog versions later than v6.6.27 will send their current version info over the 
                    //network with a response to the VersionSLP command. 
                    bool sl_avc = false;
                    // The reply text is read from ipFns.rcvS whether or not the command succeeded.
                    // Only a reply with exactly three dot-separated parts can enable the checksum
                    // check.
                    ipFns.sockSR(ccDataTypes.ipCMD.verslp, s.ip, g.slpPortSync);
                    string[] tokens = ipFns.rcvS.Split('.');
                    if (tokens.Length == 3)
                    {
                        int maj = g.toInt(tokens[0]), min = g.toInt(tokens[1]), bld = g.toIntLeft(tokens[2]);
                        // True for 6.6.27 or later. For example, 6.6.30 gives true, 6.5.99 gives
                        // false and 7.0.1 gives true.
                        sl_avc = (maj > 6) || (maj == 6 && (min > 6 || (min == 6 && bld >= 27)));
                    }

                    // Local path of the copy made before the loop. Both radio choices map to the
                    // same name used for that copy.
                    string currentName = g.appPath + (rbSL6.Checked ? "PRIVALIO_New.exe" : "SL7_New.exe");

                    // Bare name used on the unit, replacing the full local path held since the
                    // copy.
                    updateAppName = rbSL6.Checked ? "PRIVALIO_New.exe" : "SL7_New.exe";

                    //Must delete prior to Append because if file exists when writer opens file system opens in Append mode.
                    bool ok1 = ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, file_loc + "|" + updateAppName, s.ip, g.slpPortSync);
                    if (!ok1)
                    {
                        celUpdt(celStatus, "Client did not respond to File Delete");
                    }
                    else
                    {
                        data = g.FileReadAllBytes(currentName, cG.threadType.ui, "dlgSmartLogUpdateSoftware:btnUpdate_Click4");
                        sendData = new byte[0];
                        // Whole thousands of bytes, found by integer division before conversion to
                        // double. It is used only for the progress percentage.
                        double blocks = data.Length / 1000;
                        blocksize = 1400;
                        for (int i = 0; i < data.Length; i += blocksize)
                        {
                            if (i + blocksize > data.Length) blocksize = data.Length - i;

                            byte[] b = System.Text.Encoding.UTF8.GetBytes("fileAppend|" + file_loc + "|" + updateAppName + "|" + blocksize.ToString() + "|");
                            Array.Resize(ref sendData, b.Length + blocksize);
                            Buffer.BlockCopy(b, 0, sendData, 0, b.Length);
                            Buffer.BlockCopy(data, i, sendData, b.Length, blocksize);

                            bool cmdok = ipFns.sockSR(sendData, s.ip, g.slpPortSync);
                            if (!cmdok)
                            {
                                celUpdt(celStatus, "Client did not respond to File Append");
                                ok1 = false;
                                break;
                            }

                            // Example: with 5,000,000 bytes, blocks is 5000. After the first
                            // chunk, 1400/1000 = 1 gives 1/5000*100 ≈ 0, which shows "0"; after
                            // the last chunk, 5000/5000*100 shows "100".
                            celUpdt(celStatus, ((i + blocksize) / 1000 / blocks * 100).ToString("0") + " %  Elapsed Time: " +
                                new TimeSpan(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0.0") + " sec");
                            // Lets the window process pending messages between chunks so that the
                            // progress text and the form keep responding during a long upload.
                            Application.DoEvents();
                        }

                        if (!ok1)
                        {
                            btnClose.Visible = true;
                            continue;
                        }

                        // Only units that report 6.6.27 or later get the checksum comparison.
                        // Older units go straight to sync and updateProgram.
                        if (sl_avc)
                        {
                            ipFns.sockSR(ccDataTypes.ipCMD.fileSync, s.ip, g.slpPortSync);
                            // Waits one second after the sync before asking the unit for its
                            // checksum of the new file.
                            Thread.Sleep(1000);
                            string checksum1 = g.checksumFile(currentName);
                            bool ok = ipFns.sockSR(ccDataTypes.ipCMD.fileChecksum, updateAppName, s.ip, g.slpPortSync);
                            if (!ok)
                            {
                                celUpdt(celStatus, "Client did not respond to File Checksum");
                                btnClose.Visible = true;
                                continue;
                            }

                            // The unit's checksum is taken from the reply text and compared as a
                            // string with the value g.checksumFile computes for the local copy.
                            string checksum2 = ipFns.rcvS;
                            // On a mismatch the file on the unit is deleted and this unit is
                            // skipped before updateProgram is sent.
                            if (checksum1 != checksum2)
                            {
                                ipFns.sockSR(ccDataTypes.ipCMD.fileDelete, updateAppName, s.ip, g.slpPortSync);
                                celUpdt(celStatus, "Checksum error");
                                btnClose.Visible = true;
                                continue;
                            }
                        }

                        // The result of the sync is only shown. updateProgram is sent next
                        // whatever the sync returned.
                        bool success = ipFns.sockSR(ccDataTypes.ipCMD.fileSync, "", s.ip, g.slpPortSync);
                        celUpdt(celStatus, success ? "File Sync Complete" : "Client did not respond to File Sync");
                        ipFns.sockSR(ccDataTypes.ipCMD.updateProgram, s.ip, g.slpPortSync);
                        // Marks the unit complete after updateProgram, without checking that
                        // command's result.
                        celUpdt(celStatus, "100 %, Upload Time: " + new TimeSpan(DateTime.Now.Ticks - dtStart.Ticks).TotalSeconds.ToString("0.0") + " sec");
                    }
                }
                // Close becomes available after any ticked unit has been processed, whether it
                // succeeded or not.
                btnClose.Visible = true;
            }
            
            // Runs once after the loop. A continue inside the loop does not skip it.
            g.cursorArrow(this);
        }

        private void dlgSmartLogUpdateSoftware_Resize(object sender, EventArgs e)
        {
            // Re-fits the grid whenever the dialog is resized.
            g.dgDockFillResize(dg);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns OK to the caller whatever the outcome of the updates.
            DialogResult = DialogResult.OK;
            Close();
        }


    }
}
