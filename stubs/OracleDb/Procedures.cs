// Stand-in for the Oracle database's stored procedures, called for "BEGIN name(...); END;".
using SqlSugar;

namespace OracleDb
{
    internal static partial class Procedures
    {
    }
}
