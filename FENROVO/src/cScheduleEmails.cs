/*
 * Holds public email and name lists; the constructor only stores the cG and cDB references,
 * leaving both lists empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace FENROVO {
  public class cScheduleEmails {
    cG g;
    cDB db;
    public List<string> email = new List<string>();
    public List<string> name = new List<string>();

    public cScheduleEmails(ref cG pG, ref cDB pDB, string pID) {
      g = pG; db = pDB;
    }


  }

}
