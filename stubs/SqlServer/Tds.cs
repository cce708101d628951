// Stands in for Microsoft SQL Server: the part of the TDS 7.4 protocol that System.Data.SqlClient
// (Mono's, managed SNI) uses: packets, PRELOGIN, LOGIN7, SQL batch, RPC, result tokens.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

public static class PacketType
{
    public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
}

/// <summary>Reads and writes whole TDS messages (one or more packets).</summary>
public sealed class TdsStream
{
    readonly Stream s;
    public int PacketSize = 4096;
    byte packetId;
    public TdsStream(Stream s) { this.s = s; }

    bool ReadExactly(byte[] buf, int len)
    {
        int got = 0;
        while (got < len) { int n = s.Read(buf, got, len - got); if (n <= 0) return false; got += n; }
        return true;
    }

    public (byte type, byte[] data)? Read()
    {
        var ms = new MemoryStream(); byte type = 0; var hdr = new byte[8];
        while (true)
        {
            if (!ReadExactly(hdr, 8)) return null;
            type = hdr[0];
            int len = (hdr[2] << 8) | hdr[3];
            var body = new byte[len - 8];
            if (!ReadExactly(body, body.Length)) return null;
            ms.Write(body);
            // Only the end-of-message bit of the status byte is looked at; the other status bits,
            // among them the reset-connection request SQL Server acts on, are ignored here.
            if ((hdr[1] & 0x01) != 0) break;
        }
        return (type, ms.ToArray());
    }

    public void Write(byte type, byte[] data)
    {
        int max = PacketSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            // The SPID bytes carry the same fixed value on every packet of every connection and
            // the window byte is 0, where SQL Server puts the session's own SPID.
            var hdr = new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)((n + 8) & 0xFF), 0, 51, ++packetId, 0 };
            s.Write(hdr); s.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

public sealed class Login
{
    public string Database = "", Language = "", AppName = "", User = "";
    public int PacketSize = 4096;

    /// <summary>
    /// Only the packet size, user, application name, language and database are read; the password,
    /// the TDS version and the other fields are skipped, so no credentials are checked here, unlike
    /// SQL Server.
    /// </summary>
    public static Login Parse(byte[] d)
    {
        string Str(int at) { int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2); return len == 0 ? "" : Encoding.Unicode.GetString(d, off, len * 2); }
        return new Login
        {
            PacketSize = BitConverter.ToInt32(d, 8),
            User = Str(40), AppName = Str(48), Language = Str(64), Database = Str(68),
        };
    }
}

public sealed class RpcCall
{
    public string Name; public int ProcId;
    public List<(string name, object value)> Params = new();
}

