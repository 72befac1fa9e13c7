/*
 * Shows email lists in an upper grid and the recipients of the chosen list in a lower grid, split
 * by a horizontal splitter. The host must call _init before anything else, because g, db and p
 * stay null until then. The chosen list's id is kept in the id field: a row click, a new list or
 * the isSelected check sets it, and getListMembers reads it to fill the lower grid. getList
 * replaces the list table on every call, so the checked row is read into id first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucAdminEmailLists : UserControl {
        cG g;
        cDB db;
        cPref p;
        cEmailLists els;
        /// <summary>
        /// Id of the list whose members are shown; empty means none, and getList then skips loading
        /// members.
        /// </summary>
        string id = "";
        /// <summary>
        /// Stays false until _init ends, so split_SplitterMoved ignores splitter moves made during
        /// setup and does not save them.
        /// </summary>
        bool isLoaded = false;

        public ucAdminEmailLists(){
            InitializeComponent();
        }

        public void _init(ref cG pG,ref cDB pDB,ref cPref pP){
            this.g=pG;
            g.initUserControl(this);
            this.db=pDB;
            p=pP;
            g.tsInit(this.tsList);
            g.tsInit(this.tsOp);
            this.getList();
            g.dgDockFillResize(this.dgList);
            this.p.splitInit(this.Name, this.split, 150);
            this.isLoaded=true;
        }

        public void dgDockFillResize(){
            g.dgDockFillResize(this.dgOp);
            g.dgDockFillResize(this.dgList);
        }

        public void _refresh(){
            this.getList();
        }

        public void _enaDis(bool pEna){
            this.split.Enabled=pEna;
            g.dgEnaDis(this.dgList,pEna);
            g.dgEnaDis(this.dgOp,pEna);
        }

        private void getList(){
            // Read before the grid is rebound, because the new cEmailLists table replaces the rows
            // and their check marks; when n is -1, id keeps its earlier value.
            int n=this.g.dgCbxRowGet(this.dgList);
            if (n>-1){
                this.id=this.dgList.RowCount>0?this.g.dgCheckedRowCellVal(this.dgList.Rows[this.g.dgCbxRowGet(this.dgList)],"id").ToString():"";
            }
            this.els=new cEmailLists(ref this.g,ref this.db);
            this.dgList.DataSource=this.els.dt;
            this.g.dgInit(this.dgList);
            DataGridViewColumn c=this.dgList.Columns["cbx"];
            c.AutoSizeMode=DataGridViewAutoSizeColumnMode.None;
            c.HeaderText="";
            c.Width=30;
            c=this.dgList.Columns["id"];c.Visible=false;
            c=this.dgList.Columns["name"];
            c.HeaderText="List Name";
            c.AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill;
            this.lStatus.Text=this.dgList.RowCount.ToString()+" List(s)";
            // Members reload only when a list id is known, so an empty id leaves the lower grid as
            // it was.
            if (this.id!=""){
                this.getListMembers();
            }
            this.g.dgRowPad(this.dgList);
            this.g.dgColWidthSet(this.dgList, "cbx", 50);
        }

        private void getListMembers(){
            cEmailListMembers els=new cEmailListMembers(ref this.g,ref this.db,this.id);
            // The sort is set on the view before binding, so recipients appear by name.
            els.dt.DefaultView.Sort="name asc";
            this.dgOp.DataSource=els.dt;
            this.g.dgInit(this.dgOp);
            this.g.dgColsShow(this.dgOp,"name,email");
            this.g.dgColHeaderText(this.dgOp);
            this.g.dgRowPad(this.dgOp);
            this.lStatOp.Text=this.dgOp.RowCount.ToString()+" recipients";
        }

        private void btnNew_Click(object sender,EventArgs e){
            dlgTextEdit dlg=new dlgTextEdit(ref this.g,"New Email List","List Name","",false);
            if (dlg.ShowDialog(this)!=DialogResult.OK){return;}
            cEmailList el=new cEmailList(ref g,ref db,dlg._val);
            el.save();
            this.getList();
            // The new list is found by the id that save gave it, then checked and its members
            // shown.
            foreach(DataGridViewRow r in this.dgList.Rows){
                if (this.g.dgGetValS(r,"id")==el.id){
                    this.g.dgSetVal(r,"cbx",true);
                    this.id=el.id;this.getListMembers();
                    break;
                }
            }
            this.g.dgFirstDisplayedRow(this.dgList,"name",el.name);
        }

        private void btnDelete_Click(object sender,EventArgs e){
            if (this.g.dgCBXCount(this.dgList)<1){g.mb("Select a list to delete","Error");return;}
            if (this.g.mbyesno("Do you want to delete "+this.g.dgCheckedAllRowCellVals(this.dgList,"name").ToString()+"?","Confirm Delete")!=DialogResult.Yes){return;}
            // The confirmation above lists the same checked names whose ids are deleted here.
            cEmailList el=new cEmailList(ref this.db,this.g.dgCheckedAllRowCellVals(this.dgList,"id").ToString());
            el.delete();
            this.getList();
        }

        private void dgList_CellClick(object sender, DataGridViewCellEventArgs e){
            if (e.RowIndex<0){return;}
            DataGridViewRow r=this.dgList.Rows[e.RowIndex];
            // A click on an already checked row does nothing; otherwise cbxClear unchecks the rest
            // so only one list is checked.
            if (this.g.dgCbxRowChecked(r)){return;}
            this.els.cbxClear();
            this.g.dgSetVal(r,"cbx",true);
            this.id=g.dgGetValS(r,"id");
            this.getListMembers();
        }

        /// <summary>
        /// Reading this overwrites id with the checked row ids and shows a message when none is
        /// checked.
        /// </summary>
        private bool isSelected{
            get{
                this.id = this.g.dgCheckedAllRowCellVals(this.dgList,"id").ToString();
                if (this.id == ""){
                    this.g.mb("Select an Email List", "Nothing Selected");
                    return false;
                } else return true;
            }
        }

        private void btnSelectRecipients_Click(object sender,EventArgs e){
            if(!isSelected) return;
            if(new dlgEmailListMembers(ref this.g,ref this.db,ref this.p,this.id,this).ShowDialog(this)==DialogResult.OK){
                this.getListMembers();
            }
        }

        private void split_SplitterMoved(object sender, SplitterEventArgs e){
            if (!this.isLoaded){return;}
            // Positions past 300 are capped, so a drag to 420 is saved and applied as 300.
            int n = e.SplitY > 300 ? 300 : e.SplitY;
            this.p.splitSet(this.Name,this.split,n);
            this.split.SplitterDistance = n;
            this.g.dgDockFillResize(this.dgOp);
        }
    }
}
