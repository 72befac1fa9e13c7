/*
 * Shows operators in a grid with a checkbox column, lets the user tick some, and hands back the
 * ticked ids in _ids. The constructors fill dtop either from the tsd_op table or from given ids or
 * cOp objects. The Shown handler then checks rows whose id is in _ids, arranges columns and sizes
 * the form. Closing goes through btnSelect with DialogResult OK, or through a sync button that
 * sets _action instead. syncDepts must be set before the form is shown, because only the Shown
 * handler applies it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlgOpSelect : Form
    {
        public enum action { add, move, none };

        private cG g;
        private cDB db;
        private cPref p;
        private DataSet.opSelectDeptDataTable dtop = new DataSet.opSelectDeptDataTable();
        
        /// <summary>
        /// Comma-separated column names passed to g.dgColsShow in the Shown handler.
        /// </summary>
        private string colsShow = "cbx,ln,fn,mn,id,id2,dept,shift,g1,g2";
        private int width = 0;

        public List<string> _ids = new List<string>(); //list of currently selected operators, in correct order

        public bool syncDepts = false;
        public action _action = action.none;
         
        /// <summary>
        /// pIDs becomes _ids, so its ids decide which rows start checked.
        /// </summary>
        public dlgOpSelect(ref cG pG, ref cDB pDB, ref cPref pP, List<string> pIDs, string pCaption, bool pShowAllOperators)
        {
            InitializeComponent();

            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            _ids = pIDs;

            if (pShowAllOperators)
            {
                // Loads every operator row, not just those in pIDs.
                db.getDA("select * from tsd_op").Fill(dtop);
            }
            else
            {
                foreach (string s in pIDs)
                {
                    // Builds one row per id through cOp.
                    dtAdd(new cOp(ref g, ref db, s, 1));
                }
            }

            // This sort sets the grid's row order, and so the order in which getSelectedIDs
            // collects ids.
            dtop.DefaultView.Sort = "ln asc, fn asc, mn asc";
            dg.DataSource = dtop;
            this.lCaption.Text = pCaption;
        }

        /// <summary>
        /// _ids stays an empty list here, so no row starts checked.
        /// </summary>
        public dlgOpSelect(ref cG pG, ref cDB pDB, ref cPref pP, List<cOp> pOPs, string pCaption)
        {
            InitializeComponent();

            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;

            foreach (cOp o in pOPs)
            {
                dtAdd(o);
            }

            dtop.DefaultView.Sort = "ln asc, fn asc, mn asc";
            dg.DataSource = dtop;

            this.lCaption.Text = pCaption;
        }


        void dtAdd(cOp pOP)
        {
            dtop.AddopSelectDeptRow(false, pOP.ln, pOP.fn, pOP.mn, pOP.id, pOP.id2, pOP.dept, pOP.shift, pOP.g1, pOP.g2);
        }
        
        /// <summary>
        /// Shows either btnSelect or the two sync buttons, never both groups at once.
        /// </summary>
        public void syncDepartments()
        {
            this.btnSelect.Visible = !syncDepts;

            this.btnDeptsSyncAdd.Visible = syncDepts;
            this.btnDeptsSyncMove.Visible = syncDepts;
        }

        private void dlgOpSelect_Shown(object sender, EventArgs e)
        {
            syncDepartments();

            lStat.Text = "";

            g.dgInit(dg);
            g.dgColHeaderText(dg);

            foreach (DataGridViewRow dr in dg.Rows)
            {
                g.dgSetVal(dr, "cbx", _ids.Contains(g.dgGetValS(dr, "id")));
            }

            g.dgColsShow(dg, colsShow);

            // Each column is put at display index 1 in turn, so later names push earlier ones
            // right. The result after the first column is ln, fn, mn, shift, dept.
            foreach (string s in "dept,shift,mn,fn,ln".Split(','))
            {
                g.dgColDisplayIndexSet(dg, s, 1);
            }
            g.dgFillLastCol(dg);

            // cbxAll starts checked only when the checked count equals the row count.
            cbxAll.Checked = g.dgCBXCount(dg) == dg.RowCount;
            g.cbxAllLocate(dg, cbxAll); 
            summary();

            g.dgColsWidth(dg, "cbx", 50);

            dg.AutoResizeColumns(); 
            g.formResize(this, dg);
            doWidth();

            // Repositioned again because the column resizing and form resizing above can move the
            // header cell it overlays.
            g.cbxAllLocate(dg, cbxAll);

            g.tsInit(this.tsTop);
            g.tsInit(this.tsBot);
           
        }

        /// <summary>
        /// Width starts at an 80 margin. id2 always adds 80, visible or not, and other columns add
        /// their width only when visible. Example: id2 plus visible columns of 50, 120 and 120
        /// gives 80+80+50+120+120 = 450. The result is capped at the owner's width, so Owner must
        /// be set.
        /// </summary>
        void doWidth()
        {
            this.width = 80;

            foreach (DataGridViewColumn dgc in dg.Columns)
            {
                if (dgc.Name == "id2")
                {
                    width += 80;
                }
                else
                {
                    width += (dgc.Visible ? dgc.Width : 0);
                }
            }

            if (width > Owner.Size.Width) width = Owner.Size.Width;

            this.Width = width;

            g.formCenterToParent(this);
        }

        void summary()
        {
            lStat.Text = g.dgCBXCount(dg).ToString() + " operator(s) selected";
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click, so no row is toggled.
            if (e.RowIndex < 0) { return; }
            g.dgCBXToggle(dg, e.RowIndex);
            summary();
        }

        private void cbxAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dg.Rows)
            {
                g.dgSetVal(dr, "cbx", cbxAll.Checked);
            }
        }

        private void btnShowHideOpCols_Click(object sender, EventArgs e)
        {
            string s = "req,retest,email,mgr,periodic,cert,admin";
            // All the extra columns toggle together, keyed on whether "req" is visible now.
            bool b = !g.dgColVisibleGet(dg, "req");

            foreach (string t in s.Split(','))
            {
                dg.Columns[t].Visible = b;
            }

            btnShowHideOpCols.Text = "Show " + (b ? "Less" : "More") + " Operator Information";

            if (b)
            {
                // Freezes columns up to mn so the name columns stay in view while scrolling the
                // wider grid.
                g.colFreeze(dg, "mn");
            }
            else
            {
                g.colFreezeNone(dg);
            }

            doWidth();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            getSelectedIDs();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        int getSelectedIDs()
        {
            // A new list is assigned, so the list passed to the constructor is left unchanged.
            _ids = new List<string>();

            foreach (DataGridViewRow dr in dg.Rows)
            {
                if (g.dgGetValB(ref dg, "cbx", dr.Index))
                {
                    _ids.Add(g.dgGetValS(ref dg, "id", dr.Index));
                }
            }

            return _ids.Count;
        }
        
        private void dlgOpSelect_Resize(object sender, EventArgs e)
        {
            g.dgDockFillResize(dg);
        }

        /// <summary>
        /// Closes without setting DialogResult; the caller reads _action and _ids instead.
        /// </summary>
        private void btnDeptsSyncMove_Click(object sender, EventArgs e)
        {
            if (getSelectedIDs() < 1)
            {
                g.mb("Select one or more operators to move to a new department.", "Nothing Selected");
            }
            else
            {
                this._action = action.move;
                this.Close();
            }      
        }

        private void btnDeptsSyncAdd_Click(object sender, EventArgs e)
        {
            // Requires at least one checked row before _action is set to add.
            if (getSelectedIDs() < 1)
            {
                g.mb("Select one or more operators.\nThe department for each operator will be added to the datadasese.", "Nothing Selected");
            }
            else
            {
                this._action = action.add;
                this.Close();
            }
        }
    }
}
