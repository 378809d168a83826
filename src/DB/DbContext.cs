/*
 * Generic SqlSugar data access for one entity type T against Oracle. Each instance builds its own
 * client from the configured connection string and prints each SQL statement with its parameters
 * to the console before it runs. The list, insert, delete and update methods each wrap a fresh
 * SimpleClient around that client.
 */
using MES.Service.util;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.DB
{
    public class DbContext<T> where T : class, new()
    {
        /// <summary>
        /// This is a static field in a generic class, so it is read once per closed type
        /// DbContext&lt;T&gt;, not once per instance.
        /// </summary>
        private static readonly string connectionString = AppsettingsUtility.Settings.DataBaseConn;

        public SqlSugarClient Db;

        /// <summary>
        /// Builds an Oracle client. IsAutoCloseConnection closes the connection after each call.
        /// InitKeyType.Attribute takes keys from attributes.
        /// </summary>
        public DbContext()
        {
            Db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = connectionString,
                DbType = DbType.Oracle,
                IsAutoCloseConnection = true,
                InitKeyType = InitKeyType.Attribute
            });

            //调式代码 用来打印SQL
            Db.Aop.OnLogExecuting = (sql, pars) =>
            {
                Console.WriteLine(sql + "\r\n" +
                    Db.Utilities.SerializeObject(pars.ToDictionary(it => it.ParameterName, it => it.Value)));
            };
        }

        /// <summary>
        /// A new SimpleClient is built on each access, but it shares Db, so the connection and
        /// logging settings carry over.
        /// </summary>
        public SimpleClient<T> CurrentDb { get { return new SimpleClient<T>(Db); } }

        /// <summary>
        /// 获取所有数据 
        /// </summary>
        /// <returns></returns>
        public virtual List<T> GetList()
        {
            return CurrentDb.GetList();
        }

        /// <summary>
        /// 
        /// added
        /// </summary>
        /// <returns></returns>
        public virtual bool Add(T obj)
        {
            return CurrentDb.Insert(obj);
        }

        public virtual bool Delete(dynamic id)
        {
            return CurrentDb.Delete(id);
        }

        public virtual bool Update(T obj)
        {
            return CurrentDb.Update(obj);
        }
    }
}
