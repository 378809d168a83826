// Part of the SqlSugar stand-in: queries over 2 to 7 joined tables; each call hands its lambda to
// the JoinSet that evaluates the joined rows in memory.
using System.Linq.Expressions;

namespace SqlSugar
{
    public interface ISugarQueryable<T, T2>
    {
        ISugarQueryable<T, T2> Where(Expression<Func<T, T2, bool>> expression);
        ISugarQueryable<T, T2> WhereIF(bool isWhere, Expression<Func<T, T2, bool>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, TResult>> expression);
        ISugarQueryable<T, T2, T3> LeftJoin<T3>(Expression<Func<T, T2, T3, bool>> joinExpression);
        ISugarQueryable<T, T2, T3> InnerJoin<T3>(Expression<Func<T, T2, T3, bool>> joinExpression);
        ISugarQueryable<T, T2> GroupBy(Expression<Func<T, T2, object>> expression);
        T First();
        int Count();
    }

    internal sealed class SugarQueryable<T, T2> : ISugarQueryable<T, T2>
    {
        private readonly JoinSet _set;

        public SugarQueryable(JoinSet set) { _set = set; }

        public ISugarQueryable<T, T2> Where(Expression<Func<T, T2, bool>> expression)
        {
            _set.Where(expression);
            return this;
        }

        public ISugarQueryable<T, T2> WhereIF(bool isWhere, Expression<Func<T, T2, bool>> expression)
        {
            if (isWhere) _set.Where(expression);
            return this;
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> expression)
        {
            return _set.Select<TResult>(expression);
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, TResult>> expression)
        {
            return _set.Select<TResult>(expression);
        }

        public ISugarQueryable<T, T2, T3> LeftJoin<T3>(Expression<Func<T, T2, T3, bool>> joinExpression)
        {
            return new SugarQueryable<T, T2, T3>(_set.Join(JoinType.Left, typeof(T3), joinExpression));
        }

        public ISugarQueryable<T, T2, T3> InnerJoin<T3>(Expression<Func<T, T2, T3, bool>> joinExpression)
        {
            return new SugarQueryable<T, T2, T3>(_set.Join(JoinType.Inner, typeof(T3), joinExpression));
        }

        public ISugarQueryable<T, T2> GroupBy(Expression<Func<T, T2, object>> expression)
        {
            _set.GroupBy(expression);
            return this;
        }

        public T First()
        {
            return (T)_set.Rows().FirstOrDefault()?[0];
        }

        public int Count()
        {
            return _set.Rows().Count();
        }
    }

    public interface ISugarQueryable<T, T2, T3>
    {
        ISugarQueryable<T, T2, T3> Where(Expression<Func<T, T2, T3, bool>> expression);
        ISugarQueryable<T, T2, T3> WhereIF(bool isWhere, Expression<Func<T, T2, T3, bool>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, TResult>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, TResult>> expression, bool isAutoFill);
        ISugarQueryable<T, T2, T3, T4> LeftJoin<T4>(Expression<Func<T, T2, T3, T4, bool>> joinExpression);
        ISugarQueryable<T, T2, T3> GroupBy(Expression<Func<T, T2, T3, object>> expression);
    }

    internal sealed class SugarQueryable<T, T2, T3> : ISugarQueryable<T, T2, T3>
    {
        private readonly JoinSet _set;

        public SugarQueryable(JoinSet set) { _set = set; }

        public ISugarQueryable<T, T2, T3> Where(Expression<Func<T, T2, T3, bool>> expression)
        {
            _set.Where(expression);
            return this;
        }

        public ISugarQueryable<T, T2, T3> WhereIF(bool isWhere, Expression<Func<T, T2, T3, bool>> expression)
        {
            if (isWhere) _set.Where(expression);
            return this;
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, TResult>> expression)
        {
            return _set.Select<TResult>(expression);
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, TResult>> expression, bool isAutoFill)
        {
            return _set.Select<TResult>(expression, isAutoFill);
        }

        public ISugarQueryable<T, T2, T3, T4> LeftJoin<T4>(Expression<Func<T, T2, T3, T4, bool>> joinExpression)
        {
            return new SugarQueryable<T, T2, T3, T4>(_set.Join(JoinType.Left, typeof(T4), joinExpression));
        }

        public ISugarQueryable<T, T2, T3> GroupBy(Expression<Func<T, T2, T3, object>> expression)
        {
            _set.GroupBy(expression);
            return this;
        }
    }

    public interface ISugarQueryable<T, T2, T3, T4>
    {
        ISugarQueryable<T, T2, T3, T4> Where(Expression<Func<T, T2, T3, T4, bool>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, TResult>> expression);
        ISugarQueryable<T, T2, T3, T4, T5> LeftJoin<T5>(Expression<Func<T, T2, T3, T4, T5, bool>> joinExpression);
        ISugarQueryable<T, T2, T3, T4> GroupBy(Expression<Func<T, T2, T3, T4, object>> expression);
    }

    internal sealed class SugarQueryable<T, T2, T3, T4> : ISugarQueryable<T, T2, T3, T4>
    {
        private readonly JoinSet _set;

        public SugarQueryable(JoinSet set) { _set = set; }

        public ISugarQueryable<T, T2, T3, T4> Where(Expression<Func<T, T2, T3, T4, bool>> expression)
        {
            _set.Where(expression);
            return this;
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, TResult>> expression)
        {
            return _set.Select<TResult>(expression);
        }

