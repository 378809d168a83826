/*
 * Runs Oracle statements through ODP.NET and returns a DataTable, an affected-row count or a
 * single value. Methods given no connection build one from the stored connection string, open it
 * for one command and dispose it on return. Work spanning several statements follows a fixed
 * order: BeginTransaction, then the *WithTransaction methods with the pair it returned, then
 * Commit or Rollback by the caller, then CloseConnection. ExecuteTransaction runs that whole
 * sequence itself for one statement.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;

namespace MES.Service.DB
{
    /// <summary>
    /// Every method opens and disposes its own connection, so calls share no session or transaction
    /// unless the *WithTransaction methods are handed the one BeginTransaction opened.
    /// </summary>
    public class OracleSQLHelper
    {
        /// <summary>
        /// Connection string for every method that opens its own connection; a constructor sets it
        /// once.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Field initializers run before either constructor body, so the settings value is read on
        /// every construction, even through the overload that takes its own string.
        /// </summary>
        private readonly string ConnectionString = util.AppsettingsUtility.Settings.DataBaseConn;
        public OracleSQLHelper()
        {
            _connectionString = ConnectionString;
        }
        public OracleSQLHelper(string connectionString)
        {
            _connectionString = connectionString;
        }
        public DataTable ExecuteQuery(string query)
        {
            using (OracleConnection connection = new OracleConnection(_connectionString))
            {
                using (OracleCommand command = new OracleCommand(query, connection))
                {
                    connection.Open();
                    DataTable dataTable = new DataTable();
                    using (var reader = command.ExecuteReader())
                    {
                        // Load reads the reader to its end, so the table holds every row before
                        // the reader and connection are disposed and stays usable afterwards.
                        dataTable.Load(reader);
                    }
                    return dataTable;
                }
            }
        }
        public int ExecuteNonQuery(string query)
        {
            using (OracleConnection connection = new OracleConnection(_connectionString))
            {
                using (OracleCommand command = new OracleCommand(query, connection))
                {
                    connection.Open();
                    return command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The caller opened the connection and owns it and the transaction, which must come from
        /// that same connection; neither is closed here.
        /// </summary>
        public int ExecuteNonQueryWithTransaction(OracleConnection connection, OracleTransaction transaction, string query)
        {
            using (var cmd = connection.CreateCommand())
            {
                // Attaching the transaction makes the statement part of it, so a later Rollback
                // undoes it.
                cmd.Transaction = transaction;
                cmd.CommandText = query;
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens a connection and begins a transaction on it. The caller commits or rolls back and
        /// then hands the connection to CloseConnection.
        /// </summary>
        public (OracleConnection conn, OracleTransaction trans) BeginTransaction()
        {
            var connection = new OracleConnection(_connectionString);
            connection.Open();
            // Both values come from one connection, which is why the *WithTransaction methods take
            // them together.
            return (connection, connection.BeginTransaction());
        }

        /// <summary>
        /// Runs a statement with parameters inside the caller's transaction. Parameters bind by
        /// name, so a name used twice in the text takes one parameter.
        /// </summary>
        public int ExecuteNonQueryWithTransaction(string query, OracleParameter[] parameters, OracleConnection connection, OracleTransaction transaction)
        {
            using (var cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;
                cmd.CommandText = query;
                // Without BindByName, ODP.NET binds by position, so the array order would have to
                // match the placeholder order in the text.
                cmd.BindByName = true;
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Like ExecuteScalar, inside the caller's transaction, with parameters bound by name.
        /// </summary>
        public object ExecuteScalarWithTransaction(OracleConnection connection, OracleTransaction transaction, string query, params OracleParameter[] parameters)
        {
            using (var cmd = connection.CreateCommand())
            {
                cmd.Transaction = transaction;
                cmd.CommandText = query;
                cmd.BindByName = true;
                cmd.Parameters.AddRange(parameters);
                // Returns the first column of the first row: null when there are no rows,
                // DBNull.Value when that value is NULL.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Closes and disposes a connection from BeginTransaction.
        /// </summary>
        public void CloseConnection(OracleConnection connection)
        {
            // The null-conditional calls make a null connection a no-op, so this can run in
            // cleanup even if BeginTransaction never returned.
            connection?.Close();
            connection?.Dispose();
        }

        /// <summary>
        /// Runs one statement in its own transaction on a fresh connection, committing on success
        /// and rolling back on any exception.
        /// </summary>
        public int ExecuteTransaction(string query1)
        {
            using (var connection = new OracleConnection(_connectionString))
            {
                connection.Open();
                var transaction = connection.BeginTransaction();
                var ret = 0;
                try
                {
                    ret = ExecuteNonQueryWithTransaction(connection, transaction, query1);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback runs before the throw, so the statement's changes are undone before
                    // the using block disposes the connection.
                    transaction.Rollback();
                    // The caller gets a plain Exception with only the original message; the Oracle
                    // exception type and error number are not passed on.
                    throw new Exception(ex.Message);
                }
                return ret;
            }
        }

        public object ExecuteScalar(string query)
        {
            using (OracleConnection connection = new OracleConnection(_connectionString))
            {
                using (OracleCommand command = new OracleCommand(query, connection))
                {
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Parameters may be null; otherwise they bind by name, and commandType lets the same call
        /// run text or a stored function.
        /// </summary>
        public object ExecuteScalar(string query, CommandType commandType, OracleParameter[] parameters)
        {
            using (OracleConnection connection = new OracleConnection(_connectionString))
            {
                using (OracleCommand command = new OracleCommand(query, connection))
                {
                    command.CommandType = commandType;
                    command.BindByName = true;
                    if (parameters != null)
                    {
                        command.Parameters.AddRange(parameters);
                    }
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
        }

        public void ExecuteStoredProcedure(string procedureName, OracleParameter[] parameters)
        {
            using (OracleConnection connection = new OracleConnection(_connectionString))
            {
                using (OracleCommand command = new OracleCommand(procedureName, connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // The row count is discarded; output parameters in the array hold their values
                    // once this returns.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 执行sql语句，提供查询功能
        /// </summary>      
        /// <param name="sql">sql语句</param>
        /// <returns></returns>
        public DataTable ExecuteDataTable(string sql)//执行SQL语句。  
        {
            return ExecuteDataTable(sql, CommandType.Text, null);
        }
        /// <summary>
        /// 执行sql语句，提供查询功能
        /// </summary>      
        /// <param name="sql">sql语句</param>
        /// <param name="commandType">执行类型</param>
        /// <returns></returns>
        public DataTable ExecuteDataTable(string sql, CommandType commandType)//执行SQL语句。  
        {
            return ExecuteDataTable(sql, commandType, null);
        }
        /// <summary>
        /// 执行sql语句，提供查询功能，带有参数
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="commandType"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable ExecuteDataTable(string sql, CommandType commandType, OracleParameter[] parameters)//执行SQL语句。  
        {
            DataTable datatable = new DataTable();
            using (OracleConnection connect = new OracleConnection(_connectionString))
            {
                using (OracleCommand command = new OracleCommand(sql, connect))
                {
                    command.CommandType = commandType;
                    // BindByName stays at its default here, so parameters bind in array order, not
                    // by name.
                    if (parameters != null)
                    {
                        command.Parameters.AddRange(parameters);
                    }
                    // No Open call is needed: Fill opens a closed connection and closes it again
                    // when done.
                    using (OracleDataAdapter adapter = new OracleDataAdapter(command))
                    {
                        adapter.Fill(datatable);
                    }
                }
            }
            return datatable;
        }
    }
}
