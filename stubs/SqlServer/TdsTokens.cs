// Part of the SQL Server stand-in used by the tests and the example: it replaces an outside
// SQL Server and is not project code. This file reads and writes TDS 7.4 data: the response
// tokens (MS-TDS 2.2.7) and the typed RPC parameter values (MS-TDS 2.2.5, 2.2.6.6).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal enum ColType { Unknown, TinyInt, SmallInt, Int, BigInt, Bit, Decimal, Real, Float, DateTime, Guid, NVarChar, VarBinary }

    internal sealed class Column
    {
        public string Name;
        public ColType Type;
        public byte Precision = 18, Scale;

        /// <summary>The TDS type for a SQLite declared column type such as "int", "decimal(18,2)", "varchar(50)"; Unknown when none.</summary>
        public static Column FromDeclared(string name, string declared)
        {
            var c = new Column { Name = name ?? "" };
            string d = (declared ?? "").Trim().ToLowerInvariant(), baseName = d;
            string[] args = new string[0];
            int p = d.IndexOf('(');
            if (p >= 0) { baseName = d.Substring(0, p).Trim(); args = d.Substring(p + 1).TrimEnd(')', ' ').Split(','); }
            switch (baseName)
            {
                case "int": case "integer": c.Type = ColType.Int; break;
                case "bigint": c.Type = ColType.BigInt; break;
                case "smallint": c.Type = ColType.SmallInt; break;
                case "tinyint": c.Type = ColType.TinyInt; break;
                case "bit": case "bool": case "boolean": c.Type = ColType.Bit; break;
                case "float": case "double": c.Type = ColType.Float; break;
                case "real": c.Type = ColType.Real; break;
                // Date, smalldatetime and datetime2 columns all go out as datetime, and char and
                // text columns go out as nvarchar(max), whereas SQL Server reports each column's
                // own type and length.
                case "datetime": case "date": case "smalldatetime": case "datetime2": c.Type = ColType.DateTime; break;
                case "uniqueidentifier": c.Type = ColType.Guid; break;
                case "varbinary": case "binary": case "image": case "blob": c.Type = ColType.VarBinary; break;
                // Money and smallmoney columns are sent as decimal(19,4) and decimal(10,4), not as
                // the money types that SQL Server reports.
                case "money": c.SetDecimal(19, 4); break;
                case "smallmoney": c.SetDecimal(10, 4); break;
                case "decimal": case "numeric":
                    c.SetDecimal(args.Length > 0 && int.TryParse(args[0], out var prec) ? prec : 18,
                                 args.Length > 1 && int.TryParse(args[1], out var scale) ? scale : 0);
                    break;
                default:
                    if (baseName.Contains("char") || baseName.Contains("text") || baseName == "clob" || baseName == "xml" || baseName == "sysname")
                        c.Type = ColType.NVarChar;
                    break;
            }
            return c;
        }

        void SetDecimal(int precision, int scale)
        {
            Type = ColType.Decimal;
            Precision = (byte)Math.Max(1, Math.Min(38, precision));
            Scale = (byte)Math.Max(0, Math.Min(Precision, scale));
        }

        /// <summary>For a computed column (no declared type): the type that holds every value in it.</summary>
        public void InferFrom(IEnumerable<object> values)
        {
            ColType? t = null;
            foreach (var v in values)
            {
                if (v == null) continue;
                ColType k;
                if (v is long || v is int || v is short || v is byte) { long l = Convert.ToInt64(v); k = l >= int.MinValue && l <= int.MaxValue ? ColType.Int : ColType.BigInt; }
                else if (v is double || v is float || v is decimal) k = ColType.Float;
                else if (v is bool) k = ColType.Bit;
                else if (v is DateTime) k = ColType.DateTime;
                else if (v is Guid) k = ColType.Guid;
                else if (v is byte[]) k = ColType.VarBinary;
                else k = ColType.NVarChar;
                if (t == null || t == k) t = k;
                else if ((t == ColType.Int || t == ColType.BigInt) && (k == ColType.Int || k == ColType.BigInt)) t = ColType.BigInt;
                else if ((t == ColType.Int || t == ColType.BigInt || t == ColType.Float) && (k == ColType.Int || k == ColType.BigInt || k == ColType.Float)) t = ColType.Float;
                else t = ColType.NVarChar;
            }
            Type = t ?? ColType.NVarChar;
        }
    }

    /// <summary>Collects the tokens of one response in memory; TdsSession sends them as packets.</summary>
    internal sealed class TokenWriter
    {
        public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneInXact = 0x04, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        // Chinese_PRC_CI_AS: LCID 0x0804, IgnoreCase | IgnoreWidth | IgnoreKana, sort id 0 → code page 936.
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        long lastDone = -1;
        public bool InTransaction;

        public TokenWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }

        public void Reset() { ms.SetLength(0); lastDone = -1; }

        /// <summary>The tokens written so far; the last DONE loses its DONE_MORE bit (or a final DONE is added).</summary>
        public byte[] Finish()
        {
            if (lastDone < 0) Done(DONE, 0, 0, 0);
            var bytes = ms.ToArray();
            bytes[lastDone] &= unchecked((byte)~DoneMore);
            Reset();
            return bytes;
        }

        void BVarChar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        void USVarChar(string s) { s = s ?? ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            if (InTransaction) status |= DoneInXact;
            w.Write(token);
            lastDone = ms.Position;
            w.Write(status);
            w.Write(curCmd);
            w.Write(count);
        }

        public void Error(int number, string message)
        {
            var body = new TokenWriter();
            body.w.Write(number);
            body.w.Write((byte)1);  // state
            body.w.Write((byte)16); // class (severity)
            body.USVarChar(message.Length > 4000 ? message.Substring(0, 4000) : message);
            body.BVarChar("SqlServerStandIn");
            body.BVarChar("");
            body.w.Write(1);        // line number
            Token(0xAA, body.ms.ToArray());
        }

        void Token(byte token, byte[] body) { w.Write(token); w.Write((ushort)body.Length); w.Write(body); }

        public void LoginAck()
        {
            var b = new TokenWriter();
            b.w.Write((byte)1);                            // interface: T-SQL
            b.w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            b.BVarChar("Microsoft SQL Server");
            b.w.Write(new byte[] { 10, 50, 0x06, 0x40 });  // 10.50.1600 (SQL Server 2008 R2)
            Token(0xAD, b.ms.ToArray());
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var b = new TokenWriter();
            b.w.Write(type);
            b.BVarChar(newValue);
            b.BVarChar(oldValue);
            Token(0xE3, b.ms.ToArray());
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            var b = new TokenWriter();
            b.w.Write(type);
            b.w.Write((byte)newValue.Length); b.w.Write(newValue);
            b.w.Write((byte)oldValue.Length); b.w.Write(oldValue);
            Token(0xE3, b.ms.ToArray());
        }

        public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

        /// <summary>Reads every row of r and writes COLMETADATA and ROW tokens; returns the row count.</summary>
        public int ResultSet(SqliteDataReader r)
        {
            var cols = new Column[r.FieldCount];
            for (int i = 0; i < cols.Length; i++) cols[i] = Column.FromDeclared(r.GetName(i), r.GetDataTypeName(i));
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[cols.Length];
                for (int i = 0; i < cols.Length; i++)
                {
                    if (r.IsDBNull(i)) continue;
                    try { row[i] = r.GetValue(i); }
                    catch (FormatException) { row[i] = r.GetString(i); } // e.g. a datetime column holding text Mono.Data.Sqlite cannot parse
                    catch (InvalidCastException) { row[i] = r.GetString(i); }
                }
                rows.Add(row);
            }
            for (int i = 0; i < cols.Length; i++)
                if (cols[i].Type == ColType.Unknown) cols[i].InferFrom(rows.Select(row => row[i]));

            long start = ms.Position;
            try
            {
                w.Write((byte)0x81);
                w.Write((ushort)cols.Length);
                foreach (var c in cols)
                {
                    w.Write(0);               // user type
                    // Every column is flagged as nullable and updateable, whereas SQL Server
                    // reports each column's actual nullability.
                    w.Write((ushort)0x0005);  // nullable, updateable
                    TypeInfo(c);
                    BVarChar(c.Name);
                }
                foreach (var row in rows)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < cols.Length; i++) Value(cols[i], row[i]);
                }
            }
            catch (Exception) // a value that does not fit its column type: drop the half-written result, the caller sends an ERROR
            {
                ms.SetLength(start);
                throw;
            }
            return rows.Count;
        }

        void TypeInfo(Column c)
        {
            switch (c.Type)
            {
                case ColType.TinyInt: w.Write((byte)0x26); w.Write((byte)1); break;
                case ColType.SmallInt: w.Write((byte)0x26); w.Write((byte)2); break;
                case ColType.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                case ColType.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                case ColType.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case ColType.Real: w.Write((byte)0x6D); w.Write((byte)4); break;
                case ColType.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case ColType.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case ColType.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                // Decimal columns always declare the 17-byte length whatever their precision,
                // whereas SQL Server uses 5, 9, 13 or 17 bytes depending on the precision.
                case ColType.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write(c.Precision); w.Write(c.Scale); break;
                case ColType.VarBinary: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;            // varbinary(max)
                default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;       // nvarchar(max)
            }
        }

        void Value(Column c, object v)
        {
            var inv = CultureInfo.InvariantCulture;
            bool plp = c.Type == ColType.NVarChar || c.Type == ColType.VarBinary;
            if (v == null) { if (plp) w.Write(ulong.MaxValue); else w.Write((byte)0); return; }
            switch (c.Type)
            {
                case ColType.TinyInt: w.Write((byte)1); w.Write(Convert.ToByte(v, inv)); break;
                case ColType.SmallInt: w.Write((byte)2); w.Write(Convert.ToInt16(v, inv)); break;
                case ColType.Int: w.Write((byte)4); w.Write(Convert.ToInt32(v, inv)); break;
                case ColType.BigInt: w.Write((byte)8); w.Write(Convert.ToInt64(v, inv)); break;
                case ColType.Bit: w.Write((byte)1); w.Write((byte)(ToBool(v) ? 1 : 0)); break;
                case ColType.Real: w.Write((byte)4); w.Write(Convert.ToSingle(v, inv)); break;
                case ColType.Float: w.Write((byte)8); w.Write(Convert.ToDouble(v, inv)); break;
                case ColType.Guid: w.Write((byte)16); w.Write((v is byte[] g ? new Guid(g) : v is Guid ? (Guid)v : Guid.Parse(v.ToString())).ToByteArray()); break;
                case ColType.DateTime:
                    var d = ToDateTime(v);
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks -= 300L * 86400; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                    break;
                case ColType.Decimal:
                    decimal m = Math.Round(Convert.ToDecimal(v is string s ? (object)decimal.Parse(s, NumberStyles.Float, inv) : v, inv), c.Scale, MidpointRounding.AwayFromZero);
                    int[] bits = decimal.GetBits(decimal.Parse(Math.Abs(m).ToString("F" + c.Scale, inv).Replace(".", ""), inv));
                    w.Write((byte)17); w.Write((byte)(m < 0 ? 0 : 1));
                    w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                    break;
                case ColType.VarBinary:
                    Plp(v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv)));
                    break;
                default:
                    string text = v is DateTime dt ? TSqlTranslator.FormatDate(dt)
                        : v is byte[] bytes ? BitConverter.ToString(bytes).Replace("-", "")
                        : v is bool bo ? (bo ? "1" : "0") : Convert.ToString(v, inv);
                    Plp(Encoding.Unicode.GetBytes(text));
                    break;
            }
        }

        void Plp(byte[] data)
        {
            w.Write((ulong)data.Length);
            if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
            w.Write(0); // terminator
        }

        static bool ToBool(object v) => v is bool b ? b : v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;

        static DateTime ToDateTime(object v)
        {
            if (v is DateTime d) return d;
            if (v is string s && TSqlTranslator.TryParseDate(s, out d)) return d;
            throw new FormatException("'" + v + "' is not a date in the form " + TSqlTranslator.DateFormat + ".");
        }
    }

    /// <summary>Reads little-endian TDS values from one request message.</summary>
    internal sealed class TdsReader
    {
        readonly byte[] b;
        public int Pos;
        public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
        public int Length => b.Length;
        public bool AtEnd => Pos >= b.Length;
        public byte Peek() => b[Pos];
        public byte Byte() => b[Pos++];
        public ushort UInt16() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
        public int Int32() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
        public long Int64() { Pos += 8; return BitConverter.ToInt64(b, Pos - 8); }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
        public string BVarChar() => Unicode(Byte());

        /// <summary>Skips ALL_HEADERS (its first DWORD is its total length).</summary>
        public void SkipAllHeaders()
        {
            if (b.Length - Pos < 4) return;
            int total = BitConverter.ToInt32(b, Pos);
            if (total >= 4 && total <= b.Length - Pos) Pos += total;
        }

        /// <summary>Reads TYPE_INFO and the value of an RPC parameter (MS-TDS 2.2.6.6) as a .NET value; null for NULL.</summary>
        public object ParamValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x1F: return null;                                     // NULLTYPE
                case 0x30: return Fixed(type, 1); case 0x32: return Fixed(0x68, 1); case 0x34: return Fixed(0x26, 2);
                case 0x38: return Fixed(0x26, 4); case 0x7F: return Fixed(0x26, 8); case 0x3B: return Fixed(0x6D, 4);
                case 0x3E: return Fixed(0x6D, 8); case 0x3D: return Fixed(0x6F, 8); case 0x3A: return Fixed(0x6F, 4);
                case 0x3C: return Fixed(0x6E, 8); case 0x7A: return Fixed(0x6E, 4);
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                {
                    Byte(); // max length
                    int len = Byte();
                    return len == 0 ? null : Fixed(type, len);
                }
                case 0x6A: case 0x6C:                                       // DECIMALN, NUMERICN
                {
                    Byte(); Byte();
                    byte scale = Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    bool positive = Byte() == 1;
                    var mag = Bytes(len - 1);
                    var m = new int[4];
                    for (int i = 0; i < mag.Length; i++) m[i / 4] |= mag[i] << (8 * (i % 4));
                    if (m[3] != 0) throw new OverflowException("decimal parameter out of range");
                    return new decimal(m[0], m[1], m[2], !positive, scale);
                }
                case 0x28:                                                  // DATEN
                {
                    int len = Byte();
                    return len == 0 ? (object)null : new DateTime(1, 1, 1).AddDays(Int24());
                }
                case 0x2A:                                                  // DATETIME2N
                {
                    byte scale = Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    long time = 0;
                    for (int i = 0; i < len - 3; i++) time |= (long)Byte() << (8 * i);
                    for (int i = scale; i < 7; i++) time *= 10;
                    return new DateTime(1, 1, 1).AddDays(Int24()).AddTicks(time);
                }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // (N)(VAR)CHAR, (VAR)BINARY
                {
                    int max = UInt16();
                    Encoding enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : type == 0xA7 || type == 0xAF ? CollationEncoding(Bytes(5)) : null;
                    if (enc == Encoding.Unicode) Bytes(5);
                    byte[] data;
                    if (max == 0xFFFF) data = PlpData();
                    else { int len = UInt16(); data = len == 0xFFFF ? null : Bytes(len); }
                    return data == null || enc == null ? (object)data : enc.GetString(data);
                }
                case 0x23: case 0x63: case 0x22:                            // TEXT, NTEXT, IMAGE
                {
                    Int32();
                    Encoding enc = type == 0x63 ? Encoding.Unicode : type == 0x23 ? CollationEncoding(Bytes(5)) : null;
                    if (enc == Encoding.Unicode) Bytes(5);
                    int len = Int32();
                    if (len < 0) return null;
                    var data = Bytes(len);
                    return enc == null ? (object)data : enc.GetString(data);
                }
                // Types not listed above, among them time, datetimeoffset, sql_variant, xml,
                // user-defined types and table-valued parameters, raise NotSupportedException,
                // whereas SQL Server accepts them.
                default:
                    throw new NotSupportedException(string.Format("Parameter type 0x{0:X2} is not supported by the SQL Server stand-in.", type));
            }
        }

        int Int24() { int v = Byte(); v |= Byte() << 8; v |= Byte() << 16; return v; }

        object Fixed(byte type, int len)
        {
            var d = Bytes(len);
            switch (type)
            {
                case 0x30: return d[0];
                case 0x68: return d[0] != 0;
                case 0x24: return new Guid(d);
                case 0x26: return len == 1 ? d[0] : len == 2 ? BitConverter.ToInt16(d, 0) : len == 4 ? BitConverter.ToInt32(d, 0) : (object)BitConverter.ToInt64(d, 0);
                case 0x6D: return len == 4 ? BitConverter.ToSingle(d, 0) : (object)BitConverter.ToDouble(d, 0);
                case 0x6E: return len == 4 ? BitConverter.ToInt32(d, 0) / 10000m : (((long)BitConverter.ToInt32(d, 0) << 32) | BitConverter.ToUInt32(d, 4)) / 10000m;
                default: // 0x6F DATETIMN
                    if (len == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * (TimeSpan.TicksPerSecond / 300.0)));
            }
        }

        byte[] PlpData()
        {
            long total = Int64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            for (int len = Int32(); len != 0; len = Int32()) ms.Write(Bytes(len), 0, len);
            return ms.ToArray();
        }

        static readonly Dictionary<int, Encoding> Encodings = new Dictionary<int, Encoding>();

        /// <summary>The code page of a 5-byte collation: from its sort id (SQL_ collations, mostly 1252) or its LCID.</summary>
        static Encoding CollationEncoding(byte[] c)
        {
            // Every nonzero sort id gives code page 1252 here, though some SQL Server sort orders
            // belong to other code pages such as 437 or 850.
            int lcid = c[0] | (c[1] << 8) | ((c[2] & 0x0F) << 16);
            bool utf8 = (c[3] & 0x04) != 0;
            int codePage = 1252;
            if (utf8) codePage = 65001;
            else if (c[4] == 0 && lcid != 0)
            {
                try { codePage = CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage; } catch (ArgumentException) { }
                if (codePage == 0) codePage = 1252;
            }
            lock (Encodings)
            {
                if (!Encodings.TryGetValue(codePage, out var e)) Encodings[codePage] = e = Encoding.GetEncoding(codePage);
                return e;
            }
        }
    }
}
