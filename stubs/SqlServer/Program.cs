// A plain stand-in for Microsoft SQL Server that hands the SQL to PostgreSQL, written for this project.
// It speaks just enough TDS 7.4 (no TLS) for System.Data.SqlClient: SQL batches and sp_executesql RPCs
// run on PostgreSQL through Npgsql; rows, affected counts and errors go back as TDS tokens.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

static class Program
{
    public static string Pg = "Host=127.0.0.1;Port=55432;Username=postgres", Schema;
    static readonly HashSet<string> Ready = new();

    static void Main(string[] a)
    {
        int port = 51433;
        for (int i = 0; i + 1 < a.Length; i += 2)
            switch (a[i]) { case "--port": port = int.Parse(a[i + 1]); break; case "--pg": Pg = a[i + 1]; break; case "--schema": Schema = a[i + 1]; break; }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, PostgreSQL: {Pg}");
        while (true)
        {
            var c = l.AcceptTcpClient();
            new Thread(() => { try { using (c) new Session(c.GetStream()).Run(); } catch (Exception e) { Console.WriteLine(e.Message); } }) { IsBackground = true }.Start();
        }
    }

    static void Run(NpgsqlConnection c, string sql) { using var cmd = new NpgsqlCommand(sql, c); cmd.ExecuteNonQuery(); }

    // The login's catalog is a PostgreSQL database of the same (lower-cased) name, made on first use.
    public static NpgsqlConnection OpenDb(string name)
    {
        // An empty catalog name means EFT here, where SQL Server would use the login's default
        // database, and a database that does not exist is created instead of the login being
        // refused as SQL Server does.
        name = (name.Length == 0 ? "EFT" : name).ToLowerInvariant();
        lock (Ready)
            if (!Ready.Contains(name))
            {
                var b = new NpgsqlConnectionStringBuilder(Pg) { Database = "postgres", Pooling = false };
                using var admin = new NpgsqlConnection(b.ConnectionString);
                admin.Open();
                using var q = new NpgsqlCommand("SELECT count(*) FROM pg_database WHERE datname = $1", admin) { Parameters = { new() { Value = name } } };
                if ((long)q.ExecuteScalar() == 0)
                {
                    string tmp = name + "__init";
                    static string Q(string x) => "\"" + x.Replace("\"", "\"\"") + "\"";
                    Run(admin, $"DROP DATABASE IF EXISTS {Q(tmp)}");
                    Run(admin, $"CREATE DATABASE {Q(tmp)}");
                    b.Database = tmp;
                    using (var c = new NpgsqlConnection(b.ConnectionString))
                    {
                        c.Open();
                        // Adds a text + operator and a datetime domain so that T-SQL string
                        // concatenation and datetime columns work on PostgreSQL; all other SQL
                        // text is passed on untranslated.
                        Run(c, "CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat); CREATE DOMAIN datetime AS timestamp(3);");
                        if (Schema != null) Run(c, File.ReadAllText(Schema));
                    }
                    Run(admin, $"ALTER DATABASE {Q(tmp)} RENAME TO {Q(name)}");
                    Console.WriteLine($"created database {name}");
                }
                Ready.Add(name);
            }
        var db = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(Pg) { Database = name }.ConnectionString);
        db.Open();
        return db;
    }
}

class Session(Stream s)
{
    static readonly byte[] Coll = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly Encoding U = Encoding.Unicode, Cp = Encoding.GetEncoding(1252);
    readonly MemoryStream o = new();
    BinaryWriter w => new(o, U, true);
    int pktSize = 4096; byte pktId = 1;
    NpgsqlConnection db;

