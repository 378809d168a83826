/*
 * Base for data access without an entity type: one static SqlSugarScope on Oracle that logs each
 * statement's SQL to the console, plus a helper that runs a caller's action in a transaction on
 * it.
 */
using MES.Service.util;
using SqlSugar;
using System;

namespace MES.Service.DB
{
    /// <summary>
    ///  提供增删改查操作（无实体）
    /// </summary>
    public class RepositoryNoEntity
    {
        protected static SqlSugarScope Db = new SqlSugarScope(new ConnectionConfig()
        {
            DbType = DbType.Oracle,
            ConnectionString = AppsettingsUtility.Settings.DataBaseConn,// 必填, 数据库连接字符串
            IsAutoCloseConnection = true// 默认false, 时候知道关闭数据库连接, 设置为true无需使用using或者Close操作
        }, db =>
         {
             db.Aop.OnLogExecuting = (sql, pars) =>
              {
                  // 获取原生SQL推荐 5.1.4.63  性能OK
                  Console.WriteLine(UtilMethods.GetSqlString(DbType.Oracle, sql, pars));
              };
         });

        /// <summary>
        /// 使用事务
        /// </summary>
        /// <param name="action">执行方法</param>
        /// <returns></returns>
        protected int UseTransaction(Func<SqlSugarScope, int> action)
        {
            // Begin, action and commit all use the shared scope; any exception rolls back and is
            // rethrown with its stack.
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
    }
}
