// Part of the SQL Server stand-in used by the tests and the example: it replaces an outside
// SQL Server and is not project code. Usage: mono SqlServerStandIn.exe --port 14331 --db /path/file.db
using System;
using System.Globalization;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 14331;
            string db = "standin.db";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else if (args[i] == "--db") db = args[i + 1];
                else { Console.Error.WriteLine("usage: SqlServerStandIn.exe --port 14331 --db /path/file.db"); return 2; }
            }
            using (var server = TdsServer.Start(db, port))
            {
                Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port);
                while (Console.In.ReadLine() != null) { } // runs until killed or until standard input ends
            }
            return 0;
        }
    }
}
