/*
 * Hosts the administration screen: a column of clickable labels on the left and a panel holding
 * one sub-page per admin area, with only one page visible at a time. _init(ref ...) must run once
 * before anything touches a page; it builds every page with the shared g, db and p objects,
 * restores the last selected tab from p, and relays the pages' events out through this control's
 * own events. Clicking a label, or calling showPage or _update, goes through showUC, which saves
 * the choice in p, restyles the labels, hides every other page and re-initializes the chosen one.
 * _init() refreshes all pages at once, and vsb scrolls the label table.
 */
using System ; using System.IO ; using System.Data ; using System.Data.SqlServerCe ; using System.Windows.Forms ; using System.Drawing ; using System.Collections.Generic ;
using cD = FENROVO.cData ; using cW = FENROVO.cWeb ;

namespace FENROVO {
	public partial class ucAdmin : UserControl {
		/// <summary>
		/// Set only by _init(ref ...) and handed on by ref to the sub-page constructors; null until
		/// then.
		/// </summary>
		cDB db ; cG g ;
		/// <summary>
		/// Outward events that re-raise sub-page events. The ones forwarded in _init must already
		/// have subscribers when _init runs, because _init binds to their Invoke at that moment,
		/// and handlers added afterwards are not reached through those forwards.
		/// </summary>
		public event EventHandler _close , _opUpdate , _groupNameChange , _timeFormatChange , _tempScaleChange , _startupTimeReset , _osmStop , _osmStart ;
		/// <summary>
		/// A property rather than an event; _init forwards the operator defaults page's refresh
		/// through its current value, so it must be assigned first.
		/// </summary>
		public EventHandler _smartLogRefresh { get ; set ; }
		/// <summary>
		/// True once _init(ref ...) has finished; it blocks a second build and lets showUC save the
		/// selected tab only after the initial restore.
		/// </summary>
		public bool isLoaded = false ;
		cPref p ;
		ucAdminPassword pageAdminPW ; ucAdminAutoStartShutdown pageAutoShutdown ; ucAdminBackupRestore pageBackupRestore ; ucAdminDB pageDatabase ;
		ucAdminDepts pageDepts ; ucAdminEmail pageEmail ; ucAdminGroup1s pageG1s ; ucAdminGroup2s pageG2s ; ucAdminLeaveTypes pageLeaveTypes ;
		ucAdminNetApps pageNetApps ; ucNet pageNetwork ; ucAdminOpertors pageOpDefaults ; ucAdminProgramPreferences pageProgramPref ;
		ucAdminScheduledReports pageScheduledReports ; ucAdminShifts pageShifts ; ucAdminSMS pageSMS ; ucAdminSysInfo pageSysInfo ;
		ucAdminTimeClock pageTimeClock ; ucAdminWeb pageWeb ;
		/// <summary>
		/// The menu labels that showUC restyles together; each one listed here is reset to the
		/// plain look before one is highlighted.
		/// </summary>
		List <Label> btns = new List <Label> ( ) ;
		/// <summary>
		/// Member names double as strings: showUC matches them against each page's Name, and the
		/// selected member is stored through p, so renaming a member changes both what is matched
		/// and what is saved.
		/// </summary>
		enum page {pageAdminPW , pageAutoStart , pageAutoShutdown , pageBackupRestore , pageDatabase , pageDept , pageEmail , pageGroup1 , pageGroup2 , pageLeaveTypes , pageNetwork , pageNetApps , pageOperators , pageProgramPreferences , pageScheduledReports , pageShift , pageShifts , pageSMS , pageSysInfo , pageTimeClock , pageWebPages}

