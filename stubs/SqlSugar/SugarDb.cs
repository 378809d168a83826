// Part of the SqlSugar stand-in: the SQLite database that stands in for Oracle. One connection
// per connection string, shared by every client and scope in the process; tables made from the
// [SugarTable] classes and OracleDb/schema.sql; sequences; transactions that nest by depth.
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlSugar
{
    /// <summary>
    /// Every statement takes the Sync lock, so threads share one serialized connection, and the
    /// transaction depth belongs to this object, so a BeginTran from one client or scope joins a
    /// transaction another has open, unlike Oracle, where each session has its own transaction.
    /// </summary>
    internal sealed class SugarDb
    {
        private static readonly Dictionary<string, SugarDb> Opened = new();
        private readonly HashSet<string> _ensured = new(StringComparer.OrdinalIgnoreCase);
        private int _depth;

        public readonly SqliteConnection Connection;
        public readonly object Sync = new();

        private SugarDb(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
            Connection.Open();
            Raw("CREATE TABLE IF NOT EXISTS SUGAR_SEQUENCES (NAME TEXT PRIMARY KEY, VALUE INTEGER NOT NULL)");
            OracleDb.Dialect.Register(this);
            OracleDb.Functions.Register(this);
            CreateTables(AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .Where(t => t.IsClass && t.GetCustomAttribute<SugarTable>() != null)
                .Select(EntityInfo.Get));
            using var schema = typeof(SugarDb).Assembly.GetManifestResourceStream("OracleDb.schema.sql");
            if (schema != null)
            {
                Raw(new StreamReader(schema).ReadToEnd());
            }
        }

        public static SugarDb For(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString)) throw new SqlSugarException("ConnectionString is empty");
            lock (Opened)
            {
                if (!Opened.TryGetValue(connectionString, out var db))
                {
                    db = new SugarDb(connectionString);
                    Opened[connectionString] = db;
                }
                return db;
            }
        }

        // ---- transactions -------------------------------------------------------------------

        public void BeginTran()
        {
            lock (Sync)
            {
                if (_depth++ == 0) Raw("BEGIN");
            }
        }

        public void CommitTran()
        {
            lock (Sync)
            {
                if (_depth == 0) return;
                if (--_depth == 0) Raw("COMMIT");
            }
        }

        /// <summary>Undoes everything written since the outermost BeginTran, at any depth.</summary>
        public void RollbackTran()
        {
            lock (Sync)
            {
                if (_depth == 0) return;
                _depth = 0;
                Raw("ROLLBACK");
            }
        }

        // ---- tables -------------------------------------------------------------------------

        public void Ensure(EntityInfo info)
        {
            lock (Sync)
            {
                if (_ensured.Contains(info.Type.FullName)) return;
                CreateTables(new[] { info });
            }
        }

        private void CreateTables(IEnumerable<EntityInfo> infos)
        {
            // Classes mapped to one table name share one CREATE TABLE with the union of their
            // columns, and a PRIMARY KEY is declared only when every keyed class among them names
            // the same key set.
            foreach (var table in infos.GroupBy(i => i.Table, StringComparer.OrdinalIgnoreCase))
            {
                var columns = new List<ColumnInfo>();
                foreach (var c in table.SelectMany(i => i.Columns))
                {
                    if (!columns.Any(x => string.Equals(x.Name, c.Name, StringComparison.OrdinalIgnoreCase))) columns.Add(c);
                }
                var existing = Columns(table.Key);
                if (existing.Count == 0)
                {
                    var keySets = table.Where(i => i.Keys.Count > 0)
                        .Select(i => string.Join(",", i.Keys.Select(k => k.Name.ToUpperInvariant()))).Distinct().ToList();
                    var sql = new StringBuilder($"CREATE TABLE IF NOT EXISTS \"{table.Key}\" (");
                    sql.Append(string.Join(", ", columns.Select(c => $"\"{c.Name}\" {c.SqlType}{Default(c)}")));
                    if (keySets.Count == 1)
                    {
                        sql.Append(", PRIMARY KEY (" + string.Join(",", keySets[0].Split(',').Select(k => "\"" + k + "\"")) + ")");
                    }
                    sql.Append(')');
                    Raw(sql.ToString());
                }
                else
                {
                    // Missing columns are only added; existing columns are never dropped, retyped
                    // or given a new default.
                    foreach (var c in columns.Where(c => !existing.Contains(c.Name)))
                    {
                        Raw($"ALTER TABLE \"{table.Key}\" ADD COLUMN \"{c.Name}\" {c.SqlType}{Default(c)}");
                    }
                }
                foreach (var i in table) _ensured.Add(i.Type.FullName);
            }
        }

        private static string Default(ColumnInfo c)
        {
            if (string.IsNullOrEmpty(c.DefaultValue)) return "";
            // Only SYSDATE is turned into an expression; any other default is written as a quoted
            // literal, so a default such as a function call is stored as text rather than
            // evaluated per row as Oracle does.
            if (c.DefaultValue.Equals("SYSDATE", StringComparison.OrdinalIgnoreCase)) return " DEFAULT (datetime('now','localtime'))";
            return " DEFAULT '" + c.DefaultValue.Replace("'", "''") + "'";
        }

        public HashSet<string> Columns(string table)
        {
            var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using var cmd = Connection.CreateCommand();
            cmd.CommandText = $"PRAGMA table_info(\"{table}\")";
            using var r = cmd.ExecuteReader();
            while (r.Read()) set.Add(r.GetString(1));
            return set;
        }

        // ---- sequences ----------------------------------------------------------------------

        public long NextVal(string sequence)
        {
            lock (Sync)
            {
                var name = sequence.Trim().ToUpperInvariant();
                // Each sequence starts at 1 and steps by 1, with no START WITH or INCREMENT BY,
                // and because this UPDATE runs inside any open transaction, RollbackTran undoes it
                // and the same value can be handed out again, unlike an Oracle sequence, which a
                // rollback does not reset.
                Raw("INSERT OR IGNORE INTO SUGAR_SEQUENCES (NAME, VALUE) VALUES (:n, 0)", ("n", name));
                Raw("UPDATE SUGAR_SEQUENCES SET VALUE = VALUE + 1 WHERE NAME = :n", ("n", name));
                return CurrVal(name);
            }
        }

        public long CurrVal(string sequence)
        {
            // The value comes from the shared table, so it is defined once any caller has taken
            // NEXTVAL and it follows later NEXTVAL calls by other callers; Oracle raises ORA-08002
            // until this session calls NEXTVAL and then returns only this session's last value.
            lock (Sync)
            {
                using var cmd = Connection.CreateCommand();
                cmd.CommandText = "SELECT VALUE FROM SUGAR_SEQUENCES WHERE NAME = :n";
                cmd.Parameters.AddWithValue("n", sequence.Trim().ToUpperInvariant());
                var v = cmd.ExecuteScalar();
                if (v == null) throw new SqlSugarException("ORA-08002: sequence " + sequence + ".CURRVAL is not yet defined in this session");
                return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }

        // ---- statements ---------------------------------------------------------------------

        /// <summary>Runs SQLite text with plain named values (no logging, no dialect).</summary>
        public int Raw(string sql, params (string Name, object Value)[] values)
        {
            lock (Sync)
            {
                using var cmd = Connection.CreateCommand();
                cmd.CommandText = sql;
                foreach (var (name, value) in values) cmd.Parameters.AddWithValue(name, Values.ToDb(value));
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Rows of SQLite text with plain named values, each a dictionary by column name in any case.</summary>
        public List<Dictionary<string, object>> Rows(string sql, params (string Name, object Value)[] values)
        {
            var (names, rows) = Query(sql, values.Select(v => new SugarParameter(v.Name, v.Value)));
            return rows.Select(r =>
            {
                var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                for (var i = 0; i < names.Count; i++) d[names[i]] = r[i];
                return d;
            }).ToList();
        }

        /// <summary>The first column of the first row of SQLite text, or null.</summary>
        public object Scalar(string sql, params (string Name, object Value)[] values)
        {
            var (_, rows) = Query(sql, values.Select(v => new SugarParameter(v.Name, v.Value)));
            return rows.Count == 0 ? null : rows[0][0];
        }

        /// <summary>A command for SQLite text, with each SugarParameter bound to the placeholder of
        /// the same name in any case. Placeholders with no parameter stay unbound and fail.</summary>
        public SqliteCommand Command(string sql, IEnumerable<SugarParameter> parameters)
        {
            var cmd = Connection.CreateCommand();
            cmd.CommandText = sql;
            var placeholders = Placeholders(sql);
            foreach (var p in parameters ?? Enumerable.Empty<SugarParameter>())
            {
                var name = p.ParameterName ?? "";
                if (name.StartsWith(':') || name.StartsWith('@')) name = name.Substring(1);
                if (placeholders.TryGetValue(name, out var token) && !cmd.Parameters.Contains(token))
                {
                    cmd.Parameters.AddWithValue(token, Values.ToDb(p.Value));
                }
            }
            return cmd;
        }

        private static readonly Regex Placeholder = new(@"'(?:[^']|'')*'|(?<![:\w])[:@$]([A-Za-z_]\w*)", RegexOptions.Compiled);

        private static Dictionary<string, string> Placeholders(string sql)
        {
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Placeholder.Matches(sql))
            {
                if (m.Groups[1].Success) map.TryAdd(m.Groups[1].Value, m.Value);
            }
            return map;
        }

        public int Execute(string sql, IEnumerable<SugarParameter> parameters)
        {
            lock (Sync)
            {
                using var cmd = Command(sql, parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Column names and rows of a query, values as SQLite gives them (DBNull as null).</summary>
        public (List<string> Names, List<object[]> Rows) Query(string sql, IEnumerable<SugarParameter> parameters)
        {
            lock (Sync)
            {
                using var cmd = Command(sql, parameters);
                using var r = cmd.ExecuteReader();
                var names = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToList();
                var rows = new List<object[]>();
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (var i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(row);
                }
                return (names, rows);
            }
        }

        // ---- entities -----------------------------------------------------------------------

        /// <summary>Every row of the entity's table, with its rowid.</summary>
        public List<(long RowId, object Entity)> ReadAll(EntityInfo info, AopProvider aop)
        {
            Ensure(info);
            var sql = $"SELECT rowid AS SUGAR_ROWID, * FROM \"{info.Table}\"";
            aop?.OnLogExecuting?.Invoke(sql, Array.Empty<SugarParameter>());
            var (names, rows) = Query(sql, null);
            // By column name only: a column another class maps on the same table may carry one
            // of this entity's property names (ERPID against ErpId on ERP_ID).
            var columns = names.Select(n => info.Columns.FirstOrDefault(c => string.Equals(c.Name, n, StringComparison.OrdinalIgnoreCase))).ToArray();
            var list = new List<(long, object)>(rows.Count);
            foreach (var row in rows)
            {
                var entity = info.NewEntity();
                for (var i = 1; i < row.Length; i++)
                {
                    columns[i]?.Set(entity, row[i]);
                }
                list.Add((Convert.ToInt64(row[0]), entity));
            }
            return list;
        }

        /// <summary>Inserts one entity; a key of 0 or null takes the next value of its sequence.
        /// Returns the key value the row got.</summary>
        public object Insert(EntityInfo info, object entity, bool ignoreNull, AopProvider aop)
        {
            Ensure(info);
            lock (Sync)
            {
                object identity = null;
                var names = new List<string>();
                var parameters = new List<SugarParameter>();
                foreach (var c in info.Columns)
                {
                    var value = c.Get(entity);
                    if (c.InsertServerTime) value = DateTime.Now;
                    var generated = c.Sequence != null || c.IsIdentity || (c.IsKey && info.Keys.Count == 1 && c.SqlType != "TEXT");
                    if (generated && IsEmptyKey(value))
                    {
                        var next = NextVal(c.Sequence ?? "SUGAR_ID_" + info.Table);
                        value = c.SqlType == "TEXT" ? next.ToString(CultureInfo.InvariantCulture) : next;
                    }
                    if (c.IsKey || generated) identity ??= value;
                    if (value == null && ignoreNull) continue;
                    names.Add(c.Name);
                    parameters.Add(new SugarParameter("p" + parameters.Count, value));
                }
                var sql = $"INSERT INTO \"{info.Table}\" (" + string.Join(", ", names.Select(n => "\"" + n + "\"")) + ") VALUES ("
                    + string.Join(", ", parameters.Select(p => ":" + p.ParameterName)) + ")";
                aop?.OnLogExecuting?.Invoke(sql, parameters.ToArray());
                Execute(sql, parameters);
                return identity;
            }
        }

        private static bool IsEmptyKey(object value) => value switch
        {
            null => true,
            string s => s.Length == 0,
            _ => Values.SameValue(value, 0)
        };

        public int Update(EntityInfo info, long rowId, IEnumerable<(ColumnInfo Column, object Value)> sets, AopProvider aop)
        {
            var list = sets.ToList();
            if (list.Count == 0) return 0;
            var parameters = list.Select((s, i) => new SugarParameter("p" + i, s.Value)).ToList();
            parameters.Add(new SugarParameter("rid", rowId));
            var sql = $"UPDATE \"{info.Table}\" SET " + string.Join(", ", list.Select((s, i) => $"\"{s.Column.Name}\" = :p{i}")) + " WHERE rowid = :rid";
            aop?.OnLogExecuting?.Invoke(sql, parameters.ToArray());
            return Execute(sql, parameters);
        }

        public int Delete(EntityInfo info, long rowId, AopProvider aop)
        {
            var sql = $"DELETE FROM \"{info.Table}\" WHERE rowid = :rid";
            var parameters = new[] { new SugarParameter("rid", rowId) };
            aop?.OnLogExecuting?.Invoke(sql, parameters);
            return Execute(sql, parameters);
        }
    }
}
