// Stand-in for SQL Server Compact's RepairOption (System.Data.SqlServerCe); see SqlCeEngine.Repair.
namespace System.Data.SqlServerCe
{
    public enum RepairOption { DeleteCorruptedRows, RecoverCorruptedRows }
}