/// <summary>Reads request payloads.</summary>
public sealed class TdsReader
{
    readonly byte[] d; public int Pos;
    public TdsReader(byte[] d) { this.d = d; }
    public bool Eof => Pos >= d.Length;
    public byte U8() => d[Pos++];
    public ushort U16() { var v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
    public uint U32() { var v = BitConverter.ToUInt32(d, Pos); Pos += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
    public ulong U64() { var v = BitConverter.ToUInt64(d, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }

    public void SkipAllHeaders()
    {
        if (d.Length >= 4) { int total = BitConverter.ToInt32(d, 0); if (total >= 4 && total <= d.Length) Pos = total; }
    }

    public static string SqlBatchText(byte[] d)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        return Encoding.Unicode.GetString(d, r.Pos, d.Length - r.Pos);
    }

    public static List<RpcCall> Rpc(byte[] d)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        var calls = new List<RpcCall>();
        while (!r.Eof)
        {
            var call = new RpcCall();
            ushort nl = r.U16();
            if (nl == 0xFFFF) call.ProcId = r.U16(); else call.Name = r.Ucs2(nl);
            r.U16(); // option flags
            while (!r.Eof && r.d[r.Pos] != 0xFF && r.d[r.Pos] != 0x80 && r.d[r.Pos] != 0xFE)
            {
                string name = r.Ucs2(r.U8());
                r.U8(); // status flags
                call.Params.Add((name, r.TypedValue()));
            }
            calls.Add(call);
            if (!r.Eof) r.Pos++; // batch separator
        }
        return calls;
    }

    static readonly DateTime Base1900 = new(1900, 1, 1);

    /// <summary>TYPE_INFO followed by a value, as SqlClient writes a parameter.</summary>
    public object TypedValue()
    {
        byte t = U8();
        switch (t)
        {
            case 0x1F: return null; // NULLTYPE
            case 0x30: return (int)U8();
            case 0x34: return (int)(short)U16();
            case 0x38: return I32();
            case 0x7F: return I64();
            case 0x32: return U8() != 0;
            case 0x3E: return BitConverter.Int64BitsToDouble(I64());
            case 0x3B: return (double)BitConverter.Int32BitsToSingle(I32());
            case 0x3D: { int days = I32(); uint ticks = U32(); return Base1900.AddDays(days).AddMilliseconds(ticks * 10.0 / 3); }
            case 0x26: { U8(); int len = U8(); return len switch { 0 => null, 1 => (int)U8(), 2 => (int)(short)U16(), 4 => I32(), _ => I64() }; }
            case 0x68: { U8(); int len = U8(); return len == 0 ? null : U8() != 0; }
            case 0x6D: { U8(); int len = U8(); return len == 0 ? null : len == 4 ? (double)BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64()); }
            case 0x6E: case 0x3C: case 0x7A:
            {
                int len = t == 0x3C ? 8 : t == 0x7A ? 4 : -1;
                if (len < 0) { U8(); len = U8(); }
                if (len == 0) return null;
                long v = len == 4 ? I32() : ((long)I32() << 32) | U32();
                return v / 10000m;
            }
            case 0x6F: { U8(); int len = U8(); if (len == 0) return null; if (len == 4) { int days = U16(); int mins = U16(); return Base1900.AddDays(days).AddMinutes(mins); } int dd = I32(); uint tk = U32(); return Base1900.AddDays(dd).AddMilliseconds(Math.Round(tk * 10.0 / 3)); }
            case 0x6A: case 0x6C:
            {
                U8(); U8(); byte scale = U8(); int len = U8();
                if (len == 0) return null;
                bool pos = U8() == 1;
                var mag = new BigInteger(Bytes(len - 1), isUnsigned: true, isBigEndian: false);
                decimal v = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                return pos ? v : -v;
            }
            case 0x24: { U8(); int len = U8(); return len == 0 ? null : new Guid(Bytes(16)); }
            case 0x28: { int len = U8(); if (len == 0) return null; var b = Bytes(3); return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16); }
            case 0x29: case 0x2A: case 0x2B:
            {
                byte scale = U8(); int len = U8(); if (len == 0) return null;
                int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var tb = Bytes(tl); ulong ticks = 0; for (int k = tl - 1; k >= 0; k--) ticks = ticks << 8 | tb[k];
                var time = TimeSpan.FromTicks((long)(ticks * (ulong)Math.Pow(10, 7 - scale)));
                if (t == 0x29) return time;
                var db = Bytes(3); var date = new DateTime(1, 1, 1).AddDays(db[0] | db[1] << 8 | db[2] << 16).Add(time);
                // The offset minutes of a datetimeoffset are skipped and the date and time come
                // back without them, whereas SQL Server keeps the offset with the value.
                if (t == 0x2B) Pos += 2;
                return date;
            }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
            {
                ushort max = U16();
                bool text = t != 0xA5 && t != 0xAD, unicode = t == 0xE7 || t == 0xEF;
                if (text) Bytes(5); // collation
                byte[] data;
                if (max == 0xFFFF)
                {
                    ulong total = U64();
                    if (total == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    while (true) { uint chunk = U32(); if (chunk == 0) break; ms.Write(Bytes((int)chunk)); }
                    data = ms.ToArray();
                }
                else { ushort len = U16(); if (len == 0xFFFF) return null; data = Bytes(len); }
                if (!text) return data;
                return unicode ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
            }
            case 0x63: case 0x23: case 0x22:
            {
                // In an RPC parameter (SqlClient sends a statement over 4000 characters as ntext):
                // max length, collation, then a 4-byte length and the data (no text pointer).
                I32(); if (t != 0x22) Bytes(5);
                int len = I32(); if (len == -1) return null; var data = Bytes(len);
                return t == 0x63 ? Encoding.Unicode.GetString(data) : t == 0x23 ? Encoding.Latin1.GetString(data) : data;
            }
            // Parameter types not listed here, such as xml or table-valued parameters, end in this
            // error, though SQL Server accepts them.
            default: throw new TsqlException(8016, $"The SQL Server stand-in does not read parameter type 0x{t:X2}.");
        }
    }
}