		public ucAdmin ( ) {
			InitializeComponent ( ) ;
			//put buttons in list
			btns.AddRange ( new Label [ ] {btnAdminPW , btnAutoStartShutdown , btnBackupRestore , btnDept , btnDatabase , btnEmail , btnGroup1 , btnGroup2 , btnLeaveTypes , btnNetApps , btnNetwork , btnOperatorDefaults , btnProgramPreferences , btnScheduledReports , btnShifts , btnSMS , btnSysInfo , btnTimeClock , btnWebPages} ) ;
			//dock and anchor labels in buts
			foreach( Label b in btns ) {
				// Fill plus anchors on all four sides makes each label stretch to its cell.
				b.Dock = DockStyle.Fill ;
				b.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right ;
			}
		}
		/// <summary>
		/// Only valid after _init(ref ...), since pageNetwork is created there.
		/// </summary>
		public void _shown ( ) {
			//main user control reverts to show whatever module it is displaying after returning from other UC calling it
			//this call on shown specifically resets the net module since I don't want it resetting on visible = true
			pageNetwork._shown ( ) ;
		}
		/// <summary>
		/// Every enum name is compared with the text; names are unique, so at most one showUC call
		/// runs, and text that matches no member leaves the current display unchanged.
		/// </summary>
		private void showPage ( string pPage ) {
			//activate a UC called via the main program, it will just use the user control name
			//the first item tested is the default item if a blank string was sent
			string t = pPage ;
			if ( t == "" ) t = page.pageAdminPW.ToString ( ) ;
			foreach( page s in Enum.GetValues ( typeof ( page ) ) ) if ( t == s.ToString ( ) ) showUC ( s ) ;
		}
		/// <summary>
		/// The null checks let this run before _init(ref ...) has built the pages.
		/// </summary>
		public void _debugVis ( ) {
			//admin modules with with debug things, check them all
			if ( pageAdminPW != null ) pageAdminPW._debugVis ( ) ;
			if ( pageAutoShutdown != null ) pageAutoShutdown._debugVis ( ) ;
			if ( pageDatabase != null ) pageDatabase._debugVis ( ) ;
			if ( pageBackupRestore != null ) pageBackupRestore._debugVis ( ) ;
			if ( pageDepts != null ) pageDepts._debugVis ( ) ;
			if ( pageEmail != null ) pageEmail._debugVis ( ) ;
			if ( pageG1s != null ) pageG1s._debugVis ( ) ;
			if ( pageG2s != null ) pageG2s._debugVis ( ) ;
			if ( pageLeaveTypes != null ) pageLeaveTypes._debugVis ( ) ;
			if ( pageNetApps != null ) pageNetApps._debugVis ( ) ;
			if ( pageNetwork != null ) pageNetwork._debugVis ( ) ;
			if ( pageOpDefaults != null ) pageOpDefaults._debugVis ( ) ;
			if ( pageProgramPref != null ) pageProgramPref._debugVis ( ) ;
			if ( pageScheduledReports != null ) pageScheduledReports._debugVis ( ) ;
			if ( pageShifts != null ) pageShifts._debugVis ( ) ;
			if ( pageSMS != null ) pageSMS._debugVis ( ) ;
			if ( pageSysInfo != null ) pageSysInfo._debugVis ( ) ;
			if ( pageTimeClock != null ) pageTimeClock._debugVis ( ) ;
			if ( pageWeb != null ) pageWeb._debugVis ( ) ;
		}
		/// <summary>
		/// The ref parameters are copied into fields; because of the isLoaded check, a second call
		/// does nothing, even when it passes different objects.
		/// </summary>
		public void _init ( ref cG pG , ref cDB pDB , ref cPref pP ) {
			if ( isLoaded ) return ;
			g = pG ;
			g.initUserControl ( this ) ;
			db = pDB ;
			p = pP ;
			//load all the modules
			pageAdminPW = new ucAdminPassword ( ref g , ref db , ref p , page.pageAdminPW.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageAdminPW ) ;
			pageAutoShutdown = new ucAdminAutoStartShutdown ( ref g , ref db , ref p , page.pageAutoShutdown.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageAutoShutdown ) ;
			pageBackupRestore = new ucAdminBackupRestore ( ref g , ref db , ref p , page.pageBackupRestore.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageBackupRestore ) ;
			pageDatabase = new ucAdminDB ( ref g , ref db , ref p , page.pageDatabase.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageDatabase ) ;
			pageDepts = new ucAdminDepts ( ref g , ref db , ref p , page.pageDept.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageDepts ) ;
			pageEmail = new ucAdminEmail ( ref g , ref db , ref p , page.pageEmail.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageEmail ) ;
			pageG1s = new ucAdminGroup1s ( ref g , ref db , ref p , page.pageGroup1.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageG1s ) ;
			pageG2s = new ucAdminGroup2s ( ref g , ref db , ref p , page.pageGroup2.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageG2s ) ;
			pageLeaveTypes = new ucAdminLeaveTypes ( ref g , ref db , page.pageLeaveTypes.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageLeaveTypes ) ;
			pageNetApps = new ucAdminNetApps ( ref g , ref db , ref p , page.pageNetApps.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageNetApps ) ;
			pageNetwork = new ucNet ( ref g , ref db , ref p , page.pageNetwork.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageNetwork ) ;
			pageOpDefaults = new ucAdminOpertors ( ref g , ref db , ref p , page.pageOperators.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageOpDefaults ) ;
			pageProgramPref = new ucAdminProgramPreferences ( ref g , ref p , page.pageProgramPreferences.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageProgramPref ) ;
			pageScheduledReports = new ucAdminScheduledReports ( ref g , ref db , ref p , page.pageScheduledReports.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageScheduledReports ) ;
			pageShifts = new ucAdminShifts ( ref g , ref db , ref p , page.pageShifts.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageShifts ) ;
			pageSMS = new ucAdminSMS ( ref g , ref p , page.pageSMS.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageSMS ) ;
			pageSysInfo = new ucAdminSysInfo ( ref g , ref db , ref p , page.pageSysInfo.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageSysInfo ) ;
			pageTimeClock = new ucAdminTimeClock ( ref g , ref db , ref p , page.pageTimeClock.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageTimeClock ) ;
			pageWeb = new ucAdminWeb ( ref g , ref db , ref p , page.pageWebPages.ToString ( ) ) ;
			pnlUCs.Controls.Add ( pageWeb ) ;
			//size and anchor them to fill the panel
			foreach( UserControl u in pnlUCs.Controls ) {
				u.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right ;
				u.Size = pnlUCs.Size ;
				u.BorderStyle = BorderStyle.None ;
			}
			//show last selected page
			showPage ( p.tabGet ( Name , page.pageAdminPW ) ) ;
			//confusing event structure to move an event on a module where the module doesn't know about this main UC
			pageAutoShutdown._startupTimeReset += new EventHandler ( _startupTimeReset.Invoke ) ;
			pageAutoShutdown._osmStart += new EventHandler ( _osmStart.Invoke ) ;
			pageAutoShutdown._osmStop += new EventHandler ( _osmStop.Invoke ) ;
			pageBackupRestore._close += new EventHandler ( _close.Invoke ) ;
			pageDatabase._close += new EventHandler ( _close.Invoke ) ;
			pageShifts._opUpdate += new EventHandler ( _opUpdate.Invoke ) ;
			pageLeaveTypes._opUpdate += new EventHandler ( _opUpdate.Invoke ) ;
			pageDepts._opUpdate += new EventHandler ( _opUpdate.Invoke ) ;
			pageG1s._opUpdate += new EventHandler ( _opUpdate.Invoke ) ;
			// A group rename goes to _groupNameChangeEvent instead of straight out, so the menu
			// labels are rebuilt as well.
			pageG1s._groupNameChange += new EventHandler ( _groupNameChangeEvent ) ;
			pageG2s._opUpdate += new EventHandler ( _opUpdate.Invoke ) ;
			pageG2s._groupNameChange += new EventHandler ( _groupNameChangeEvent ) ;
			pageProgramPref._close += new EventHandler ( _close.Invoke ) ;
			pageProgramPref._timeFormatChange += new EventHandler ( eventTimeFormatChange ) ;
			pageProgramPref._tempScaleChange += new EventHandler ( eventTempScaleChange ) ;
			// Network updates are routed through eventNetOpUpdate so they reach the UI thread
			// first.
			pageNetwork._opUpdate += new EventHandler ( eventNetOpUpdate ) ;
			pageOpDefaults._smartLogRefresh += new EventHandler ( _smartLogRefresh.Invoke ) ;
			// Sets the group labels from p before the first full refresh of the pages.
			_groupUpdate ( this , new EventArgs ( ) ) ;
			_init ( ) ;
			// Set last, after every page exists and has been refreshed.
			isLoaded = true ;
		}
		/// <summary>
		/// Order matters: the preference is cleared, every page is refreshed, and only then are
		/// outside listeners told, so they see the refreshed pages.
		/// </summary>
		private void eventTimeFormatChange ( object sender , EventArgs e ) {
			//reinit, wipe this pref to force it to pull from database again
			p._timeFormat = "" ;
			_init ( ) ;
			_timeFormatChange.Invoke ( this , e ) ;
		}
		/// <summary>
		/// Invoke blocks the calling thread until the UI thread has run this handler again; that
		/// second run takes the else branch and raises _opUpdate with this control as sender.
		/// </summary>
		private void eventNetOpUpdate ( object sender , EventArgs e ) {
			//multi-threaded events, need to course them back to the main thread
			if( InvokeRequired ) {
				EventHandler d = new EventHandler ( eventNetOpUpdate ) ;
				Invoke ( d , new object [ ] {sender , e} ) ;
			} else _opUpdate.Invoke ( this , e ) ;
		}
		/// <summary>
		/// Passes the change on with this control as sender instead of the preferences page.
		/// </summary>
		private void eventTempScaleChange ( object sender , EventArgs e ) {
			_tempScaleChange.Invoke ( this , e ) ;
		}
		/// <summary>
		/// Each page has its own try, so an exception in one is swallowed and the rest still
		/// refresh; the network and SMS pages are not refreshed here.
		/// </summary>
		public void _init ( ) {
			//update this side
			//put everything in try/catches so I don't get annoying errors after things are removed, etc
			try {
				pageAdminPW._init ( ) ;
			} catch { }
			try {
				pageAutoShutdown._init ( ) ;
			} catch { }
			try {
				pageBackupRestore._init ( ) ;
			} catch { }
			try {
				pageDatabase._init ( ) ;
			} catch { }
			try {
				pageDepts._init ( ) ;
			} catch { }
			try {
				pageEmail._init ( ) ;
			} catch { }
			try {
				pageG1s._init ( ) ;
			} catch { }
			try {
				pageG2s._init ( ) ;
			} catch { }
			try {
				pageLeaveTypes._init ( ) ;
			} catch { }
			try {
				pageNetApps._init ( ) ;
			} catch { }
			try {
				pageOpDefaults._init ( ) ;
			} catch { }
			try {
				pageProgramPref._init ( ) ;
			} catch { }
			try {
				pageScheduledReports._init ( ) ;
			} catch { }
			try {
				pageShifts._init ( ) ;
			} catch { }
			try {
				pageSysInfo._init ( ) ;
			} catch { }
			try {
				pageTimeClock._init ( ) ;
			} catch { }
			try {
				pageWeb._init ( ) ;
			} catch { }
		}
		/// <summary>
		/// Listeners hear of the rename before the menu labels are rebuilt.
		/// </summary>
		private void _groupNameChangeEvent ( object sender , EventArgs e ) {
			//just the left menu for now
			_groupNameChange.Invoke ( this , e ) ;
			_groupUpdate ( this , e ) ;
		}
		/// <summary>
		/// Acts on any group name that differs from the default after both sides pass through
		/// g.sLCNoSpace; when they match, the label keeps the text it already had.
		/// </summary>
		private void _groupUpdate ( object sender , EventArgs e ) {
			//change button title on left if a group changes
			if( g.sLCNoSpace ( p.g1 ) != g.sLCNoSpace ( "Group 1" ) ) {
				try {
					pageG1s._init ( ) ;
					// The label text comes from p.get, not from p.g1. If it returns "Crew", the
					// button reads "Group 1/ Crew".
					btnGroup1.Text = p.get ( cPref.gps.group1 , cPref.gps.group1.ToString ( ) ) ;
					// This comparison is exact, unlike the g.sLCNoSpace check above: if p.get
					// returns "Group 1", the label stays "Group 1" with no prefix.
					if( btnGroup1.Text != "Group 1" ) btnGroup1.Text = "Group 1/ " + btnGroup1.Text ;
				} catch { }
			}
			//group 2
			if( g.sLCNoSpace ( p.g2 ) != g.sLCNoSpace ( "Group 2" ) ) {
				try {
					// A failure in the page refresh or in p.get is swallowed, leaving the label as
					// it was.
					pageG2s._init ( ) ;
					btnGroup2.Text = p.get ( cPref.gps.group2 , cPref.gps.group2.ToString ( ) ) ;
					if( btnGroup2.Text != "Group 2" ) btnGroup2.Text = "Group 2/ " + btnGroup2.Text ;
				} catch { }
			}
		}
		/// <summary>
		/// Re-shows whichever page is currently visible, which re-initializes it and re-highlights
		/// its label; if no page is visible, nothing happens.
		/// </summary>
		public void _update ( ) {
			//update this side
			foreach( UserControl u in pnlUCs.Controls ) {
				// Only controls whose Name starts with "page" are considered.
				if( u.Name.StartsWith ( "page" ) && u.Visible ) showPage ( u.Name ) ;
			}
		}
		private void showUC ( page pPage ) {
			// Skipped during the build so that restoring the tab does not save it again.
			if ( isLoaded ) p.tabSetUC ( Name , pPage ) ;
			// The scrollbar is hidden only while the scheduled reports page is shown.
			vsb.Visible = pPage.ToString ( ) != page.pageScheduledReports.ToString ( ) ;
			//clear all buttons to regular typeface / default color
			foreach( Label l in btns ) {
				l.Font = lFontReg.Font ;
				l.BackColor = Color.WhiteSmoke ;
			}
			//clear visibility of all modules
			foreach( UserControl u in pnlUCs.Controls ) u.Visible = ! ( u.Name != pPage.ToString ( ) ) ;
			//show one matching module
			foreach( UserControl u in pnlUCs.Controls ) switch ( pPage ) {
				case page.pageAdminPW :
					pageAdminPW._init ( ) ;
					btnSel ( btnAdminPW ) ;
					return ;
				case page.pageAutoShutdown :
					pageAutoShutdown._init ( ) ;
					btnSel ( btnAutoStartShutdown ) ;
					return ;
				case page.pageBackupRestore :
					pageBackupRestore._init ( ) ;
					btnSel ( btnBackupRestore ) ;
					return ;
				case page.pageDatabase :
					pageDatabase._init ( ) ;
					btnSel ( btnDatabase ) ;
					return ;
				case page.pageDept :
					pageDepts._init ( ) ;
					btnSel ( btnDept ) ;
					return ;
				case page.pageEmail :
					pageEmail._init ( ) ;
					btnSel ( btnEmail ) ;
					return ;
				case page.pageGroup1 :
					pageG1s._init ( ) ;
					btnSel ( btnGroup1 ) ;
					return ;
				case page.pageGroup2 :
					pageG2s._init ( ) ;
					btnSel ( btnGroup2 ) ;
					return ;
				case page.pageLeaveTypes :
					pageLeaveTypes._init ( ) ;
					btnSel ( btnLeaveTypes ) ;
					return ;
				case page.pageNetApps :
					pageNetApps._init ( ) ;
					btnSel ( btnNetApps ) ;
					return ;
				case page.pageNetwork :
					pageNetwork._init ( ) ;
					btnSel ( btnNetwork ) ;
					return ;
				case page.pageOperators :
					pageOpDefaults._init ( ) ;
					btnSel ( btnOperatorDefaults ) ;
					return ;
				case page.pageProgramPreferences :
					pageProgramPref._init ( ) ;
					btnSel ( btnProgramPreferences ) ;
					return ;
				case page.pageScheduledReports :
					pageScheduledReports._init ( ) ;
					btnSel ( btnScheduledReports ) ;
					return ;
				case page.pageShifts :
					pageShifts._init ( ) ;
					btnSel ( btnShifts ) ;
					return ;
				case page.pageSMS :
					pageSMS._init ( ) ;
					btnSel ( btnSMS ) ;
					return ;
				case page.pageSysInfo :
					pageSysInfo._init ( ) ;
					btnSel ( btnSysInfo ) ;
					return ;
				case page.pageTimeClock :
					pageTimeClock._init ( ) ;
					btnSel ( btnTimeClock ) ;
					return ;
				case page.pageWebPages :
					pageWeb._init ( ) ;
					btnSel ( btnWebPages ) ;
					pageWeb._init ( ) ;
					return ;
			}
		}
		/// <summary>
		/// The opposite of the reset in showUC: a white background and the bold font taken from
		/// lFontBold.
		/// </summary>
		private void btnSel ( Label pBtn ) {
			//selected button style
			pBtn.BackColor = Color.White ;
			pBtn.Font = lFontBold.Font ;
		}
		/// <summary>
		/// showUC resets every label first, so the clicked label is highlighted afterwards; for
		/// pages that have a case in showUC, this repeats the highlight.
		/// </summary>
		private void btnClick ( Label pButton , page pPage ) {
			//standard button pressing
			showUC ( pPage ) ;
			btnSel ( pButton ) ;
		}
		/// <summary>
		/// Every click handler casts sender to Label, so each handler must be wired only to a
		/// label.
		/// </summary>
		private void btnAdminPW_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageAdminPW ) ;
		}
		private void btnAutoShutdown_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageAutoShutdown ) ;
		}
		private void btnAutoStart_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageAutoStart ) ;
		}
		private void btnBackupRestore_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageBackupRestore ) ;
		}
		private void btnDatabase_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageDatabase ) ;
		}
		private void btnDept_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageDept ) ;
		}
		private void btnEmail_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageEmail ) ;
		}
		private void btnGroup1_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageGroup1 ) ;
		}
		private void btnGroup2_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageGroup2 ) ;
		}
		private void btnLeaveTypes_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageLeaveTypes ) ;
		}
		private void btnNetApps_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageNetApps ) ;
		}
		private void btnNetwork_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageNetwork ) ;
		}
		private void btnOperatorDefaults_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageOperators ) ;
		}
		private void btnProgramPreferences_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageProgramPreferences ) ;
		}
		private void btnScheduledReports_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageScheduledReports ) ;
		}
		private void btnShifts_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageShifts ) ;
		}
		private void btnSMS_Click ( object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageSMS ) ;
		}
		private void btnSysInfo_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageSysInfo ) ;
		}
		private void btnTimeClock_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageTimeClock ) ;
		}
		private void btnWebPages_Click ( Object sender , EventArgs e ) {
			btnClick ( ( Label ) sender , page.pageWebPages ) ;
		}
		private void vsb_Scroll ( Object sender , ScrollEventArgs e ) {
			// SuspendLayout and ResumeLayout keep tlp from laying out between the position, height
			// and scrollbar changes.
			tlp.SuspendLayout ( ) ;
			// The content moves up by the scroll value and grows taller by the same amount. A
			// Value of 50 puts tlp at y = -50 and makes it 50 taller than this control.
			tlp.Location = new Point ( 0 , 0 - vsb.Value ) ;
			tlp.Height = Height + vsb.Value ;
			_resize ( ) ;
			tlp.ResumeLayout ( ) ;
		}
		/// <summary>
		/// Sizes the scrollbar to the parent, so Parent must be set before this runs.
		/// </summary>
		public void _resize ( ) {
			//this define max height
			vsb.Height = Parent.Height ;
		}
	}
}
