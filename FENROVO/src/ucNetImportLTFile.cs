/*
 * Leave-time import page: it gives the shared file page the lif job type and the
 * leaveTimeImportFile schedule, and maps every abstract member onto a cNetImportLTFile.
 */
namespace FENROVO
{
    /// <summary>
    /// Export / Import page: Leave time imported from text files.
    /// </summary>
    public class ucNetImportLTFile : ucNetFile
    {
        private cNetImportLTFile o;

        public ucNetImportLTFile(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            // init must run before _update, because _update calls get() and then reads the object
            // it creates.
            init(ref pG, ref pDB, ref pP, pName, cG.eiType.lif, cSchedule.schTyp.leaveTimeImportFile);
            _update();
        }

        /// <summary>
        /// A new object each call reloads the stored settings.
        /// </summary>
        protected override void get() { o = new cNetImportLTFile(ref g, ref db, ref p); }
        protected override cProc proc { get { return o.proc; } }
        protected override string dir { get { return o.dir; } set { o.dir = value; } }
        protected override string fileName { get { return o.fileName; } set { o.fileName = value; } }
        protected override bool save() { return o.save(true); }
        protected override int processManual() { return o.processManual(); }
        protected override DataSet.EIcolsDataTable dtGet() { return o.dtGet(); }
    }
}
