// Stand-in for the SqlSugar ORM's mapping attributes (SqlSugar is not served by any registry here).
namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName) { TableName = tableName; }
        public string TableName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public string ColumnName { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsIgnore { get; set; }
        public string OracleSequenceName { get; set; }
        public int Length { get; set; }
        public string DefaultValue { get; set; }
        public bool IsNullable { get; set; }
        public bool InsertServerTime { get; set; }
    }
}
