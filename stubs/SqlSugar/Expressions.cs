// Part of the SqlSugar stand-in: expression queries are evaluated in memory over the rows read
// from SQLite. These helpers give the compiled lambdas SQL's null rules: a member of a missing
// (null) row reads as null, and a predicate that still meets a null is false for that row.
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    internal static class Lambda
    {
        /// <summary>A predicate over one row; false where it meets a null.</summary>
        public static Func<T, bool> Predicate<T>(Expression<Func<T, bool>> e)
        {
            var f = ((Expression<Func<T, bool>>)NullSafe.Rewrite(e)).Compile();
            return x => Guard(() => f(x));
        }

        public static Func<T, TResult> Selector<T, TResult>(Expression<Func<T, TResult>> e) =>
            ((Expression<Func<T, TResult>>)NullSafe.Rewrite(e)).Compile();

        /// <summary>A lambda over N tables as a function of a joined row (object[] of N entities).</summary>
        public static Func<object[], TResult> Lift<TResult>(LambdaExpression e)
        {
            var row = Expression.Parameter(typeof(object[]), "row");
            var map = e.Parameters.Select((p, i) => (p, (Expression)Expression.Convert(Expression.ArrayIndex(row, Expression.Constant(i)), p.Type)))
                .ToDictionary(x => x.p, x => x.Item2);
            var body = new Replace(map).Visit(NullSafe.Rewrite(e).Body);
            return Expression.Lambda<Func<object[], TResult>>(Expression.Convert(body, typeof(TResult)), row).Compile();
        }

        public static Func<object[], bool> LiftPredicate(LambdaExpression e)
        {
            var f = Lift<bool>(e);
            return r => Guard(() => f(r));
        }

        public static bool Guard(Func<bool> f)
        {
            try
            {
                return f();
            }
            catch (NullReferenceException)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>The value of an expression that names no lambda parameter.</summary>
        public static object Evaluate(Expression e) =>
            Expression.Lambda<Func<object>>(Expression.Convert(e, typeof(object))).Compile()();

        private sealed class Replace : ExpressionVisitor
        {
            private readonly Dictionary<ParameterExpression, Expression> _map;
            public Replace(Dictionary<ParameterExpression, Expression> map) { _map = map; }
            protected override Expression VisitParameter(ParameterExpression node) => _map.TryGetValue(node, out var e) ? e : node;
        }
    }

    /// <summary>Rewrites x.M and x.F() so that a null x gives the member type's default instead of
    /// throwing, as a column of a missing row reads NULL in SQL.</summary>
    internal sealed class NullSafe : ExpressionVisitor
    {
        public static LambdaExpression Rewrite(LambdaExpression e) => (LambdaExpression)new NullSafe().Visit(e);

        protected override Expression VisitMember(MemberExpression node)
        {
            var inner = Visit(node.Expression);
            var rebuilt = node.Update(inner);
            if (inner == null || !MayBeNull(inner)) return rebuilt;
            if (Nullable.GetUnderlyingType(inner.Type) != null)
            {
                if (node.Member.Name != "Value") return rebuilt;
                return Expression.Condition(Expression.Property(inner, "HasValue"), rebuilt, Expression.Default(node.Type));
            }
            return Expression.Condition(Expression.Equal(inner, Expression.Constant(null, inner.Type)), Expression.Default(node.Type), rebuilt);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            var inner = Visit(node.Object);
            var args = Visit(node.Arguments);
            var rebuilt = node.Update(inner, args);
            if (inner == null || !MayBeNull(inner) || Nullable.GetUnderlyingType(inner.Type) != null) return rebuilt;
            return Expression.Condition(Expression.Equal(inner, Expression.Constant(null, inner.Type)), Expression.Default(node.Type), rebuilt);
        }

        /// <summary>Only values read from rows may be null here; closures and constants are left alone.</summary>
        private static bool MayBeNull(Expression e)
        {
            if (e.Type.IsValueType && Nullable.GetUnderlyingType(e.Type) == null) return false;
            while (e is UnaryExpression u && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.TypeAs)) e = u.Operand;
            while (e is ConditionalExpression c) e = c.IfFalse;
            return e switch
            {
                ParameterExpression => true,
                BinaryExpression b when b.NodeType == ExpressionType.ArrayIndex => true,
                MemberExpression m => m.Expression != null && MayBeNull(m.Expression),
                MethodCallExpression m => m.Object != null && MayBeNull(m.Object),
                _ => false
            };
        }
    }

    /// <summary>Equality of two rows by value: whole value for simple types and boxed keys (anonymous
    /// types compare by value themselves), else member by member.</summary>
    internal sealed class ValueComparer<T> : IEqualityComparer<T>
    {
        private static readonly PropertyInfo[] Properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetIndexParameters().Length == 0).ToArray();

        public bool Equals(T x, T y)
        {
            if (Values.IsSimple(typeof(T)) || typeof(T) == typeof(object) || x == null || y == null) return EqualityComparer<T>.Default.Equals(x, y);
            return Properties.All(p => Equals(p.GetValue(x), p.GetValue(y)));
        }

        public int GetHashCode(T obj)
        {
            if (obj == null) return 0;
            if (Values.IsSimple(typeof(T)) || typeof(T) == typeof(object)) return obj.GetHashCode();
            var h = new HashCode();
            foreach (var p in Properties) h.Add(p.GetValue(obj));
            return h.ToHashCode();
        }
    }

    /// <summary>SQL ordering of keys: numbers by value, text by code point, NULL last.</summary>
    internal sealed class KeyComparer : IComparer<object>
    {
        public static readonly KeyComparer Instance = new();

        public int Compare(object x, object y)
        {
            if (x == null || y == null) return x == null ? (y == null ? 0 : 1) : -1;
            if (x is string a && y is string b) return string.CompareOrdinal(a, b);
            if (x is IComparable c && x.GetType() == y.GetType()) return c.CompareTo(y);
            try
            {
                return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y));
            }
            catch (Exception)
            {
                return string.CompareOrdinal(x.ToString(), y.ToString());
            }
        }
    }
}
