/*
 * Builds a new SqlSugarClient for Oracle on each GetInstance call, with key types read from entity
 * attributes and each statement's SQL logged to the console. UseTransactionWithOracle gives an
 * action its own client inside a transaction, commits and returns the action's count or rolls back
 * and rethrows, then disposes the client.
 */
using MES.Service.util;
using SqlSugar;
using System;

namespace MES.Service.DB
{
    public class SqlSugarHelper
    {
        private static readonly string _connectionString = util.AppsettingsUtility.Settings.DataBaseConn;
        public static SqlSugarClient GetInstance()
        {
            SqlSugarClient sqlSugar = new SqlSugar.SqlSugarClient(
               new ConnectionConfig()
               {
                   ConnectionString = _connectionString,
                   DbType = DbType.Oracle,
                   IsAutoCloseConnection = true,
                   InitKeyType = InitKeyType.Attribute
               });
            sqlSugar.Aop.OnLogExecuting = (sql, pars) =>
            {
                // 获取原生SQL推荐 5.1.4.63  性能OK
                Console.WriteLine(UtilMethods.GetSqlString(DbType.Oracle, sql, pars));
            };
            return sqlSugar;
        }

        /// <summary>
        /// 使用事务
        /// </summary>
        /// <param name="action">执行方法</param>
        /// <returns></returns>
        public static int UseTransactionWithOracle(Func<SqlSugarClient, int> action)
        {
            // A fresh client per call keeps this transaction apart from other callers and from the
            // repositories' static scopes.
            using (var sqlSugarClient = GetInstance())
            {
                try
                {
                    sqlSugarClient.Ado.BeginTran();
                    var num = action(sqlSugarClient);
                    sqlSugarClient.Ado.CommitTran();
                    return num; //成功返回影响行数
                }
                catch (Exception ex)
                {
                    sqlSugarClient.Ado.RollbackTran();
                    throw ex;
                }
            }
        }


    }
}
