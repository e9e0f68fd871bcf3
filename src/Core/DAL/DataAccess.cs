/*
 * Static ADO.NET helpers for SQL Server that use one connection string read from configuration.
 * Each helper that takes no transaction opens its own connection through LockConnection, runs one
 * command, and releases the connection through UnLockConnection in finally, so no connection
 * outlives the call. For transactional work, LockTransaction opens a connection and a transaction,
 * the transaction overloads of SQLExecuteNonQuery and SQLExecuteScalar run commands on it, and
 * UnLockTransaction disposes both; committing is left to the caller. The DataSet and DataTable
 * queries all go through QueryTable, except the parameterised QueryDataTable.
 */
#region
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Runtime.CompilerServices;
#endregion

namespace Syvirio.Core.DAL
{
    /// <summary>
    /// 提供对各类数据源的封装和简言
    /// </summary>
    /// 
    public abstract class DataAccess
    {
        /// <summary>
        /// Read once, when the class is first used. If the connection-string entry is missing, that
        /// first use fails with a type initialization error.
        /// </summary>
        public static string conStr = ConfigurationManager.ConnectionStrings["SyvirioConnectionString"].ConnectionString;

        /// <summary>
        /// Returns an already opened connection that the caller owns and must release with
        /// UnLockConnection.
        /// </summary>
        public static SqlConnection LockConnection()
        {
            var conn = new SqlConnection(conStr);
            conn.Open();
            return conn;
        }
        /// <summary>
        /// The variable is passed by ref, so the caller's reference is cleared even when Dispose
        /// throws. A second call with the same variable then does nothing.
        /// </summary>
        public static void UnLockConnection(ref SqlConnection Conn)
        {
            if (Conn == null)
                return;
            try
            {
                Conn.Dispose();
            }
            finally
            {
                Conn = null;
            }
        }

        /// <summary>
        /// The connection of each transaction from LockTransaction, kept because Tran.Connection
        /// is null once the transaction is committed or rolled back.
        /// </summary>
        private static readonly ConditionalWeakTable<SqlTransaction, SqlConnection> TransactionConnections = new ConditionalWeakTable<SqlTransaction, SqlConnection>();

        /// <summary>
        /// The transaction owns a new connection, and it must be ended with UnLockTransaction.
        /// </summary>
        public static SqlTransaction LockTransaction()
        {
            var objConnection = LockConnection();
            var Tran = objConnection.BeginTransaction();
            TransactionConnections.Add(Tran, objConnection);
            return Tran;
        }

        public static void UnLockTransaction(SqlTransaction Tran)
        {
            // The connection is taken before the transaction is disposed, then both are disposed.
            // Disposing a transaction that was never committed rolls it back.
            SqlConnection objConnection;
            if (!TransactionConnections.TryGetValue(Tran, out objConnection))
                objConnection = Tran.Connection;
            Tran.Dispose();
            UnLockConnection(ref objConnection);
        }

