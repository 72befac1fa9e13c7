/*
 * cShift loads one row of tsd_shift, holding a name, the ts and te values and a dow string, and
 * can save, delete or rename it. Every change calls setUpdate to stamp the shift last-update
 * preference. cShifts loads all shift names, builds a cShift for each, and keeps plain and
 * lower-case name lists for lookups and for adding new shifts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FENROVO {
  public class cShift {
    cG g;
    cDB db;
    public DataSet.shiftDataTable dt = new DataSet.shiftDataTable();
    public string err = "";
    public string name = "";
    public string ts = "", te = "", dow = "";

    public cShift(ref cG pG, ref cDB pDB, string pName) {
      g = pG; db = pDB;
      name = pName;
      get();
    }

    /// <summary>
    /// A database error is stored in err and returns false; parse then copies the first row's
    /// values, and a parse failure also lands in err.
    /// </summary>
    public bool get() {
      try {
        db.getDA("select * from tsd_shift where name = '" + sqlEsc(name) + "'").Fill(dt);
      }
      catch (Exception e) {
        err = e.Message;
        return false;
      }
      // An empty name returns false without parsing.
      if (name == "") return false;
      parse();
      return true;
    }

    private bool parse() {
      try {
        name = db.drStr("name", dt.Rows[0]);
        ts = db.drStr("ts", dt.Rows[0]);
        te = db.drStr("te", dt.Rows[0]);
        dow = db.drStr("dow", dt.Rows[0]);
      }
      catch (Exception e) {
        err = e.Message;
        return false;
      }
      return true;
    }

    public bool save() {
      // Delete-then-insert replaces the row; if the insert fails, no row remains for this name.
      string s = "delete from tsd_shift where name = '" + sqlEsc(name) + "'";
      db.sqlExe(s);
      // add even if blank date/time
      s = "insert into tsd_shift (name, ts, te, dow) ";
      s += db.values(new object[] { name, ts, te, dow });
      if (!db.sqlExe(s)) {
        err = db.err;
        return false;
      }
      setUpdate();
      return true;
    }

    public void delete() {
      db.sqlExe("delete from tsd_shift where name = '" + sqlEsc(name) + "'");
      setUpdate();
    }

    /// <summary>
    /// Operators are moved first, then the shift is renamed, and this object takes the new name.
    /// </summary>
    public void changeName(string pNewName) {
      // Both updates match on the old name, so name must keep it until they have run.
      db.sqlExe("update tsd_op set shift = '" + sqlEsc(pNewName) + "' where shift = '" + sqlEsc(name) + "'");
      db.sqlExe("update tsd_shift set name = '" + sqlEsc(pNewName) + "' where name = '" + sqlEsc(name) + "'");
      name = pNewName;
      setUpdate();
    }

    private void setUpdate() {
      new cPref(ref g, ref db).lastUpdateSet(cPref.lastUpdateType.shift);
    }

    private string sqlEsc(string s) {
      return s == null ? "" : s.Replace("'", "''");
    }
  }
  public class cShifts {
    cG g;
    cDB db;
    public DataSet.shiftlistDataTable dtShifts = new DataSet.shiftlistDataTable();
    public List<string> names = new List<string>();
    public List<string> namesLowerCase = new List<string>();
    public List<cShift> shifts = new List<cShift>();

    public cShifts(ref cG pG, ref cDB pDB) {
      g = pG; db = pDB;
      DataTable dt = new DataTable();
      db.getDA("select name from tsd_shift order by name").Fill(dt);
      foreach (DataRow r in dt.Rows) {
        cShift shft = new cShift(ref g, ref db, r[0].ToString());
        shifts.Add(shft);
        names.Add(shft.name);
        namesLowerCase.Add(shft.name.ToLower());
      }
      db.getDA("select * from tsd_shift order by name").Fill(dtShifts);

    }

    /// <summary>
    /// Blank counts as existing; the match ignores case, so "Day" finds "day".
    /// </summary>
    public bool shiftExists(string pShift) {
      if (pShift == "") return true;
      return namesLowerCase.Contains(pShift.ToLower());
    }

    public void add(string pName) {
      // Blank and already-listed names are ignored; a new shift defaults to "00:00"-"23:59" on all
      // seven days.
      if (g.nvl(pName) == "") return;
      if (g.listContains(names, pName)) return;
      names.Add(pName);
      namesLowerCase.Add(pName.ToLower());
      db.sqlExe("insert into tsd_shift (name,ts,te,dow) " + db.values(new object[] { pName, "00:00", "23:59", "1234567" }));
      setUpdate();
    }

    private void setUpdate()
    {
      new cPref(ref g, ref db).lastUpdateSet(cPref.lastUpdateType.shift);
    }

  }
}
