namespace FENROVO {
    /// <summary>
    /// Holds no state or behavior.
    /// </summary>
    public class cAPPRollback {
        public cAPPRollback() { }
    } // class cAPPRollback
} // namespace FENROVO
