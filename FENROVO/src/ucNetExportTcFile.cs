/*
 * Settings page for exporting time clock records to text files, built on ucNetFile with export
 * type tef and schedule type tcExportFile. Each override forwards to the cNetExportTCFile held in
 * o, which get() creates, so get() must run before any of them.
 */
namespace FENROVO
{
    /// <summary>
    /// Export / Import page: Time clock records exported to text files.
    /// </summary>
    public class ucNetExportTcFile : ucNetFile
    {
        private cNetExportTCFile o;

        public ucNetExportTcFile(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            init(ref pG, ref pDB, ref pP, pName, cG.eiType.tef, cSchedule.schTyp.tcExportFile);
            _update();
        }

        protected override void get() { o = new cNetExportTCFile(ref g, ref db, ref p); }
        protected override cProc proc { get { return o.proc; } }
        protected override string dir { get { return o.dir; } set { o.dir = value; } }
        protected override string fileName { get { return o.fileName; } set { o.fileName = value; } }
        /// <summary>
        /// save is always called with true.
        /// </summary>
        protected override bool save() { return o.save(true); }
        protected override int processManual() { return o.processManual(); }
        protected override DataSet.EIcolsDataTable dtGet() { return o.dtGet(); }
    }
}