    public void Run()
    {
        try
        {
            for (var ms = new MemoryStream(); ;)
            {
                var h = new byte[8];
                if (!Fill(h)) return;
                var body = new byte[(h[2] << 8 | h[3]) - 8];
                if (!Fill(body)) return;
                ms.Write(body);
                if ((h[1] & 1) == 0) continue;
                var b = ms.ToArray(); ms.SetLength(0);
                switch (h[0])
                {
                    case 0x12: o.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 16, 0, 3, 0xE8, 0, 0, 2, 0, 0 }); break;
                    case 0x10: if (!Login(b)) { Send(true); return; } break;
                    case 0x01: Exec(U.GetString(b, BitConverter.ToInt32(b, 0), b.Length - BitConverter.ToInt32(b, 0)), new(), 0xFD); break;
                    case 0x03: Rpc(b); break;
                    // An attention only gets an acknowledging DONE and nothing is cancelled, since
                    // each request has already run to its end before the next packet is read.
                    case 0x06: Done(0xFD, 0x20, 0, 0); break;
                    default: Error(new NotSupportedException($"TDS packet type 0x{h[0]:X2} is not supported by this stand-in")); Done(0xFD, 2, 0, 0); break;
                }
                Send(true);
                if (db != null && db.State != System.Data.ConnectionState.Open) return;
            }
        }
        finally { db?.Dispose(); }
    }

    bool Fill(byte[] b) { for (int n = 0, r; n < b.Length; n += r) if ((r = s.Read(b, n, b.Length - n)) <= 0) return false; return true; }

    // Sends the buffered tokens in packets of the negotiated size; without eom, keeps the last part back.
    void Send(bool eom)
    {
        var d = o.ToArray(); int max = pktSize - 8, off = 0;
        while (d.Length - off > max || eom)
        {
            int n = Math.Min(max, d.Length - off); bool last = eom && off + n == d.Length;
            s.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, pktId++, 0 });
            s.Write(d, off, n); off += n;
            if (last) break;
        }
        s.Flush(); o.SetLength(0); o.Write(d, off, d.Length - off);
    }

    static void BV(BinaryWriter w, string v) { v = v.Length > 255 ? v[..255] : v; w.Write((byte)v.Length); w.Write(U.GetBytes(v)); }
    void Tok(byte t, Action<BinaryWriter> f) { var m = new MemoryStream(); f(new BinaryWriter(m)); var b = w; b.Write(t); b.Write((ushort)m.Length); b.Write(m.ToArray()); }
    void Env(byte t, string v) => Tok(0xE3, x => { x.Write(t); BV(x, v); BV(x, v); });
    void Done(byte tok, ushort status, ushort cmd, long n) { var b = w; b.Write(tok); b.Write(status); b.Write(cmd); b.Write(n); }

    void Error(Exception e)
    {
        var pe = e as PostgresException;
        string m = pe != null ? $"{pe.SqlState}: {pe.MessageText}" : e.Message;
        if (m.Length > 4000) m = m[..4000];
        // Only four PostgreSQL SQLSTATE codes get SQL Server error numbers (undefined table 208,
        // undefined column 207, unique violation 2627, syntax error 102); every other error
        // becomes 50000, always with state 1 and severity 16.
        int num = pe?.SqlState switch { "42P01" => 208, "42703" => 207, "23505" => 2627, "42601" => 102, _ => 50000 };
        Tok(0xAA, x => { x.Write(num); x.Write((byte)1); x.Write((byte)16); x.Write((ushort)m.Length); x.Write(U.GetBytes(m)); BV(x, "EFT"); BV(x, ""); x.Write(1); });
    }

    bool Login(byte[] b)
    {
        pktSize = Math.Clamp(BitConverter.ToInt32(b, 8), 512, 32767);
        string name = U.GetString(b, BitConverter.ToUInt16(b, 68), 2 * BitConverter.ToUInt16(b, 70));
        try { db = Program.OpenDb(name); }
        catch (Exception e) { Error(e); Done(0xFD, 2, 0, 0); return false; }
        Env(1, name.Length == 0 ? "EFT" : name);
        Tok(0xE3, x => { x.Write((byte)7); x.Write((byte)5); x.Write(Coll); x.Write((byte)0); });
        Env(4, pktSize.ToString());
        Tok(0xAD, x => { x.Write((byte)1); x.Write(new byte[] { 0x74, 0, 0, 4 }); BV(x, "Microsoft SQL Server"); x.Write(new byte[] { 16, 0, 3, 0xE8 }); });
        Done(0xFD, 0, 0, 0);
        return true;
    }

    // RPC: only sp_executesql (by id 10 or by name); several RPCs in one request are run in turn.
    void Rpc(byte[] b)
    {
        int p = BitConverter.ToInt32(b, 0);
        while (p < b.Length)
        {
            try
            {
                int nl = BitConverter.ToUInt16(b, p); p += 2;
                string proc = nl == 0xFFFF ? (BitConverter.ToUInt16(b, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(b, p)) : U.GetString(b, p, nl * 2);
                p += (nl == 0xFFFF ? 2 : nl * 2) + 2;
                var ps = new List<NpgsqlParameter>();
                while (p < b.Length && b[p] != 0xFF && b[p] != 0xFE)
                {
                    string name = U.GetString(b, p + 1, b[p] * 2); p += 1 + b[p] * 2 + 1;
                    var (v, t) = Value(b, ref p);
                    ps.Add(new NpgsqlParameter(name, t) { Value = v ?? DBNull.Value });
                }
                if (p < b.Length) p++;
                if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0 || ps[0].Value is not string sql)
                    throw new NotSupportedException($"Only sp_executesql is supported by this stand-in, not {proc}");
                // The second sp_executesql argument, the parameter declaration list, is skipped,
                // so parameter types come from each value's TDS type info and not from the
                // declared SQL types.
                Exec(sql, ps.Skip(2).ToList(), 0xFF);
            }
            catch (Exception e) { Error(e); p = b.Length; }
            // Every RPC reports return status 0, whatever the statement did.
            var x = w; x.Write((byte)0x79); x.Write(0);
            Done(0xFE, (ushort)(p < b.Length ? 1 : 0), 0xE0, 0);
        }
    }

    // Reads one parameter's TYPE_INFO and value; strings go to PostgreSQL untyped (Unknown).
    static (object, NpgsqlDbType) Value(byte[] b, ref int p)
    {
        byte t = b[p++]; int tl = 0, len, scale = 0;
        if (t == 0x1F) return (null, NpgsqlDbType.Unknown);
        int fix = t switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3B or 0x3A or 0x7A => 4, 0x7F or 0x3E or 0x3D or 0x3C => 8, _ => -1 };
        if (fix >= 0)
        {
            tl = len = fix;
            t = t switch { 0x32 => 0x68, 0x3B or 0x3E => 0x6D, 0x3A or 0x3D => 0x6F, 0x3C or 0x7A => 0x6E, _ => 0x26 };
        }
        else if (t is 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24) { tl = b[p++]; len = b[p++]; }
        else if (t is 0x6A or 0x6C) { scale = b[p + 2]; p += 3; len = b[p++]; }
        else if (t is 0x28) len = b[p++];
        else if (t is 0x29 or 0x2A or 0x2B) { scale = b[p++]; len = b[p++]; }
        else if (t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD)
        {
            int max = BitConverter.ToUInt16(b, p); p += t is 0xA5 or 0xAD ? 2 : 7;
            byte[] d = null;
            if (max == 0xFFFF)
            {
                ulong total = BitConverter.ToUInt64(b, p); p += 8;
                if (total != ulong.MaxValue)
                    for (var m = new MemoryStream(); ; p += (int)BitConverter.ToUInt32(b, p - 4))
                    {
                        int n = (int)BitConverter.ToUInt32(b, p); p += 4;
                        if (n == 0) { d = m.ToArray(); break; }
                        m.Write(b, p, n);
                    }
            }
            else { len = BitConverter.ToUInt16(b, p); p += 2; if (len != 0xFFFF) { d = b[p..(p + len)]; p += len; } }
            if (t is 0xA5 or 0xAD) return (d, NpgsqlDbType.Bytea);
            // The collation sent with char and varchar types is skipped, and their values are
            // always decoded as code page 1252.
            return (d == null ? null : (t is 0xA7 or 0xAF ? Cp : U).GetString(d), NpgsqlDbType.Unknown);
        }
        else throw new NotSupportedException($"Parameter type 0x{t:X2} is not supported by this stand-in");
        int q = p; p += len;
        long I(int at, int n) { long r = 0; for (int i = n - 1; i >= 0; i--) r = r << 8 | b[at + i]; return r; }
        DateTime D(int at) => new DateTime(1, 1, 1).AddDays(I(at, 3));
        long T(int n) { long r = I(q, n); for (int i = scale; i < 7; i++) r *= 10; return r; }
        bool nul = len == 0;
        switch (t)
        {
            case 0x26: return tl == 8 ? (nul ? null : I(q, 8), NpgsqlDbType.Bigint) : tl == 4 ? (nul ? null : (int)I(q, 4), NpgsqlDbType.Integer) : (nul ? null : (short)I(q, len), NpgsqlDbType.Smallint);
            case 0x68: return (nul ? null : b[q] != 0, NpgsqlDbType.Boolean);
            case 0x6D: return (nul ? null : len == 4 ? BitConverter.ToSingle(b, q) : BitConverter.ToDouble(b, q), len == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double);
            case 0x6E: return (nul ? null : (len == 4 ? (int)I(q, 4) : (long)(int)I(q, 4) << 32 | I(q + 4, 4)) / 10000m, NpgsqlDbType.Numeric);
            case 0x6F:
                if (nul) return (null, NpgsqlDbType.Timestamp);
                if (len == 4) return (new DateTime(1900, 1, 1).AddDays(I(q, 2)).AddMinutes(I(q + 2, 2)), NpgsqlDbType.Timestamp);
                return (new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, q)).AddMilliseconds((int)(BitConverter.ToUInt32(b, q + 4) / 0.3 + 0.5)), NpgsqlDbType.Timestamp);
            case 0x24: return (nul ? null : new Guid(b[q..(q + 16)]), NpgsqlDbType.Uuid);
            case 0x6A: case 0x6C: return (nul ? null : new decimal((int)I(q + 1, 4), len > 5 ? (int)I(q + 5, 4) : 0, len > 9 ? (int)I(q + 9, 4) : 0, b[q] == 0, (byte)scale), NpgsqlDbType.Numeric);
            case 0x28: return (nul ? null : D(q), NpgsqlDbType.Date);
            case 0x29: return (nul ? null : new TimeSpan(T(len)), NpgsqlDbType.Time);
            case 0x2A: return (nul ? null : D(q + len - 3).AddTicks(T(len - 3)), NpgsqlDbType.Timestamp);
            default: return (nul ? null : DateTime.SpecifyKind(D(q + len - 5).AddTicks(T(len - 5)), DateTimeKind.Utc), NpgsqlDbType.TimestampTz);
        }
    }

    // Runs the SQL on PostgreSQL; result sets become COLMETADATA/ROW/DONE(IN)PROC, then the affected count.
    void Exec(string sql, List<NpgsqlParameter> ps, byte done)
    {
        try
        {
            using var cmd = new NpgsqlCommand(sql, db);
            cmd.Parameters.AddRange(ps.ToArray());
            using var r = cmd.ExecuteReader();
            do
            {
                if (r.FieldCount == 0) continue;
                var k = new int[r.FieldCount];
                var x = w; x.Write((byte)0x81); x.Write((ushort)k.Length);
                for (int i = 0; i < k.Length; i++)
                {
                    var ft = r.GetFieldType(i);
                    // Column types are narrowed: smallint and tinyint go out as int, decimal and
                    // real as float, and every other type, such as uuid or text, as nvarchar(max);
                    // every column is declared nullable.
                    k[i] = ft == typeof(int) || ft == typeof(short) || ft == typeof(byte) ? 4 : ft == typeof(long) ? 8 : ft == typeof(bool) ? 1
                        : ft == typeof(DateTime) ? 2 : ft == typeof(double) || ft == typeof(float) || ft == typeof(decimal) ? 3 : ft == typeof(byte[]) ? 5 : 0;
                    x.Write(0); x.Write((ushort)1);
                    x.Write(k[i] switch { 4 or 8 => new byte[] { 0x26, (byte)k[i] }, 1 => new byte[] { 0x68, 1 }, 2 => new byte[] { 0x6F, 8 }, 3 => new byte[] { 0x6D, 8 }, 5 => new byte[] { 0xA5, 0xFF, 0xFF }, _ => new byte[] { 0xE7, 0xFF, 0xFF, 9, 4, 0xD0, 0, 0x34 } });
                    BV(x, r.GetName(i));
                }
                long rows = 0;
                for (; r.Read(); rows++)
                {
                    x.Write((byte)0xD1);
                    for (int i = 0; i < k.Length; i++)
                    {
                        object v = r.IsDBNull(i) ? null : r.GetValue(i);
                        if (k[i] is 0 or 5)
                        {
                            if (v == null) { x.Write(ulong.MaxValue); continue; }
                            var d = v as byte[] ?? U.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                            x.Write((ulong)d.Length); if (d.Length > 0) { x.Write(d.Length); x.Write(d); } x.Write(0);
                        }
                        else if (v == null) x.Write((byte)0);
                        else if (k[i] == 2)
                        {
                            var dt = (DateTime)v; int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                            long ticks = (long)(dt.TimeOfDay.TotalMilliseconds * 0.3 + 0.5);
                            if (ticks >= 25920000) { days++; ticks = 0; }
                            x.Write((byte)8); x.Write(days); x.Write((uint)ticks);
                        }
                        else
                        {
                            x.Write((byte)(k[i] == 3 ? 8 : k[i]));
                            if (k[i] == 4) x.Write(Convert.ToInt32(v)); else if (k[i] == 8) x.Write((long)v); else if (k[i] == 1) x.Write((bool)v); else x.Write(Convert.ToDouble(v));
                        }
                    }
                    if (o.Length > 4 * pktSize) Send(false);
                }
                Done(done, 0x11, 0xC1, rows);
            } while (r.NextResult());
            r.Close();
            if (r.RecordsAffected >= 0) Done(done, (ushort)(done == 0xFF ? 0x11 : 0x10), 0xC5, r.RecordsAffected);
            else if (done == 0xFD) Done(done, 0, 0xC1, 0);
        }
        catch (Exception e) { Error(e); if (done == 0xFD) Done(done, 2, 0, 0); }
    }
}