        public ISugarQueryable<T, T2, T3, T4, T5> LeftJoin<T5>(Expression<Func<T, T2, T3, T4, T5, bool>> joinExpression)
        {
            return new SugarQueryable<T, T2, T3, T4, T5>(_set.Join(JoinType.Left, typeof(T5), joinExpression));
        }

        public ISugarQueryable<T, T2, T3, T4> GroupBy(Expression<Func<T, T2, T3, T4, object>> expression)
        {
            _set.GroupBy(expression);
            return this;
        }
    }

    public interface ISugarQueryable<T, T2, T3, T4, T5>
    {
        ISugarQueryable<T, T2, T3, T4, T5> Where(Expression<Func<T, T2, T3, T4, T5, bool>> expression);
        ISugarQueryable<T, T2, T3, T4, T5> WhereIF(bool isWhere, Expression<Func<T, T2, T3, T4, T5, bool>> expression);
        ISugarQueryable<T, T2, T3, T4, T5> OrderByDescending(Expression<Func<T, T2, T3, T4, T5, object>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, TResult>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, TResult>> expression, bool isAutoFill);
        ISugarQueryable<T, T2, T3, T4, T5, T6> LeftJoin<T6>(Expression<Func<T, T2, T3, T4, T5, T6, bool>> joinExpression);
    }

    internal sealed class SugarQueryable<T, T2, T3, T4, T5> : ISugarQueryable<T, T2, T3, T4, T5>
    {
        private readonly JoinSet _set;

        public SugarQueryable(JoinSet set) { _set = set; }

        public ISugarQueryable<T, T2, T3, T4, T5> Where(Expression<Func<T, T2, T3, T4, T5, bool>> expression)
        {
            _set.Where(expression);
            return this;
        }

        public ISugarQueryable<T, T2, T3, T4, T5> WhereIF(bool isWhere, Expression<Func<T, T2, T3, T4, T5, bool>> expression)
        {
            if (isWhere) _set.Where(expression);
            return this;
        }

        public ISugarQueryable<T, T2, T3, T4, T5> OrderByDescending(Expression<Func<T, T2, T3, T4, T5, object>> expression)
        {
            _set.OrderBy(expression, true);
            return this;
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, TResult>> expression)
        {
            return _set.Select<TResult>(expression);
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, TResult>> expression, bool isAutoFill)
        {
            return _set.Select<TResult>(expression, isAutoFill);
        }

        public ISugarQueryable<T, T2, T3, T4, T5, T6> LeftJoin<T6>(Expression<Func<T, T2, T3, T4, T5, T6, bool>> joinExpression)
        {
            return new SugarQueryable<T, T2, T3, T4, T5, T6>(_set.Join(JoinType.Left, typeof(T6), joinExpression));
        }
    }

    public interface ISugarQueryable<T, T2, T3, T4, T5, T6>
    {
        ISugarQueryable<T, T2, T3, T4, T5, T6> Where(Expression<Func<T, T2, T3, T4, T5, T6, bool>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, TResult>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, T6, TResult>> expression);
        ISugarQueryable<T, T2, T3, T4, T5, T6, T7> LeftJoin<T7>(Expression<Func<T, T2, T3, T4, T5, T6, T7, bool>> joinExpression);
    }

    internal sealed class SugarQueryable<T, T2, T3, T4, T5, T6> : ISugarQueryable<T, T2, T3, T4, T5, T6>
    {
        private readonly JoinSet _set;

        public SugarQueryable(JoinSet set) { _set = set; }

        public ISugarQueryable<T, T2, T3, T4, T5, T6> Where(Expression<Func<T, T2, T3, T4, T5, T6, bool>> expression)
        {
            _set.Where(expression);
            return this;
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, TResult>> expression)
        {
            return _set.Select<TResult>(expression);
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, T6, TResult>> expression)
        {
            return _set.Select<TResult>(expression);
        }

        public ISugarQueryable<T, T2, T3, T4, T5, T6, T7> LeftJoin<T7>(Expression<Func<T, T2, T3, T4, T5, T6, T7, bool>> joinExpression)
        {
            return new SugarQueryable<T, T2, T3, T4, T5, T6, T7>(_set.Join(JoinType.Left, typeof(T7), joinExpression));
        }
    }

    public interface ISugarQueryable<T, T2, T3, T4, T5, T6, T7>
    {
        ISugarQueryable<T, T2, T3, T4, T5, T6, T7> Where(Expression<Func<T, T2, T3, T4, T5, T6, T7, bool>> expression);
        ISugarQueryable<T, T2, T3, T4, T5, T6, T7> WhereIF(bool isWhere, Expression<Func<T, T2, T3, T4, T5, T6, T7, bool>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, T6, T7, TResult>> expression);
    }

    internal sealed class SugarQueryable<T, T2, T3, T4, T5, T6, T7> : ISugarQueryable<T, T2, T3, T4, T5, T6, T7>
    {
        private readonly JoinSet _set;

        public SugarQueryable(JoinSet set) { _set = set; }

        public ISugarQueryable<T, T2, T3, T4, T5, T6, T7> Where(Expression<Func<T, T2, T3, T4, T5, T6, T7, bool>> expression)
        {
            _set.Where(expression);
            return this;
        }

        public ISugarQueryable<T, T2, T3, T4, T5, T6, T7> WhereIF(bool isWhere, Expression<Func<T, T2, T3, T4, T5, T6, T7, bool>> expression)
        {
            if (isWhere) _set.Where(expression);
            return this;
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, T3, T4, T5, T6, T7, TResult>> expression)
        {
            return _set.Select<TResult>(expression);
        }
    }
}
