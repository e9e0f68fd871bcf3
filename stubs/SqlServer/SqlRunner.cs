// Part of the SQL Server stand-in used by the tests and the example: it replaces an outside
// SQL Server and is not project code. This file runs statements on one client's SQLite
// connection and writes their results as TDS tokens; stored procedures live in __procedures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class SqlRunner
    {
        public const string ProcedureTable = "__procedures";
        readonly SqliteConnection db;
        readonly TokenWriter w;

        public SqlRunner(SqliteConnection db, TokenWriter writer) { this.db = db; w = writer; }

        public static Dictionary<string, object> NewParameters() => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Runs a SQL batch (GO lines split it further); inProc: DONEINPROC tokens instead of DONE.</summary>
        public void RunText(string sql, Dictionary<string, object> parameters, bool inProc)
        {
            foreach (var batch in TSqlTranslator.SplitGo(sql))
                foreach (var statement in TSqlTranslator.SplitStatements(TSqlTranslator.Lex(batch)))
                    RunStatement(statement, parameters, inProc);
        }

        void RunStatement(List<Tok> st, Dictionary<string, object> parameters, bool inProc)
        {
            byte done = inProc ? TokenWriter.DONEINPROC : TokenWriter.DONE;
            string first = TSqlTranslator.FirstWord(st);
            if (first == "SET") { w.Done(done, TokenWriter.DoneMore, 0, 0); return; } // session options: accepted and ignored
            if (first == "EXEC" || first == "EXECUTE") { RunExec(st, parameters); return; }
            if (TSqlTranslator.IsCreateProcedure(st, 0))
            {
                TSqlTranslator.ParseCreateProcedure(st, out var name, out var procParams, out var body);
                Execute("INSERT OR REPLACE INTO " + ProcedureTable + " (name, params, body) VALUES (@n, @p, @b)",
                    new Dictionary<string, object> { { "@n", name }, { "@p", string.Join(",", procParams) }, { "@b", body } });
                w.Done(done, TokenWriter.DoneMore, 0, 0);
                return;
            }
            string sql = TSqlTranslator.Translate(st, LookupTable);
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = sql;
                Bind(cmd, st, parameters);
                using (var r = cmd.ExecuteReader())
                {
                    if (r.FieldCount > 0)
                    {
                        int rows = w.ResultSet(r);
                        w.Done(done, TokenWriter.DoneMore | TokenWriter.DoneCount, TokenWriter.CmdSelect, rows);
                        return;
                    }
                    ushort cur = first == "INSERT" ? TokenWriter.CmdInsert : first == "UPDATE" ? TokenWriter.CmdUpdate
                               : first == "DELETE" ? TokenWriter.CmdDelete : (ushort)0;
                    if (cur == 0) w.Done(done, TokenWriter.DoneMore, 0, 0);
                    else w.Done(done, TokenWriter.DoneMore | TokenWriter.DoneCount, cur, Math.Max(0, r.RecordsAffected));
                }
            }
        }

        /// <summary>EXEC name @p = value, ...: each value is evaluated by SQLite (SELECT value) with the outer parameters.</summary>
        void RunExec(List<Tok> st, Dictionary<string, object> outer)
        {
            TSqlTranslator.ParseExec(st, out var name, out var args);
            var named = NewParameters();
            var positional = new List<object>();
            foreach (var a in args)
            {
                object value;
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = "SELECT " + TSqlTranslator.Translate(a.Value, null);
                    Bind(cmd, a.Value, outer);
                    value = cmd.ExecuteScalar();
                }
                if (a.Key != null) named[a.Key] = value; else positional.Add(value);
            }
            RunProcedure(name, named, positional);
        }

        /// <summary>Runs a stored procedure kept by CREATE PROCEDURE: DONEINPROC per statement, RETURNSTATUS 0, DONEPROC.</summary>
        public void RunProcedure(string name, Dictionary<string, object> named, List<object> positional)
        {
            string paramList = null, body = null;
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT params, body FROM " + ProcedureTable + " WHERE name = @n";
                cmd.Parameters.Add(new SqliteParameter("@n", TSqlTranslator.NormalizeName(name)));
                using (var r = cmd.ExecuteReader())
                    if (r.Read()) { paramList = r.GetString(0); body = r.GetString(1); }
            }
            if (body == null) throw new StandInException(2812, "Could not find stored procedure '" + name + "'.");
            var p = NewParameters();
            var names = paramList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < names.Length; i++)
                p[names[i]] = named.TryGetValue(names[i], out var v) ? v : i < positional.Count ? positional[i] : null;
            RunText(body, p, true);
            // The return status is always 0 here, whereas SQL Server sends the value given by the
            // procedure's RETURN statement.
            w.ReturnStatus(0);
            w.Done(TokenWriter.DONEPROC, TokenWriter.DoneMore, 0, 0);
        }

        public void Execute(string sql, Dictionary<string, object> parameters = null)
        {
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = sql;
                if (parameters != null)
                    foreach (var p in parameters) cmd.Parameters.Add(new SqliteParameter(p.Key, ToSqlite(p.Value)));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Binds every @name that the statement uses, matching T-SQL's case-insensitive names.</summary>
        static void Bind(SqliteCommand cmd, List<Tok> st, Dictionary<string, object> parameters)
        {
            foreach (var name in st.Where(t => t.IsParam).Select(t => t.Text).Distinct())
            {
                // Every @name must come from the passed parameters, so a variable made by DECLARE
                // inside the batch fails with error 137 here, while SQL Server accepts it.
                if (parameters == null || !parameters.TryGetValue(name, out var value))
                    throw new StandInException(137, "Must declare the scalar variable \"" + name + "\".");
                cmd.Parameters.Add(new SqliteParameter(name, ToSqlite(value)));
            }
        }

        /// <summary>.NET parameter value → SQLite value; dates as sortable text.</summary>
        static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return v;
                case DateTime d: return TSqlTranslator.FormatDate(d);
                case bool b: return b ? 1L : 0L;
                // Decimals become doubles, so values with more than about 15 significant digits
                // lose precision, unlike SQL Server's exact decimal type.
                case decimal m: return (double)m;
                case float f: return (double)f;
                case Guid g: return g.ToString();
                case byte _: case short _: case int _: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                default: return v;
            }
        }

        /// <summary>Columns of a table and its identity column (the INTEGER PRIMARY KEY column).</summary>
        TableInfo LookupTable(string table)
        {
            var info = new TableInfo();
            var keys = new List<string>();
            string integerKey = null;
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "PRAGMA table_info(\"" + table.Replace("\"", "\"\"") + "\")";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string col = Convert.ToString(r["name"]);
                        info.Columns.Add(col);
                        if (Convert.ToInt64(r["pk"]) > 0)
                        {
                            keys.Add(col);
                            if (string.Equals(Convert.ToString(r["type"]), "INTEGER", StringComparison.OrdinalIgnoreCase)) integerKey = col;
                        }
                    }
            }
            if (info.Columns.Count == 0) return null;
            if (keys.Count == 1) info.Identity = integerKey;
            return info;
        }
    }

    /// <summary>An error with a SQL Server error number, sent back as an ERROR token.</summary>
    internal sealed class StandInException : Exception
    {
        public readonly int Number;
        public StandInException(int number, string message) : base(message) { Number = number; }
    }
}
