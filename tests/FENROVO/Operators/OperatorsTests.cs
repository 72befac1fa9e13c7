using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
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
        // Mono's file dialog keeps its last folder here; the import tests leave none behind.
        private static readonly string mwfConfig = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config");
        private readonly bool mwfConfigKept = File.Exists(mwfConfig);

        public OperatorsTests() : base(new cG(true)) { }

        public override void Dispose()
        {
            base.Dispose();
            if (!mwfConfigKept) try { File.Delete(mwfConfig); Directory.Delete(Path.GetDirectoryName(mwfConfig)); } catch { }
        }

        private static T field<T>(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
        }

        /// <summary>
        /// Runs pAct; message boxes it opens are answered Yes and their text returned, a file
        /// dialog it opens is given pFile and opened.
        /// </summary>
        private List<string> answer(Action pAct, string pFile = null)
        {
            List<string> msgs = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is dlgMessageBox) { msgs.Add(field<Label>(f, "lMessage").Text); f.DialogResult = DialogResult.Yes; return; }
                    if (!f.Visible || f.GetType().DeclaringType != typeof(CommonDialog)) continue;
                    FileDialog fd = field<FileDialog>(f, "owner");
                    field<ComboBox>(fd, "fileNameComboBox").Text = pFile;
                    field<Button>(fd, "openSaveButton").PerformClick();
                    return;
                }
            };
            t.Start();
            try { pAct(); }
            finally { t.Stop(); t.Dispose(); }
            return msgs;
        }
        private List<string> save(Form dlg, string pFile = null)
        {
            return answer(() => click(dlg, pFile == null ? "btnSave_Click" : "btnOpen_Click"), pFile);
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
        private void modal<T>(object pOwner, string pButton, Action<T> pAct, EventArgs pE = null) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) { t.Stop(); pAct((T)f); return; }
            };
            t.Start();
            try { click(pOwner, pButton, pE); }
            finally { t.Stop(); t.Dispose(); }
        }
        private static void click(object o, string pButton, EventArgs pE = null)
        {
            o.GetType().GetMethod(pButton, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, pE ?? EventArgs.Empty });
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
            uc._opUpdate += (s, e) => { };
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

        // Sort by the last column of the list: the grid sorts by it.
        [Fact]
        public void SortTakesTheLastColumn()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            string last = null;
            modal<dlgSort>(uc, "btnSort_Click", d =>
            {
                ComboBox col1 = field<ComboBox>(d, "col1");
                col1.SelectedIndex = col1.Items.Count - 1;
                last = col1.Text;
                click(d, "btnApply_Click");
            });
            Assert.Equal(dg.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == last).Name + " asc", p.sortGet("ucOpEdit"));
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

        // The Leave Time column, hidden while the filter dialog is open, is shown again after it;
        // one the user hid stays hidden.
        [Fact]
        public void FilterDialogLeavesTheLeaveTimeColumnAsItWas()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            modal<dlgFilter>(uc, "btnFilter_Click", d => click(d, "bntClear_Click"));
            Assert.True(dg.Columns["imgleave"].Visible);
            dg.Columns["imgleave"].Visible = false;
            modal<dlgFilter>(uc, "btnFilter_Click", d => click(d, "bntClear_Click"));
            Assert.False(dg.Columns["imgleave"].Visible);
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

        private DataGridViewRow row(DataGridView dg, string pID)
        {
            foreach (DataGridViewRow r in dg.Rows) if (g.dgGetValS(r, "id") == pID) return r;
            return null;
        }
        private string file(string pText)
        {
            File.WriteAllText(dir + "import.txt", pText);
            return dir + "import.txt";
        }

        // The ticked operators get the values ticked to update; the others and the unticked
        // values stay as they were.
        [Fact]
        public void MultiUpdateChangesTheTickedOperators()
        {
            new cDepts(ref g, ref db).add("Pack");
            ucOpEdit uc = opsTab(out DataGridView dg);
            g.dgSetVal(row(dg, "1001"), "cbx", true);
            g.dgSetVal(row(dg, "1003"), "cbx", true);
            modal<dlgOpUpdateMulti>(uc, "btnMultiOperatorUpdate_Click", d =>
            {
                ucOpDefaults od = field<ucOpDefaults>(d, "od");
                ComboBox dept = field<ComboBox>(od, "cbDept");
                dept.SelectedIndex = dept.Items.IndexOf("Pack");
                field<NumericUpDown>(od, "nudRetest").Value = 12;
                field<CheckedListBox>(d, "clbUpdate").SetItemChecked(0, true);
                Assert.Empty(save(d));
            });
            Assert.Equal("Pack,Ship,Pack", string.Join(",", new[] { "1001", "1002", "1003" }.Select(i => g.dgGetValS(row(dg, i), "dept"))));
            Assert.Equal("4", new cOp(ref g, ref db, "1003", 1).retest);
            uc.FindForm().Dispose();
        }

        // New Operator Defaults saved from the Operators tab are what the next new operator gets.
        [Fact]
        public void NewOperatorDefaultsGoToTheNextNewOperator()
        {
            new cDepts(ref g, ref db).add("Pack");
            ucOpEdit uc = opsTab(out DataGridView dg);
            modal<dlgOpDefaults>(uc, "btnNewOpDefaults_Click", d =>
            {
                ucOpDefaults od = field<ucOpDefaults>(d, "od");
                ComboBox dept = field<ComboBox>(od, "cbDept");
                dept.SelectedIndex = dept.Items.IndexOf("Pack");
                field<NumericUpDown>(od, "nudCertDays").Value = 30;
                Assert.Empty(save(d));
            });
            uc.FindForm().Dispose();
            dlgOpEdit add = new dlgOpEdit(ref g, ref db, ref p);
            Assert.Equal("Pack", field<ComboBox>(add, "cbDept").Text);
            field<TextBox>(add, "tbID").Text = field<TextBox>(add, "tbID2").Text = "1004";
            field<TextBox>(add, "tbFN").Text = field<TextBox>(add, "tbLN").Text = "Dunn";
            Assert.Empty(save(add));
            Assert.Equal(g.dt2359(DateTime.Now.AddDays(30)), new cOp(ref g, ref db, "1004", 1).cert);
        }

        // Admin > Operators: a changed new-operator default is saved once confirmed, with the ID
        // login choice, and every SmartLog is set to it and to reload its ID table.
        [Fact]
        public void AdminOperatorSettingsAreSavedAndSentToTheSmartLogs()
        {
            cSmartLog sl = new cSmartLog(ref g, ref db, ref p) { ip = "127.0.0.1", loc = "Line 1", reload = false };
            Assert.True(sl.save());
            ucAdminOpertors uc = new ucAdminOpertors(ref g, ref db, ref p, "ucAdminOpertors");
            int refreshed = 0;
            uc._smartLogRefresh += (s, e) => refreshed++;
            field<CheckBox>(uc, "cbxOpIDLogin").Checked = true;
            ucOpDefaults od = field<ucOpDefaults>(uc, "opDefaults");
            Assert.Contains("complete ID table reload", Assert.Single(answer(() => field<NumericUpDown>(od, "nudRetest").Value = 7)));
            cOpDefaults opd = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.newOP);
            Assert.Equal(7, opd.retest);
            Assert.True(opd.opIDLogin);
            sl = new cSmartLog(ref g, ref db, ref p, sl.id);
            Assert.True(sl.loginid && sl.reload);
            Assert.Equal(1, refreshed);
            uc.Dispose();
        }

        // Change History lists the ticked operator's creation and changes; All Operators lists
        // today's of every operator.
        [Fact]
        public void ChangeHistoryListsTheChanges()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            foreach (string id in new[] { "1001", "1002" })
            {
                dlgOpEdit edit = new dlgOpEdit(ref g, ref db, ref p, id, "fn");
                field<TextBox>(edit, "tbFN").Text = "Zoe";
                Assert.Empty(save(edit));
            }
            g.dgSetVal(row(dg, "1001"), "cbx", true);
            // The row count (creations and edits), then the edits.
            Func<Form, string> changes = d =>
            {
                List<DataGridViewRow> rows = field<DataGridView>(d, "dg").Rows.Cast<DataGridViewRow>().ToList();
                return rows.Count + " " + string.Join(";", rows.Where(r => g.dgGetValS(r, "valold") != "")
                    .Select(r => g.dgGetValS(r, "id") + ":" + g.dgGetValS(r, "valold") + ">" + g.dgGetValS(r, "valnew")).OrderBy(c => c));
            };
            string one = null, all = null;
            Assert.Empty(answer(() =>
            {
                modal<dlgOpChangeHist>(uc, "btnHistOneOperator_Click", d => { one = changes(d); d.Close(); });
                modal<dlgOpsChangeHist>(uc, "bntHistAllOperators_Click", d => { all = changes(d); d.Close(); });
            }));
            Assert.Equal("2 1001:Ann>Zoe", one);
            Assert.Equal("5 1001:Ann>Zoe;1002:Ann>Zoe", all);
            uc.FindForm().Dispose();
        }

        // Admin > Departments, QA ticked, with Abbott (QA) and Cole (Ship) its managers: Move
        // Operators lists QA's operators once each, Select Managers ticks the managers. Change
        // History > Save As writes the change ticked by a click only.
        [Fact]
        public void DepartmentListsItsOperatorsOnceAndChangeHistorySavesTheTicked()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            new cDept(ref g, ref db, ref p) { name = "QA" }.save();
            foreach (string id in new[] { "1001", "1002" }) new cDept(ref g, ref db, ref p, "QA").managerAdd(id);
            ucAdminDepts page = new ucAdminDepts(ref g, ref db, ref p, "pageDept");
            uc.FindForm().Controls.Add(page);
            page._init();
            DataGridView dgDept = field<DataGridView>(page, "dgDept");
            int qa = dgDept.Rows.Cast<DataGridViewRow>().First(r => g.dgGetValS(r, "name") == "QA").Index;
            click(page, "dgDept_CellClick", new DataGridViewCellEventArgs(dgDept.Columns["cbx"].Index, qa));
            string ops = null, mgrs = null;
            Func<dlgOpSelect, string> listed = d => string.Join(",", field<DataGridView>(d, "dg").Rows.Cast<DataGridViewRow>().Select(r => g.dgGetValS(r, "ln") + (g.dgCbxRowChecked(r) ? "+" : "")));
            modal<dlgOpSelect>(page, "btnMoveOperators_Click", d => { ops = listed(d); d.Close(); });
            modal<dlgOpSelect>(page, "btnSelectManagers_Click", d => { mgrs = string.Join(",", listed(d).Split(',').Where(n => n.EndsWith("+"))); d.Close(); });
            Assert.Equal("Abbott+,Baker+", ops);
            Assert.Equal("Abbott+,Cole+", mgrs);

            string file = dir + "changes.csv";
            modal<dlgOpsChangeHist>(uc, "bntHistAllOperators_Click", d =>
            {
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field<DataGridView>(d, "dg"), new object[] { new DataGridViewCellEventArgs(0, 0) });
                modal<dlgExportSaveAs>(d, "btnSaveAs_Click", s => { Assert.True(s.save(file)); s.Close(); });
                d.Close();
            });
            Assert.Equal(3, File.ReadAllLines(file).Length); // its title, the column titles, the ticked change
            uc.FindForm().Dispose();
        }

        // The leave icon of an operator with no leave adds leave days; with leave, it lists them
        // and deletes the ticked ones.
        [Fact]
        public void LeaveIsAddedListedAndDeleted()
        {
            new cLeaveTypes(ref g, ref db).add("Vacation");
            ucOpEdit uc = opsTab(out DataGridView dg);
            DataGridViewCellEventArgs cell = new DataGridViewCellEventArgs(dg.Columns["imgleave"].Index, row(dg, "1001").Index);
            modal<dlgLeaveAdd>(uc, "dg_CellClick", d => { field<DateTimePicker>(d, "dtpEnd").Value = DateTime.Today.AddDays(2); Assert.Empty(save(d)); }, cell);
            Assert.Equal(3, db.selInt("select count(*) from tsd_opleave where id = '1001' and typ = 'Vacation'"));
            modal<dlgLeave>(uc, "dg_CellClick", d =>
            {
                DataGridView ldg = field<DataGridView>(d, "dg");
                Assert.Equal(3, ldg.Rows.Count);
                g.dgSetVal(ldg.Rows[0], "cbx", true);
                Assert.Equal("Delete 1 record(s)?", Assert.Single(answer(() => click(d, "btnDelete_Click"))));
                Assert.Equal(2, ldg.Rows.Count);
                click(d, "toolStripButton1_Click");
            }, cell);
            Assert.Equal(2, db.selInt("select count(*) from tsd_opleave where id = '1001'"));
            uc.FindForm().Dispose();
        }

        // Import Operators updates an ID already present, adds a new one with the import
        // defaults, and asks the host to close the tab.
        [Fact]
        public void ImportOperatorsAddsAndUpdates()
        {
            cOpDefaults opd = new cOpDefaults(ref g, ref db, ref p, cOpDefaults.defaultType.importOp);
            opd.retest = 9;
            opd.save();
            ucOpEdit uc = opsTab(out DataGridView dg);
            int closed = 0;
            uc._close += (s, e) => closed++;
            List<string> msgs = null;
            modal<dlgOpImport>(uc, "btnImportOperators_Click", d => msgs = save(d, file("1002\t502\tAnn\tCole\t\tPack\n1004\t504\tDee\tEvans\t\tShip\tdee@x.example\n")));
            Assert.Equal("2 Operator(s) imported", Assert.Single(msgs));
            Assert.Equal("Pack", new cOp(ref g, ref db, "1002", 1).dept);
            cOp op = new cOp(ref g, ref db, "1004", 1);
            Assert.Equal("Evans, Dee|Ship|dee@x.example|9", op.lnf + "|" + op.dept + "|" + op.email + "|" + op.retest);
            Assert.Equal(1, closed);
            uc.FindForm().Dispose();
        }

        // Import Certifications sets the listed operators' expiry dates and stops at an unknown
        // ID.
        [Fact]
        public void ImportCertificationsSetsTheExpiryDates()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            List<string> msgs = null;
            modal<dlgOpImportCert>(uc, "btnImportCert_Click", d => msgs = save(d, file("1001\t2031/05/31\n9999\t2031/05/31\n1003\t2031/05/31\n")));
            Assert.Equal("1 Certification date(s) imported\n\nLine 2: Unknown ID 9999", Assert.Single(msgs));
            Assert.Equal(g.dt2359(new DateTime(2031, 5, 31)), new cOp(ref g, ref db, "1001", 1).cert);
            Assert.Equal(g.dt2359(new DateTime(2031, 5, 31)), g.dgGetValDT(row(dg, "1001"), "cert"));
            Assert.True(new cOp(ref g, ref db, "1003", 1).cert < new DateTime(2031, 1, 1));
            uc.FindForm().Dispose();
        }

        // Import Leave Time saves each line's day and type (a new type joins the leave types),
        // shows the leave icon, and stops at an unknown ID.
        [Fact]
        public void ImportLeaveTimeSavesTheDays()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            List<string> msgs = null;
            modal<dlgOpImportLeave>(uc, "btnImportLeaveTime_Click", d => msgs = save(d, file("1001\t501\t2031/06/01 00:00:00\tVacation\n1003\t503\t2031/06/02 00:00:00\tSick\n9999\t599\t2031/06/03 00:00:00\tSick\n")));
            Assert.Equal("2 Leave day(s) imported\n\nLine 3: Unknown ID: 9999", Assert.Single(msgs));
            cOpLeave ol = new cOpLeave(ref g, ref db, "1001");
            Assert.Equal(g.dt2359(new DateTime(2031, 6, 1)) + " Vacation", ol.dtLeaveAll[0].dt + " " + ol.dtLeaveAll[0].typ);
            Assert.Contains("Sick", new cLeaveTypes(ref g, ref db).leaveTypes);
            Assert.Same(field<Image>(uc, "imgLeaveSome"), row(dg, "1003").Cells["imgleave"].Value);
            uc.FindForm().Dispose();
        }

        // Copy puts the ticked operators, not the others, on the clipboard.
        [Fact]
        public void CopyExportsTheTickedOperators()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            g.dgSetVal(row(dg, "1001"), "cbx", true);
            g.dgSetVal(row(dg, "1003"), "cbx", true);
            Clipboard.Clear();
            modal<dlgDGCopy>(uc, "btnCopy_Click", d => click(d, "btnCopy_Click"));
            string text = Clipboard.GetText();
            Assert.Contains("Abbott", text);
            Assert.Contains("Baker", text);
            Assert.DoesNotContain("Cole", text);
            uc.FindForm().Dispose();
        }

        // Operator Status, Filter: with a department, a shift or a group ticked under Group
        // Filters, Get Filtered Status leaves the operators of that one only.
        [Fact]
        public void OperatorStatusFilterNarrowsByDepartmentShiftAndGroup()
        {
            foreach (string[] o in new[] { new[] { "1001", "QA", "Day", "Line A" }, new[] { "1002", "Ship", "Night", "Line B" }, new[] { "1003", "QA", "Night", "Line B" } })
            {
                new cDepts(ref g, ref db).add(o[1]);
                new cShifts(ref g, ref db).add(o[2]);
                new cGroup1s(ref g, ref db).add(o[3]);
                Assert.True(new cOp(ref g, ref db) { id = o[0], id2 = "5" + o[0], ln = "Lee", fn = "Ann", dept = o[1], shift = o[2], g1 = o[3], req = "1" }.save());
            }
            ucOpStatus uc = new ucOpStatus();
            uc.CreateControl();
            uc._init(ref g, ref db, ref p, "ucOpStatus");
            Func<string, string, string> filter = (pGrid, pName) =>
            {
                modal<dlgOpStatusFilter>(uc, "btnFilter_Click", d =>
                {
                    foreach (string grid in new[] { "dgFDept", "dgFShift", "dgFG1" })
                        foreach (DataGridViewRow r in field<DataGridView>(d, grid).Rows)
                            if (g.dgCbxRowChecked(r) != (grid == pGrid && g.dgGetValS(r, "name") == pName))
                                click(d, grid + "_CellClick", new DataGridViewCellEventArgs(0, r.Index));
                    click(d, "btnGet_Click");
                });
                return string.Join(",", field<DataGridView>(uc, "dg").Rows.Cast<DataGridViewRow>().Select(r => g.dgGetValS(r, "opid")).OrderBy(i => i));
            };
            Assert.Equal("1001,1003", filter("dgFDept", "QA"));
            Assert.Equal("1002,1003", filter("dgFShift", "Night"));
            Assert.Equal("1001", filter("dgFG1", "Line A"));
            uc.Dispose();
        }

        // Refresh keeps the shown column headers.
        [Fact]
        public void OperatorStatusHeadersStayAfterRefresh()
        {
            ucOpStatus uc = new ucOpStatus();
            uc.CreateControl();
            uc._init(ref g, ref db, ref p, "ucOpStatus");
            click(uc, "btnRefresh_Click");
            Assert.Equal(g.colText("opid"), field<DataGridView>(uc, "dg").Columns["opid"].HeaderText);
            Assert.NotEqual("opid", g.colText("opid"));
            uc.Dispose();
        }

        // An import error names the line of the file, blank lines counted.
        [Fact]
        public void ImportErrorNamesTheFileLine()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            uc._close += (s, e) => { };
            List<string> msgs = null;
            modal<dlgOpImport>(uc, "btnImportOperators_Click", d => msgs = save(d, file("1002\t502\tAnn\tCole\t\tPack\n\n1004\t504\tDee\n")));
            Assert.EndsWith("Line 3: 3 columns, 6 or more required", Assert.Single(msgs));
            uc.FindForm().Dispose();
        }

        // The operator found is ticked, as a chosen operator shows in the grid.
        [Fact]
        public void SearchTicksTheFoundOperator()
        {
            ucOpEdit uc = opsTab(out DataGridView dg);
            modal<dlgSearch>(uc, "btnSearch_Click", d => { field<TextBox>(d, "tbSearch").Text = "cole"; click(d, "btnFind_Click"); });
            Assert.True(g.dgGetValB(row(dg, "1002"), "cbx"));
            Assert.Equal(1, g.dgCBXCount(dg));
            uc.FindForm().Dispose();
        }

        // A name with an apostrophe is stored as typed, and saving it again changes nothing.
        [Fact]
        public void ApostropheNameStaysAsSaved()
        {
            Assert.Empty(save(newOp("1001", "501", "O'Neil")));
            Assert.Empty(save(new dlgOpEdit(ref g, ref db, ref p, "1001", "ln")));
            Assert.Empty(save(new dlgOpEdit(ref g, ref db, ref p, "1001", "ln")));
            Assert.Equal("O'Neil", new cOp(ref g, ref db, "1001", 1).ln);
            Assert.Equal(0, db.selInt("select count(*) from tsd_oph where id = '1001' and property <> 'Create Date'"));
        }

        // An operator edited in the Operator Admin network application comes back (an .ope file)
        // as FENROVO listed it to the application, with the edit: saved, it keeps its SMS carrier.
        [Fact]
        public void OperatorEditedInOperatorAdminKeepsItsSMSCarrier()
        {
            Assert.True(new cOp(ref g, ref db) { id = "1001", id2 = "501", ln = "Abbott", fn = "Ann", dept = "QA", sms = "5550100", smscarrier = "Verizon" }.save());
            Directory.CreateDirectory(dir + "RA");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/netapps/FENROVO_RemoteAdmin.exe"), dir + "RA/FENROVO_RemoteAdmin.exe");
            cNetAppOpAdmin ra = new cNetAppOpAdmin(ref g, ref db, ref p) { dirNet = g.dirFix(dir + "net-ra") };
            Directory.CreateDirectory(ra.dirNet);
            ra.proc.ena = true;
            Assert.Equal(1, ra.process());
            string listed = new cCipher()._dec(File.ReadAllText(ra.dirNet + "FENROVO_RemoteAdmin.ops")).TrimEnd('|');
            File.WriteAllText(ra.dirNet + "MODIFIED.ope", new cCipher()._enc(listed.Replace("ln=Abbott,", "ln=Baker,")));
            Assert.Equal(1, ra.process());
            cOp op = new cOp(ref g, ref db, "1001", 1);
            Assert.Equal("Baker Verizon", op.ln + " " + op.smscarrier);
        }
    }
}
