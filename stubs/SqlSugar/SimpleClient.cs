// Part of the SqlSugar stand-in: the repository base class with its CRUD shortcuts, all done
// through its Context client.
using System.Linq.Expressions;

namespace SqlSugar
{
    /// <summary>
    /// Every method forwards to Context. GetById matches only the first key column of T and throws
    /// SqlSugarException when T has none, the page methods write the full match count into
    /// PageModel.TotalCount, and UpdateRange makes one Updateable call per object.
    /// </summary>
    public class SimpleClient<T> where T : class, new()
    {
        public SimpleClient(ISqlSugarClient context)
        {
            Context = context;
        }

        public ISqlSugarClient Context { get; set; }

        private EntityInfo Info => EntityInfo.Get(typeof(T));

        private ISugarQueryable<T> ByKey(object id)
        {
            var key = Info.Keys.FirstOrDefault() ?? throw new SqlSugarException(typeof(T).Name + " has no primary key");
            return ((SugarQueryable<T>)Context.Queryable<T>()).Filter(e => Values.SameValue(key.Get(e), id));
        }

        public virtual T GetById(dynamic id) => ByKey((object)id).First();
        public virtual List<T> GetList() => Context.Queryable<T>().ToList();
        public virtual List<T> GetList(Expression<Func<T, bool>> whereExpression) => Context.Queryable<T>().Where(whereExpression).ToList();
        public virtual T GetSingle(Expression<Func<T, bool>> whereExpression) => Context.Queryable<T>().Single(whereExpression);
        public virtual T GetFirst(Expression<Func<T, bool>> whereExpression) => Context.Queryable<T>().First(whereExpression);

        public virtual List<T> GetPageList(Expression<Func<T, bool>> whereExpression, PageModel page) =>
            GetPageList(whereExpression, page, null, OrderByType.Asc);

        public virtual List<T> GetPageList(Expression<Func<T, bool>> whereExpression, PageModel page, Expression<Func<T, object>> orderByExpression = null, OrderByType orderByType = OrderByType.Asc) =>
            Page(Context.Queryable<T>().Where(whereExpression), page, orderByExpression, orderByType);

        public virtual List<T> GetPageList(List<IConditionalModel> conditionalList, PageModel page, Expression<Func<T, object>> orderByExpression = null, OrderByType orderByType = OrderByType.Asc) =>
            Page(Context.Queryable<T>().Where(conditionalList), page, orderByExpression, orderByType);

        private static List<T> Page(ISugarQueryable<T> query, PageModel page, Expression<Func<T, object>> orderBy, OrderByType type)
        {
            if (orderBy != null) query = query.OrderBy(orderBy, type);
            var total = 0;
            var list = query.ToPageList(page.PageIndex, page.PageSize, ref total);
            page.TotalCount = total;
            return list;
        }

        public virtual bool Insert(T insertObj) => Context.Insertable(insertObj).ExecuteCommand() > 0;
        public virtual bool InsertRange(T[] insertObjs) => Context.Insertable(insertObjs.ToList()).ExecuteCommand() > 0;
        public virtual bool InsertRange(List<T> insertObjs) => Context.Insertable(insertObjs).ExecuteCommand() > 0;
        public virtual int InsertReturnIdentity(T insertObj) => Context.Insertable(insertObj).ExecuteReturnIdentity();
        public virtual bool Update(T updateObj) => Context.Updateable(updateObj).ExecuteCommand() > 0;
        public virtual bool UpdateRange(T[] updateObjs) => updateObjs.Sum(o => Context.Updateable(o).ExecuteCommand()) > 0;
        public virtual bool Delete(T deleteObj) => Context.Deleteable(deleteObj).ExecuteCommand() > 0;
        public virtual bool Delete(Expression<Func<T, bool>> whereExpression) => Context.Deleteable<T>().Where(whereExpression).ExecuteCommand() > 0;
        public virtual bool DeleteById(dynamic id) => Context.Deleteable<T>().In(new List<object> { (object)id }).ExecuteCommand() > 0;
        public virtual bool DeleteByIds(dynamic[] ids) => Context.Deleteable<T>().In(ids.Select(i => (object)i).ToList()).ExecuteCommand() > 0;
        public virtual ISugarQueryable<T> AsQueryable() => Context.Queryable<T>();
        public virtual IInsertable<T> AsInsertable(T insertObj) => Context.Insertable(insertObj);
        public virtual IUpdateable<T> AsUpdateable(T updateObj) => Context.Updateable(updateObj);
        public virtual IDeleteable<T> AsDeleteable() => Context.Deleteable<T>();
    }
}
