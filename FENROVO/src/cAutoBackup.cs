/*
 * Backs up the database file to one or more folders on a timetable, deletes old backup copies and
 * can move old transaction logs into the archive database. The constructor loads seven settings
 * from one preference string and builds a cSchedule for each backup row of tsd_schedule, and save
 * writes the settings back. isBackupNow picks the due schedule and leaves it in schNow. process
 * then copies to that schedule's folder, so for a scheduled run isBackupNow must come first.
 * process also prunes, may call archive, and records the outcome in proc and the log fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace FENROVO
{
    /// <summary>
    /// Scheduled backup (tsd_schedule rows of typ backup, vals = backup folder) with removal of old
    /// backups and auto-archive of old transactions. Settings are one preference string.
    /// </summary>
    public class cAutoBackup
    {
        cG g;
        cDB db;
        cPref p;
        /// <summary>
        /// proc holds this job's run record of type autoBU: process stamps its dtProc and status
        /// and saves it, and save stores it with the settings.
        /// </summary>
        public cProc proc;
        /// <summary>
        /// Filled once in the constructor; schedule rows added to tsd_schedule later are not seen
        /// by this instance.
        /// </summary>
        public DataSet.scheduleDataTable dtSchs = new DataSet.scheduleDataTable();
        public bool autoArchive = false;
        /// <summary>
        /// Sets the archive cut-off: with 365, process archives transactions older than the start
        /// of the day 365 days back, as g.dt0000 gives it.
        /// </summary>
        public int autoArchiveDays = 365;
        public bool backupDelete = false;
        /// <summary>
        /// Read only when backupDelete is true; it is the age in days past which a backup file is
        /// removed.
        /// </summary>
        public int backupRetainDays = 30;
        /// <summary>
        /// The three txArch flags choose which transaction kinds archive moves (AC, ESD and TC),
        /// each counted on its own in the log line.
        /// </summary>
        public bool txArchAC = true;
        public bool txArchESD = true;
        public bool txArchTC = true;
        /// <summary>
        /// logBackup is rebuilt by every process call, while logArchive and logDelete only grow;
        /// nothing in this class empties them.
        /// </summary>
        public string logBackup = "";
        public List<string> logArchive = new List<string>();
        public List<string> logDelete = new List<string>();
        private List<cSchedule> schs = new List<cSchedule>();
        /// <summary>
        /// Set by isBackupNow and read by process.
        /// </summary>
        private cSchedule schNow = null;
        private string prefString = "AutoBackup";
        /// <summary>
        /// The same members key both the reads in the constructor and the writes in save, so the
        /// two must stay in step.
        /// </summary>
        private enum valType { autoArchive, autoArchiveDays, backupDelete, backupRetainDays, txArchAC, txArchESD, txArchTC }

        /// <summary>
        /// g and db are assigned first because cProc and every cSchedule receive them by ref.
        /// Settings are read only when the stored string is non-empty, otherwise the field defaults
        /// stand. The int reads pass the current value as a fallback; the bool reads pass none.
        /// </summary>
        public cAutoBackup(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG;
            db = pDB;
            p = pP;
            proc = new cProc(ref g, ref db, cG.eiType.autoBU);
            string vals = p.get(prefString);
            if (vals != "")
            {
                autoArchive = g.getB(vals, valType.autoArchive);
                autoArchiveDays = g.getI(vals, valType.autoArchiveDays, autoArchiveDays);
                backupDelete = g.getB(vals, valType.backupDelete);
                backupRetainDays = g.getI(vals, valType.backupRetainDays, backupRetainDays);
                txArchAC = g.getB(vals, valType.txArchAC);
                txArchESD = g.getB(vals, valType.txArchESD);
                txArchTC = g.getB(vals, valType.txArchTC);
            }
            // The typ filter text is the schTyp enum name, so only backup schedules load. Rows are
            // parsed into schs in table order, which is the order isBackupNow checks them.
            db.getDA("select * from tsd_schedule where typ = '" + cSchedule.schTyp.backup.ToString() + "'").Fill(dtSchs);
            foreach (DataSet.scheduleRow r in dtSchs.Rows)
            {
                cSchedule s = new cSchedule(ref g, ref db);
                s.parse(r);
                schs.Add(s);
            }
        }

        public void save()
        {
            // Concatenates the settings in enum order; trimEndChar drops a trailing comma before
            // storing. Schedules are not written here, each is saved by its own s.save().
            string s = g.val(valType.autoArchive, autoArchive) + g.val(valType.autoArchiveDays, autoArchiveDays);
            s += g.val(valType.backupDelete, backupDelete) + g.val(valType.backupRetainDays, backupRetainDays);
            s += g.val(valType.txArchAC, txArchAC) + g.val(valType.txArchESD, txArchESD) + g.val(valType.txArchTC, txArchTC);
            p.set(prefString, g.trimEndChar(s, ","));
            proc.save(true);
        }

        /// <summary>
        /// At start-up, times already passed today count as done, so a restart does not back up at
        /// once; later times today stay due.
        /// </summary>
        public void setLastNow()
        {
            DateTime now = DateTime.Now;
            foreach (cSchedule s in schs)
            {
                // Example: at 14:00 a schedule set for 09:00 gives 09:00 today, earlier than now,
                // so its dtlastproc becomes 14:00 and it is saved; one set for 18:00 is left
                // alone. ena is not checked, so disabled schedules are updated too.
                if (g.tod(g.dt0000(now), s.tod) < now)
                {
                    s.dtlastproc = now;
                    s.save();
                }
            }
        }

        public bool isBackupNow()
        {
            foreach (cSchedule s in schs)
            {
                // The first enabled schedule that reports itself due wins; others due at the same
                // moment are not part of the following process call.
                if (s.ena && s.isScheduleNow()) { schNow = s; return true; }
            }
            return false;
        }

        /// <summary>
        /// Backs up to the due schedule's folder; a manual run backs up to every enabled folder.
        /// The copy is "FENROVO.sdf.yyMMddHHmmss.backup", the name the restore expects.
        /// </summary>
        public bool process(bool pIsManual)
        {
            List<cSchedule> todo = new List<cSchedule>();
            if (schNow != null) todo.Add(schNow);
            else if (pIsManual) foreach (cSchedule s in schs) if (s.ena) todo.Add(s);
            DateTime now = DateTime.Now;
            // ok is false from the start only when there is nothing to do, and it turns false
            // later if any copy fails.
            bool ok = todo.Count > 0;
            logBackup = ok ? "" : "No backup scheduled";
            foreach (cSchedule s in todo)
            {
                string dir = g.dirFix(s.vals);
                if (!g.dirExists(dir)) g.dirCreate(dir);
                // One timestamp serves the whole run, so every folder gets a copy of the same
                // name: two-digit year, month, day, hour, minute and second.
                string file = dir + "FENROVO.sdf." + now.ToString("yyMMddHHmmss") + ".backup";
                g.FileCopy(g.appPathDB + db.dbFile, file, cG.threadType.ui, this);
                // Success is judged by the file existing after the copy. On failure the schedule
                // keeps its old dtlastproc and that folder is not pruned; the loop moves on to the
                // next folder.
                if (!g.FileExists(file)) { ok = false; logBackup += "Unable to backup to: " + file + " " + g.err + " "; continue; }
                logBackup += file + " ";
                s.dtlastproc = now;
                s.save();
                if (!backupDelete) continue;
                foreach (string f in g.dirGetFiles(dir, "FENROVO.sdf.*.backup", cG.threadType.ui, this))
                {
                    // Example: with backupRetainDays 30, a backup last written 31 days ago is
                    // older than now minus 30 days and is deleted, while one written 29 days ago
                    // is kept. Only names matching the backup pattern are candidates.
                    if (new FileInfo(f).LastWriteTime >= now.AddDays(-backupRetainDays)) continue;
                    if (g.FileDelete(f, cG.threadType.ui, this)) logDelete.Add("Removed backup: " + f);
                }
            }
            // Archiving runs only when every copy succeeded (and at least one was attempted).
            if (ok && autoArchive) archive(g.dt0000(now.AddDays(-autoArchiveDays)));
            proc.dtProc = now;
            proc.status = logBackup;
            // The run is recorded for scheduled and manual calls alike, with the backup log as its
            // status.
            proc.save(pIsManual);
            return ok;
        }

        /// <summary>
        /// Moves the selected transaction logs dated before pBefore into the archive database.
        /// Returns the number of transactions moved.
        /// </summary>
        public int archive(DateTime pBefore)
        {
            cDBArchive dba = new cDBArchive(ref g);
            // The archive database is connected before the three loaders hand their transactions
            // to dba, and disconnected after all of them.
            dba.connect();
            // The range runs from g.dtFirst to one second before pBefore, so a transaction stamped
            // exactly at pBefore is not moved.
            DateTime dtStart = g.dtFirst, dtEnd = pBefore.AddSeconds(-1);
            int esd = 0, ac = 0, tc = 0;
            // A transaction counts only when its own archive call returns true; a kind whose flag
            // is off counts zero.
            if (txArchESD) foreach (cTXESD t in new cTXESDs(ref g, ref p, ref db, dtStart, dtEnd).txESDs) if (t.archive(ref dba)) esd++;
            if (txArchAC) foreach (cTXAC t in new cTXACs(ref g, ref p, ref db, dtStart, dtEnd).txacs) if (t.archive(ref dba)) ac++;
            if (txArchTC) foreach (cTXTC t in new cTXTCs(ref g, ref p, ref db, dtStart, dtEnd).txtcs) if (t.archive(ref dba)) tc++;
            dba.disconnect();
            // The return value is the total of the three counts shown in this log line.
            logArchive.Add("Archived before " + pBefore.ToString(g.dtDay) + ": ESD " + esd + ", Access Control " + ac + ", Time Clock " + tc);
            return esd + ac + tc;
        }
    }
}
