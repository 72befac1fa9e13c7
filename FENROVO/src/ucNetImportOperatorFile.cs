/*
 * Operator import page: it gives the shared file page the oif job type and the opImportFile
 * schedule, and maps every abstract member onto a cNetImportOpFile.
 */
namespace FENROVO
{
    /// <summary>
    /// Export / Import page: Operators imported from text files.
    /// </summary>
    public class ucNetImportOperatorFile : ucNetFile
    {
        private cNetImportOpFile o;

        public ucNetImportOperatorFile(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            // init must run before _update, because _update calls get() and then reads the object
            // it creates.
            init(ref pG, ref pDB, ref pP, pName, cG.eiType.oif, cSchedule.schTyp.opImportFile);
            _update();
        }

        /// <summary>
        /// Each call builds a fresh object in automaticOpImportFile mode, reloading the stored
        /// settings.
        /// </summary>
        protected override void get() { o = new cNetImportOpFile(ref g, ref db, ref p, cNetImportOpFile.importTypes.automaticOpImportFile); }
        protected override cProc proc { get { return o.proc; } }
        protected override string dir { get { return o.dir; } set { o.dir = value; } }
        protected override string fileName { get { return o.fileName; } set { o.fileName = value; } }
        protected override bool save() { return o.save(true); }
        protected override int processManual() { return o.processManual(); }
        protected override DataSet.EIcolsDataTable dtGet() { return o.dtGet(); }
    }
}
