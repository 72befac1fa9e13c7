/*
 * Typed table of four untyped columns, ip, msg, value and result; AdddtFactorySetupRow forwards
 * its arguments to AddRow in that order and returns AddRow's result.
 */
namespace DataSet
{
    public class dtFactorySetupDataTable : TypedTable<dtFactorySetupRow>
    {
        public dtFactorySetupDataTable() : base("dtFactorySetup", "ip,msg,value,result") { }
        public dtFactorySetupRow AdddtFactorySetupRow(string ip, string msg, string value, string result) { return AddRow(ip, msg, value, result); }
    }

    public class dtFactorySetupRow : TypedRow
    {
        public dtFactorySetupRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}
