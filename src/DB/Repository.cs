/*
 * Gives each entity type a SqlSugar repository over one Oracle database, with a transaction helper
 * and paged queries driven by caller-supplied field conditions and order-by strings. Each entity
 * type's static SqlSugarScope logs every statement's SQL, parameters inlined, to the console.
 * CommonPage maps QueryParameters to SqlSugar conditions, applies each checked order-by, then
 * fetches one page plus the total count.
 */
using MES.Service.util;
using SqlSugar;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace MES.Service.DB
{
    /// <summary>
    ///  提供增删改查操作实体
    /// </summary>
    public class Repository<T> : SimpleClient<T> where T : class, new()
    {
        /// <summary>
        /// A static field of a generic class exists once per entity type T, so each T gets its own
        /// scope, shared by all its instances.
        /// </summary>
        protected static SqlSugarScope Db =
            new SqlSugarScope(new ConnectionConfig()
            {
                DbType = DbType.Oracle,
                ConnectionString = util.AppsettingsUtility.Settings.DataBaseConn,// 必填, 数据库连接字符串
                IsAutoCloseConnection = true// 默认false, 时候知道关闭数据库连接, 设置为true无需使用using或者Close操作
            }, db =>
               {
                   db.Aop.OnLogExecuting = (sql, pars) =>
                    {
                        // 获取原生SQL推荐 5.1.4.63  性能OK
                        Console.WriteLine(UtilMethods.GetSqlString(DbType.Oracle, sql, pars));
                    };
               });

        public Repository(ISqlSugarClient context = null) : base(context)
        {
            if (context == null)
            {
                Context = Db;
            }
        }


        /// <summary>
        /// 使用事务
        /// </summary>
        /// <param name="action">执行方法</param>
        /// <returns></returns>
        protected int UseTransaction(Func<SqlSugarScope, int> action)
        {
            // Works on the static scope, not on Context; returns the action's result after commit,
            // or rolls back and rethrows with the original stack.
            try
            {
                Db.Ado.BeginTran();
                var num = action(Db);
                Db.Ado.CommitTran();
                return num; //成功返回影响行数
            }
            catch (Exception)
            {
                Db.Ado.RollbackTran();
                throw;
            }
        }

        public object CommonPage(QueryParameters pars, int pageIndex, int pagesize)
        {
            int total = 0;
            // Each QueryParameter becomes one condition; Parameters must be set, while OrderBys
            // may be null.
            var conditionalModels = pars.Parameters.Select(it => (IConditionalModel)new ConditionalModel { ConditionalType = it.ConditionalType, FieldName = it.FieldName, FieldValue = it.FieldValue }).ToList();
            var request = Db.Queryable<T>();
            if (pars.OrderBys != null)
            {
                foreach (var orderBy in pars.OrderBys)
                {
                    request.OrderBy(CheckOrderBy(orderBy).ToSqlFilter());
                }
            }
            // ToPageList sets total to the count of all matching rows, not just those on the page.
            var data = request.Where(conditionalModels).ToPageList(pageIndex, pagesize, ref total);
            return new { total, data };
        }


        /// <summary>
        /// Pages a query the caller built, so joined or projected view models work; field names
        /// refer to that query.
        /// </summary>
        public object CommonPage<ViewModel>(ISugarQueryable<ViewModel> query, QueryParameters pars, int pageIndex, int pagesize)
        {
            int total = 0;
            var conditionalModels = pars.Parameters.Select(it => (IConditionalModel)new ConditionalModel { ConditionalType = it.ConditionalType, FieldName = it.FieldName, FieldValue = it.FieldValue }).ToList();
            if (pars.OrderBys != null)
            {
                foreach (var orderBy in pars.OrderBys)
                {
                    query.OrderBy(CheckOrderBy(orderBy).ToSqlFilter());
                }
            }
            var data = query.Where(conditionalModels).ToPageList(pageIndex, pagesize, ref total);
            return new { total, data };
        }

        /// <summary>
        /// Each comma-separated part must be an optional qualifier, a column name and an optional
        /// asc or desc, names optionally double-quoted: "t.CODE desc, NAME" passes, while "1",
        /// "NAME;" and "a," throw.
        /// </summary>
        private static string CheckOrderBy(string orderBy)
        {
            const string item = @"^\s*(""?[\p{L}_][\p{L}\p{N}_$#]*""?\.)?""?[\p{L}_][\p{L}\p{N}_$#]*""?(\s+(asc|desc))?\s*$";
            if (string.IsNullOrWhiteSpace(orderBy) ||
                orderBy.Split(',').Any(part => !Regex.IsMatch(part, item, RegexOptions.IgnoreCase)))
            {
                throw new ArgumentException("Invalid order by: " + orderBy);
            }
            return orderBy;
        }
    }

    public class QueryParameters
    {
        public List<QueryParameter> Parameters { get; set; }
        public List<string> OrderBys { get; set; }
    }

    public class QueryParameter
    {
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public ConditionalType ConditionalType { get; set; }
    }
}
