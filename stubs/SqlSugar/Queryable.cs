// Part of the SqlSugar stand-in: queries over one table (or over the result of a Select),
// evaluated in memory over the rows read from SQLite, with SQL's clause order: WHERE, GROUP BY,
// DISTINCT, ORDER BY, then paging.
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    /// <summary>
    /// Filters, the group key, the distinct flag and the sort keys are kept as delegates and
    /// applied only when a terminal call such as ToList, Count or First enumerates Rows, so each
    /// terminal call reads the source again; unlike SqlSugar, no SQL is built for any of these
    /// clauses.
    /// </summary>
    public interface ISugarQueryable<T>
    {
        ISugarQueryable<T> Where(Expression<Func<T, bool>> expression);
        ISugarQueryable<T> Where(List<IConditionalModel> conditionalModels);
        ISugarQueryable<T> WhereIF(bool isWhere, Expression<Func<T, bool>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> expression);
        ISugarQueryable<T> OrderBy(Expression<Func<T, object>> expression, OrderByType type = OrderByType.Asc);
        ISugarQueryable<T> OrderBy(string orderByFields);
        ISugarQueryable<T> OrderByDescending(Expression<Func<T, object>> expression);
        ISugarQueryable<T> GroupBy(Expression<Func<T, object>> expression);
        ISugarQueryable<T> Distinct();
        ISugarQueryable<T, T2> LeftJoin<T2>(Expression<Func<T, T2, bool>> joinExpression);
        ISugarQueryable<T, T2> InnerJoin<T2>(Expression<Func<T, T2, bool>> joinExpression);
        List<T> ToList();
        Task<List<T>> ToListAsync();
        T[] ToArray();
        List<T> ToPageList(int pageNumber, int pageSize);
        List<T> ToPageList(int pageNumber, int pageSize, ref int totalNumber);
        T First();
        T First(Expression<Func<T, bool>> expression);
        T Single();
        T Single(Expression<Func<T, bool>> expression);
        int Count();
        bool Any();
        bool Any(Expression<Func<T, bool>> expression);
    }

    internal sealed class SugarQueryable<T> : ISugarQueryable<T>
    {
        private readonly Func<IEnumerable<T>> _source;
        internal readonly SqlSugarClient Client;
        private readonly List<Func<T, bool>> _filters = new();
        private readonly List<(Func<T, object> Key, bool Desc)> _orders = new();
        private Func<T, object> _group;
        private bool _distinct;

        public SugarQueryable(SqlSugarClient client, Func<IEnumerable<T>> source)
        {
            Client = client;
            _source = source;
        }

        internal SugarQueryable<T> Filter(Func<T, bool> filter)
        {
            _filters.Add(filter);
            return this;
        }

        internal IEnumerable<T> Rows()
        {
            var rows = Clauses.Group(_source().Where(r => _filters.All(f => f(r))), _group);
            if (_distinct) rows = rows.Distinct(new ValueComparer<T>());
            return Clauses.Order(rows, _orders);
        }

        public ISugarQueryable<T> Where(Expression<Func<T, bool>> expression) => Filter(Lambda.Predicate(expression));

        public ISugarQueryable<T> Where(List<IConditionalModel> conditionalModels)
        {
            // Only ConditionalModel entries are applied: ConditionalCollections and any other
            // IConditionalModel kind are skipped in this stub, while SqlSugar turns them into
            // grouped AND/OR conditions.
            foreach (var c in conditionalModels.OfType<ConditionalModel>())
            {
                var column = EntityInfo.Get(typeof(T)).Find(c.FieldName) ?? throw new SqlSugarException(c.FieldName + " is not a column of " + typeof(T).Name);
                Filter(e => Matches(column.Get(e), c));
            }
            return this;
        }

        private static bool Matches(object value, ConditionalModel c)
        {
            if (value == null) return false;
            var text = Convert.ToString(Values.ToDb(value), System.Globalization.CultureInfo.InvariantCulture);
            return c.ConditionalType switch
            {
                ConditionalType.Equal => Values.SameValue(value, c.FieldValue),
                ConditionalType.NoEqual => !Values.SameValue(value, c.FieldValue),
                ConditionalType.Like => text.Contains(c.FieldValue ?? "", StringComparison.Ordinal),
                _ => Compare(value, c.FieldValue, c.ConditionalType)
            };
        }

        private static bool Compare(object value, string field, ConditionalType type)
        {
            var cmp = KeyComparer.Instance.Compare(Values.ToDb(value), decimal.TryParse(field, out var d) ? d : field);
            // Any ConditionalType other than the three named here is treated as LessThanOrEqual in
            // this stub, so types SqlSugar supports, such as In, NotIn, LikeLeft or IsNullOrEmpty,
            // do not keep their SqlSugar meaning.
            return type switch
            {
                ConditionalType.GreaterThan => cmp > 0,
                ConditionalType.GreaterThanOrEqual => cmp >= 0,
                ConditionalType.LessThan => cmp < 0,
                _ => cmp <= 0
            };
        }

        public ISugarQueryable<T> WhereIF(bool isWhere, Expression<Func<T, bool>> expression) => isWhere ? Where(expression) : this;

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> expression)
        {
            var f = Lambda.Selector(expression);
            return new SugarQueryable<TResult>(Client, () => Rows().Select(f).ToList());
        }

        public ISugarQueryable<T> OrderBy(Expression<Func<T, object>> expression, OrderByType type = OrderByType.Asc)
        {
            _orders.Add((Lambda.Selector(expression), type == OrderByType.Desc));
            return this;
        }

        public ISugarQueryable<T> OrderBy(string orderByFields)
        {
            // Only comma-separated column names, each optionally followed by desc, are accepted;
            // SqlSugar passes this string into the SQL ORDER BY, whereas this stub throws
            // SqlSugarException for anything that is not a column of T, such as an expression or a
            // function call.
            foreach (var part in orderByFields.Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var words = part.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var name = words[0].Split('.').Last().Trim('"');
                var column = EntityInfo.Get(typeof(T)).Find(name) ?? throw new SqlSugarException(name + " is not a column of " + typeof(T).Name);
                _orders.Add((e => Values.ToDb(column.Get(e)) is var v && v != DBNull.Value ? v : null,
                    words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase)));
            }
            return this;
        }

        public ISugarQueryable<T> OrderByDescending(Expression<Func<T, object>> expression) => OrderBy(expression, OrderByType.Desc);

        public ISugarQueryable<T> GroupBy(Expression<Func<T, object>> expression)
        {
            _group = Lambda.Selector(expression);
            return this;
        }

        public ISugarQueryable<T> Distinct()
        {
            _distinct = true;
            return this;
        }

        public ISugarQueryable<T, T2> LeftJoin<T2>(Expression<Func<T, T2, bool>> joinExpression) =>
            new SugarQueryable<T, T2>(JoinSet.From(this).Join(JoinType.Left, typeof(T2), joinExpression));

        public ISugarQueryable<T, T2> InnerJoin<T2>(Expression<Func<T, T2, bool>> joinExpression) =>
            new SugarQueryable<T, T2>(JoinSet.From(this).Join(JoinType.Inner, typeof(T2), joinExpression));

        public List<T> ToList() => Rows().ToList();
        /// <summary>
        /// The task is already completed when it is returned, because the query runs synchronously
        /// on the calling thread, unlike SqlSugar's asynchronous database read.
        /// </summary>
        public Task<List<T>> ToListAsync() => Task.FromResult(ToList());
        public T[] ToArray() => Rows().ToArray();

        public List<T> ToPageList(int pageNumber, int pageSize) =>
            Rows().Skip((Math.Max(pageNumber, 1) - 1) * pageSize).Take(pageSize).ToList();

        public List<T> ToPageList(int pageNumber, int pageSize, ref int totalNumber)
        {
            var all = Rows().ToList();
            totalNumber = all.Count;
            return all.Skip((Math.Max(pageNumber, 1) - 1) * pageSize).Take(pageSize).ToList();
        }

        public T First() => Rows().FirstOrDefault();
        public T First(Expression<Func<T, bool>> expression) => Where(expression).First();

        public T Single()
        {
            var rows = Rows().Take(2).ToList();
            if (rows.Count > 1) throw new SqlSugarException("Single: the query has more than one row");
            return rows.FirstOrDefault();
        }

        public T Single(Expression<Func<T, bool>> expression) => Where(expression).Single();
        public int Count() => Rows().Count();
        public bool Any() => Rows().Any();
        public bool Any(Expression<Func<T, bool>> expression) => Where(expression).Any();
    }

    /// <summary>The rows of a multi-table query: one entity per table, null for an unmatched left join.</summary>
    internal sealed class JoinSet
    {
        private readonly SqlSugarClient _client;
        private readonly Func<IEnumerable<object[]>> _start;
        private readonly List<(JoinType Kind, Type Table, Func<object[], bool> On)> _joins = new();
        private readonly List<Func<object[], bool>> _filters = new();
        private readonly List<(Func<object[], object> Key, bool Desc)> _orders = new();
        private Func<object[], object> _group;

        private JoinSet(SqlSugarClient client, Func<IEnumerable<object[]>> start)
        {
            _client = client;
            _start = start;
        }

        private IEnumerable<object> Table(Type type) => _client.Db.ReadAll(EntityInfo.Get(type), _client.Aop).Select(r => r.Entity);

        public static JoinSet From<T>(SugarQueryable<T> source) =>
            new(source.Client, () => source.Rows().Select(e => new object[] { e }));

        private static JoinSet Start(SqlSugarClient client, Type first)
        {
            JoinSet set = null;
            set = new JoinSet(client, () => set.Table(first).Select(e => new object[] { e }));
            return set;
        }

        public static JoinSet Inner(SqlSugarClient client, Type[] types, LambdaExpression on) =>
            Start(client, types[0]).Join(JoinType.Inner, types[1], on);

        /// <summary>Tables from the lambda's parameters; join types and ON conditions from its
        /// new JoinQueryInfos(...) or new object[] { ... } body, pair by pair.</summary>
        public static JoinSet FromInfos(SqlSugarClient client, LambdaExpression e)
        {
            var items = e.Body switch
            {
                NewExpression n => n.Arguments.ToList(),
                NewArrayExpression a => a.Expressions.ToList(),
                _ => throw new SqlSugarException("Unsupported join expression: " + e.Body)
            };
            var set = Start(client, e.Parameters[0].Type);
            for (var i = 0; i + 1 < items.Count; i += 2)
            {
                var kind = (JoinType)Lambda.Evaluate(Strip(items[i]));
                var on = Expression.Lambda(Strip(items[i + 1]), e.Parameters);
                set.Join(kind, e.Parameters[i / 2 + 1].Type, on);
            }
            return set;
        }

        private static Expression Strip(Expression e) =>
            e is UnaryExpression u && u.NodeType == ExpressionType.Convert ? u.Operand : e;

        public JoinSet Join(JoinType kind, Type table, LambdaExpression on)
        {
            _joins.Add((kind, table, Lambda.LiftPredicate(on)));
            return this;
        }

        public JoinSet Where(LambdaExpression e)
        {
            _filters.Add(Lambda.LiftPredicate(e));
            return this;
        }

        public JoinSet OrderBy(LambdaExpression e, bool desc)
        {
            _orders.Add((Lambda.Lift<object>(e), desc));
            return this;
        }

        public JoinSet GroupBy(LambdaExpression e)
        {
            _group = Lambda.Lift<object>(e);
            return this;
        }

        public IEnumerable<object[]> Rows()
        {
            var rows = _start();
            foreach (var (kind, table, on) in _joins)
            {
                var current = rows;
                var entities = Table(table).ToList();
                rows = current.SelectMany(r =>
                {
                    var matches = entities.Select(e => Append(r, e)).Where(on).ToList();
                    if (matches.Count == 0 && kind == JoinType.Left) matches.Add(Append(r, null));
                    return matches;
                }).ToList();
            }
            return Clauses.Order(Clauses.Group(rows.Where(r => _filters.All(f => f(r))), _group), _orders);
        }

        private static object[] Append(object[] row, object entity)
        {
            var r = new object[row.Length + 1];
            row.CopyTo(r, 0);
            r[row.Length] = entity;
            return r;
        }

        public ISugarQueryable<TResult> Select<TResult>(LambdaExpression e, bool isAutoFill = false)
        {
            var f = Lambda.Lift<TResult>(e);
            if (!isAutoFill) return new SugarQueryable<TResult>(_client, () => Rows().Select(f).ToList());
            var bound = e.Body is MemberInitExpression init ? init.Bindings.Select(b => b.Member.Name).ToHashSet() : new HashSet<string>();
            var targets = typeof(TResult).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && !bound.Contains(p.Name) && Values.IsSimple(p.PropertyType)).ToList();
            return new SugarQueryable<TResult>(_client, () => Rows().Select(r =>
            {
                var result = f(r);
                var first = r[0];
                if (first == null) return result;
                foreach (var p in targets)
                {
                    var source = first.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                    if (source != null && source.CanRead && p.PropertyType.IsAssignableFrom(source.PropertyType))
                    {
                        p.SetValue(result, source.GetValue(first));
                    }
                }
                return result;
            }).ToList());
        }
    }

    /// <summary>GROUP BY (one row per key, as the selects that follow read only grouped columns)
    /// and ORDER BY, shared by both kinds of query.</summary>
    internal static class Clauses
    {
        public static IEnumerable<TRow> Group<TRow>(IEnumerable<TRow> rows, Func<TRow, object> key) =>
            key == null ? rows : rows.GroupBy(key, new ValueComparer<object>()).Select(g => g.First());

        public static IEnumerable<TRow> Order<TRow>(IEnumerable<TRow> rows, List<(Func<TRow, object> Key, bool Desc)> orders)
        {
            if (orders.Count == 0) return rows;
            var (key, desc) = orders[0];
            var ordered = desc ? rows.OrderByDescending(key, KeyComparer.Instance) : rows.OrderBy(key, KeyComparer.Instance);
            foreach (var (k, d) in orders.Skip(1))
            {
                ordered = d ? ordered.ThenByDescending(k, KeyComparer.Instance) : ordered.ThenBy(k, KeyComparer.Instance);
            }
            return ordered;
        }
    }
}
