// SQL Server stand-in for tests and runs (not a real SQL Server): one TDS 7.4 connection as Mono's
// System.Data.SqlClient speaks it - PRELOGIN (no TLS), LOGIN7, SQL batch, RPC sp_executesql, attention.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServer
{
    /// <summary>Little-endian writer for one reply message.</summary>
    sealed class Buf
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly MemoryStream m = new();
        public int Length => (int)m.Length;
        public byte[] ToArray() => m.ToArray();
        public Buf U8(int v) { m.WriteByte((byte)v); return this; }
        public Buf U16(int v) => U8(v).U8(v >> 8);
        public Buf U32(long v) => U16((int)v).U16((int)(v >> 16));
        public Buf U64(long v) => U32(v).U32(v >> 32);
        public Buf Raw(byte[] b) { m.Write(b, 0, b.Length); return this; }
        public Buf BVar(string s) => U8(s.Length).Raw(Encoding.Unicode.GetBytes(s));
        public Buf USVar(string s) => U16(s.Length).Raw(Encoding.Unicode.GetBytes(s));
        Buf Token(int token, Buf body) => U8(token).U16(body.Length).Raw(body.ToArray());

        public Buf EnvChange(int type, string now, string old) => Token(0xE3, new Buf().U8(type).BVar(now).BVar(old));
        public Buf EnvCollation() => Token(0xE3, new Buf().U8(7).U8(5).Raw(Collation).U8(0));
        public Buf EnvBytes(int type, byte[] now, byte[] old) => Token(0xE3, new Buf().U8(type).U8(now.Length).Raw(now).U8(old.Length).Raw(old));
        public Buf LoginAck() => Token(0xAD, new Buf().U8(1).Raw(new byte[] { 0x74, 0, 0, 4 }).BVar("Microsoft SQL Server").Raw(new byte[] { 16, 0, 0x07, 0xD0 }));
        public Buf Done(int token, int status, int curCmd, long count) => U8(token).U16(status).U16(curCmd).U64(count);
        public Buf ReturnStatus(int v) => U8(0x79).U32(v);
        public Buf Error(int number, string msg) =>
            Token(0xAA, new Buf().U32(number).U8(1).U8(16).USVar(msg.Length > 2000 ? msg[..2000] : msg).BVar("TALDARA-STANDIN").BVar("").U32(1));

        public void ColMetadata(List<Col> cols)
        {
            U8(0x81).U16(cols.Count);
            foreach (var c in cols)
            {
                U32(0).U16(1 | (c.Identity ? 0x10 : 0) | (c.Base ? 0x08 : 0));   // always nullable: the client reads a non-null INTN as fixed; 0x08 = updatable unknown
                switch (c.Type)
                {
                    case CT.Int: U8(0x26).U8(c.Size); break;
                    case CT.Bit: U8(0x68).U8(1); break;
                    case CT.Float: U8(0x6D).U8(c.Size); break;
                    case CT.DateTime: U8(0x6F).U8(8); break;
                    case CT.NVarChar: U8(0xE7).U16(c.Size == -1 ? 0xFFFF : Math.Max(c.Size, 2)).Raw(Collation); break;
                    default: U8(0xA5).U16(c.Size == -1 ? 0xFFFF : Math.Max(c.Size, 1)); break;
                }
                BVar(c.Name);
            }
        }

        public void Row(List<Col> cols, object[] row)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i]; var v = row[i];
                if (c.Type is CT.NVarChar or CT.VarBinary)
                {
                    byte[] b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    if (c.Size != -1) { if (b == null) U16(0xFFFF); else U16(b.Length).Raw(b); }
                    else if (b == null) U64(-1);
                    else { U64(b.Length); if (b.Length > 0) U32(b.Length).Raw(b); U32(0); }
                }
                else if (v == null) U8(0);
                else switch (c.Type)
                {
                    case CT.Int:
                        long l = (long)v; U8(c.Size);
                        if (c.Size == 1) U8((int)l); else if (c.Size == 2) U16((int)l); else if (c.Size == 4) U32(l); else U64(l);
                        break;
                    case CT.Bit: U8(1).U8((bool)v ? 1 : 0); break;
                    case CT.Float:
                        if (c.Size == 4) U8(4).Raw(BitConverter.GetBytes((float)(double)v));
                        else U8(8).Raw(BitConverter.GetBytes((double)v));
                        break;
                    case CT.DateTime:
                        var dt = (DateTime)v;
                        long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        U8(8).U32(days).U32(ticks);
                        break;
                }
            }
        }
    }

    /// <summary>Reader over one request message.</summary>
    sealed class Reader
    {
        readonly byte[] b; int p;
        public Reader(byte[] data, int pos) { b = data; p = pos; }
        public bool More => p < b.Length;
        public int Peek() => b[p];
        public byte[] Bytes(int n) { if (p + n > b.Length) throw new SqlError(50000, "truncated request"); var r = b[p..(p + n)]; p += n; return r; }
        public int U8() => Bytes(1)[0];
        public int U16() => BitConverter.ToUInt16(Bytes(2));
        public int I32() => BitConverter.ToInt32(Bytes(4));
        public long U32() => BitConverter.ToUInt32(Bytes(4));
        public long I64() => BitConverter.ToInt64(Bytes(8));
        public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
        public long UInt(int n) { long v = 0; var x = Bytes(n); for (int i = n - 1; i >= 0; i--) v = v << 8 | x[i]; return v; }
        public byte[] Plp()
        {
            if ((ulong)I64() == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
            return ms.ToArray();
        }
    }

    sealed class Conn
    {
        static readonly bool trace = Environment.GetEnvironmentVariable("TDS_TRACE") == "1";   // hex dump of every message
        static int lastSpid = 50, lastTran;
        readonly TcpClient client;
        readonly NetworkStream ns;
        readonly int spid = Interlocked.Increment(ref lastSpid);
        readonly string peer;
        const int PacketSize = 4096;             // as told to the client at login
        int packetId, tran;
        Db db;

        public Conn(TcpClient c) { client = c; ns = c.GetStream(); peer = c.Client.RemoteEndPoint?.ToString(); }

        public void Run()
        {
            try
            {
                for (byte[] msg; (msg = Read(out int type, out int status)) != null;)
                {
                    if (trace) Console.WriteLine($"IN  {type:X2} {status:X2} {Convert.ToHexString(msg)}");
                    var o = new Buf();
                    if ((status & 0x18) != 0 && type is 1 or 3 or 14 && db != null)
                    {
                        db.Reset((status & 0x08) != 0);       // pooled connection reused
                        o.EnvBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
                    }
                    switch (type)
                    {
                        case 0x12: PreLogin(o); break;
                        case 0x10: Login(msg, o); break;
                        case 0x01: Exec(Encoding.Unicode.GetString(msg[Headers(msg)..]), null, o, false); break;
                        case 0x03: Rpc(msg, o); break;
                        // An attention is answered with a DONE carrying the attention flag. Each
                        // batch runs to its end before the next message is read, so nothing is
                        // cancelled, unlike SQL Server, which stops the running batch.
                        case 0x06: o.Done(0xFD, 0x20, 0, 0); break;
                        case 0x0E: Tm(msg, o); break;
                        default: Fail(o, new SqlError(50000, $"TDS packet type 0x{type:X2} is not supported by the stand-in"), "", 0xFD); break;
                    }
                    Send(o.ToArray());
                }
            }
            catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
            catch (Exception e) { Console.WriteLine($"connection {spid}: closed on error: {e.Message}"); }
            finally { db?.Dispose(); client.Close(); }
        }

        byte[] Read(out int type, out int status)
        {
            type = status = 0;
            var msg = new MemoryStream();
            var head = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!Fill(head, first)) return null;
                if (first) { type = head[0]; status = head[1]; }
                var body = new byte[(head[2] << 8 | head[3]) - 8];
                if (!Fill(body, false)) return null;
                msg.Write(body);
                if ((head[1] & 1) != 0) return msg.ToArray();
            }
        }

        bool Fill(byte[] b, bool mayEnd)
        {
            for (int got = 0, n; got < b.Length; got += n)
                if ((n = ns.Read(b, got, b.Length - got)) == 0)
                {
                    if (mayEnd && got == 0) return false;
                    throw new IOException("connection closed mid-packet");
                }
            return true;
        }

        void Send(byte[] data)
        {
            if (trace) Console.WriteLine("OUT " + Convert.ToHexString(data));
            int max = PacketSize - 8, pos = 0;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                bool last = pos + n >= data.Length;
                var pk = new byte[n + 8];
                pk[0] = 0x04; pk[1] = (byte)(last ? 1 : 0); pk[2] = (byte)((n + 8) >> 8); pk[3] = (byte)(n + 8);
                pk[4] = (byte)(spid >> 8); pk[5] = (byte)spid; pk[6] = (byte)++packetId;
                Array.Copy(data, pos, pk, 8, n);
                ns.Write(pk, 0, pk.Length);
                pos += n;
            } while (pos < data.Length);
        }

        /// <summary>Where the data after ALL_HEADERS starts (its first DWORD is its total length).</summary>
        static int Headers(byte[] m)
        {
            if (m.Length < 4) return 0;
            int len = BitConverter.ToInt32(m, 0);
            return len >= 4 && len <= m.Length && len < 1024 ? len : 0;
        }

        void PreLogin(Buf o)
        {
            // options VERSION, ENCRYPTION (0x02 = not supported), INSTOPT, THREADID, MARS; then their data
            var data = new Buf().Raw(new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }).U8(2).U8(0).U32(spid).U8(0);
            int[] len = { 6, 1, 1, 4, 1 };
            int off = 5 * 5 + 1;
            for (int i = 0; i < 5; i++) { o.U8(i).U8(off >> 8).U8(off).U8(len[i] >> 8).U8(len[i]); off += len[i]; }
            o.U8(0xFF).Raw(data.ToArray());
        }

        void Login(byte[] m, Buf o)
        {
            string Field(int at) => m.Length < at + 4 ? "" : Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
            // No password is read or checked, so every login succeeds where SQL Server would
            // authenticate it. The database name only goes into the ENVCHANGE reply and the log
            // line.
            string user = Field(40), database = Field(68);
            if (database == "") database = "TaldaRa_DB";
            db?.Dispose();
            db = new Db();
            // The packet size the client asks for in LOGIN7 is not read. The reply always names
            // 4096, where SQL Server would agree to the requested size.
            o.EnvChange(1, database, "master").EnvCollation().EnvChange(4, PacketSize.ToString(), PacketSize.ToString()).LoginAck().Done(0xFD, 0, 0, 0);
            Console.WriteLine($"connection {spid} from {peer}: user '{user}', database '{database}'");
        }

        void Fail(Buf o, Exception e, string sql, int doneToken)
        {
            int number = e is SqlError se ? se.Number : 50000;
            o.Error(number, e.Message);
            if (doneToken != 0) o.Done(doneToken, 0x02, 0, 0);
            string one = sql.Replace("\r", " ").Replace("\n", " ");
            Console.WriteLine($"connection {spid}: error {number}: {e.Message}" + (one.Length > 0 ? " | " + (one.Length > 300 ? one[..300] + "..." : one) : ""));
        }

        /// <summary>Runs a batch and writes its row sets and DONE tokens; false when it failed.</summary>
        bool Exec(string sql, IReadOnlyDictionary<string, object> prms, Buf o, bool inProc)
        {
            var results = new List<Result>();
            Exception err = null;
            if (db == null) err = new SqlError(50000, "not logged in");
            else try { db.Execute(sql, prms, results); } catch (Exception e) { err = e; }
            for (int i = 0; i < results.Count; i++)
            {
                var r = results[i];
                if (r.Cols != null) { o.ColMetadata(r.Cols); foreach (var row in r.Rows) o.Row(r.Cols, row); }
                bool last = !inProc && err == null && i == results.Count - 1;
                o.Done(inProc ? 0xFF : 0xFD, (r.HasCount ? 0x10 : 0) | (last ? 0 : 0x01), r.CurCmd, r.Count);
            }
            if (err != null) Fail(o, err, sql, inProc ? 0 : 0xFD);
            else if (!inProc && results.Count == 0) o.Done(0xFD, 0, 0, 0);
            return err == null;
        }

        void Rpc(byte[] m, Buf o)
        {
            var r = new Reader(m, Headers(m));
            try
            {
                while (r.More)
                {
                    int nameLen = r.U16(), id = 0;
                    string name = nameLen == 0xFFFF ? null : r.Str(nameLen);
                    if (name == null) id = r.U16();
                    r.U16();                                               // option flags
                    var ps = new List<(string Name, object Value)>();
                    while (r.More && r.Peek() is not (0x80 or 0xFE or 0xFF)) ps.Add(Param(r));
                    bool more = r.More;
                    if (more) r.U8();                                      // batch separator: another RPC follows
                    bool ok = true;
                    // Only sp_executesql runs. Any other procedure call, such as sp_prepare or
                    // sp_execute, gets return status 0 and a DONEPROC without anything being done,
                    // where SQL Server would run it. Output parameters are never sent back.
                    if ((id == 10 || (name != null && name.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))) && ps.Count > 0)
                    {
                        var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 2; i < ps.Count; i++) prms[ps[i].Name] = ps[i].Value;
                        ok = Exec(ps[0].Value as string ?? "", prms, o, true);
                    }
                    if (ok) o.ReturnStatus(0);
                    o.Done(0xFE, (ok ? 0 : 0x02) | (more ? 0x01 : 0), 0, 0);
                }
            }
            catch (SqlError e) { Fail(o, e, "", 0xFE); }
        }

        static (string, object) Param(Reader r)
        {
            string name = r.Str(r.U8());
            r.U8();                                                        // status flags
            int t = r.U8();
            switch (t)
            {
                case 0x1F: return (name, null);
                case 0x30: return (name, (long)r.U8());
                case 0x32: return (name, r.U8() != 0);
                case 0x34: return (name, (long)(short)r.U16());
                case 0x38: return (name, (long)r.I32());
                case 0x7F: return (name, r.I64());
                case 0x3B: return (name, (double)BitConverter.ToSingle(r.Bytes(4)));
                case 0x3E: return (name, BitConverter.ToDouble(r.Bytes(8)));
                case 0x3D: case 0x3A: case 0x3C: case 0x7A:
                    return (name, Fixed(t == 0x3D || t == 0x3A ? 0x6F : 0x6E, t == 0x3D || t == 0x3C ? 8 : 4, r));
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                {
                    r.U8(); int len = r.U8();
                    return (name, len == 0 ? null : Fixed(t, len, r));
                }
                case 0x6A: case 0x6C:
                {
                    r.U8(); r.U8(); int scale = r.U8(), len = r.U8();
                    if (len == 0) return (name, null);
                    bool pos = r.U8() == 1;
                    var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
                    // Decimal and numeric values become double, so digits beyond about 15
                    // significant places are lost; SQL Server keeps the exact value.
                    return (name, (pos ? 1 : -1) * (double)mag / Math.Pow(10, scale));
                }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = t == 0x28 ? 0 : r.U8(), len = r.U8();
                    if (len == 0) return (name, null);
                    long time = t == 0x28 ? 0 : r.UInt(len - (t == 0x29 ? 0 : t == 0x2A ? 3 : 5)) * (long)Math.Pow(10, 7 - scale);
                    if (t == 0x29) return (name, new TimeSpan(time).ToString());
                    var dt = new DateTime(r.UInt(3) * TimeSpan.TicksPerDay + time);
                    // A datetimeoffset becomes a DateTime with the offset added and the offset
                    // itself dropped, and a time value becomes text. SQL Server keeps both as
                    // their own types.
                    return (name, t == 0x2B ? dt.AddMinutes((short)r.U16()) : dt);
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = r.U16();
                    bool text = t is not (0xA5 or 0xAD);
                    if (text) r.Bytes(5);                                  // collation
                    int len = max == 0xFFFF ? 0 : r.U16();
                    byte[] b = max == 0xFFFF ? r.Plp() : len == 0xFFFF ? null : r.Bytes(len);
                    // varchar, char and text values are decoded as Latin-1 whatever collation the
                    // client sent, whereas SQL Server uses that collation's code page.
                    return (name, b == null ? null : t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : text ? Encoding.Latin1.GetString(b) : b);
                }
                case 0x63: case 0x23: case 0x22:
                {
                    r.I32();
                    if (t != 0x22) r.Bytes(5);
                    int len = r.I32();
                    byte[] b = len < 0 ? null : r.Bytes(len);
                    return (name, b == null ? null : t == 0x63 ? Encoding.Unicode.GetString(b) : t == 0x23 ? Encoding.Latin1.GetString(b) : b);
                }
                default: throw new SqlError(50000, $"parameter {name}: TDS type 0x{t:X2} is not supported by the stand-in");
            }
        }

        static object Fixed(int t, int len, Reader r)
        {
            switch (t)
            {
                case 0x26: return len == 1 ? r.U8() : len == 2 ? (short)r.U16() : len == 4 ? r.I32() : r.I64();
                case 0x68: return r.U8() != 0;
                case 0x6D: return len == 4 ? BitConverter.ToSingle(r.Bytes(4)) : BitConverter.ToDouble(r.Bytes(8));
                case 0x6E: return len == 4 ? r.I32() / 10000m : ((long)r.I32() << 32 | r.U32()) / 10000m;
                case 0x24: return new Guid(r.Bytes(16)).ToString();
                default:
                    if (len == 4) return new DateTime(1900, 1, 1).AddDays(r.U16()).AddMinutes(r.U16());
                    int days = r.I32(); long ticks = r.U32();
                    return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
            }
        }

        /// <summary>Transaction manager request: begin, commit, rollback.</summary>
        void Tm(byte[] m, Buf o)
        {
            int kind = BitConverter.ToUInt16(m, Headers(m));
            try
            {
                // Only begin, commit and rollback do anything. Any other request kind gets a plain
                // DONE and changes nothing, and the isolation level and name sent with a begin are
                // ignored.
                if (kind == 5) { db.Tran("BEGIN"); tran = Interlocked.Increment(ref lastTran); o.EnvBytes(8, BitConverter.GetBytes((long)tran), Array.Empty<byte>()); }
                else if (kind is 7 or 8) { db.Tran(kind == 7 ? "COMMIT" : "ROLLBACK"); o.EnvBytes(kind + 2, Array.Empty<byte>(), BitConverter.GetBytes((long)tran)); }
                o.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Fail(o, e, "transaction request " + kind, 0xFD); }
        }
    }
}
