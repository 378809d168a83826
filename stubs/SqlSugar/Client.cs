// Part of the SqlSugar stand-in: the clients (SqlSugarClient, SqlSugarScope) and their Ado, on the
// SQLite database that stands in for Oracle.
using System.Dynamic;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    public interface ISqlSugarClient
    {
        IAdo Ado { get; }
        ISugarQueryable<T> Queryable<T>() where T : class, new();
        IInsertable<T> Insertable<T>(T insertObj) where T : class, new();
        IInsertable<T> Insertable<T>(List<T> insertObjs) where T : class, new();
        IUpdateable<T> Updateable<T>() where T : class, new();
        IUpdateable<T> Updateable<T>(T updateObj) where T : class, new();
        IDeleteable<T> Deleteable<T>() where T : class, new();
        IDeleteable<T> Deleteable<T>(T deleteObj) where T : class, new();
    }

    public class SqlSugarClient : ISqlSugarClient, IDisposable
    {
        internal readonly SugarDb Db;

        /// <summary>
        /// Only the connection string is read from the config; the real SqlSugar client also takes
        /// its database type and its other settings from it.
        /// </summary>
        public SqlSugarClient(ConnectionConfig config)
        {
            Db = SugarDb.For(config.ConnectionString);
            Ado = new AdoProvider(this);
        }

        public IAdo Ado { get; }
        public AopProvider Aop { get; } = new AopProvider();
        public IContextMethods Utilities { get; } = new ContextMethods();

        internal List<T> ReadAll<T>() where T : class, new() =>
            Db.ReadAll(EntityInfo.Get(typeof(T)), Aop).Select(r => (T)r.Entity).ToList();

        public ISugarQueryable<T> Queryable<T>() where T : class, new() => new SugarQueryable<T>(this, ReadAll<T>);

        public ISugarQueryable<T, T2> Queryable<T, T2>(Expression<Func<T, T2, bool>> joinExpression)
            where T : class, new() where T2 : class, new() =>
            new SugarQueryable<T, T2>(JoinSet.Inner(this, new[] { typeof(T), typeof(T2) }, joinExpression));

        public ISugarQueryable<T, T2> Queryable<T, T2>(Expression<Func<T, T2, JoinQueryInfos>> joinExpression)
            where T : class, new() where T2 : class, new() =>
            new SugarQueryable<T, T2>(JoinSet.FromInfos(this, joinExpression));

        public ISugarQueryable<T, T2, T3> Queryable<T, T2, T3>(Expression<Func<T, T2, T3, JoinQueryInfos>> joinExpression)
            where T : class, new() where T2 : class, new() where T3 : class, new() =>
            new SugarQueryable<T, T2, T3>(JoinSet.FromInfos(this, joinExpression));

        public ISugarQueryable<T, T2, T3> Queryable<T, T2, T3>(Expression<Func<T, T2, T3, object[]>> joinExpression)
            where T : class, new() where T2 : class, new() where T3 : class, new() =>
            new SugarQueryable<T, T2, T3>(JoinSet.FromInfos(this, joinExpression));

        public ISugarQueryable<T, T2, T3, T4> Queryable<T, T2, T3, T4>(Expression<Func<T, T2, T3, T4, JoinQueryInfos>> joinExpression)
            where T : class, new() where T2 : class, new() where T3 : class, new() where T4 : class, new() =>
            new SugarQueryable<T, T2, T3, T4>(JoinSet.FromInfos(this, joinExpression));

        public ISugarQueryable<T, T2, T3, T4, T5> Queryable<T, T2, T3, T4, T5>(Expression<Func<T, T2, T3, T4, T5, JoinQueryInfos>> joinExpression)
            where T : class, new() where T2 : class, new() where T3 : class, new() where T4 : class, new() where T5 : class, new() =>
            new SugarQueryable<T, T2, T3, T4, T5>(JoinSet.FromInfos(this, joinExpression));

        public ISugarQueryable<T, T2, T3, T4, T5, T6> Queryable<T, T2, T3, T4, T5, T6>(Expression<Func<T, T2, T3, T4, T5, T6, object[]>> joinExpression)
            where T : class, new() where T2 : class, new() where T3 : class, new() where T4 : class, new() where T5 : class, new() where T6 : class, new() =>
            new SugarQueryable<T, T2, T3, T4, T5, T6>(JoinSet.FromInfos(this, joinExpression));

        public IInsertable<T> Insertable<T>(T insertObj) where T : class, new() => new Insertable<T>(this, new List<T> { insertObj });
        public IInsertable<T> Insertable<T>(List<T> insertObjs) where T : class, new() => new Insertable<T>(this, insertObjs);
        public IUpdateable<T> Updateable<T>() where T : class, new() => new Updateable<T>(this, null);
        public IUpdateable<T> Updateable<T>(T updateObj) where T : class, new() => new Updateable<T>(this, new List<T> { updateObj });
        public IDeleteable<T> Deleteable<T>() where T : class, new() => new Deleteable<T>(this, null);
        public IDeleteable<T> Deleteable<T>(T deleteObj) where T : class, new() => new Deleteable<T>(this, deleteObj);
        public IFastest<T> Fastest<T>() where T : class, new() => new Fastest<T>(this);

        /// <summary>
        /// This does nothing in this stub, unlike SqlSugar, whose Dispose closes and releases the
        /// client's connection.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>The shared, long-lived client: here the same connection as every other client.</summary>
    public class SqlSugarScope : SqlSugarClient
    {
        public SqlSugarScope(ConnectionConfig config, Action<SqlSugarClient> configAction) : base(config)
        {
            configAction?.Invoke(this);
        }
    }

    public interface IAdo
    {
        int ExecuteCommand(string sql, params SugarParameter[] parameters);
        int ExecuteCommand(string sql, List<SugarParameter> parameters);
        List<T> SqlQuery<T>(string sql, object parameters = null);
        List<T> SqlQuery<T>(string sql, params SugarParameter[] parameters);
        T SqlQuerySingle<T>(string sql, object whereObj = null);
        T SqlQuerySingle<T>(string sql, params SugarParameter[] parameters);
        string GetString(string sql, params SugarParameter[] parameters);
        int GetInt(string sql, params SugarParameter[] parameters);
        object GetScalar(string sql, params SugarParameter[] parameters);
        void BeginTran();
        void CommitTran();
        void RollbackTran();
    }

    internal sealed class AdoProvider : IAdo
    {
        private readonly SqlSugarClient _client;

        public AdoProvider(SqlSugarClient client) { _client = client; }

        private SugarDb Db => _client.Db;

        private void Log(string sql, IEnumerable<SugarParameter> parameters) =>
            _client.Aop.OnLogExecuting?.Invoke(sql, parameters?.ToArray() ?? Array.Empty<SugarParameter>());

        public int ExecuteCommand(string sql, params SugarParameter[] parameters)
        {
            Log(sql, parameters);
            if (OracleDb.Dialect.TryCall(Db, sql, parameters)) return -1;
            return Db.Execute(OracleDb.Dialect.Translate(sql), parameters);
        }

        public int ExecuteCommand(string sql, List<SugarParameter> parameters) => ExecuteCommand(sql, parameters?.ToArray());

        public List<T> SqlQuery<T>(string sql, object parameters = null) => SqlQuery<T>(sql, ToParameters(parameters));

        public List<T> SqlQuery<T>(string sql, params SugarParameter[] parameters)
        {
            Log(sql, parameters);
            var (names, rows) = Db.Query(OracleDb.Dialect.Translate(sql), parameters);
            return rows.Select(r => (T)Map(typeof(T), names, r)).ToList();
        }

        public T SqlQuerySingle<T>(string sql, object whereObj = null) => SqlQuerySingle<T>(sql, ToParameters(whereObj));

        public T SqlQuerySingle<T>(string sql, params SugarParameter[] parameters) => SqlQuery<T>(sql, parameters).FirstOrDefault();

        public object GetScalar(string sql, params SugarParameter[] parameters)
        {
            Log(sql, parameters);
            var (_, rows) = Db.Query(OracleDb.Dialect.Translate(sql), parameters);
            return rows.Count == 0 || rows[0].Length == 0 ? null : rows[0][0] ?? DBNull.Value;
        }

        public string GetString(string sql, params SugarParameter[] parameters) =>
            Convert.ToString(GetScalar(sql, parameters), CultureInfo.InvariantCulture);

        public int GetInt(string sql, params SugarParameter[] parameters)
        {
            var v = GetScalar(sql, parameters);
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture);
        }

        public void BeginTran() => Db.BeginTran();
        public void CommitTran() => Db.CommitTran();
        public void RollbackTran() => Db.RollbackTran();

        private static SugarParameter[] ToParameters(object parameters) => parameters switch
        {
            null => Array.Empty<SugarParameter>(),
            SugarParameter p => new[] { p },
            IEnumerable<SugarParameter> list => list.ToArray(),
            IDictionary<string, object> d => d.Select(kv => new SugarParameter(kv.Key, kv.Value)).ToArray(),
            _ => parameters.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(p => new SugarParameter(p.Name, p.GetValue(parameters))).ToArray()
        };

        /// <summary>A result row as T: a scalar from the first column, an object with one member per
        /// column (names upper-cased, as Oracle gives them) for object/dynamic, else a class whose
        /// properties match the columns by column or property name in any case.</summary>
        internal static object Map(Type type, List<string> names, object[] row)
        {
            if (type == typeof(object) || type == typeof(ExpandoObject))
            {
                IDictionary<string, object> e = new ExpandoObject();
                for (var i = 0; i < names.Count; i++) e[names[i].ToUpperInvariant()] = row[i];
                return e;
            }
            if (Values.IsSimple(type))
            {
                return Values.FromDb(row.Length == 0 ? null : row[0], type);
            }
            var info = EntityInfo.Get(type);
            var entity = info.NewEntity();
            for (var i = 0; i < names.Count; i++)
            {
                info.Find(names[i])?.Set(entity, row[i]);
            }
            return entity;
        }
    }
}
