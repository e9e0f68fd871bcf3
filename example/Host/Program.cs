// 示例宿主：在本进程里启动SQL Server替身（127.0.0.1:14331，每次启动都用新的数据库文件 example.db），用SqlCommand执行库的Schema.sql和演示数据，
// 再用HttpListener在 http://127.0.0.1:8080/ 上把每个请求交给进程内ASP.NET（HttpRuntime.ProcessRequest）处理 site/ 里的示例页面。
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using SqlServerStandIn;

namespace SyvirioExample
{
    public static class Program
    {
        /// <summary>
        /// Startup order matters: the database is reset and filled before the site is hosted, and
        /// the assemblies are copied into site/bin before the ASP.NET host is created.
        /// </summary>
        public static void Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string database = Path.Combine(dir, "example.db");
            // Deletes the database file together with its -wal and -shm side files, so no leftover
            // side file sits next to the fresh database; File.Delete does nothing when a file is
            // absent.
            foreach (string file in new[] { database, database + "-wal", database + "-shm" })
                File.Delete(file);
            // The accept loop below has no exit, so this using block disposes the server only if
            // an exception escapes it.
            using (TdsServer.Start(database, 14331))
            {
                // This connection serves only the setup scripts and is closed before any request
                // is handled.
                using (var connection = new SqlConnection("Data Source=127.0.0.1,14331;Initial Catalog=Syvirio;User ID=sa;Password=standin;"))
                {
                    connection.Open();
                    // Schema.sql runs before DemoData.sql, so the tables exist before the data
                    // script uses them; each file is sent whole as one command.
                    foreach (string script in new[] { "Schema.sql", "DemoData.sql" })
                        new SqlCommand(File.ReadAllText(Path.Combine(dir, script)), connection).ExecuteNonQuery();
                }

                string site = Path.Combine(dir, "site");
                Directory.CreateDirectory(Path.Combine(site, "bin"));
                // ApplicationHost.CreateApplicationHost loads PageHost inside a new AppDomain
                // rooted at site, so both assemblies must sit in site/bin; passing true overwrites
                // copies left by earlier runs.
                foreach (var assembly in new[] { typeof(Syvirio.Core.Common.Console.SuperGridView).Assembly, typeof(PageHost).Assembly })
                    File.Copy(assembly.Location, Path.Combine(site, "bin", Path.GetFileName(assembly.Location)), true);
                // The result is a proxy into the new AppDomain, and every Process call crosses
                // that boundary.
                var host = (PageHost)ApplicationHost.CreateApplicationHost(typeof(PageHost), "/", site);

                var listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:8080/");
                listener.Start();
                Console.WriteLine("Serving http://127.0.0.1:8080/ (Ctrl+C stops)");
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // Each context is handed to the thread pool, so a slow page does not hold up
                    // accepting the next request; context is declared inside the loop, so each
                    // work item gets its own.
                    ThreadPool.QueueUserWorkItem(_ => Serve(host, context));
                }
            }
        }

        /// <summary>
        /// The whole request body is buffered in memory before ASP.NET sees it. Example:
        /// /Orders/List.aspx?id=3 becomes page Orders/List.aspx with query id=3, and a bare /
        /// becomes Default.aspx.
        /// </summary>
        private static void Serve(PageHost host, HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                var body = new MemoryStream();
                request.InputStream.CopyTo(body);
                string page = request.Url.AbsolutePath.TrimStart('/');
                string contentType;
                int status;
                byte[] output = host.Process(request.HttpMethod, page.Length == 0 ? "Default.aspx" : page, request.Url.Query.TrimStart('?'),
                    request.ContentType, body.ToArray(), out status, out contentType);
                response.StatusCode = status;
                response.ContentType = contentType;
                response.OutputStream.Write(output, 0, output.Length);
            }
            catch (Exception e)
            {
                // Any failure, including one thrown inside the ASP.NET domain, becomes a 500 and
                // is written to stderr.
                response.StatusCode = 500;
                Console.Error.WriteLine(e);
            }
            // Reached on both paths, so the client always gets a response and the connection is
            // released.
            response.Close();
        }
    }

    /// <summary>
    /// 在ASP.NET自己的AppDomain里处理一个请求，返回状态码、内容类型和响应正文
    /// </summary>
    public class PageHost : MarshalByRefObject
    {
        /// <summary>
        /// A null lease keeps the remote PageHost alive indefinitely, so the proxy held by Main
        /// stays usable between requests.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// HttpRuntime.ProcessRequest can return before the page finishes, so the wait on Done
        /// until EndOfRequest is what makes status, type and output complete.
        /// </summary>
        public byte[] Process(string verb, string page, string query, string contentType, byte[] body, out int status, out string responseType)
        {
            var worker = new Worker(verb, page, query, contentType, body);
            HttpRuntime.ProcessRequest(worker);
            worker.Done.Wait();
            status = worker.Status;
            responseType = worker.ResponseType;
            return worker.Output.ToArray();
        }

        /// <summary>
        /// Replaces the TextWriter output of SimpleWorkerRequest with captured fields, and supplies
        /// the verb and the preloaded body from the outer request.
        /// </summary>
        private class Worker : SimpleWorkerRequest
        {
            private readonly string verb, contentType;
            private readonly byte[] body;
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
            public readonly MemoryStream Output = new MemoryStream();
            /// <summary>
            /// These defaults stand when ASP.NET sends no status or no Content-Type.
            /// </summary>
            public int Status = 200;
            public string ResponseType = "text/html";

            public Worker(string verb, string page, string query, string contentType, byte[] body) : base(page, query, TextWriter.Null)
            {
                this.verb = verb;
                this.contentType = contentType;
                this.body = body;
            }

            public override string GetHttpVerbName() { return verb; }
            public override byte[] GetPreloadedEntityBody() { return body; }
            /// <summary>
            /// Declaring the body fully preloaded means ASP.NET takes it from
            /// GetPreloadedEntityBody and has nothing further to read.
            /// </summary>
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
            /// <summary>
            /// Only the numeric code is kept; the description text is dropped.
            /// </summary>
            public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
            public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
            public override void EndOfRequest() { Done.Set(); }

            /// <summary>
            /// Content-Type and Content-Length come from the captured request so posted forms can
            /// be parsed; for example a 12-byte body yields "12".
            /// </summary>
            public override string GetKnownRequestHeader(int index)
            {
                if (index == HeaderContentType) return contentType;
                if (index == HeaderContentLength) return body.Length.ToString();
                return base.GetKnownRequestHeader(index);
            }

            /// <summary>
            /// Only Content-Type is kept; every other response header is discarded.
            /// </summary>
            public override void SendKnownResponseHeader(int index, string value)
            {
                if (index == HeaderContentType) ResponseType = value;
            }
        }
    }
}
