/*
 * Runs the two static data helpers, DAL.DataAccess and Model.DataAccess, side by side against a
 * SQL Server database, since both offer the same calls. These cover non-query and scalar commands
 * with optional parameters, table, set and row queries, stored procedures, explicit transactions
 * and held connections. Each test writes its own rows and reads them back through the helpers, and
 * a failing statement must raise an Exception whose message carries the SQL text. The shared xUnit
 * collection keeps these tests from running in parallel with the entity tests that use the same
 * database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Syvirio.Core.Common;
using Xunit;
using DalAccess = Syvirio.Core.DAL.DataAccess;
using ModelAccess = Syvirio.Core.Model.DataAccess;

namespace Syvirio.Core.Tests
{
    [Collection("stand-in")]
    public class DataAccessTests
    {
        private static SqlParameter VarChar(string name, string value)
        {
            return new SqlParameter(name, SqlDbType.VarChar, 100) { Value = value };
        }

        [Fact]
        public void DalHelpersWriteAndReadWithParameters()
        {
            Assert.Equal(1, DalAccess.SQLExecuteNonQuery("INSERT INTO Role (Name, IsUse) VALUES (@name, 1)", VarChar("@name", "仓库主管")));
            // The new ID comes back as a boxed object and is then pasted as text into the later
            // statements.
            object id = DalAccess.SQLExecuteScalar("SELECT ID FROM Role WHERE Name = @name", VarChar("@name", "仓库主管"));
            Assert.Equal("仓库主管", DalAccess.SQLExecuteScalar("SELECT Name FROM Role WHERE ID = " + id));

            DataTable table = DalAccess.QueryDataTable("SELECT ID, Name FROM Role");
            // Rows.Find only works on a DataTable with a primary key, so this also shows that
            // QueryDataTable loads Role's key.
            Assert.Equal("仓库主管", table.Rows.Find(id)["Name"]);
            Assert.Equal("仓库主管", DalAccess.QueryDataSet("SELECT ID, Name FROM Role WHERE ID = " + id, "Roles").Tables["Roles"].Rows[0]["Name"]);
            // A query that matches no row returns null instead of throwing.
            Assert.Null(DalAccess.QueryDataRow("SELECT ID, Name FROM Role WHERE ID = -1"));
            // The self-join gives 1 × 1 = 1 row, because s matches only id, and UNION ALL adds one
            // more, so 2 rows.
            Assert.Equal(2, DalAccess.QueryDataTable("SELECT r.ID, s.Name FROM Role r, Role s WHERE r.ID = " + id + " AND s.ID IN (" + id + ", -1) UNION ALL SELECT ID, Name FROM Role WHERE ID = " + id).Rows.Count);
        }

        [Fact]
        public void ModelHelpersWriteAndReadWithParameters()
        {
            Assert.Equal(1, ModelAccess.SQLExecuteNonQuery("INSERT INTO Role (Name, IsUse) VALUES (@name, 1)", VarChar("@name", "销售主管")));
            object id = ModelAccess.SQLExecuteScalar("SELECT ID FROM Role WHERE Name = @name", VarChar("@name", "销售主管"));
            Assert.Equal("销售主管", ModelAccess.SQLExecuteScalar("SELECT Name FROM Role WHERE ID = " + id));

            Assert.Equal("销售主管", ModelAccess.QueryDataTable("SELECT ID, Name FROM Role").Rows.Find(id)["Name"]);
            Assert.Equal("销售主管", ModelAccess.QueryDataRow("SELECT ID, Name FROM Role WHERE ID = " + id)["Name"]);
            Assert.Null(ModelAccess.QueryDataRow("SELECT ID, Name FROM Role WHERE ID = -1"));
            // Both rows of the union carry the same name, one of them with a NULL ID, so the
            // assertion holds whichever row QueryDataRow returns.
            Assert.Equal("销售主管", ModelAccess.QueryDataRow("SELECT ID, Name FROM Role WHERE ID = " + id + " UNION ALL SELECT NULL, Name FROM Role WHERE ID = " + id)["Name"]);
        }

        [Fact]
        public void BadStatementThrowsWithTheSql()
        {
            // DAL messages end with "SQL:" plus the statement, with or without parameters; the
            // Model non-query messages start with the fixed "SQL 语句错误:" prefix instead.
            Assert.EndsWith("SQL:INSERT INTO NoSuchTable VALUES (1)", Assert.Throws<Exception>(() => DalAccess.SQLExecuteNonQuery("INSERT INTO NoSuchTable VALUES (1)")).Message);
            Assert.EndsWith("SQL:INSERT INTO NoSuchTable VALUES (@p)", Assert.Throws<Exception>(() => DalAccess.SQLExecuteNonQuery("INSERT INTO NoSuchTable VALUES (@p)", new SqlParameter("@p", 1))).Message);
            Assert.StartsWith("SQL 语句错误:", Assert.Throws<Exception>(() => ModelAccess.SQLExecuteNonQuery("INSERT INTO NoSuchTable VALUES (1)")).Message);
            Assert.StartsWith("SQL 语句错误:", Assert.Throws<Exception>(() => ModelAccess.SQLExecuteNonQuery("INSERT INTO NoSuchTable VALUES (@p)", new SqlParameter("@p", 1))).Message);

            // DAL QueryDataTable uses both forms: the prefix at the start and the statement on its
            // own final line.
            var ex = Assert.Throws<Exception>(() => DalAccess.QueryDataTable("SELECT * FROM NoSuchTable"));
            Assert.StartsWith("SQL 语句错误:", ex.Message);
            Assert.EndsWith(Environment.NewLine + "SQL:SELECT * FROM NoSuchTable", ex.Message);
            Assert.Contains("SQL:SELECT * FROM NoSuchTable", Assert.Throws<Exception>(() => ModelAccess.QueryDataTable("SELECT * FROM NoSuchTable")).Message);
        }

        [Fact]
        public void TransactionsCommitOrRollBack()
        {
            // LockTransaction opens a connection and starts a transaction on it. The caller
            // commits or rolls back, and UnLockTransaction then closes the connection, as the
            // Closed checks show.
            SqlTransaction tran = DalAccess.LockTransaction();
            Assert.Equal(1, DalAccess.SQLExecuteNonQuery("INSERT INTO Branch (ID) VALUES ('回滚分公司')", tran));
            // Read before Rollback, because a finished SqlTransaction no longer returns its
            // connection.
            SqlConnection connection = tran.Connection;
            tran.Rollback();
            DalAccess.UnLockTransaction(tran);
            Assert.Equal(ConnectionState.Closed, connection.State);
            Assert.Null(DalAccess.SQLExecuteScalar("SELECT ID FROM Branch WHERE ID = '回滚分公司'"));

            tran = ModelAccess.LockTransaction();
            ModelAccess.SQLExecuteNonQuery("INSERT INTO Branch (ID) VALUES ('提交分公司')", tran);
            connection = tran.Connection;
            tran.Commit();
            ModelAccess.UnLockTransaction(tran);
            Assert.Equal(ConnectionState.Closed, connection.State);
            Assert.Equal("提交分公司", ModelAccess.SQLExecuteScalar("SELECT ID FROM Branch WHERE ID = '提交分公司'"));

            // Unlocking without a commit leaves no row behind.
            tran = ModelAccess.LockTransaction();
            ModelAccess.SQLExecuteNonQuery("INSERT INTO Branch (ID) VALUES ('未提交分公司')", tran);
            ModelAccess.UnLockTransaction(tran);
            Assert.Null(ModelAccess.SQLExecuteScalar("SELECT ID FROM Branch WHERE ID = '未提交分公司'"));
        }

        [Fact]
        public void StoredProcedureDataTable()
        {
            StandInFixture.Execute("CREATE PROCEDURE Role_ByName @name varchar(50) AS SELECT ID, Name FROM Role WHERE Name = @name");
            StandInFixture.Execute("INSERT INTO Role (Name) VALUES (@p0)", "过程角色");

            // Given a procedure name instead of a statement, QueryDataTable runs the procedure
            // with the parameter and names the result table "ProducCount".
            DataTable table = DalAccess.QueryDataTable("Role_ByName", VarChar("@name", "过程角色"));
            Assert.Equal("ProducCount", table.TableName);
            Assert.Equal("过程角色", Assert.Single(table.Rows.Cast<DataRow>())["Name"]);
            Assert.Single(ModelAccess.QueryDataTable("Role_ByName", VarChar("@name", "过程角色")).Rows);
        }

        [Fact]
        public void TwoConnectionsOpenAtOnce()
        {
            // Each helper hands out its own open connection, and both stay open together.
            SqlConnection first = DalAccess.LockConnection();
            SqlConnection second = ModelAccess.LockConnection();
            try
            {
                new SqlCommand("INSERT INTO Department (ID) VALUES ('并行部门')", first).ExecuteNonQuery();
                // The second connection sees the row at once because the insert on the first ran
                // outside any transaction.
                Assert.Equal("并行部门", new SqlCommand("SELECT ID FROM Department WHERE ID = '并行部门'", second).ExecuteScalar());
                Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM Department WHERE ID = '并行部门'", first).ExecuteScalar());
            }
            finally
            {
                // Closes the connection and, through ref, sets the caller's variable to null,
                // which is checked after the finally.
                DalAccess.UnLockConnection(ref first);
                ModelAccess.UnLockConnection(ref second);
            }
            Assert.Null(first);
        }

        [Fact]
        public void LocationText()
        {
            StandInFixture.Execute("INSERT INTO Location (Id, Chinese) VALUES ('310000', '上海市'), ('310100', '市辖区'), ('310115', '浦东新区')");

            // Names are joined with "-" in the order of the three codes. An unknown code leaves
            // its slot empty but keeps both separators, so three misses give "--".
            Assert.Equal("上海市-市辖区-浦东新区", Function.Instance.GetLoactionString("310000", "310100", "310115"));
            Assert.Equal("上海市--浦东新区", Function.Instance.GetLoactionString("310000", "999999", "310115"));
            Assert.Equal("--", Function.Instance.GetLoactionString(null, "O'Brien", null));
        }
    }
}
