// Stand-in for SQL Server (stubs/SqlServer): writes TDS 7.4 response tokens (COLMETADATA, ROW, DONE*, ERROR, INFO,
// ENVCHANGE, LOGINACK, RETURNSTATUS, RETURNVALUE) and encodes values by their T-SQL type.
using System.Numerics;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds;

/// <summary>
/// Builds a whole TDS response in one memory buffer. Callers append tokens through the IOutput,
/// login and procedure methods. Finish closes the response, either by clearing the MORE bit of a
/// DONE that ends the buffer or by adding a final DONE. ToArray then hands the bytes out.
/// </summary>
public sealed class TokenWriter : IOutput
{
    /// <summary>
    /// Every text column and value is sent with this one collation, unlike SQL Server, which sends
    /// each column's own collation.
    /// </summary>
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };   // Turkish_CI_AS
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

    readonly MemoryStream _ms = new();
    readonly BinaryWriter _w;
    readonly bool _inProc;
    long _lastDoneStart = -1;

    public TokenWriter(bool inProc) { _w = new BinaryWriter(_ms, Encoding.Unicode); _inProc = inProc; }

    public byte[] ToArray() => _ms.ToArray();

    void BVarChar(string s) { s ??= ""; _w.Write((byte)s.Length); _w.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { s ??= ""; _w.Write((ushort)s.Length); _w.Write(Encoding.Unicode.GetBytes(s)); }

    // ---------------------------------------------------------------- IOutput

    public void Result(ResultSet rs)
    {
        _w.Write((byte)0x81);
        _w.Write((ushort)rs.Columns.Count);
        foreach (var c in rs.Columns)
        {
            _w.Write(0u);              // user type
            // Every column is reported as nullable whatever its definition, unlike SQL Server,
            // which reports each column's actual nullability.
            _w.Write((ushort)0x0009);  // nullable, updatable unknown
            TypeInfo(c.Type);
            BVarChar(c.Name);
        }
        foreach (var row in rs.Rows)
        {
            _w.Write((byte)0xD1);
            for (int i = 0; i < row.Length; i++) Value(rs.Columns[i].Type, row[i]);
        }
    }

    public void Done(CurCmd cmd, long count, bool hasCount) => DoneToken(_inProc ? (byte)0xFF : (byte)0xFD, (ushort)(DoneMore | (hasCount ? DoneCount : 0)), cmd, count);

    void DoneToken(byte token, ushort status, CurCmd cmd, long count)
    {
        _lastDoneStart = _ms.Position;
        _w.Write(token);
        _w.Write(status);
        _w.Write((ushort)cmd);
        _w.Write(count);
    }

    public void Info(int number, string message) => Message(0xAB, number, 0, message);

    public void Error(SqlError e)
    {
        var text = e.Message;
        if (!string.IsNullOrEmpty(e.Statement))
        {
            var st = e.Statement.Replace("\r", " ").Replace("\n", " ");
            // Appending the statement text is this stub's own addition; SQL Server error and info
            // messages carry no statement text.
            text += " Statement: " + (st.Length > 300 ? st[..300] + "…" : st);
        }
        Message(0xAA, e.Number, e.Class, text);
    }

    void Message(byte token, int number, byte cls, string text)
    {
        if (text.Length > 4000) text = text[..4000];
        var body = new MemoryStream();
        var bw = new BinaryWriter(body);
        bw.Write(number);
        bw.Write((byte)1);   // state
        bw.Write(cls);
        bw.Write((ushort)text.Length); bw.Write(Encoding.Unicode.GetBytes(text));
        // The server name is always STANDIN, the procedure name is empty, and line and state are
        // always 1. SQL Server instead reports its own instance name and the real line and state
        // of each message.
        bw.Write((byte)7); bw.Write(Encoding.Unicode.GetBytes("STANDIN"));
        bw.Write((byte)0);
        bw.Write(1);         // line number
        _w.Write(token);
        _w.Write((ushort)body.Length);
        _w.Write(body.ToArray());
    }

    public void EnvDatabase(string oldDb, string newDb) => EnvString(1, newDb, oldDb);

    public void EnvString(byte type, string newValue, string oldValue)
    {
        var n = Encoding.Unicode.GetBytes(newValue ?? "");
        var o = Encoding.Unicode.GetBytes(oldValue ?? "");
        _w.Write((byte)0xE3);
        _w.Write((ushort)(3 + n.Length + o.Length));
        _w.Write(type);
        _w.Write((byte)(n.Length / 2)); _w.Write(n);
        _w.Write((byte)(o.Length / 2)); _w.Write(o);
    }

    public void EnvBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        _w.Write((byte)0xE3);
        _w.Write((ushort)(3 + newValue.Length + oldValue.Length));
        _w.Write(type);
        _w.Write((byte)newValue.Length); _w.Write(newValue);
        _w.Write((byte)oldValue.Length); _w.Write(oldValue);
    }

    public void EnvTransaction(byte type, long descriptor)
    {
        var d = BitConverter.GetBytes(descriptor);
        if (type == 8) EnvBytes(8, d, Array.Empty<byte>());
        else EnvBytes(type, Array.Empty<byte>(), d);
    }

    // ---------------------------------------------------------------- login and procedure tokens

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        _w.Write((byte)0xAD);
        // Always answers with TDS 7.4 and one fixed product version, whatever the client's login
        // asks for, unlike SQL Server, which agrees a TDS version with the client.
        _w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
        _w.Write((byte)1);
        _w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarChar(prog);
        _w.Write(new byte[] { 16, 0, 0x03, 0xE8 });   // 16.0.1000
    }

    public void ReturnStatus(int value) { _w.Write((byte)0x79); _w.Write(value); }

    public void ReturnValue(int ordinal, string name, SqlType type, object clr)
    {
        _w.Write((byte)0xAC);
        _w.Write((ushort)ordinal);
        BVarChar(name);
        _w.Write((byte)0x01);
        _w.Write(0u);
        _w.Write((ushort)0x0001);
        TypeInfo(type);
        Value(type, clr);
    }

    /// <summary>Ends the response: the last DONE loses its MORE bit, or a final DONE is added.</summary>
    public void Finish(bool error, bool proc, bool more = false)
    {
        if (proc) { DoneToken(0xFE, (ushort)((error ? DoneError : 0) | (more ? DoneMore : 0)), CurCmd.None, 0); return; }
        if (!error && _lastDoneStart >= 0 && _lastDoneStart + 13 == _ms.Length)
        {
            var buf = _ms.GetBuffer();
            buf[_lastDoneStart + 1] &= unchecked((byte)~DoneMore);
            return;
        }
        DoneToken(0xFD, (ushort)(error ? DoneError : 0), CurCmd.None, 0);
    }

    public void Attention() => DoneToken(0xFD, DoneAttn, CurCmd.None, 0);

    // ---------------------------------------------------------------- types and values

    void TypeInfo(SqlType t)
    {
        switch (t.Kind)
        {
            case TypeKind.Int: _w.Write((byte)0x26); _w.Write((byte)4); break;
            case TypeKind.BigInt: _w.Write((byte)0x26); _w.Write((byte)8); break;
            case TypeKind.SmallInt: _w.Write((byte)0x26); _w.Write((byte)2); break;
            case TypeKind.TinyInt: _w.Write((byte)0x26); _w.Write((byte)1); break;
            case TypeKind.Bit: _w.Write((byte)0x68); _w.Write((byte)1); break;
            case TypeKind.Float: _w.Write((byte)0x6D); _w.Write((byte)8); break;
            case TypeKind.Real: _w.Write((byte)0x6D); _w.Write((byte)4); break;
            case TypeKind.Money: _w.Write((byte)0x6E); _w.Write((byte)8); break;
            case TypeKind.SmallMoney: _w.Write((byte)0x6E); _w.Write((byte)4); break;
            case TypeKind.Decimal: _w.Write((byte)0x6A); _w.Write((byte)DecimalBytes(t.Precision)); _w.Write(t.Precision); _w.Write(t.Scale); break;
            case TypeKind.DateTime: _w.Write((byte)0x6F); _w.Write((byte)8); break;
            case TypeKind.SmallDateTime: _w.Write((byte)0x6F); _w.Write((byte)4); break;
            case TypeKind.Date: _w.Write((byte)0x28); break;
            // Time, datetime2 and datetimeoffset are always declared with scale 7 and written as
            // 5-byte 100 ns tick counts, unlike SQL Server, which sends each column's declared
            // scale.
            case TypeKind.Time: _w.Write((byte)0x29); _w.Write((byte)7); break;
            case TypeKind.DateTime2: _w.Write((byte)0x2A); _w.Write((byte)7); break;
            case TypeKind.DateTimeOffset: _w.Write((byte)0x2B); _w.Write((byte)7); break;
            case TypeKind.Guid: _w.Write((byte)0x24); _w.Write((byte)16); break;
            case TypeKind.NVarChar: case TypeKind.NChar:
                _w.Write(t.Kind == TypeKind.NChar && t.Length > 0 ? (byte)0xEF : (byte)0xE7);
                _w.Write(t.Length < 0 || t.Length > 4000 ? (ushort)0xFFFF : (ushort)(Math.Max(1, t.Length) * 2));
                _w.Write(Collation);
                break;
            case TypeKind.VarBinary: case TypeKind.Binary:
                _w.Write((byte)0xA5);
                _w.Write(t.Length < 0 || t.Length > 8000 ? (ushort)0xFFFF : (ushort)Math.Max(1, t.Length));
                break;
        }
    }

    static int DecimalBytes(byte precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;

    void Value(SqlType t, object v)
    {
        bool plp = (t.IsText && (t.Length < 0 || t.Length > 4000)) || (t.Kind is TypeKind.VarBinary or TypeKind.Binary && (t.Length < 0 || t.Length > 8000));
        if (v == null)
        {
            if (plp) _w.Write(ulong.MaxValue);
            else if (t.IsText || t.Kind is TypeKind.VarBinary or TypeKind.Binary) _w.Write((ushort)0xFFFF);
            else _w.Write((byte)0);
            return;
        }
        switch (t.Kind)
        {
            case TypeKind.Int: _w.Write((byte)4); _w.Write((int)v); break;
            case TypeKind.BigInt: _w.Write((byte)8); _w.Write((long)v); break;
            case TypeKind.SmallInt: _w.Write((byte)2); _w.Write((short)v); break;
            case TypeKind.TinyInt: _w.Write((byte)1); _w.Write((byte)v); break;
            case TypeKind.Bit: _w.Write((byte)1); _w.Write((bool)v ? (byte)1 : (byte)0); break;
            case TypeKind.Float: _w.Write((byte)8); _w.Write((double)v); break;
            case TypeKind.Real: _w.Write((byte)4); _w.Write((float)v); break;
            case TypeKind.Money:
            {
                long m = (long)Math.Round((decimal)v * 10000m);
                _w.Write((byte)8); _w.Write((int)(m >> 32)); _w.Write((uint)m);
                break;
            }
            case TypeKind.SmallMoney: _w.Write((byte)4); _w.Write((int)Math.Round((decimal)v * 10000m)); break;
            case TypeKind.Decimal:
            {
                int n = DecimalBytes(t.Precision);
                var d = (decimal)v;
                int[] bits = decimal.GetBits(d);
                int scale = (bits[3] >> 16) & 0xFF;
                var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                if (scale < t.Scale) mag *= BigInteger.Pow(10, t.Scale - scale);
                else if (scale > t.Scale) mag /= BigInteger.Pow(10, scale - t.Scale);
                var bytes = new byte[n - 1];
                var raw = mag.ToByteArray(isUnsigned: true);
                Array.Copy(raw, bytes, Math.Min(raw.Length, bytes.Length));
                _w.Write((byte)n);
                _w.Write(d < 0 ? (byte)0 : (byte)1);
                _w.Write(bytes);
                break;
            }
            case TypeKind.DateTime:
            {
                var d = (DateTime)v;
                int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                long t300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (t300 >= 300L * 86400) { days++; t300 = 0; }
                _w.Write((byte)8); _w.Write(days); _w.Write((uint)t300);
                break;
            }
            case TypeKind.SmallDateTime:
            {
                var d = (DateTime)v;
                _w.Write((byte)4); _w.Write((ushort)(d.Date - new DateTime(1900, 1, 1)).Days); _w.Write((ushort)(d.Hour * 60 + d.Minute));
                break;
            }
            case TypeKind.Date: _w.Write((byte)3); Days((DateTime)v); break;
            case TypeKind.Time: _w.Write((byte)5); Time(((TimeSpan)v).Ticks); break;
            case TypeKind.DateTime2: { var d = (DateTime)v; _w.Write((byte)8); Time(d.TimeOfDay.Ticks); Days(d); break; }
            case TypeKind.DateTimeOffset:
            {
                var o = (DateTimeOffset)v;
                var u = o.UtcDateTime;
                _w.Write((byte)10); Time(u.TimeOfDay.Ticks); Days(u); _w.Write((short)o.Offset.TotalMinutes);
                break;
            }
            case TypeKind.Guid: _w.Write((byte)16); _w.Write(((Guid)v).ToByteArray()); break;
            case TypeKind.NVarChar: case TypeKind.NChar:
            {
                var b = Encoding.Unicode.GetBytes((string)v);
                if (plp) Plp(b); else { _w.Write((ushort)b.Length); _w.Write(b); }
                break;
            }
            case TypeKind.VarBinary: case TypeKind.Binary:
            {
                var b = (byte[])v;
                if (plp) Plp(b); else { _w.Write((ushort)b.Length); _w.Write(b); }
                break;
            }
        }
    }

    void Days(DateTime d) { int days = (int)(d.Date.Ticks / TimeSpan.TicksPerDay); _w.Write((byte)days); _w.Write((byte)(days >> 8)); _w.Write((byte)(days >> 16)); }

    void Time(long ticks) { for (int i = 0; i < 5; i++) _w.Write((byte)(ticks >> (8 * i))); }

    void Plp(byte[] b)
    {
        _w.Write((ulong)b.Length);
        if (b.Length > 0) { _w.Write((uint)b.Length); _w.Write(b); }
        _w.Write(0u);
    }
}
