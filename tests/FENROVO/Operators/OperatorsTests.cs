using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.Operators
{
    /// <summary>
    /// Operators tab and Operator Status page, on a fresh database made as a first start makes it.
    /// </summary>
    public class OperatorsTests : T6App
    {
        public OperatorsTests() : base(new cG(true)) { }

        private static T field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Clicks Save on the operator dialog; message boxes it opens are closed and their text
        /// returned.
        /// </summary>
        private List<string> save(dlgOpEdit dlg)
        {
            List<string> msgs = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is dlgMessageBox) { msgs.Add(field<Label>(f, "lMessage").Text); f.Close(); return; }
            };
            t.Start();
            try { dlg.GetType().GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, EventArgs.Empty }); }
            finally { t.Stop(); t.Dispose(); }
            return msgs;
        }

        private dlgOpEdit newOp(string id, string id2, string ln)
        {
            dlgOpEdit dlg = new dlgOpEdit(ref g, ref db, ref p);
            field<TextBox>(dlg, "tbID").Text = id;
            field<TextBox>(dlg, "tbID2").Text = id2;
            field<TextBox>(dlg, "tbFN").Text = "Ann";
            field<TextBox>(dlg, "tbLN").Text = ln;
            field<ComboBox>(dlg, "cbDept").Text = "QA";
            return dlg;
        }

        // New operator: stored with the new-operator defaults; edited: the change is stored and
        // written to the change history; removed: gone from the operator table, listed as deleted.
        [Fact]
        public void OperatorAddedIsStoredEditedAndRemoved()
        {
            cOpDefaults opd = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);
            opd.retest = 8;
            opd.save();

            dlgOpEdit add = newOp("1001", "501", "Abbott");
            Assert.Empty(save(add));
            Assert.Equal(DialogResult.OK, add.DialogResult);
            cOp op = new cOp(ref g, ref db, "1001", 1);
            Assert.Equal("Abbott, Ann", op.lnf);
            Assert.Equal("501", op.id2);
            Assert.Equal("8", op.retest);

            dlgOpEdit edit = new dlgOpEdit(ref g, ref db, ref p, "1001", "ln");
            Assert.Equal("Abbott", field<TextBox>(edit, "tbLN").Text);
            field<TextBox>(edit, "tbLN").Text = "Baker";
            Assert.Empty(save(edit));
            Assert.Equal("Baker", new cOp(ref g, ref db, "1001", 1).ln);
            Assert.Equal(1, db.selInt("select count(*) from tsd_oph where id = '1001' and property = 'ln' and valold = 'Abbott' and valnew = 'Baker'"));

            Assert.True(new cOp(ref g, ref db, "1001", 1).delete());
            Assert.True(new cOp(ref g, ref db, "1001", 1).isUnknown);
            Assert.Equal(1, db.selInt("select count(*) from tsd_opd where id = '1001'"));
        }

        // The dialog refuses an ID in use; cOp.save refuses an empty ID and a badge ID in use. A
        // refused edit leaves the operator as stored.
        [Fact]
        public void EmptyOrDuplicateIDIsRefused()
        {
            Assert.Empty(save(newOp("1001", "501", "Abbott")));

            dlgOpEdit empty = newOp("", "502", "Cole");
            Assert.Contains("Required Data", Assert.Single(save(empty)));
            Assert.NotEqual(DialogResult.OK, empty.DialogResult);

            dlgOpEdit dupID = newOp("1001", "503", "Cole");
            Assert.Contains("already exists", Assert.Single(save(dupID)));
            Assert.Equal("Abbott", new cOp(ref g, ref db, "1001", 1).ln);

            Assert.Empty(save(newOp("1002", "502", "Cole")));
            dlgOpEdit dupID2 = new dlgOpEdit(ref g, ref db, ref p, "1002", "id2");
            field<TextBox>(dupID2, "tbID2").Text = "501";
            Assert.Equal("Duplicate ID2", Assert.Single(save(dupID2)));
            Assert.Equal("502", new cOp(ref g, ref db, "1002", 1).id2);
            Assert.Equal(2, new cOps(ref g, ref db).opIDs.Count);
        }

        // A pass the station sends (saved by cTXESD as the poll saves it) shows the operator as
        // Pass on the Operator Status page; an operator with no test shows as Never Tested.
        [Fact]
        public void OperatorStatusShowsTheSavedESDTest()
        {
            Assert.Empty(save(newOp("1001", "501", "Abbott")));
            Assert.Empty(save(newOp("1002", "502", "Cole")));
            cSmartLog sl = new cSmartLog(ref g, ref db, ref p) { ip = "127.0.0.1", loc = "Line 1" };
            Assert.True(sl.save());

            cTXESD tx = new cTXESD(ref g, ref db, ref p);
            tx.parseDemo("dt=" + DateTime.Now.AddMinutes(-5).ToString("yyMMddHHmmss") + ",id2=501,ip=127.0.0.1,ids=keypad,overall=PASS");
            Assert.True(tx.save(), tx.err);

            ucOpStatus uc = new ucOpStatus();
            uc.CreateControl();
            uc._init(ref g, ref db, ref p, "ucOpStatus");
            Dictionary<string, string> status = new Dictionary<string, string>();
            foreach (DataGridViewRow r in field<DataGridView>(uc, "dg").Rows)
                status[g.dgGetValS(r, "opid")] = g.dgGetValS(r, "statusstr") + "@" + g.dgGetValS(r, "loc");
            Assert.Equal("Pass@Line 1", status["1001"]);
            Assert.Equal("Never Tested@", status["1002"]);
            uc.Dispose();
        }

        /// <summary>
        /// Clicks pButton on pOwner; the dialog T it opens is handed to pAct once shown.
        /// </summary>
        private void modal<T>(object pOwner, string pButton, Action<T> pAct) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) { t.Stop(); pAct((T)f); return; }
            };
            t.Start();
            try { click(pOwner, pButton); }
            finally { t.Stop(); t.Dispose(); }
        }
        private static void click(object o, string pButton)
        {
            o.GetType().GetMethod(pButton, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// The Operators tab over Abbott (QA), Cole (Ship) and Baker (QA).
        /// </summary>
        private ucOpEdit opsTab(out DataGridView dg)
        {
            Assert.Empty(save(newOp("1001", "501", "Abbott")));
            dlgOpEdit ship = newOp("1002", "502", "Cole");
            field<ComboBox>(ship, "cbDept").Text = "Ship";
            Assert.Empty(save(ship));
            Assert.Empty(save(newOp("1003", "503", "Baker")));
            Form parent = new Form();
            ucOpEdit uc = new ucOpEdit();
            parent.Controls.Add(uc);
            parent.Show();
            uc._init(ref g, ref db, ref p, parent);
            dg = field<DataGridView>(uc, "dg");
            return uc;
        }
        private string lastNames(DataGridView dg)
        {
            List<string> l = new List<string>();
            foreach (DataGridViewRow r in dg.Rows) l.Add(g.dgGetValS(r, "ln"));
            return string.Join(",", l);
        }

        // Sorted by last name at first; Sort set to descending reorders the grid and is kept.
        [Fact]
        public void OperatorsTabSorts()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            Assert.Equal("Abbott,Baker,Cole", lastNames(dg));
            modal<dlgSort>(uc, "btnSort_Click", d => { field<ComboBox>(d, "ad1").SelectedIndex = 1; click(d, "btnApply_Click"); });
            Assert.Equal("Cole,Baker,Abbott", lastNames(dg));
            Assert.Equal("ln desc", p.sortGet("ucOpEdit"));
            uc.FindForm().Dispose();
        }

        // A filter on the department leaves its operators only; Clear Filter shows all again.
        [Fact]
        public void OperatorsTabFilters()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            modal<dlgFilter>(uc, "btnFilter_Click", d =>
            {
                ComboBox col = field<ComboBox>(d, "cbCol1");
                col.SelectedIndex = g.cbFind(col, dg.Columns["dept"].HeaderText);
                ComboBox val = field<ComboBox>(d, "cbVal1");
                val.SelectedIndex = g.cbFind(val, "Ship");
                click(d, "btnFilter_Click");
            });
            Assert.Equal("Cole", lastNames(dg));
            click(uc, "btnFilterClear_Click");
            Assert.Equal("Abbott,Baker,Cole", lastNames(dg));
            uc.FindForm().Dispose();
        }

        // Search moves to the next operator whose shown text holds the entry, in any case.
        [Fact]
        public void OperatorsTabSearches()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            modal<dlgSearch>(uc, "btnSearch_Click", d => { field<TextBox>(d, "tbSearch").Text = "BAKER"; click(d, "btnFind_Click"); });
            Assert.Equal("Baker", g.dgGetValS(dg.CurrentRow, "ln"));
            uc.FindForm().Dispose();
        }
    }
}
