// Stand-in for SqlSugar's small public types: settings, parameters, paging, conditions, join
// descriptions and helpers. SqlSugar is not served by any registry here.
using System.Data;
using System.Globalization;
using Newtonsoft.Json;

namespace SqlSugar
{
    public enum DbType { MySql, SqlServer, Sqlite, Oracle }
    public enum InitKeyType { Attribute, SystemTable }
    public enum JoinType { Inner, Left, Right }
    public enum OrderByType { Asc, Desc }
    public enum ConditionalType { Equal, Like, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual, NoEqual }

    public class ConnectionConfig
    {
        public DbType DbType { get; set; }
        public string ConnectionString { get; set; }
        public bool IsAutoCloseConnection { get; set; }
        public InitKeyType InitKeyType = InitKeyType.Attribute;
    }

    public class SqlSugarException : Exception
    {
        public SqlSugarException(string message) : base(message) { }
        public SqlSugarException(string message, Exception inner) : base(message, inner) { }
    }

    public class SugarParameter
    {
        public SugarParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
            DbType = InferType(value);
        }

        public SugarParameter(string name, object value, System.Data.DbType type) : this(name, value)
        {
            DbType = type;
        }

        public SugarParameter(string name, object value, System.Data.DbType type, ParameterDirection direction) : this(name, value, type)
        {
            Direction = direction;
        }

        public SugarParameter(string name, object value, System.Data.DbType type, ParameterDirection direction, int size) : this(name, value, type, direction)
        {
            Size = size;
        }

        public SugarParameter(string name, object value, bool isOutput) : this(name, value)
        {
            if (isOutput)
            {
                Direction = ParameterDirection.Output;
                Size = 4000;
            }
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
        public System.Data.DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public int Size { get; set; }

        private static System.Data.DbType InferType(object value) => value switch
        {
            int => System.Data.DbType.Int32,
            long => System.Data.DbType.Int64,
            decimal or double or float => System.Data.DbType.Decimal,
            DateTime => System.Data.DbType.DateTime,
            byte[] => System.Data.DbType.Binary,
            _ => System.Data.DbType.String
        };
    }

    public class PageModel
    {
        public int PageIndex { get; set; } = 1;
        public int PageSize { get; set; } = 20;
        public int TotalCount { get; set; }
    }

    public interface IConditionalModel { }

    public class ConditionalModel : IConditionalModel
    {
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public ConditionalType ConditionalType { get; set; }
    }

    /// <summary>Join types and ON conditions of a multi-table Queryable, table by table.</summary>
    public class JoinQueryInfos
    {
        /// <summary>
        /// Every constructor in this stub ignores its arguments, so nothing about the joins is
        /// kept. SqlSugar's own class records each join type and condition.
        /// </summary>
        public JoinQueryInfos(JoinType joinType, bool whereExpress) { }
        public JoinQueryInfos(JoinType joinType, bool whereExpress, JoinType joinType2, bool whereExpress2) { }
        public JoinQueryInfos(JoinType joinType, bool whereExpress, JoinType joinType2, bool whereExpress2, JoinType joinType3, bool whereExpress3) { }
        public JoinQueryInfos(JoinType joinType, bool whereExpress, JoinType joinType2, bool whereExpress2, JoinType joinType3, bool whereExpress3, JoinType joinType4, bool whereExpress4) { }
    }

    /// <summary>
    /// Called directly, GetRandom in this stub returns a random number as text. SqlSugar's SqlFunc
    /// methods throw when called outside an expression.
    /// </summary>
    public static class SqlFunc
    {
        /// <summary>A random sort key (Oracle's dbms_random.value).</summary>
        public static string GetRandom() => Random.Shared.NextDouble().ToString("R", CultureInfo.InvariantCulture);
    }

    public static class UtilMethods
    {
        /// <summary>The statement with each parameter written in as a literal, for logs.</summary>
        public static string GetSqlString(DbType dbType, string sql, SugarParameter[] parametres, bool DisableNvarchar = false)
        {
            if (parametres == null) return sql;
            foreach (var p in parametres.OrderByDescending(p => p.ParameterName?.Length ?? 0))
            {
                var name = p.ParameterName?.Trim().TrimStart(':', '@');
                if (string.IsNullOrEmpty(name)) continue;
                var literal = p.Value == null || p.Value == DBNull.Value ? "NULL"
                    : p.Value is DateTime d ? "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'"
                    : p.Value is string ? "'" + ((string)p.Value).Replace("'", "''") + "'"
                    : Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                sql = System.Text.RegularExpressions.Regex.Replace(sql, "[:@]" + System.Text.RegularExpressions.Regex.Escape(name) + @"\b", literal.Replace("$", "$$"),
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            return sql;
        }
    }

    public static class DbExtensions
    {
        /// <summary>Drops what could end or comment out an SQL fragment.</summary>
        public static string ToSqlFilter(this string value)
        {
            if (value == null) return null;
            return value.Replace("'", "").Replace(";", "").Replace("--", "").Replace("/*", "").Replace("*/", "");
        }
    }

    public class AopProvider
    {
        public Action<string, SugarParameter[]> OnLogExecuting { get; set; }
    }

    public interface IContextMethods
    {
        string SerializeObject(object value);
    }

    internal sealed class ContextMethods : IContextMethods
    {
        public string SerializeObject(object value) => JsonConvert.SerializeObject(value);
    }
}