        /// <summary>
        /// 执行一个简单的SQL语句，返回其结果
        /// </summary>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <returns>以一个Object类型，表示SQL语句执行后的结果</returns>
        public static object SQLExecuteScalar(string SQL)
        {
            var objConnection = LockConnection();
            var objCommand = new SqlCommand(SQL, objConnection);
            try
            {
                // Returns the first column of the first row, or null when there are no rows.
                // Exceptions propagate after cleanup.
                return objCommand.ExecuteScalar();
            }
            finally
            {
                objCommand.Dispose();
                UnLockConnection(ref objConnection);
            }
        }
        /// <summary>
        /// 执行一个简单的SQL语句，返回其结果
        /// </summary>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <returns>以一个Object类型，表示SQL语句执行后的结果</returns>
        public static object SQLExecuteScalar(string SQL, params SqlParameter[] values)
        {
            var objConnection = LockConnection();
            var objCommand = new SqlCommand(SQL, objConnection);
            try
            {
                // The parameters are attached to this command, and an explicit null array makes
                // AddRange throw.
                objCommand.Parameters.AddRange(values);
                return objCommand.ExecuteScalar();
            }
            finally
            {
                objCommand.Dispose();
                UnLockConnection(ref objConnection);
            }
        }
        /// <summary>
        ///  执行一个简单的SQL语句，返回其影响的函数
        /// </summary>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <returns>以一个Int型数字，表示SQL语句执行后所影响的行数。如果发生错误，则抛出带有SQL语句的异常</returns>
        public static int SQLExecuteNonQuery(string SQL)
        {
            var objConnection = LockConnection();
            var objCommand = new SqlCommand(SQL, objConnection);
            try
            {
                return objCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            { throw new Exception("SQL 语句错误:" + ex.Message + Environment.NewLine + "SQL:" + SQL); }
            finally
            {
                objCommand.Dispose();
                UnLockConnection(ref objConnection);
            }
        }
        /// <summary>
        /// 执行一个简单的SQL语句，返回其影响的函数
        /// </summary>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <param name="parames">执行SQL语句所需参数</param>
        /// <returns>以一个Int型数字，表示SQL语句执行后所影响的行数。如果发生错误，则抛出带有SQL语句的异常</returns>
        public static int SQLExecuteNonQuery(string SQL, params SqlParameter[] parames)
        {
            var objConnection = LockConnection();
            var objCommand = new SqlCommand(SQL, objConnection);
            try
            {
                foreach (var objParamater in parames)
                {
                    objCommand.Parameters.Add(objParamater);
                }
                return objCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("SQL 语句错误:" + ex.Message + Environment.NewLine + "SQL:" + SQL);
            }
            finally
            {
                objCommand.Dispose();
                UnLockConnection(ref objConnection);
            }
        }

        /// <summary>
        /// 执行不返回值的SQL命令
        /// </summary>
        /// <param name="SQL"></param>
        /// <param name="Tran"></param>
        /// <returns></returns>
        public static int SQLExecuteNonQuery(string SQL, SqlTransaction Tran)
        {
            // Runs on the transaction's own connection and enlists in the transaction. Errors are
            // thrown and the connection stays open, so later commands can use the same
            // transaction.
            var objCommand = new SqlCommand(SQL, Tran.Connection, Tran);
            try
            {
                return objCommand.ExecuteNonQuery();
            }
            finally
            {
                objCommand.Dispose();
            }
        }

        /// <summary>
        /// 在事务中执行一个简单的SQL语句，返回其结果
        /// </summary>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <param name="Tran">语句所在的事务</param>
        /// <returns>以一个Object类型，表示SQL语句执行后的结果</returns>
        public static object SQLExecuteScalar(string SQL, SqlTransaction Tran)
        {
            var objCommand = new SqlCommand(SQL, Tran.Connection, Tran);
            try
            {
                return objCommand.ExecuteScalar();
            }
            finally
            {
                objCommand.Dispose();
            }
        }

        /// <summary>
        /// 执行一个简单的查询语句，返回其结果集
        /// </summary>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <param name="DataTableName">返回的结果集表名称</param>
        /// <returns>一个DataSet，设置好了该结果集的表名</returns>        
        public static DataSet QueryDataSet(string SQL, string DataTableName)
        {
            var objDataSet = new DataSet();
            // The table is added under the given name, so DS must not already hold a table with
            // that name, or Tables.Add throws.
            FillDataSet(objDataSet, SQL, DataTableName);
            return objDataSet;
        }

        /// <summary>
        /// 执行一个简单的查询语句，填充其结果集
        /// </summary>
        /// <param name="DS">要接受填充的数据集</param>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <param name="DataTableName">返回的结果集表名称</param>
        public static void FillDataSet(DataSet DS, string SQL, string DataTableName)
        {
            var objDataTable = QueryTable(SQL, DataTableName);
            DS.Tables.Add(objDataTable);
        }

        /// <summary>
        /// 执行一个简单的查询语句，返回数据结果
        /// </summary>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <returns>一个DataTable的表</returns>        
        public static DataTable QueryDataTable(string SQL)
        {
            // The DataSet is always newly built and holds exactly one table, named "DataTable",
            // which is returned.
            var objDataSet = QueryDataSet(SQL, "DataTable");
            return objDataSet == null ? new DataTable() : objDataSet.Tables[0];
        }

        /// <summary>
        /// 执行一个简单的查询语句，返回数据结果
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <param name="values">所需参数</param>
        /// <returns>返回一个DataTable</returns>
        public static DataTable QueryDataTable(string SQL, params SqlParameter[] values)
        {
            var objConnection = LockConnection();
            var objDataAdapter = new SqlDataAdapter(SQL, objConnection);
            try
            {
                // This overload treats SQL as the name of a stored procedure rather than a
                // statement, and it returns the filled table named "ProducCount".
                objDataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                objDataAdapter.SelectCommand.Parameters.AddRange(values);
                var objDataSet = new DataSet();
                objDataAdapter.Fill(objDataSet, "ProducCount");
                return objDataSet.Tables["ProducCount"];
            }
            catch (Exception ex)
            {
                // The new exception's message carries the driver's message, then the SQL text on a
                // new line.
                throw new Exception("SQL 语句错误:" + ex.Message + Environment.NewLine + "SQL:" + SQL);
            }
            finally
            {
                objDataAdapter.Dispose();
                UnLockConnection(ref objConnection);
            }
        }

        public void DataTableToExcel(string SQL, params SqlParameter[] values)
        {
        }
        private static DataTable QueryTable(string SQL, string DataTableName)
        {
            var objConnection = LockConnection();
            var objDataAdapter = new SqlDataAdapter(SQL, objConnection);
            var objDataTable = new DataTable(DataTableName);

            try
            {
                objDataAdapter.Fill(objDataTable);
                // A primary key is set on the ID column, so callers can look rows up with
                // Rows.Find by ID. A result whose ID values repeat or are null, such as a join,
                // is returned without the key.
                try
                {
                    objDataTable.PrimaryKey = new[] { objDataTable.Columns["ID"] };
                }
                catch (ArgumentException)
                {
                }
                catch (DataException)
                {
                }
                return objDataTable;
            }
            catch (Exception ex)
            {
                // Errors from filling the table are reported with the SQL text appended.
                throw new Exception("SQL 语句错误:" + ex.Message + Environment.NewLine + "SQL:" + SQL);
            }
            finally
            {
                objDataAdapter.Dispose();
                UnLockConnection(ref objConnection);
            }
        }

        /// <summary>
        /// 执行一个简单的查询语句，返回数据结果
        /// </summary>
        /// <param name="SQL">要执行的SQL语句</param>
        /// <returns>一个DataRow。如果没有数据，则返回一个null值</returns>        
        public static DataRow QueryDataRow(string SQL)
        {
            var objDataTable = QueryDataTable(SQL);
            // Only the first row is returned, and any later rows are ignored.
            return objDataTable != null && objDataTable.Rows.Count > 0 ? objDataTable.Rows[0] : null;
        }
        
    }
}
