// Part of the SqlSugar stand-in: inserts, updates and deletes of entities on the SQLite database
// that stands in for Oracle. Updates and deletes find their rows in memory and change them by rowid.
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    public interface IInsertable<T>
    {
        IInsertable<T> IgnoreColumns(bool ignoreNullColumn, bool isOffIdentity = false);
        InsertablePage<T> PageSize(int pageSize);
        int ExecuteCommand();
        int ExecuteReturnIdentity();
    }

    internal sealed class Insertable<T> : IInsertable<T>
    {
        private readonly SqlSugarClient _client;
        private readonly List<T> _rows;
        private bool _ignoreNull;

        public Insertable(SqlSugarClient client, List<T> rows)
        {
            _client = client;
            _rows = rows ?? new List<T>();
        }

        /// <summary>
        /// isOffIdentity is ignored in this stub. In SqlSugar it decides whether the insert writes
        /// the identity column's own value.
        /// </summary>
        public IInsertable<T> IgnoreColumns(bool ignoreNullColumn, bool isOffIdentity = false)
        {
            _ignoreNull = ignoreNullColumn;
            return this;
        }

        public InsertablePage<T> PageSize(int pageSize) => new(this);

        internal Insertable<T> IgnoreNull(bool ignore)
        {
            _ignoreNull = ignore;
            return this;
        }

        private List<object> Run()
        {
            var info = EntityInfo.Get(typeof(T));
            return _rows.Where(r => r != null).Select(r => _client.Db.Insert(info, r, _ignoreNull, _client.Aop)).ToList();
        }

        public int ExecuteCommand() => Run().Count;

        public int ExecuteReturnIdentity()
        {
            var identity = Run().LastOrDefault();
            return identity == null ? 0 : Convert.ToInt32(identity);
        }
    }

    /// <summary>An insert of many rows sent in pages (here: all at once).</summary>
    public class InsertablePage<T>
    {
        private readonly IInsertable<T> _insertable;

        internal InsertablePage(IInsertable<T> insertable) { _insertable = insertable; }

        public InsertablePage<T> IgnoreColumnsNull(bool isIgnoreNull = true)
        {
            ((Insertable<T>)_insertable).IgnoreNull(isIgnoreNull);
            return this;
        }

        public int ExecuteCommand() => _insertable.ExecuteCommand();
    }

    public interface IUpdateable<T>
    {
        IUpdateable<T> SetColumns(Expression<Func<T, bool>> columns);
        IUpdateable<T> SetColumns(Expression<Func<T, T>> columns);
        IUpdateable<T> SetColumnsIF(bool isUpdateColumns, Expression<Func<T, bool>> columns);
        IUpdateable<T> Where(Expression<Func<T, bool>> expression);
        int ExecuteCommand();
        Task<int> ExecuteCommandAsync();
    }

    internal sealed class Updateable<T> : IUpdateable<T>
    {
        private readonly SqlSugarClient _client;
        private readonly List<T> _entities;
        private readonly List<(ColumnInfo Column, Func<T, object> Value)> _sets = new();
        private readonly List<Func<T, bool>> _filters = new();
        private readonly EntityInfo _info = EntityInfo.Get(typeof(T));

        public Updateable(SqlSugarClient client, List<T> entities)
        {
            _client = client;
            _entities = entities;
        }

        /// <summary>it => it.A == x &amp;&amp; it.B == y: each comparison assigns its right side.</summary>
        public IUpdateable<T> SetColumns(Expression<Func<T, bool>> columns)
        {
            Assign(columns.Body, columns.Parameters[0]);
            return this;
        }

        /// <summary>it => new T { A = x, B = y }: each binding assigns its value.</summary>
        public IUpdateable<T> SetColumns(Expression<Func<T, T>> columns)
        {
            if (columns.Body is not MemberInitExpression init) throw new SqlSugarException("SetColumns needs new T { ... }");
            foreach (var b in init.Bindings.OfType<MemberAssignment>())
            {
                Add((PropertyInfo)b.Member, b.Expression, columns.Parameters[0]);
            }
            return this;
        }

        public IUpdateable<T> SetColumnsIF(bool isUpdateColumns, Expression<Func<T, bool>> columns) => isUpdateColumns ? SetColumns(columns) : this;

        private void Assign(Expression body, ParameterExpression it)
        {
            switch (body)
            {
                case BinaryExpression { NodeType: ExpressionType.AndAlso } and:
                    Assign(and.Left, it);
                    Assign(and.Right, it);
                    break;
                case BinaryExpression { NodeType: ExpressionType.Equal } eq:
                    var left = eq.Left is UnaryExpression { NodeType: ExpressionType.Convert } u ? u.Operand : eq.Left;
                    if (left is not MemberExpression { Member: PropertyInfo p } m || m.Expression != it)
                        throw new SqlSugarException("SetColumns needs it.Column == value: " + body);
                    Add(p, eq.Right, it);
                    break;
                default:
                    throw new SqlSugarException("SetColumns needs it.Column == value: " + body);
            }
        }

        private void Add(PropertyInfo p, Expression value, ParameterExpression it)
        {
            var f = Expression.Lambda<Func<T, object>>(Expression.Convert(value, typeof(object)), it).Compile();
            _sets.Add((_info.ColumnOf(p), f));
        }

        public IUpdateable<T> Where(Expression<Func<T, bool>> expression)
        {
            _filters.Add(Lambda.Predicate(expression));
            return this;
        }

        public int ExecuteCommand()
        {
            lock (_client.Db.Sync)
            {
                var rows = _client.Db.ReadAll(_info, _client.Aop);
                var count = 0;
                if (_filters.Count == 0 && _entities != null)
                {
                    if (_info.Keys.Count == 0) throw new SqlSugarException(typeof(T).Name + " has no primary key to update by");
                    foreach (var entity in _entities.Where(x => x != null))
                    {
                        foreach (var (rowId, e) in rows.Where(r => _info.Keys.All(k => Values.SameValue(k.Get(r.Entity), k.Get(entity)))))
                        {
                            count += _client.Db.Update(_info, rowId, Sets((T)e, entity), _client.Aop);
                        }
                    }
                    return count;
                }
                var source = _entities == null ? default : _entities.FirstOrDefault();
                foreach (var (rowId, e) in rows.Where(r => _filters.All(f => f((T)r.Entity))))
                {
                    count += _client.Db.Update(_info, rowId, Sets((T)e, source), _client.Aop);
                }
                return count;
            }
        }

        /// <summary>The SetColumns values for this row, or else every non-key column of the entity.</summary>
        private IEnumerable<(ColumnInfo, object)> Sets(T row, T entity) => _sets.Count > 0
            ? _sets.Select(s => (s.Column, Convert(s.Column, s.Value(row))))
            : _info.Columns.Where(c => !c.IsKey).Select(c => (c, c.Get(entity)));

        private static object Convert(ColumnInfo column, object value) =>
            value == null ? null : Values.FromDb(Values.ToDb(value), column.Property.PropertyType);

        /// <summary>
        /// Runs the update synchronously and returns a task that has already completed. SqlSugar's
        /// async call sends the command to the database asynchronously.
        /// </summary>
        public Task<int> ExecuteCommandAsync() => Task.FromResult(ExecuteCommand());
    }

    public interface IDeleteable<T>
    {
        IDeleteable<T> Where(Expression<Func<T, bool>> expression);
        IDeleteable<T> In<PkType>(PkType primaryKeyValue);
        IDeleteable<T> In<PkType>(PkType[] primaryKeyValues);
        IDeleteable<T> In<PkType>(List<PkType> primaryKeyValues);
        int ExecuteCommand();
        Task<int> ExecuteCommandAsync();
    }

    internal sealed class Deleteable<T> : IDeleteable<T>
    {
        private readonly SqlSugarClient _client;
        private readonly List<Func<object, bool>> _filters = new();
        private readonly EntityInfo _info = EntityInfo.Get(typeof(T));

        public Deleteable(SqlSugarClient client, T entity)
        {
            _client = client;
            if (entity != null)
            {
                Keys();
                _filters.Add(r => _info.Keys.All(k => Values.SameValue(k.Get(r), k.Get(entity))));
            }
        }

        private void Keys()
        {
            if (_info.Keys.Count == 0) throw new SqlSugarException(typeof(T).Name + " has no primary key to delete by");
        }

        public IDeleteable<T> Where(Expression<Func<T, bool>> expression)
        {
            var f = Lambda.Predicate(expression);
            _filters.Add(r => f((T)r));
            return this;
        }

        public IDeleteable<T> In<PkType>(PkType primaryKeyValue) => In(new List<PkType> { primaryKeyValue });
        public IDeleteable<T> In<PkType>(PkType[] primaryKeyValues) => In(primaryKeyValues?.ToList() ?? new List<PkType>());

        public IDeleteable<T> In<PkType>(List<PkType> primaryKeyValues)
        {
            Keys();
            var key = _info.Keys[0];
            var values = primaryKeyValues.Cast<object>().ToList();
            _filters.Add(r => values.Any(v => Values.SameValue(key.Get(r), v)));
            return this;
        }

        public int ExecuteCommand()
        {
            lock (_client.Db.Sync)
            {
                var rows = _client.Db.ReadAll(_info, _client.Aop);
                return rows.Where(r => _filters.All(f => f(r.Entity))).Sum(r => _client.Db.Delete(_info, r.RowId, _client.Aop));
            }
        }

        /// <summary>
        /// Runs the delete synchronously and returns a task that has already completed. SqlSugar's
        /// async call sends the command to the database asynchronously.
        /// </summary>
        public Task<int> ExecuteCommandAsync() => Task.FromResult(ExecuteCommand());
    }

    public interface IFastest<T>
    {
        int BulkCopy(List<T> datas);
    }

    internal sealed class Fastest<T> : IFastest<T>
    {
        private readonly SqlSugarClient _client;

        public Fastest(SqlSugarClient client) { _client = client; }

        /// <summary>
        /// Inserts the rows one at a time through the ordinary insert path. SqlSugar's Fastest
        /// loads the list through the database provider's bulk copy.
        /// </summary>
        public int BulkCopy(List<T> datas) => new Insertable<T>(_client, datas).ExecuteCommand();
    }
}
