// Part of the SQL Server stand-in used by the tests and the example: it replaces an outside
// SQL Server and is not project code. This file turns the few T-SQL forms that the library and
// LINQ to SQL send into SQLite SQL; everything else is handed to SQLite unchanged.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    internal enum TokKind { Space, Word, Ident, Str, Num, Sym }

    internal sealed class Tok
    {
        public readonly TokKind Kind;
        public readonly string Text;
        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) => Kind == TokKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsSym(char c) => Kind == TokKind.Sym && Text[0] == c;
        public bool IsParam => Kind == TokKind.Word && Text.StartsWith("@") && !Text.StartsWith("@@");
        /// <summary>The identifier without [ ] or " " around it.</summary>
        public string Name => Kind == TokKind.Ident ? Text.Substring(1, Text.Length - 2) : Text;
        public override string ToString() => Text;
    }

    internal sealed class TableInfo
    {
        public List<string> Columns = new List<string>();
        public string Identity;
    }

    internal static class TSqlTranslator
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// Slashed dates are read only month first, whatever the session settings, unlike SQL
        /// Server, where SET DATEFORMAT and the language decide the order; the runner ignores SET
        /// in any case.
        /// </summary>
        static readonly string[] DateFormats =
        {
            "yyyy-M-d", "yyyy-M-d H:mm", "yyyy-M-d H:mm:ss", "yyyy-M-d H:mm:ss.FFFFFFF",
            "yyyy-M-dTH:mm:ss", "yyyy-M-dTH:mm:ss.FFFFFFF",
            "yyyy/M/d", "yyyy/M/d H:mm", "yyyy/M/d H:mm:ss", "yyyy/M/d H:mm:ss.FFFFFFF",
            "M/d/yyyy", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm:ss.FFFFFFF",
            "M/d/yyyy h:mm tt", "M/d/yyyy h:mm:ss tt",
        };

        public static bool TryParseDate(string s, out DateTime d) =>
            DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);

        public static string FormatDate(DateTime d) => d.ToString(DateFormat, CultureInfo.InvariantCulture);

        /// <summary>Splits a script at lines that hold only GO.</summary>
        public static List<string> SplitGo(string sql)
        {
            var batches = new List<string>();
            var sb = new StringBuilder();
            foreach (var line in sql.Split('\n'))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { batches.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(line).Append('\n');
            }
            batches.Add(sb.ToString());
            return batches;
        }

        public static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                TokKind kind;
                if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; kind = TokKind.Space; }
                else if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; kind = TokKind.Space; }
                else if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? s.Length : e + 2; kind = TokKind.Space; }
                else if (c == '\'') { i = SkipQuoted(s, i, '\''); kind = TokKind.Str; }
                else if ((c == 'N' || c == 'n') && At(s, i + 1) == '\'') { i = SkipQuoted(s, i + 1, '\''); kind = TokKind.Str; }
                else if (c == '[') { i = SkipQuoted(s, i, ']'); kind = TokKind.Ident; }
                else if (c == '"') { i = SkipQuoted(s, i, '"'); kind = TokKind.Ident; }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || "_@#$".IndexOf(s[i]) >= 0)) i++;
                    kind = TokKind.Word;
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                    kind = TokKind.Num;
                }
                else { i++; kind = TokKind.Sym; }
                list.Add(new Tok(kind, s.Substring(start, i - start)));
            }
            return list;
        }

        static char At(string s, int i) => i < s.Length ? s[i] : '\0';

        static int SkipQuoted(string s, int i, char close)
        {
            for (i++; i < s.Length; i++)
            {
                if (s[i] != close) continue;
                if (At(s, i + 1) == close) { i++; continue; }
                return i + 1;
            }
            return s.Length;
        }

        public static string StringValue(Tok t)
        {
            string s = t.Text.StartsWith("'") ? t.Text : t.Text.Substring(1);
            return s.Length < 2 ? "" : s.Substring(1, s.Length - 2).Replace("''", "'");
        }

        public static string Join(IEnumerable<Tok> toks) => string.Concat(toks.Select(t => t.Text));

        /// <summary>Index of the first non-space token at or after i, or toks.Count.</summary>
        public static int NextSig(List<Tok> toks, int i)
        {
            while (i < toks.Count && toks[i].Kind == TokKind.Space) i++;
            return i;
        }

        static Tok SigAt(List<Tok> toks, int i) { i = NextSig(toks, i); return i < toks.Count ? toks[i] : null; }

        public static string FirstWord(List<Tok> st)
        {
            var t = SigAt(st, 0);
            return t != null && t.Kind == TokKind.Word ? t.Text.ToUpperInvariant() : "";
        }

        public static bool IsCreateProcedure(List<Tok> toks, int i)
        {
            i = NextSig(toks, i);
            if (i >= toks.Count || !toks[i].Is("CREATE")) return false;
            var next = SigAt(toks, i + 1);
            return next != null && (next.Is("PROCEDURE") || next.Is("PROC"));
        }

        /// <summary>Index of the ')' matching the '(' at open, or toks.Count.</summary>
        static int MatchParen(List<Tok> toks, int open)
        {
            int depth = 0;
            for (int i = open; i < toks.Count; i++)
            {
                if (toks[i].IsSym('(')) depth++;
                else if (toks[i].IsSym(')') && --depth == 0) return i;
            }
            return toks.Count;
        }

        /// <summary>Splits the tokens [from, to) at commas outside parentheses.</summary>
        static List<List<Tok>> SplitCommas(List<Tok> toks, int from, int to)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                var t = toks[i];
                if (t.IsSym('(')) depth++;
                else if (t.IsSym(')')) depth--;
                if (depth == 0 && t.IsSym(',')) parts.Add(new List<Tok>());
                else parts[parts.Count - 1].Add(t);
            }
            return parts;
        }

        /// <summary>
        /// Splits a batch into statements: at ';' outside parentheses, and where a SELECT follows the
        /// closing parenthesis of an INSERT's VALUES list. CREATE PROCEDURE takes the rest of the batch.
        /// </summary>
        public static List<List<Tok>> SplitStatements(List<Tok> toks)
        {
            var result = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            bool insert = false, values = false;
            Tok last = null;
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (depth == 0 && t.IsSym(';')) { Flush(); continue; }
                if (depth == 0 && insert && values && t.Is("SELECT") && last != null && last.IsSym(')')) Flush();
                if (last == null && t.Kind != TokKind.Space)
                {
                    if (IsCreateProcedure(toks, i)) { cur.AddRange(toks.Skip(i)); break; }
                    insert = t.Is("INSERT");
                    values = false;
                }
                if (t.IsSym('(')) depth++;
                else if (t.IsSym(')') && depth > 0) depth--;
                if (depth == 0 && insert && t.Is("VALUES")) values = true;
                cur.Add(t);
                if (t.Kind != TokKind.Space) last = t;
            }
            Flush();
            return result;

            void Flush()
            {
                if (cur.Any(x => x.Kind != TokKind.Space)) result.Add(cur);
                cur = new List<Tok>();
                depth = 0;
                last = null;
                insert = values = false;
            }
        }

        /// <summary>Rewrites one statement for SQLite. schema looks up a table's columns (for INSERT without a column list).</summary>
        public static string Translate(List<Tok> statement, Func<string, TableInfo> schema)
        {
            var t = new List<Tok>(statement);
            for (int i = 0; i < t.Count; i++)
            {
                var tok = t[i];
                if ((tok.Kind == TokKind.Word || tok.Kind == TokKind.Ident) && tok.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase)
                    && i + 1 < t.Count && t[i + 1].IsSym('.'))
                {
                    t.RemoveRange(i, 2);
                    i--;
                }
                else if (tok.Is("ISNULL") && IsCall(t, i)) t[i] = new Tok(TokKind.Word, "IFNULL");
                else if (tok.Is("@@IDENTITY")) t[i] = new Tok(TokKind.Word, "last_insert_rowid()");
                else if (tok.Is("SCOPE_IDENTITY") && IsCall(t, i)) ReplaceCall(t, i, new Tok(TokKind.Word, "last_insert_rowid()"));
                else if (tok.Is("GETDATE") && IsCall(t, i)) ReplaceCall(t, i, new Tok(TokKind.Str, "'" + FormatDate(DateTime.Now) + "'"));
                else if (tok.Kind == TokKind.Str && TryParseDate(StringValue(tok), out var d)) t[i] = new Tok(TokKind.Str, "'" + FormatDate(d) + "'");
                else if (tok.Is("CONVERT") && IsCall(t, i)) RewriteConvert(t, i);
            }
            for (int i = 0; i < t.Count; i++)
                if (t[i].Is("SELECT")) RewriteTop(t, i);
            string first = FirstWord(t);
            if (first == "CREATE" && SigAt(t, NextSig(t, 0) + 1)?.Is("TABLE") == true) RewriteIdentityColumn(t);
            if (first == "INSERT" && schema != null) AddInsertColumns(t, schema);
            return Join(t);
        }

        static bool IsCall(List<Tok> t, int i) => SigAt(t, i + 1)?.IsSym('(') == true;

        static void ReplaceCall(List<Tok> t, int i, Tok replacement)
        {
            int close = MatchParen(t, NextSig(t, i + 1));
            t.RemoveRange(i, Math.Min(close, t.Count - 1) - i + 1);
            t.Insert(i, replacement);
        }

        /// <summary>CONVERT(type, x [, style]) → CAST(x AS type); date and guid types become TEXT so that SQLite keeps the text.</summary>
        static void RewriteConvert(List<Tok> t, int i)
        {
            int open = NextSig(t, i + 1), close = MatchParen(t, open);
            var args = SplitCommas(t, open + 1, close);
            // The optional style argument is dropped, so CONVERT cannot choose a date or number
            // format as it does in SQL Server.
            if (args.Count < 2 || close >= t.Count) return;
            string type = Join(args[0]).Trim();
            int paren = type.IndexOf('(');
            if (paren >= 0) type = type.Substring(0, paren).Trim();
            string lower = type.Trim('[', ']').ToLowerInvariant();
            if (lower.Contains("date") || lower.Contains("time") || lower == "uniqueidentifier") type = "TEXT";
            var repl = new List<Tok> { new Tok(TokKind.Word, "CAST"), new Tok(TokKind.Sym, "(") };
            repl.AddRange(args[1]);
            repl.Add(new Tok(TokKind.Space, " "));
            repl.Add(new Tok(TokKind.Word, "AS"));
            repl.Add(new Tok(TokKind.Space, " "));
            repl.Add(new Tok(TokKind.Word, type));
            repl.Add(new Tok(TokKind.Sym, ")"));
            t.RemoveRange(i, close - i + 1);
            t.InsertRange(i, repl);
        }

        /// <summary>SELECT [DISTINCT] TOP n / TOP (n) ... → SELECT [DISTINCT] ... LIMIT n at the end of that SELECT.</summary>
        static void RewriteTop(List<Tok> t, int select)
        {
            int i = NextSig(t, select + 1);
            if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i = NextSig(t, i + 1);
            if (i >= t.Count || !t[i].Is("TOP")) return;
            int n = NextSig(t, i + 1), nEnd;
            if (n >= t.Count) return;
            string count;
            if (t[n].IsSym('(')) { nEnd = MatchParen(t, n); count = Join(t.GetRange(n + 1, nEnd - n - 1)).Trim(); }
            else { nEnd = n; count = t[n].Text; }
            t.RemoveRange(i, nEnd - i + 1);
            int depth = 0, end = t.Count, lastSig = select;
            for (int k = select; k < t.Count; k++)
            {
                if (t[k].IsSym('(')) depth++;
                else if (t[k].IsSym(')') && --depth < 0) { end = k; break; }
                if (t[k].Kind != TokKind.Space) lastSig = k;
            }
            t.Insert(Math.Min(lastSig + 1, end), new Tok(TokKind.Word, " LIMIT " + count));
        }

        /// <summary>CREATE TABLE: a column with IDENTITY becomes "name INTEGER PRIMARY KEY AUTOINCREMENT".</summary>
        static void RewriteIdentityColumn(List<Tok> t)
        {
            int open = -1;
            for (int i = 0; i < t.Count && open < 0; i++) if (t[i].IsSym('(')) open = i;
            if (open < 0) return;
            int close = MatchParen(t, open);
            var columns = SplitCommas(t, open + 1, close);
            int idx = columns.FindIndex(c => c.Any(x => x.Is("IDENTITY")));
            if (idx < 0) return;
            var name = columns[idx].First(x => x.Kind != TokKind.Space);
            // The IDENTITY seed and increment, the declared type and any other constraints on that
            // column are dropped, so numbering follows SQLite's AUTOINCREMENT rather than a given
            // seed.
            columns[idx] = Lex(" " + name.Text + " INTEGER PRIMARY KEY AUTOINCREMENT");
            var body = new List<Tok>();
            for (int c = 0; c < columns.Count; c++)
            {
                if (c > 0) body.Add(new Tok(TokKind.Sym, ","));
                body.AddRange(columns[c]);
            }
            t.RemoveRange(open + 1, close - open - 1);
            t.InsertRange(open + 1, body);
        }

        /// <summary>INSERT [INTO] T VALUES (...) with one value fewer than T has columns: name the non-identity columns.</summary>
        static void AddInsertColumns(List<Tok> t, Func<string, TableInfo> schema)
        {
            int i = NextSig(t, NextSig(t, 0) + 1);
            if (i < t.Count && t[i].Is("INTO")) i = NextSig(t, i + 1);
            if (i >= t.Count || (t[i].Kind != TokKind.Word && t[i].Kind != TokKind.Ident)) return;
            int tableAt = i;
            int v = NextSig(t, i + 1);
            if (v >= t.Count || !t[v].Is("VALUES")) return;
            int open = NextSig(t, v + 1);
            if (open >= t.Count || !t[open].IsSym('(')) return;
            int count = SplitCommas(t, open + 1, MatchParen(t, open)).Count;
            var info = schema(t[tableAt].Name);
            // SQL Server leaves out the identity column on any INSERT without a column list; here
            // the list is added only for a table with exactly one primary key column, of type
            // INTEGER, and exactly one value fewer than its columns.
            if (info == null || info.Identity == null || count != info.Columns.Count - 1) return;
            var cols = info.Columns.Where(c => !c.Equals(info.Identity, StringComparison.OrdinalIgnoreCase)).Select(c => "[" + c + "]");
            t.Insert(tableAt + 1, new Tok(TokKind.Word, " (" + string.Join(", ", cols) + ")"));
        }

        /// <summary>CREATE PROC[EDURE] name @a type, @b type [= default] ... AS body.</summary>
        public static void ParseCreateProcedure(List<Tok> st, out string name, out List<string> parameters, out string body)
        {
            int i = NextSig(st, NextSig(st, 0) + 1); // at PROC / PROCEDURE
            int n = NextSig(st, i + 1);
            int nameEnd = n;
            while (nameEnd + 2 < st.Count && st[nameEnd + 1].IsSym('.')) nameEnd += 2;
            if (n >= st.Count) throw new InvalidOperationException("CREATE PROCEDURE without a name.");
            name = NormalizeName(Join(st.GetRange(n, nameEnd - n + 1)));
            int k = nameEnd + 1, depth = 0;
            for (; k < st.Count; k++)
            {
                if (st[k].IsSym('(')) depth++;
                else if (st[k].IsSym(')')) depth--;
                else if (depth == 0 && st[k].Is("AS")) break;
            }
            if (k >= st.Count) throw new InvalidOperationException("CREATE PROCEDURE " + name + ": AS not found.");
            parameters = new List<string>();
            var header = st.GetRange(nameEnd + 1, k - nameEnd - 1).Where(x => x.Kind != TokKind.Space).ToList();
            if (header.Count > 1 && header[0].IsSym('(') && header[header.Count - 1].IsSym(')')) header = header.GetRange(1, header.Count - 2);
            foreach (var part in SplitCommas(header, 0, header.Count))
                if (part.Count > 0 && part[0].IsParam) parameters.Add(part[0].Text);
            var rest = st.Skip(k + 1).ToList();
            int b = NextSig(rest, 0), e = rest.Count - 1;
            while (e >= 0 && rest[e].Kind == TokKind.Space) e--;
            if (b < rest.Count && rest[b].Is("BEGIN") && e > b && rest[e].Is("END")
                && !(SigAt(rest, b + 1)?.Is("TRAN") == true || SigAt(rest, b + 1)?.Is("TRANSACTION") == true))
                rest = rest.GetRange(b + 1, e - b - 1);
            body = Join(rest).Trim();
        }

        /// <summary>EXEC[UTE] name @p = value, ... or EXEC name value, ...: name, and per argument its name (or null) and value tokens.</summary>
        public static void ParseExec(List<Tok> st, out string name, out List<KeyValuePair<string, List<Tok>>> args)
        {
            int n = NextSig(st, NextSig(st, 0) + 1);
            if (n + 1 < st.Count && st[n].IsParam && SigAt(st, n + 1)?.IsSym('=') == true) n = NextSig(st, NextSig(st, n + 1) + 1); // EXEC @ret = name
            int nameEnd = n;
            while (nameEnd + 2 < st.Count && st[nameEnd + 1].IsSym('.')) nameEnd += 2;
            if (n >= st.Count) throw new InvalidOperationException("EXEC without a procedure name.");
            name = NormalizeName(Join(st.GetRange(n, nameEnd - n + 1)));
            args = new List<KeyValuePair<string, List<Tok>>>();
            foreach (var part in SplitCommas(st, nameEnd + 1, st.Count))
            {
                var sig = part.Where(x => x.Kind != TokKind.Space).ToList();
                if (sig.Count == 0) continue;
                int end = part.LastIndexOf(sig[sig.Count - 1]);
                // OUTPUT is dropped and the argument passed as an input only; SQL Server would
                // send the parameter's final value back, which this never does.
                if (sig[sig.Count - 1].Is("OUTPUT") || sig[sig.Count - 1].Is("OUT")) end = part.LastIndexOf(sig[sig.Count - 2]);
                if (sig.Count >= 3 && sig[0].IsParam && sig[1].IsSym('='))
                {
                    int eq = part.IndexOf(sig[1]);
                    args.Add(new KeyValuePair<string, List<Tok>>(sig[0].Text, part.GetRange(eq + 1, end - eq)));
                }
                else
                    args.Add(new KeyValuePair<string, List<Tok>>(null, part.GetRange(0, end + 1)));
            }
        }

        /// <summary>[dbo].[Name], dbo.Name, [Name] → Name.</summary>
        public static string NormalizeName(string name)
        {
            var parts = name.Split('.');
            // Schema and database parts are dropped, so dbo.P and another schema's P name the same
            // procedure, unlike SQL Server.
            return parts[parts.Length - 1].Trim().Trim('[', ']', '"');
        }
    }
}
