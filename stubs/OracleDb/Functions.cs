// Stand-in for the Oracle database's own functions, registered on the SQLite connection.
using SqlSugar;

namespace OracleDb
{
    internal static partial class Functions
    {
        public static void Register(SugarDb db)
        {
        }
    }
}
