namespace DataSet
{
    using System;

    /// <summary>
    /// Declares the wide smartLogs table, whose spec lists dozens of columns. Only cbx, id, ena and
    /// calexp carry types: Boolean, Int32, Boolean and DateTime. The row class exposes just fifteen
    /// of them, id as int and the rest as strings, so the other columns have no property here.
    /// </summary>
    public class smartLogsDataTable : TypedTable<smartLogsRow>
    {
        /// <summary>
        /// Here id is Int32, whereas smartLogSelect and smartlogMonitor declare id without a type
        /// and read it as a string, so an id copied between these tables needs conversion.
        /// </summary>
        public smartLogsDataTable() : base("smartLogs", "cbx:Boolean,id:Int32,ena:Boolean,accode,acESDpass,acESDtest,adminbarcode,admincode,admintimeout,calexp:DateTime,diaglogbarcode,diaglogcom,diaglogtouch,diaglognet,dpena,dprh,dptemp,ESDoverride,footplate,footplatever,hours,hoursena,humiditylast,idlength,idstart,imagescanfile,imagescanset,imagescantype,ip,language,lap,lfh,lfl,loc,loginid,loginid2,loginunknown,lwh,lwl,mac,macloc,mode,model,netservices,nologinpassrelayactivate,nologintest,ntp,ntpserver,opacdept,opacena,opacg1,opacg2,opacshift,opcertreq,pindays,pinena,pinretries,rbarcode,relay,reload,restarttod,rhid,rkeypad,rserial,sn,showanalog,showloc,tccode,tcESD,tcin,tcout,tempscale,templast,timeformat,timeoffset,timerlap,timerled,timertest,touchdisable,unknowniddisplay,unknownidtest,ver,volume,unknownidpreventrelay,opcertreqac,idlengthstart") { }
    }

    public class smartLogsRow : TypedRow
    {
        public smartLogsRow(System.Data.DataRowBuilder b) : base(b) { }
        public int id { get { return Get<int>(); } set { Set(value); } }
        public string hours { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// idlength, idstart and idlengthstart, like the other settings exposed here, are untyped
        /// and returned as strings, so any numeric use needs parsing by the caller.
        /// </summary>
        public string idlength { get { return Get<string>(); } set { Set(value); } }
        public string idstart { get { return Get<string>(); } set { Set(value); } }
        public string imagescanfile { get { return Get<string>(); } set { Set(value); } }
        public string lfh { get { return Get<string>(); } set { Set(value); } }
        public string lfl { get { return Get<string>(); } set { Set(value); } }
        public string lwh { get { return Get<string>(); } set { Set(value); } }
        public string lwl { get { return Get<string>(); } set { Set(value); } }
        public string mode { get { return Get<string>(); } set { Set(value); } }
        public string nologintest { get { return Get<string>(); } set { Set(value); } }
        public string tempscale { get { return Get<string>(); } set { Set(value); } }
        public string unknowniddisplay { get { return Get<string>(); } set { Set(value); } }
        public string unknownidtest { get { return Get<string>(); } set { Set(value); } }
        public string idlengthstart { get { return Get<string>(); } set { Set(value); } }
    }
}
