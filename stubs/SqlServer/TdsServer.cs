// Part of the SQL Server stand-in used by the tests and the example: it replaces an outside
// SQL Server and is not project code. This file is the TCP listener and one session per client:
// TDS packets, PRELOGIN, LOGIN7, SQL batches, RPCs, transaction requests and attention.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class TdsServer : IDisposable
    {
        readonly TcpListener listener;
        readonly string databaseFile;
        readonly List<TdsSession> sessions = new List<TdsSession>();
        readonly Thread acceptThread;
        volatile bool stopped;

        public int Port { get; }

        TdsServer(string databaseFile, TcpListener listener)
        {
            this.databaseFile = databaseFile;
            this.listener = listener;
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "TdsServer accept" };
        }

        /// <summary>Listens on 127.0.0.1:port (0 = a free port); the SQLite database file is created if missing.</summary>
        public static TdsServer Start(string databaseFile, int port)
        {
            string file = Path.GetFullPath(databaseFile);
            using (var db = OpenDatabase(file))
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "CREATE TABLE IF NOT EXISTS " + SqlRunner.ProcedureTable +
                                  " (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT NOT NULL, body TEXT NOT NULL)";
                cmd.ExecuteNonQuery();
            }
            // Only the loopback address is bound, so only clients on the same machine can connect.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var server = new TdsServer(file, listener);
            server.acceptThread.Start();
            return server;
        }

        internal static SqliteConnection OpenDatabase(string file)
        {
            // Mono.Data.Sqlite sets the journal mode on every Open (Delete unless told): WAL keeps concurrent connections working.
            var db = new SqliteConnection("Data Source=" + file + ";Version=3;Journal Mode=WAL;");
            db.Open();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "PRAGMA busy_timeout = 10000;";
                cmd.ExecuteNonQuery();
            }
            return db;
        }

        void AcceptLoop()
        {
            while (!stopped)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { if (stopped) return; Thread.Sleep(50); continue; }
                var session = new TdsSession(client, databaseFile, s => { lock (sessions) sessions.Remove(s); });
                lock (sessions)
                {
                    if (stopped) { client.Close(); return; }
                    sessions.Add(session);
                }
                session.Start();
            }
        }

        /// <summary>Stops listening and closes every client connection and its SQLite connection.</summary>
        public void Dispose()
        {
            if (stopped) return;
            stopped = true;
            listener.Stop();
            List<TdsSession> all;
            lock (sessions) all = sessions.ToList();
            foreach (var s in all) s.Close();
            foreach (var s in all) s.Join(5000);
            acceptThread.Join(2000);
        }
    }

    internal sealed class TdsSession
    {
        const byte Batch = 0x01, Rpc = 0x03, Attention = 0x06, Login7 = 0x10, TransactionManager = 0x0E, PreLogin = 0x12, Reply = 0x04;

        readonly TcpClient client;
        readonly Stream stream;
        readonly string databaseFile;
        readonly Action<TdsSession> onEnd;
        readonly TokenWriter w = new TokenWriter();
        Thread thread;
        SqliteConnection db;
        SqlRunner runner;
        int packetSize = 4096;
        byte packetId;
        long transactionCount;
        byte[] transaction = new byte[0];

        public TdsSession(TcpClient client, string databaseFile, Action<TdsSession> onEnd)
        {
            this.client = client;
            stream = client.GetStream();
            this.databaseFile = databaseFile;
            this.onEnd = onEnd;
        }

        public void Start()
        {
            thread = new Thread(Run) { IsBackground = true, Name = "TdsSession" };
            thread.Start();
        }

        public void Close() { try { client.Close(); } catch (Exception) { } }

        public void Join(int milliseconds) => thread?.Join(milliseconds);

        void Run()
        {
            try
            {
                db = TdsServer.OpenDatabase(databaseFile);
                runner = new SqlRunner(db, w);
                while (true)
                {
                    var message = ReadMessage(out byte type);
                    if (message == null) break;
                    Send(Reply, Handle(type, message));
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("SQL Server stand-in: session ended: " + e); }
            finally
            {
                Close();
                db?.Dispose();
                onEnd(this);
            }
        }

        byte[] Handle(byte type, byte[] message)
        {
            switch (type)
            {
                case PreLogin: return PreLoginResponse();
                case Login7: return LoginResponse(message);
                case Attention:
                    w.Reset();
                    // Attention is acknowledged at once with a DONE carrying the attention bit,
                    // and nothing is cancelled, whereas SQL Server stops the batch that is
                    // running.
                    w.Done(TokenWriter.DONE, TokenWriter.DoneAttn, 0, 0);
                    return w.Finish();
            }
            try
            {
                var r = new TdsReader(message);
                r.SkipAllHeaders();
                if (type == Batch) runner.RunText(r.Unicode((r.Length - r.Pos) / 2), null, false);
                else if (type == Rpc) RunRpc(r);
                else if (type == TransactionManager) RunTransactionRequest(r);
                else throw new StandInException(50000, "TDS packet type 0x" + type.ToString("X2") + " is not supported by the SQL Server stand-in.");
            }
            catch (Exception e)
            {
                w.Error(e is StandInException se ? se.Number : 50000, e.Message);
                w.Done(type == Rpc ? TokenWriter.DONEPROC : TokenWriter.DONE, TokenWriter.DoneError, 0, 0);
            }
            return w.Finish();
        }

        static byte[] PreLoginResponse()
        {
            // VERSION 10.50.1600, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT = 0, THREADID (empty), MARS = off
            var options = new[]
            {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }),
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),
                new KeyValuePair<byte, byte[]>(3, new byte[0]),
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }),
            };
            var ms = new MemoryStream();
            int offset = options.Length * 5 + 1;
            foreach (var o in options)
            {
                ms.WriteByte(o.Key);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(o.Value.Length >> 8)); ms.WriteByte((byte)o.Value.Length);
                offset += o.Value.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in options) ms.Write(o.Value, 0, o.Value.Length);
            return ms.ToArray();
        }

        byte[] LoginResponse(byte[] login)
        {
            // The login name and password in LOGIN7 are never read, so any login succeeds, whereas
            // SQL Server checks the credentials and answers a failed login with an error.
            int ib = BitConverter.ToUInt16(login, 68), cch = BitConverter.ToUInt16(login, 70);
            string database = cch > 0 ? System.Text.Encoding.Unicode.GetString(login, ib, cch * 2) : "master";
            int size = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(login, 8)));
            packetSize = size; // the client's requested packet size, announced below
            w.Reset();
            // The database named in the login is only echoed back in the ENVCHANGE, and every
            // session opens the same SQLite file, whereas SQL Server switches to that database or
            // refuses the login when it does not exist.
            w.EnvChange(1, database, "master");
            w.EnvChange(7, TokenWriter.Collation, new byte[0]);
            w.LoginAck();
            w.EnvChange(4, size.ToString(CultureInfo.InvariantCulture), "4096");
            w.Done(TokenWriter.DONE, 0, 0, 0);
            return w.Finish();
        }

        /// <summary>RPC requests (MS-TDS 2.2.6.6): sp_executesql by name or ProcID 10, or a procedure kept by CREATE PROCEDURE.</summary>
        void RunRpc(TdsReader r)
        {
            while (!r.AtEnd)
            {
                int nameLength = r.UInt16(), procId = 0;
                string name = null;
                if (nameLength == 0xFFFF) procId = r.UInt16(); else name = r.Unicode(nameLength);
                r.UInt16(); // option flags
                var parameters = new List<KeyValuePair<string, object>>();
                while (!r.AtEnd && r.Peek() != 0x80 && r.Peek() != 0xFF && r.Peek() != 0xFE)
                {
                    string parameterName = r.BVarChar();
                    r.Byte(); // status flags
                    parameters.Add(new KeyValuePair<string, object>(parameterName, r.ParamValue()));
                }
                if (!r.AtEnd) r.Byte(); // batch separator before the next RPC

                if (procId == 10 || (name != null && TSqlTranslator.NormalizeName(name).Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
                {
                    if (parameters.Count == 0) throw new StandInException(50000, "sp_executesql without a statement.");
                    var values = SqlRunner.NewParameters();
                    // The values are bound by name only and never checked against the declaration
                    // string in the second parameter, whereas SQL Server rejects a parameter that
                    // the declaration does not list.
                    foreach (var p in parameters.Skip(2)) values[p.Key] = p.Value;
                    runner.RunText(Convert.ToString(parameters[0].Value), values, true);
                    w.ReturnStatus(0);
                    w.Done(TokenWriter.DONEPROC, TokenWriter.DoneMore, 0, 0);
                }
                else if (name != null)
                {
                    var named = SqlRunner.NewParameters();
                    var positional = new List<object>();
                    foreach (var p in parameters)
                        if (string.IsNullOrEmpty(p.Key)) positional.Add(p.Value); else named[p.Key] = p.Value;
                    runner.RunProcedure(name, named, positional);
                }
                else throw new StandInException(50000, "RPC procedure id " + procId + " is not supported by the SQL Server stand-in.");
            }
        }

        /// <summary>Transaction manager requests (MS-TDS 2.2.6.9): begin 5, commit 7, rollback 8.</summary>
        void RunTransactionRequest(TdsReader r)
        {
            int request = r.UInt16();
            // Only begin, commit and rollback are handled here; other requests such as a save
            // point or promote get an error, though SQL Server supports them.
            if (request == 5) { Begin(); }
            else if (request == 7 || request == 8)
            {
                r.BVarChar(); // transaction name
                byte flags = r.Byte();
                if (request == 7) runner.Execute("COMMIT");
                else try { runner.Execute("ROLLBACK"); } catch (SqliteException) { } // nothing to roll back
                w.InTransaction = false;
                w.EnvChange((byte)(request == 7 ? 9 : 10), new byte[0], transaction);
                transaction = new byte[0];
                if ((flags & 1) != 0) Begin();
            }
            else throw new StandInException(50000, "Transaction request " + request + " is not supported by the SQL Server stand-in.");
            w.Done(TokenWriter.DONE, 0, 0, 0);
        }

        void Begin()
        {
            runner.Execute("BEGIN");
            transaction = BitConverter.GetBytes(++transactionCount);
            w.InTransaction = true;
            w.EnvChange(8, transaction, new byte[0]);
        }

        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var ms = new MemoryStream();
            while (true)
            {
                var header = ReadExact(8);
                if (header == null) return null;
                type = header[0];
                var body = ReadExact(((header[2] << 8) | header[3]) - 8);
                if (body == null) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return ms.ToArray(); // end of message
            }
        }

        byte[] ReadExact(int n)
        {
            var buffer = new byte[Math.Max(0, n)];
            for (int read = 0; read < n;)
            {
                int got = stream.Read(buffer, read, n - read);
                if (got <= 0) return null;
                read += got;
            }
            return buffer;
        }

        void Send(byte type, byte[] data)
        {
            int max = packetSize - 8, offset = 0;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                bool last = offset + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Every packet of every session carries the same SPID 51, whereas SQL Server gives
                // each session its own.
                packet[5] = 51; // SPID
                packet[6] = ++packetId;
                Array.Copy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
        }
    }
}
