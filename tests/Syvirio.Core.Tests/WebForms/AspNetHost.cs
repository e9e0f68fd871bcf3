/*
 * Hosts ASP.NET inside the test process so pages can be requested without a web server. Create
 * copies the control library and this test assembly into the bin folder under WebForms. It then
 * has ApplicationHost start an application domain rooted there and returns a proxy to an
 * AspNetHost living in that domain. Process builds a worker request, hands it to HttpRuntime, and
 * waits for the runtime to signal the end of the request before reading the captured output.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Syvirio.Core.Tests.WebForms
{
    /// <summary>
    /// 测试用的进程内ASP.NET宿主：在ASP.NET自己的AppDomain里处理对WebForms文件夹中.aspx页面的GET和回发
    /// </summary>
    public class AspNetHost : MarshalByRefObject
    {
        /// <summary>
        /// Lazy starts the application domain only once, on first use, and all tests share it.
        /// </summary>
        private static readonly Lazy<AspNetHost> instance = new Lazy<AspNetHost>(Create);

        public static AspNetHost Instance { get { return instance.Value; } }

        private static AspNetHost Create()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebForms");
            string bin = Directory.CreateDirectory(Path.Combine(dir, "bin")).FullName;
            foreach (var assembly in new[] { typeof(Common.Console.SuperGridView).Assembly, typeof(AspNetHost).Assembly })
                File.Copy(assembly.Location, Path.Combine(bin, Path.GetFileName(assembly.Location)), true);
            // ApplicationHost must find this type's assembly in the application's bin folder to
            // create the instance in the new domain, which is why it is copied above.
            return (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", dir);
        }

        /// <summary>
        /// Returning null gives the remote object an unlimited lease, so the proxy does not expire
        /// between tests.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// 处理一个请求并返回页面输出；form为null时是GET，否则POST这段表单正文
        /// </summary>
        public string Process(string page, string query, string form)
        {
            var output = new StringWriter();
            var request = new Request(page, query, form, output);
            HttpRuntime.ProcessRequest(request);
            // ProcessRequest may return before the page finishes, so the output is read only after
            // EndOfRequest has set Done.
            request.Done.Wait();
            return output.ToString();
        }

        private class Request : SimpleWorkerRequest
        {
            private readonly byte[] body;
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();

            public Request(string page, string query, string form, TextWriter output) : base(page, query, output)
            {
                // A null form means GET; even an empty form string gives a POST with a zero-length
                // body.
                body = form == null ? null : Encoding.UTF8.GetBytes(form);
            }

            public override string GetHttpVerbName()
            {
                return body == null ? "GET" : "POST";
            }

            public override string GetKnownRequestHeader(int index)
            {
                // Only a POST reports a form content type and a body length in UTF-8 bytes, which
                // ASP.NET needs to parse the posted fields.
                if (body != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
                if (body != null && index == HeaderContentLength) return body.Length.ToString();
                return base.GetKnownRequestHeader(index);
            }

            public override byte[] GetPreloadedEntityBody()
            {
                return body;
            }

            public override bool IsEntireEntityBodyIsPreloaded()
            {
                return body != null;
            }

            public override void EndOfRequest()
            {
                // Called by the runtime when the response is complete; this releases the wait in
                // Process.
                Done.Set();
            }
        }
    }
}
