using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using Syvirio.Core.Model;
using SqlServerStandIn;
using Xunit;

namespace Syvirio.Core.Tests
{
    /// <summary>
    /// 启动SQL Server替身（端口取自测试配置的连接字符串），并通过SqlCommand执行库的数据库结构脚本
    /// </summary>
    public class StandInFixture : IDisposable
    {
        /// <summary>
        /// Read once from the test configuration; both the server port and every connection Execute
        /// opens come from it.
        /// </summary>
        public static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["SyvirioConnectionString"].ConnectionString;

        /// <summary>
        /// A new GUID per fixture gives each run its own database file.
        /// </summary>
        private readonly string databaseFile = Path.Combine(Path.GetTempPath(), "syvirio-tests-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly TdsServer server;

        public StandInFixture()
        {
            ApplySettings();
            string dataSource = new SqlConnectionStringBuilder(ConnectionString).DataSource;
            // The port is the text after the first comma of Data Source, so "host,14330" gives
            // 14330. Without a comma, IndexOf returns -1 and the whole Data Source is parsed.
            server = TdsServer.Start(databaseFile, int.Parse(dataSource.Substring(dataSource.IndexOf(',') + 1)));
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
        }

        /// <summary>
        /// Mono从入口程序的配置文件读取applicationSettings，而xunit的测试域没有入口程序，
        /// 所以把测试配置中的设置值交给库的Settings.Default（.NET Framework会直接读测试配置）
        /// </summary>
        private static void ApplySettings()
        {
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/Syvirio.Core.Properties.Settings");
            // The library's settings class is reached by reflection through its assembly and its
            // static Default property.
            var settings = (SettingsBase)typeof(SyvirioDataContext).Assembly.GetType("Syvirio.Core.Properties.Settings").GetProperty("Default").GetValue(null, null);
            foreach (SettingElement setting in section.Settings)
                settings[setting.Name] = setting.Value.ValueXml.InnerText;
        }

        /// <summary>
        /// 执行一条带参数的SQL语句，参数按 @p0、@p1… 的顺序给出
        /// </summary>
        public static void Execute(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Connection pools are cleared before the server stops, so no pooled connection is
            // left pointing at it.
            SqlConnection.ClearAllPools();
            server.Dispose();
            File.Delete(databaseFile);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
