/*
 * Runs SQL against the SQL Server database named by one configured connection string. Each helper
 * opens a fresh connection and disposes it in a finally block before returning. Scalar and
 * non-query helpers execute a command directly. Table helpers fill through an adapter in
 * QueryTable, which keys the result on its ID column, and QueryDataRow narrows that result to the
 * first row. The transaction helpers instead keep one connection open across calls until
 * UnLockTransaction releases it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Syvirio.Core.Model {
    public abstract class DataAccess {
        /// <summary>
        /// Read once, on first use of the class; every helper opens its connections from this
        /// value.
        /// </summary>
        public static string conStr = ConfigurationManager.ConnectionStrings["SyvirioConnectionString"].ConnectionString;

        /// <summary>
        /// Each call returns a new open connection that the caller owns and must pass to
        /// UnLockConnection.
        /// </summary>
        public static SqlConnection LockConnection() {
            SqlConnection con = new SqlConnection(conStr);
            con.Open();
            return con;
        }

        /// <summary>
        /// Takes the variable by ref so the caller's reference becomes null even if Dispose throws;
        /// a null argument returns at once, so releasing twice does nothing.
        /// </summary>
        public static void UnLockConnection(ref SqlConnection Conn) {
            if (Conn == null)
                return;

            try {
                Conn.Dispose();
            } finally {
                Conn = null;
            }
        }

        /// <summary>
        /// The connection of each transaction from LockTransaction, kept because Tran.Connection
        /// is null once the transaction is committed or rolled back.
        /// </summary>
        private static readonly ConditionalWeakTable<SqlTransaction, SqlConnection> TransactionConnections = new ConditionalWeakTable<SqlTransaction, SqlConnection>();

        /// <summary>
        /// The connection opened here is released with the transaction by UnLockTransaction.
        /// </summary>
        public static SqlTransaction LockTransaction() {
            SqlConnection Conn = LockConnection();
            SqlTransaction Tran = Conn.BeginTransaction();
            TransactionConnections.Add(Tran, Conn);
            return Tran;
        }

        public static void UnLockTransaction(SqlTransaction Tran) {
            // The connection is taken before the transaction is disposed, then released after it.
            SqlConnection conn;
            if (!TransactionConnections.TryGetValue(Tran, out conn))
                conn = Tran.Connection;
            Tran.Dispose();
            UnLockConnection(ref conn);
        }

        public static Object SQLExecuteScalar(String SQL) {
            SqlConnection Conn = LockConnection();
            SqlCommand SQLExecute = new SqlCommand(SQL, Conn);
            try {
                return SQLExecute.ExecuteScalar();
            } finally {
                SQLExecute.Dispose();
                UnLockConnection(ref Conn);
            }
        }

        public static Object SQLExecuteScalar(String SQL, params SqlParameter[] values) {
            SqlConnection Conn = LockConnection();
            SqlCommand SQLExecute = new SqlCommand(SQL, Conn);
            try {
                SQLExecute.Parameters.AddRange(values);
                return SQLExecute.ExecuteScalar();
            } finally {
                SQLExecute.Dispose();
                UnLockConnection(ref Conn);
            }
        }

        /// <summary>
        /// A failure is thrown again with the SQL text appended.
        /// </summary>
        public static Int32 SQLExecuteNonQuery(String SQL) {
            SqlConnection Conn = LockConnection();
            SqlCommand SQLExecute = new SqlCommand(SQL, Conn);
            try {
                return SQLExecute.ExecuteNonQuery();
            } catch (Exception E) {
                throw new Exception("SQL 语句错误:" + E.Message + Environment.NewLine + "SQL:" + SQL);
            } finally {
                SQLExecute.Dispose();
                UnLockConnection(ref Conn);
            }
        }

        public static Int32 SQLExecuteNonQuery(String SQL, params SqlParameter[] parames) {
            SqlConnection Conn = LockConnection();
            SqlCommand SQLExecute = new SqlCommand(SQL, Conn);
            try {
                foreach (SqlParameter parame in parames) {
                    SQLExecute.Parameters.Add(parame);
                }
                return SQLExecute.ExecuteNonQuery();
            } catch (Exception E) {
                throw new Exception("SQL 语句错误:" + E.Message + Environment.NewLine + "SQL:" + SQL);
            } finally {
                SQLExecute.Dispose();
                UnLockConnection(ref Conn);
            }
        }

        /// <summary>
        /// Uses the transaction's connection without closing it and lets exceptions propagate, so
        /// the caller decides whether to commit or roll back.
        /// </summary>
        public static Int32 SQLExecuteNonQuery(String SQL, SqlTransaction Tran) {
            SqlCommand SQLExecute = new SqlCommand(SQL, Tran.Connection, Tran);
            try {
                return SQLExecute.ExecuteNonQuery();
            } finally {
                SQLExecute.Dispose();
            }
        }

        public static DataSet QueryDataSet(String SQL, String DataTableName) {
            DataSet DS = new DataSet();
            FillDataSet(DS, SQL, DataTableName);
            return DS;
        }

        public static void FillDataSet(DataSet DS, String SQL, String DataTableName) {
            DataTable Table = QueryTable(SQL, DataTableName);
            DS.Tables.Add(Table);
        }

        /// <summary>
        /// The result comes from QueryDataSet, whose only table, named DataTable, is at index 0.
        /// </summary>
        public static DataTable QueryDataTable(String SQL) {
            DataSet DS = QueryDataSet(SQL, "DataTable");
            return (DS == null) ? new DataTable() : DS.Tables[0];
        }

        /// <summary>
        /// SQL is run as a stored procedure name with the given parameters, not as text; the result
        /// table is always named ProducCount.
        /// </summary>
        public static DataTable QueryDataTable(String SQL, params SqlParameter[] values) {
            SqlConnection conn = LockConnection();
            SqlDataAdapter dap = new SqlDataAdapter(SQL, conn);
            try {
                dap.SelectCommand.CommandType = CommandType.StoredProcedure;
                dap.SelectCommand.Parameters.AddRange(values);
                DataSet ds = new DataSet();
                dap.Fill(ds, "ProducCount");
                return ds.Tables["ProducCount"];
            } catch (Exception E) {
                throw new Exception("SQL 语句错误:" + E.Message + Environment.NewLine + "SQL:" + SQL);
            } finally {
                dap.Dispose();
                UnLockConnection(ref conn);
            }
        }

        private static DataTable QueryTable(String SQL, String DataTableName) {
            SqlConnection Conn = LockConnection();
            SqlDataAdapter DA = new SqlDataAdapter(SQL, Conn);
            DataTable dt = new DataTable(DataTableName);
            try {
                DA.Fill(dt);
                // Keying on ID lets callers look rows up with Rows.Find. A result whose ID values
                // repeat or are null, such as a join, is returned without the key.
                try {
                    dt.PrimaryKey = new DataColumn[] { dt.Columns["ID"] };
                } catch (ArgumentException) {
                } catch (DataException) {
                }

                return dt;
            } catch (Exception Ex) {
                throw new Exception("SQL 语句错误:" + Ex.Message + Environment.NewLine + "SQL:" + SQL);
            } finally {
                DA.Dispose();
                UnLockConnection(ref Conn);
            }
        }

        public static DataRow QueryDataRow(String SQL) {
            DataTable DT = QueryDataTable(SQL);
            // Returns the first row, or null when the query returns no rows.
            return (DT == null || DT.Rows.Count <= 0) ? null : DT.Rows[0];
        }
    }
}