/// <summary>Builds the token stream of a reply.</summary>
public sealed class TokenWriter
{
    readonly MemoryStream ms = new();
    public byte[] ToArray() => ms.ToArray();
    public bool Empty => ms.Length == 0;

    void U8(int v) => ms.WriteByte((byte)v);
    void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); ms.Write(b); }
    void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); ms.Write(b); }
    void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); ms.Write(b); }
    void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); ms.Write(b); }
    void Raw(byte[] b) => ms.Write(b);
    void BVarchar(string s) { s ??= ""; U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    void UsVarchar(string s) { s ??= ""; U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

    // Turkish_CI_AS
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };

    public static byte[] PreLoginReply()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
        var opts = new (byte token, byte[] data)[] {
            (0x00, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }),
            (0x03, new byte[0]),
            (0x04, new byte[] { 0x00 }),
        };
        var ms = new MemoryStream();
        int off = opts.Length * 5 + 1;
        foreach (var (tok, data) in opts) { ms.WriteByte(tok); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length); off += data.Length; }
        ms.WriteByte(0xFF);
        foreach (var (_, data) in opts) ms.Write(data);
        return ms.ToArray();
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        U8(0xE3);
        U16(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
        U8(type); BVarchar(newValue); BVarchar(oldValue);
    }

    public void EnvCollation()
    {
        U8(0xE3); U16(1 + 1 + 5 + 1); U8(7); U8(5); Raw(Collation); U8(0);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        U8(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
        // The TDS version and server version in the acknowledgement are fixed bytes, sent whatever
        // version the client's LOGIN7 asked for, where SQL Server acknowledges the version it
        // agrees to.
        U8(1); Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarchar(prog); Raw(new byte[] { 11, 0, 0x0C, 0x38 });
    }

    public void Info(int number, string msg, string server)
    {
        int len = 4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4;
        // The state and the line number are always 1 here and in Error, where SQL Server sends the
        // message's own state and its line in the batch.
        U8(0xAB); U16(len); I32(number); U8(1); U8(0); UsVarchar(msg); BVarchar(server); BVarchar(""); I32(1);
    }

    public void Error(int number, string msg, string server, string proc = "", byte cls = 16)
    {
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        int len = 4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + proc.Length * 2 + 4;
        U8(0xAA); U16(len); I32(number); U8(1); U8(cls); UsVarchar(msg); BVarchar(server); BVarchar(proc); I32(1);
    }

    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;

    public void WriteDone(byte token, ushort status, ushort curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); I64(count);
    }

    public void ReturnStatus(int v) { U8(0x79); I32(v); }

    public void ColMetadata(List<ResultColumn> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            // Every column is reported nullable with user type 0 whatever its declaration, where
            // SQL Server reports each column's real nullability.
            U32(0); U16(0x0001 | 0x0008); // nullable, updatability unknown
            var t = c.Type;
            if (t.IsInteger) { U8(0x26); U8(t.Name switch { "bigint" => 8, "smallint" => 2, "tinyint" => 1, _ => 4 }); }
            else if (t.IsBit) { U8(0x68); U8(1); }
            else if (t.IsDecimal) { U8(0x6A); U8(17); U8(Math.Clamp(t.Precision, 1, 38)); U8(Math.Clamp(t.Scale, 0, 38)); }
            else if (t.IsFloat) { U8(0x6D); U8(8); }
            else if (t.Name == "date") { U8(0x28); }
            else if (t.IsDate) { U8(0x6F); U8(8); }
            else if (t.Name == "uniqueidentifier") { U8(0x24); U8(16); }
            else if (t.Name is "varbinary" or "binary" or "image" or "timestamp" or "rowversion") { U8(0xA5); U16(0xFFFF); }
            else { U8(0xE7); U16(t.Length == -1 ? 0xFFFF : 8000); Raw(Collation); }
            BVarchar(c.Name);
        }
    }

    static readonly DateTime Base1900 = new(1900, 1, 1);

    public void Row(List<ResultColumn> cols, object[] row)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            var t = cols[i].Type; object v = row[i];
            bool isNull = v is null || v is DBNull;
            if (t.IsInteger)
            {
                int len = t.Name switch { "bigint" => 8, "smallint" => 2, "tinyint" => 1, _ => 4 };
                if (isNull || !TryLong(v, out long l)) { U8(0); continue; }
                U8(len);
                if (len == 8) I64(l); else if (len == 4) I32((int)l); else if (len == 2) U16((int)l); else U8((int)l);
            }
            else if (t.IsBit)
            {
                if (isNull || !TryLong(TsqlSafe(t, v), out long l)) { U8(0); continue; }
                U8(1); U8(l != 0 ? 1 : 0);
            }
            else if (t.IsDecimal)
            {
                if (isNull || !TryDecimal(v, out decimal m)) { U8(0); continue; }
                m = Math.Round(m, Math.Min(t.Scale, 28), MidpointRounding.AwayFromZero);
                var mag = BigInteger.Abs(new BigInteger(m * (decimal)Math.Pow(10, Math.Min(t.Scale, 20))));
                if (t.Scale > 20) mag *= BigInteger.Pow(10, t.Scale - 20);
                var bytes = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
                var buf = new byte[16]; Array.Copy(bytes, buf, Math.Min(16, bytes.Length));
                U8(17); U8(m < 0 ? 0 : 1); Raw(buf);
            }
            else if (t.IsFloat)
            {
                if (isNull || !TryDecimal(v, out _)) { U8(0); continue; }
                U8(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v is string s ? double.Parse(s, System.Globalization.CultureInfo.InvariantCulture) : v)));
            }
            else if (t.IsDate)
            {
                DateTime? d = isNull ? null : TsqlValues.ToDate(v);
                if (d == null) { U8(0); continue; }
                if (t.Name == "date") { int days = (d.Value.Date - DateTime.MinValue).Days; U8(3); U8(days & 0xFF); U8((days >> 8) & 0xFF); U8((days >> 16) & 0xFF); continue; }
                int dd = (d.Value.Date - Base1900).Days;
                uint ticks = (uint)Math.Min(Math.Round(d.Value.TimeOfDay.TotalMilliseconds * 0.3), 25919999);
                U8(8); I32(dd); U32(ticks);
            }
            else if (t.Name == "uniqueidentifier")
            {
                if (isNull || !Guid.TryParse(Convert.ToString(v), out var g)) { U8(0); continue; }
                U8(16); Raw(g.ToByteArray());
            }
            else if (t.Name is "varbinary" or "binary" or "image" or "timestamp" or "rowversion")
            {
                if (isNull) { I64(-1); continue; }
                var b = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                I64(b.Length);
                if (b.Length > 0) { I32(b.Length); Raw(b); }
                I32(0);
            }
            else
            {
                bool plp = t.Length == -1;
                if (isNull) { if (plp) I64(-1); else U16(0xFFFF); continue; }
                string s = v switch { double f => f.ToString("0.###############", System.Globalization.CultureInfo.InvariantCulture), byte[] b => Encoding.UTF8.GetString(b), _ => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) };
                var bytes = Encoding.Unicode.GetBytes(s);
                if (plp) { I64(bytes.Length); if (bytes.Length > 0) { I32(bytes.Length); Raw(bytes); } I32(0); continue; }
                if (bytes.Length > 8000) bytes = bytes.AsSpan(0, 8000).ToArray();
                U16(bytes.Length); Raw(bytes);
            }
        }
    }

    static object TsqlSafe(SqlType t, object v) { try { return TsqlValues.To(t, v); } catch { return null; } }

    static bool TryLong(object v, out long l)
    {
        switch (v)
        {
            case long x: l = x; return true;
            case double d: l = (long)Math.Truncate(d); return true;
            case string s when long.TryParse(s.Trim(), out var y): l = y; return true;
            case string s when double.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var z): l = (long)Math.Truncate(z); return true;
        }
        l = 0; return false;
    }

    static bool TryDecimal(object v, out decimal m)
    {
        try
        {
            switch (v)
            {
                case long x: m = x; return true;
                case double d: m = (decimal)d; return true;
                case string s when decimal.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var y): m = y; return true;
            }
        }
        catch (OverflowException) { }
        m = 0; return false;
    }
}
