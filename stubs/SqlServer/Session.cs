// Stand-in for Microsoft SQL Server: a small replacement speaking TDS, handing SQL to SQLite.
// This file is the TDS side of one client connection (MS-TDS 7.4): pre-login, login, SQL batch,
// RPC sp_executesql, and the result tokens, each statement run on the connection's own SQLite handle.
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

/// <summary>
/// Each client connection gets its own SQLite connection, opened at login and disposed with the
/// socket, and its messages are answered one at a time in arrival order. Unlike SQL Server, login
/// checks no credentials, and the requested database name is only echoed back while every database
/// maps to the same SQLite file. Only plain SQL batches and calls to sp_executesql and
/// sp_reset_connection are served.
/// </summary>
sealed class Session(TcpClient client, string connectionString)
{
    static readonly byte[] Collation = [0x15, 0x04, 0xD0, 0x00, 0x00]; // LCID 0x415 (Polish), CI_AS
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime Epoch = new(1900, 1, 1);

    readonly NetworkStream net = client.GetStream();
    SqliteConnection db;
    int packetSize = 4096, newPacketSize;
    byte packetId;

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = Read();
                var w = new W();
                try
                {
                    switch (type)
                    {
                        case 0x12: w.Write([0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 11, 0, 0x0B, 0xB8, 0, 0, 2, 0, 0]); break;
                        case 0x10: Login(data, w); break;
                        case 0x01: Batch(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data)), null, w, false); break;
                        case 0x03: Rpc(data, w); break;
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break; // attention: everything was already answered
                        default: throw new NotSupportedException($"TDS message type {type} is not supported");
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    w = new W();
                    w.Error(e.Message);
                    w.Done(0xFD, 2, 0, 0);
                }
                Send(w.ToArray());
                if (newPacketSize > 0) (packetSize, newPacketSize) = (newPacketSize, 0);
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("connection error: " + e.Message); }
        finally { db?.Dispose(); client.Dispose(); }
    }

    (int, byte[]) Read()
    {
        var body = new MemoryStream();
        var h = new byte[8];
        while (true)
        {
            net.ReadExactly(h);
            var b = new byte[(h[2] << 8 | h[3]) - 8];
            net.ReadExactly(b);
            body.Write(b);
            if ((h[1] & 1) != 0) return (h[0], body.ToArray());
        }
    }

    void Send(byte[] p)
    {
        int off = 0;
        do
        {
            int n = Math.Min(packetSize - 8, p.Length - off);
            net.Write([4, (byte)(off + n == p.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, ++packetId, 0]);
            net.Write(p, off, n);
            off += n;
        } while (off < p.Length);
    }

    static int U16(byte[] d, int p) => BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(p));

    // SQL batch and RPC requests begin with ALL_HEADERS (TDS 7.2+): its total length comes first.
    static int Headers(byte[] d) => d.Length >= 4 && BitConverter.ToInt32(d, 0) is int n && n >= 4 && n <= d.Length ? n : 0;

    void Login(byte[] d, W w)
    {
        int size = BitConverter.ToInt32(d, 8);
        newPacketSize = size is >= 512 and <= 32767 ? size : 4096;
        string dbName = U16(d, 70) > 0 ? Encoding.Unicode.GetString(d, U16(d, 68), U16(d, 70) * 2) : "master";
        db = new SqliteConnection(connectionString);
        db.Open();
        w.EnvChange(1, dbName, "master");
        w.U8(0xE3); w.U16(8); w.U8(7); w.U8(5); w.Write(Collation); w.U8(0);
        w.EnvChange(4, newPacketSize.ToString(Inv), "4096");
        const string prog = "Microsoft SQL Server";
        w.U8(0xAD); w.U16(10 + 2 * prog.Length); w.U8(1);
        w.Write([0x74, 0, 0, 4]); // TDS 7.4
        w.BStr(prog);
        w.Write([11, 0, 0x0B, 0xB8]); // 11.0.3000
        w.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] d, W w)
    {
        int p = Headers(d), n = U16(d, p);
        string proc;
        if (n == 0xFFFF) { proc = U16(d, p + 2) == 10 ? "sp_executesql" : "#" + U16(d, p + 2); p += 4; }
        else { proc = Encoding.Unicode.GetString(d, p + 2, n * 2); p += 2 + n * 2; }
        p += 2; // option flags
        var prms = new List<(string, object)>();
        while (p < d.Length && d[p] is not (0xFF or 0x80))
        {
            n = d[p++];
            string name = Encoding.Unicode.GetString(d, p, n * 2);
            p += n * 2 + 1; // name, status flags
            prms.Add((name, Param(d, ref p)));
        }
        // Unlike SQL Server, only these two procedures are served. sp_executesql binds the values
        // that follow its first two parameters (statement text and declarations) without reading
        // the declared types. sp_reset_connection is acknowledged without resetting any session
        // state.
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && prms.Count > 0 && prms[0].Item2 is string sql)
            Batch(sql, prms.Skip(2).ToList(), w, true);
        else if (proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
            w.Done(0xFE, 0, 0, 0);
        else
            throw new NotSupportedException("procedure not supported: " + proc);
    }

    /// Reads one parameter TYPE_INFO and value into what is bound to SQLite (null for NULL).
    static object Param(byte[] d, ref int p)
    {
        byte t = d[p++];
        if (t is 0xE7 or 0xEF or 0xA7 or 0xAF or 0x63 or 0x23) // n/var/char, ntext, text
        {
            bool wide = t is 0xE7 or 0xEF or 0x63, big = t is 0x63 or 0x23;
            bool plp = !big && U16(d, p) == 0xFFFF;
            p += (big ? 4 : 2) + 5; // max length, collation
            var bytes = new MemoryStream();
            if (plp)
            {
                long total = BitConverter.ToInt64(d, p);
                p += 8;
                if (total == -1) return null;
                for (int c; (c = BitConverter.ToInt32(d, p)) > 0; p += c) { p += 4; bytes.Write(d, p, c); }
                p += 4;
            }
            else
            {
                int len = big ? BitConverter.ToInt32(d, p) : U16(d, p);
                p += big ? 4 : 2;
                if (len == -1 || (!big && len == 0xFFFF)) return null;
                bytes.Write(d, p, len);
                p += len;
            }
            return (wide ? Encoding.Unicode : Encoding.Latin1).GetString(bytes.ToArray());
        }
        int scale = 0;
        p++; // max length
        if (t is 0x6A or 0x6C) { p++; scale = d[p++]; } // precision, scale
        int n = d[p++], at = p;
        p += n;
        if (n == 0) return null;
        switch (t)
        {
            case 0x26: return n switch { 1 => d[at], 2 => (long)BitConverter.ToInt16(d, at), 4 => BitConverter.ToInt32(d, at), _ => BitConverter.ToInt64(d, at) };
            case 0x68: return d[at] != 0 ? 1L : 0L;
            case 0x6D: return n == 4 ? BitConverter.ToSingle(d, at) : BitConverter.ToDouble(d, at);
            case 0x24: return new Guid(d.AsSpan(at, 16)).ToString();
            // Decimal and money parameters are bound as double, so unlike SQL Server's exact
            // decimal types they may lose digits beyond double precision.
            case 0x6A or 0x6C:
                var mag = (decimal)new BigInteger(d.AsSpan(at + 1, n - 1), isUnsigned: true);
                return (double)((d[at] == 1 ? mag : -mag) / (decimal)Math.Pow(10, scale));
            case 0x6E:
                long money = n == 4 ? BitConverter.ToInt32(d, at) : (long)BitConverter.ToInt32(d, at) << 32 | BitConverter.ToUInt32(d, at + 4);
                return (double)(money / 10000m);
            case 0x6F:
                var dt = n == 4 ? Epoch.AddDays(U16(d, at)).AddMinutes(U16(d, at + 2))
                    : Epoch.AddDays(BitConverter.ToInt32(d, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, at + 4) / 0.3));
                // Datetime parameters are bound as text with whole seconds only, whereas SQL
                // Server datetime keeps fractions of a second.
                return dt.ToString("yyyy-MM-dd HH:mm:ss", Inv);
        }
        throw new NotSupportedException($"parameter type 0x{t:X2} is not supported");
    }

    /// Runs each statement; a failing one ends the batch with an ERROR token.
    void Batch(string sql, List<(string, object)> prms, W w, bool rpc)
    {
        bool failed = false;
        foreach (var st in Sql.Split(sql))
        {
            long pos = w.Length;
            try { Statement(st, prms, w, rpc ? 0xFF : 0xFD); }
            catch (Exception e) when (e is SqliteException or FormatException or OverflowException or InvalidCastException or ArgumentException)
            {
                w.SetLength(pos);
                w.Error(e.Message);
                failed = true;
                break;
            }
        }
        w.Done(rpc ? 0xFE : 0xFD, failed ? 2 : 0, 0, 0);
    }

    void Statement(List<string> st, List<(string, object)> prms, W w, int done)
    {
        // Unlike SQL Server, SET options are never applied; only a DONE token goes back.
        if (Sql.FirstWord(st) == "SET") { w.Done(done, 1, 0, 0); return; } // session options: accepted
        using var cmd = db.CreateCommand();
        cmd.CommandText = Sql.Rewrite(st, st.Contains("~") ? BitColumns() : null);
        foreach (var (name, v) in prms ?? []) cmd.Parameters.AddWithValue(name, v ?? DBNull.Value);
        using var r = cmd.ExecuteReader();
        if (r.FieldCount == 0)
        {
            w.Done(done, r.RecordsAffected >= 0 ? 0x11 : 1, 0, Math.Max(r.RecordsAffected, 0));
            return;
        }
        var rows = new List<object[]>();
        while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
        var cols = new Col[r.FieldCount];
        raw.sqlite3_prepare_v2(db.Handle, cmd.CommandText, out var stmt, out _);
        using (stmt)
            for (int i = 0; i < cols.Length; i++)
                cols[i] = Col.Of(raw.sqlite3_column_decltype(stmt, i).utf8_to_string(), rows.Select(x => x[i]).Where(v => v is not DBNull));
        w.U8(0x81); w.U16(cols.Length);
        for (int i = 0; i < cols.Length; i++)
        {
            w.U32(0); w.U16(0x0009); // user type; flags: nullable, updatable
            cols[i].TypeInfo(w);
            w.BStr(r.GetName(i));
        }
        foreach (var row in rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < cols.Length; i++) cols[i].Value(w, row[i]);
        }
        w.Done(done, 0x11, 0xC1, rows.Count);
    }

    HashSet<string> BitColumns()
    {
        var set = new HashSet<string>();
        using var c = db.CreateCommand();
        c.CommandText = "SELECT lower(p.name) FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type='table' AND lower(p.type)='bit'";
        using var r = c.ExecuteReader();
        while (r.Read()) set.Add(r.GetString(0));
        return set;
    }

    /// A result column: k = g guid, b bit, i int (a bytes), d decimal (a precision, b scale),
    /// m money, t datetime, f float, s nvarchar (a chars).
    sealed record Col(char K, int A = 0, int B = 0)
    {
        public static Col Of(string decl, IEnumerable<object> vals)
        {
            // Types come from the declared SQLite column type, or for expressions from the values
            // read. Since SQLite stores any value in any column, a value that does not convert
            // ends the batch with an error here, where SQL Server would have refused it on insert.
            var m = Regex.Match(decl ?? "", @"^\s*(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?");
            int.TryParse(m.Groups[2].Value, out int a);
            int.TryParse(m.Groups[3].Value, out int b);
            switch (m.Groups[1].Value.ToLowerInvariant())
            {
                case "uniqueidentifier": return new('g');
                case "bit": return new('b');
                case "tinyint": return new('i', 1);
                case "smallint": return new('i', 2);
                case "int": return new('i', 4);
                case "bigint": return new('i', 8);
                case "decimal" or "numeric": return new('d', a is > 0 and <= 38 ? a : 18, b);
                case "money" or "smallmoney": return new('m');
                case "datetime" or "smalldatetime" or "date" or "datetime2": return new('t');
                case "float" or "real" or "double": return new('f');
                case "nvarchar" or "varchar" or "nchar" or "char": return new('s', a is > 0 and <= 4000 ? a : 0);
                case "text" or "ntext": return new('s');
            }
            // expressions (and other declared types): by the SQLite storage class of the values
            if (vals.Any(v => v is string or byte[])) return new('s', vals.All(v => v is not string s || s.Length <= 4000) ? 4000 : 0);
            if (vals.Any(v => v is double)) return new('f');
            if (vals.Any()) return new('i', vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? 4 : 8);
            return new('s', 4000);
        }

        static int Size(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

        static decimal Dec(object v) => v switch
        {
            long l => l,
            double d => (decimal)d,
            _ => decimal.Parse(Convert.ToString(v, Inv), NumberStyles.Float, Inv),
        };

        public void TypeInfo(W w)
        {
            switch (K)
            {
                case 'g': w.U8(0x24); w.U8(16); break;
                case 'b': w.U8(0x68); w.U8(1); break;
                case 'i': w.U8(0x26); w.U8(A); break;
                case 'd': w.U8(0x6A); w.U8(Size(A)); w.U8(A); w.U8(B); break;
                case 'm': w.U8(0x6E); w.U8(8); break;
                case 't': w.U8(0x6F); w.U8(8); break;
                case 'f': w.U8(0x6D); w.U8(8); break;
                default: w.U8(0xE7); w.U16(A > 0 ? A * 2 : 0xFFFF); w.Write(Collation); break; // 0xFFFF: nvarchar(max)
            }
        }

        public void Value(W w, object v)
        {
            if (v is DBNull)
            {
                if (K != 's') w.U8(0);
                else if (A > 0) w.U16(0xFFFF);
                else { w.U32(-1); w.U32(-1); } // PLP NULL
                return;
            }
            switch (K)
            {
                case 'g':
                    w.U8(16);
                    w.Write((v is byte[] g ? new Guid(g) : Guid.Parse(Convert.ToString(v, Inv))).ToByteArray());
                    break;
                case 'b': w.U8(1); w.U8(Convert.ToInt64(v, Inv) != 0 ? 1 : 0); break;
                case 'i':
                    long x = Convert.ToInt64(v, Inv);
                    w.U8(A);
                    for (int j = 0; j < A; j++) w.U8((int)(x >> 8 * j));
                    break;
                case 'd':
                    decimal dv = Math.Round(Dec(v), B, MidpointRounding.AwayFromZero);
                    var mag = new BigInteger(Math.Abs(dv) * (decimal)Math.Pow(10, B)).ToByteArray(isUnsigned: true);
                    if (mag.Length > Size(A) - 1) throw new OverflowException("decimal value out of range: " + dv);
                    w.U8(Size(A)); w.U8(dv < 0 ? 0 : 1);
                    w.Write(mag);
                    w.Write(new byte[Size(A) - 1 - mag.Length]);
                    break;
                case 'm':
                    long money = (long)Math.Round(Dec(v) * 10000);
                    w.U8(8); w.U32(money >> 32); w.U32(money);
                    break;
                case 't':
                    var dt = v is string s ? DateTime.Parse(s, Inv) : throw new FormatException("not a datetime: " + v);
                    w.U8(8); w.U32((dt.Date - Epoch).Days); w.U32((long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                case 'f': w.U8(8); w.Write(BitConverter.GetBytes(Convert.ToDouble(v, Inv))); break;
                default:
                    string str = v is byte[] bytes ? Convert.ToHexString(bytes) : Convert.ToString(v, Inv);
                    if (A > 0) w.U16(str.Length * 2);
                    else { w.U32(str.Length * 2); w.U32(0); if (str.Length > 0) w.U32(str.Length * 2); } // PLP: total, one chunk
                    w.Str(str);
                    if (A == 0) w.U32(0); // PLP terminator
                    break;
            }
        }
    }
}

/// Little-endian token writer.
sealed class W : MemoryStream
{
    public void U8(int v) => WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(long v) { U16((int)v); U16((int)(v >> 16)); }
    public void Str(string s) => Write(Encoding.Unicode.GetBytes(s));
    public void BStr(string s) { U8(s.Length); Str(s); }

    public void Done(int token, int status, int cmd, long count)
    {
        U8(token); U16(status); U16(cmd); U32(count); U32(count >> 32);
    }

    public void EnvChange(int type, string value, string old)
    {
        U8(0xE3); U16(3 + 2 * (value.Length + old.Length)); U8(type); BStr(value); BStr(old);
    }

    public void Error(string msg)
    {
        if (msg.Length > 4000) msg = msg[..4000];
        const string server = "SqlServer";
        U8(0xAA); U16(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * server.Length + 1 + 4);
        // Every error is reported with number 50000, state 1 and severity 16, unlike SQL Server,
        // which gives each error its own number.
        U32(50000); U8(1); U8(16);
        U16(msg.Length); Str(msg);
        BStr(server); BStr(""); U32(1);
    }
}
