/*
 * Imports enrolled operators from a network folder into the local database. Settings come from
 * preferences under one key as a "name=value," string, which get parses and save writes back. The
 * enable flag and last status live in a cProc object. process checks that it is enabled and that
 * both folders exist, then calls g.reloadApp with the enroll executable paths. It then reads every
 * encrypted *.op file, parses each line into a cOp, saves it and deletes the file. The returned
 * count is recorded as status, and any error is written through proc.saveWithError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public class cNetAppOpEnroll
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cCipher c;
        private cNetEnrollPrefs ape;

        public cProc proc;
        public cG.eiType pid = cG.eiType.appEN; //for system logs
        private bool isManual = false;
        public bool opUpdate = false;
        private string appExe = "FENROVO_Enroll.exe";
        public string dirNet = "";
        public string vals = "";
        public string err = "";

        /// <summary>
        /// Builds the cipher before calling get, because get passes it to the enroll-preferences
        /// object.
        /// </summary>
        public cNetAppOpEnroll(ref cG pG, ref cDB pDB, ref cPref pP) { g = pG; db = pDB; c = new cCipher(); p = pP; get(); }
        /// <summary>
        /// Recreates proc and ape, then loads the saved settings. An empty preference string leaves
        /// dirNet unchanged; otherwise the folder is read from the dirNet entry and normalised by
        /// g.dirFix.
        /// </summary>
        public void get()
        {
            proc = new cProc(ref g, ref db, cG.eiType.appEN);
            ape = new cNetEnrollPrefs(ref g, c, true, isManual);
            vals = p.get(valType.ena);
            if (vals == "") return;
            dirNet = g.dirFix(g.getS(vals, valType.dirNet));
        }
        /// <summary>
        /// Writes only dirNet, as "dirNet=&lt;path&gt;,", under the ena preference key, then saves
        /// proc's own state.
        /// </summary>
        public void save(bool pIsManual)
        {
            isManual = pIsManual;
            string vals = "";
            vals += val(valType.dirNet, dirNet);
            p.set(valType.ena, vals);
            proc.save(isManual);
        }
        /// <summary>
        /// Formats one setting as "name=value,". Enum names are used as the keys, so get can read
        /// them back by the same names.
        /// </summary>
        string val(object pName, object pValue) { return pName.ToString() + "=" + pValue.ToString() + ","; }
        public int processManual() { isManual = true; return process(); }
        /// <summary>
        /// Returns the number of operator lines saved, 0 when disabled or when no files are found,
        /// or whatever proc.saveWithError returns when anything fails. A missing folder also
        /// disables the process and saves it before raising the error.
        /// </summary>
        public int process()
        {
            int ret = 0;
            try
            {
                if (!proc.ena) return 0;
                if (!g.dirExists(dirNet))
                {
                    proc.ena = false;
                    proc.save(isManual);
                    throw new Exception(this + ": Invalid network location: " + dirNet);
                }
                if (!g.dirExists(g.appPathNetEnroll))
                {
                    proc.ena = false;
                    proc.save(isManual);
                    throw new Exception(this + ": Network Operator Enroll folder does not exist, Reinstall TEAM6 to restore this folder:\n\n" + g.appPathNetEnroll);
                }
                // Reset before the import so it is true only when this run saved at least one
                // operator.
                opUpdate = false;
                if (!g.reloadApp(ref p, ref proc.status, g.appPath + "Enroll\\" + appExe, dirNet + appExe, this.ToString()))
                    return proc.saveWithError(pid, isManual, dirNet, proc.status);
                List<string> files = new List<string>();
                // A lone backslash is treated as no path, and the length check below then rejects
                // it.
                if (dirNet == @"\") dirNet = "";
                if (dirNet.Length < 3) throw new Exception("Invalid Import Network Location: " + dirNet);
                if (!g.dirExists(dirNet)) throw new Exception("Directory does not exist: " + dirNet);
                foreach (string f in g.dirGetFiles(dirNet, "*.op", isManual ? cG.threadType.manual : cG.threadType.process, "cNetAppOpEnroll:process"))
                    files.Add(f);
                // With no files this returns before the status is updated, so the last saved
                // status text stays as it was.
                if (files.Count < 1) return 0;
                foreach (string file in files)
                {
                    foreach (string line in g.FileReadAllLinesEncrypted(file, c, isManual ? cG.threadType.manual : cG.threadType.process, this))
                    {
                        cOp o = new cOp(ref g, ref db);
                        o.parse(line);
                        if (!o.save()) throw new Exception("Error Saving Enrolled Operator: " + o.err);
                        if(!g.FileDelete(file, isManual ? cG.threadType.manual : cG.threadType.process, this))
                            throw new Exception("Unable to delete file: " + file);
                        opUpdate = true;
                        ret++;
                    }
                }
            }
            catch (Exception ex)
            {
                return proc.saveWithError(pid, isManual, dirNet, ex.Message);
            }
            proc.status = ret.ToString() + " Operators Enrolled";
            proc.save(isManual);
            return ret;
        }
        /// <summary>
        /// Clears the folder label and path, disables the process and saves, keeping the current
        /// manual flag.
        /// </summary>
        public void disable(Label pDirLabel)
        {
            pDirLabel.Text = "";
            proc.ena = false;
            dirNet = "";
            save(isManual);
        }
        private enum valType { dirNet, ena}
    }
}
