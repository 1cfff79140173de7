// Stand-in for SQL Server (stubs/SqlServer): one client connection speaking TDS 7.4 — pre-login (no encryption),
// LOGIN7 (any user is let in), SQL batch, RPC (sp_executesql with typed parameters), transaction manager requests
// and attention. Requests are handed to the session's Executor; its results come back as TDS tokens.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds;

/// <summary>
/// Two threads share the connection. Reader reads whole TDS messages into a queue, joining
/// multi-packet ones, and when an attention arrives during a statement it flags the Executor and
/// interrupts it at once. Run takes the messages in order, dispatches each one and sends the reply
/// split into packets of the negotiated size. A cancelled request gets an attention acknowledgement
/// in place of its reply, and the queued attention that follows is then skipped, so each cancel is
/// acknowledged only once. The Executor exists only after a successful login, so a request that
/// comes before it ends the session.
/// </summary>
public sealed class TdsSession
{
    readonly TcpClient _client;
    Stream _stream;
    readonly DataStore _store;
    readonly int _spid;
    int _packetSize = 4096;
    Executor _ex;

    public TdsSession(TcpClient client, DataStore store, int spid)
    {
        _client = client;
        _client.NoDelay = true;
        _stream = client.GetStream();
        _store = store;
        _spid = spid;
    }

    readonly System.Collections.Concurrent.BlockingCollection<(byte Type, byte Status, byte[] Payload)?> _inbox = new();
    volatile bool _executing, _cancelled;
    int _attentionsAnswered;

    /// <summary>Reads messages on its own thread, so that an attention (cancel) can stop a running statement.</summary>
    void Reader()
    {
        try
        {
            if (ReadMessage() is not { } first) { _inbox.Add(null); return; }
            if (first.Type == 0x12)
            {
                bool tls = ClientWantsEncryption(first.Payload);
                Send(PreLogin(tls));
                if (tls) _stream = TlsOverTds.Start(_stream);
            }
            else _inbox.Add(first);
            while (ReadMessage() is { } m)
            {
                if (m.Type == 0x06 && _executing && _ex != null)
                {
                    _cancelled = true;
                    _ex.Cancel = true;
                    SQLitePCL.raw.sqlite3_interrupt(_ex.Sqlite.Conn.Handle);
                }
                _inbox.Add(m);
            }
        }
        catch (Exception) { }
        _inbox.Add(null);
    }

    public void Run()
    {
        new Thread(Reader) { IsBackground = true, Name = "tds-read-" + _spid }.Start();
        try
        {
            while (_inbox.Take() is var (type, status, payload))
            {
                if ((status & 0x18) != 0 && _ex != null) _ex.Reset((status & 0x10) != 0);
                if (type == 0x06)
                {
                    if (_attentionsAnswered > 0) { _attentionsAnswered--; continue; }
                    var w = new TokenWriter(false);
                    w.Attention();
                    Send(w.ToArray());
                    continue;
                }
                _executing = true;
                byte[] response;
                try
                {
                    response = type switch
                    {
                        0x12 => PreLogin(false),
                        0x10 => Login(payload),
                        0x01 => Request(payload, false),
                        0x03 => Request(payload, true),
                        0x0E => TransactionManager(payload),
                        _ => null
                    };
                }
                finally
                {
                    _executing = false;
                    if (_ex != null) _ex.Cancel = false;
                }
                if (response == null) return;
                if (_cancelled)
                {
                    _cancelled = false;
                    _attentionsAnswered++;
                    var w = new TokenWriter(false);
                    w.Attention();
                    response = w.ToArray();
                }
                Send(response);
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine($"session {_spid}: {e}"); }
        finally
        {
            try { if (_ex?.TranCount > 0) _ex.Rollback(); } catch { }
            _ex?.Dispose();
            _client.Close();
        }
    }

    // ---------------------------------------------------------------- packets

    (byte Type, byte Status, byte[] Payload)? ReadMessage()
    {
        var body = new MemoryStream();
        var header = new byte[8];
        byte type = 0, status = 0;
        bool first = true;
        while (true)
        {
            if (!ReadExactly(header, 8)) return null;
            int length = (header[2] << 8) | header[3];
            if (first) { type = header[0]; status = header[1]; first = false; }
            // An attention in the middle of a request cancels it: the unfinished request is dropped and the attention is answered.
            else if (header[0] == 0x06) { type = header[0]; status = header[1]; body.SetLength(0); }
            var chunk = new byte[Math.Max(0, length - 8)];
            if (!ReadExactly(chunk, chunk.Length)) return null;
            body.Write(chunk);
            if ((header[1] & 0x01) != 0) break;
        }
        return (type, status, body.ToArray());
    }

    bool ReadExactly(byte[] buf, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = _stream.Read(buf, read, count - read);
            if (n <= 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] data)
    {
        int max = _packetSize - 8, offset = 0;
        byte packetId = 1;
        do
        {
            int n = Math.Min(max, data.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + n >= data.Length ? 0x01 : 0x00);
            packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
            packet[4] = (byte)(_spid >> 8); packet[5] = (byte)_spid;
            packet[6] = packetId++;
            Array.Copy(data, offset, packet, 8, n);
            _stream.Write(packet);
            offset += n;
        } while (offset < data.Length);
        _stream.Flush();
    }

    // ---------------------------------------------------------------- pre-login and login

    /// <summary>ENCRYPT_ON / ENCRYPT_REQ from the client (SqlClient's default Encrypt=true): the connection runs over TLS.
    /// ENCRYPT_OFF / ENCRYPT_NOT_SUP (Encrypt=false): answered ENCRYPT_NOT_SUP, so no TLS happens at all.</summary>
    static bool ClientWantsEncryption(byte[] p)
    {
        for (int i = 0; i + 4 < p.Length && p[i] != 0xFF; i += 5)
            if (p[i] == 0x01)
            {
                int off = (p[i + 1] << 8) | p[i + 2];
                return off < p.Length && (p[off] == 0x01 || p[off] == 0x03);
            }
        return false;
    }

    byte[] PreLogin(bool tls)
    {
        var options = new (byte Token, byte[] Data)[]
        {
            (0x00, new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }),   // VERSION 16.0.1000
            (0x01, new byte[] { tls ? (byte)0x01 : (byte)0x02 }),   // ENCRYPTION: ENCRYPT_ON or ENCRYPT_NOT_SUP
            (0x02, new byte[] { 0x00 }),                      // INSTOPT
            (0x03, Array.Empty<byte>()),                      // THREADID
            (0x04, new byte[] { 0x00 }),                      // MARS off
        };
        var ms = new MemoryStream();
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            ms.WriteByte(token);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length);
            offset += data.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, data) in options) ms.Write(data);
        return ms.ToArray();
    }

    byte[] Login(byte[] p)
    {
        string Field(int at)
        {
            int off = BitConverter.ToUInt16(p, at), len = BitConverter.ToUInt16(p, at + 2);
            return len == 0 || off + len * 2 > p.Length ? "" : Encoding.Unicode.GetString(p, off, len * 2);
        }
        int requested = (int)BitConverter.ToUInt32(p, 8);
        var database = Field(68);
        // A login that names no database gets master here, whereas SQL Server uses the login's
        // default database.
        if (string.IsNullOrWhiteSpace(database)) database = "master";
        var w = new TokenWriter(false);
        try
        {
            _ex = new Executor(_store, database, _spid);
        }
        catch (Exception e)
        {
            w.Error(new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. {e.Message}", 11));
            w.Finish(true, false);
            return w.ToArray();
        }
        if (requested >= 512 && requested <= 32767) _packetSize = requested;
        w.EnvString(1, database, "master");
        w.Info(5701, $"Changed database context to '{database}'.");
        w.EnvString(2, "us_english", "");
        w.EnvBytes(7, TokenWriter.Collation, Array.Empty<byte>());
        w.LoginAck();
        w.EnvString(4, _packetSize.ToString(CultureInfo.InvariantCulture), "4096");
        w.Finish(false, false);
        return w.ToArray();
    }

    // ---------------------------------------------------------------- requests

    static int SkipAllHeaders(byte[] p) => p.Length >= 4 ? (int)BitConverter.ToUInt32(p, 0) : 0;

    byte[] Request(byte[] p, bool rpc)
    {
        if (_ex == null) return null;
        int pos = SkipAllHeaders(p);
        if (!rpc)
        {
            var w = new TokenWriter(false);
            _ex.SetOutput(w);
            var sql = Encoding.Unicode.GetString(p, pos, p.Length - pos);
            bool error = false;
            try { _ex.ExecuteBatch(sql, w); }
            catch (SqlError e) { w.Error(e); error = true; }
            w.Finish(error, false);
            return w.ToArray();
        }
        var all = new TokenWriter(true);
        _ex.SetOutput(all);
        while (pos < p.Length)
        {
            var call = ReadRpc(p, ref pos);
            bool more = pos < p.Length && p[pos] is 0x80 or 0xFF or 0xFE;
            bool error = false;
            try { RunRpc(call, all); }
            catch (SqlError e) { all.Error(e); error = true; }
            all.Finish(error, true, more);
            if (!more) break;
            pos++;
        }
        return all.ToArray();
    }

    sealed class RpcParam
    {
        public string Name;
        public bool ByRef;
        public SqlType Type;
        public object Value;   // CLR value as read from the wire
    }

    static (string Name, List<RpcParam> Params) ReadRpc(byte[] p, ref int pos)
    {
        string name;
        int nameLen = BitConverter.ToUInt16(p, pos); pos += 2;
        if (nameLen == 0xFFFF)
        {
            int id = BitConverter.ToUInt16(p, pos); pos += 2;
            name = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "sp_cursor#" + id };
        }
        else { name = Encoding.Unicode.GetString(p, pos, nameLen * 2); pos += nameLen * 2; }
        pos += 2;   // option flags
        var list = new List<RpcParam>();
        while (pos < p.Length && p[pos] is not (0x80 or 0xFF or 0xFE))
        {
            int n = p[pos++];
            var prm = new RpcParam { Name = Encoding.Unicode.GetString(p, pos, n * 2) };
            pos += n * 2;
            prm.ByRef = (p[pos++] & 0x01) != 0;
            (prm.Type, prm.Value) = ReadTyped(p, ref pos);
            list.Add(prm);
        }
        return (name, list);
    }

    void RunRpc((string Name, List<RpcParam> Params) call, TokenWriter w)
    {
        var procName = Functions.ObjName(call.Name).ToLowerInvariant();
        // Every procedure except sp_executesql fails here with error 2812, including sp_prepare,
        // sp_execute and sp_prepexec, which SQL Server runs.
        if (procName != "sp_executesql")
            throw new SqlError(2812, $"Could not find stored procedure '{call.Name}'.");
        var ps = call.Params;
        if (ps.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
        var sql = SqlType.Text(ps[0].Value) ?? "";
        var declared = ps.Count > 1 ? Executor.ParseParamDecl(SqlType.Text(ps[1].Value)).ToList() : new();
        var bound = new List<(int Ordinal, RpcParam P, Var V)>();
        for (int i = 2; i < ps.Count; i++)
        {
            var prm = ps[i];
            int idx = prm.Name.Length > 0 ? declared.FindIndex(d => d.Name.Equals(prm.Name, StringComparison.OrdinalIgnoreCase)) : i - 2;
            if (idx < 0 || idx >= declared.Count) throw new SqlError(8145, $"{prm.Name} is not a parameter for procedure sp_executesql.");
            var v = declared[idx].Value;
            try { v.Value = v.Type.ToStorage(prm.Value); }
            catch (SqlError) { v.Type = prm.Type; v.Value = prm.Type.ToStorage(prm.Value); }
            bound.Add((i, prm, v));
        }
        _ex.ExecuteBatch(sql, w, declared);
        w.ReturnStatus(0);
        foreach (var (ordinal, prm, v) in bound.Where(b => b.P.ByRef))
        {
            var t = prm.Type;
            if (!t.TryClr(v.Value, out var clr)) clr = null;
            w.ReturnValue(ordinal, prm.Name, t, clr);
        }
    }

    byte[] TransactionManager(byte[] p)
    {
        if (_ex == null) return null;
        int pos = SkipAllHeaders(p);
        int type = BitConverter.ToUInt16(p, pos); pos += 2;
        var w = new TokenWriter(false);
        _ex.SetOutput(w);
        bool error = false;
        try
        {
            switch (type)
            {
                case 5: _ex.Begin(); break;
                case 7: case 8:
                {
                    int n = p[pos++]; pos += n * 2;
                    bool beginNew = pos < p.Length && (p[pos] & 0x01) != 0;
                    if (type == 7) { while (_ex.TranCount > 1) _ex.Commit(); _ex.Commit(); }
                    else _ex.Rollback();
                    if (beginNew) _ex.Begin();
                    break;
                }
                case 9:
                {
                    int n = p[pos++];
                    _ex.ExecuteBatch("SAVE TRANSACTION [" + Encoding.Unicode.GetString(p, pos, n * 2) + "]", w);
                    break;
                }
                // Only begin, commit, rollback and save requests are served here. The
                // distributed-transaction requests that SQL Server handles get error 40517
                // instead.
                default: throw new SqlError(40517, "Distributed transactions are not supported by the SQL Server stand-in.");
            }
        }
        catch (SqlError e) { w.Error(e); error = true; }
        w.Finish(error, false);
        return w.ToArray();
    }

    // ---------------------------------------------------------------- typed parameter values

    static (SqlType Type, object Value) ReadTyped(byte[] p, ref int pos)
    {
        byte t = p[pos++];
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:   // INTN, BITN, FLTN, MONEYN, DATETIMN, GUID
            {
                int maxLen = p[pos++];
                int len = p[pos++];
                var type = t switch
                {
                    0x26 => maxLen switch { 1 => SqlType.Parse("tinyint"), 2 => SqlType.Parse("smallint"), 8 => SqlType.BigInt, _ => SqlType.Int },
                    0x68 => SqlType.Parse("bit"),
                    0x6D => maxLen == 4 ? SqlType.Parse("real") : SqlType.Float,
                    0x6E => SqlType.Parse(maxLen == 4 ? "smallmoney" : "money"),
                    0x6F => maxLen == 4 ? SqlType.Parse("smalldatetime") : SqlType.DateTime,
                    _ => SqlType.Guid
                };
                if (len == 0) return (type, null);
                object v = t switch
                {
                    0x26 => len switch { 1 => (long)p[pos], 2 => (long)BitConverter.ToInt16(p, pos), 4 => (long)BitConverter.ToInt32(p, pos), _ => BitConverter.ToInt64(p, pos) },
                    0x68 => p[pos] != 0,
                    0x6D => len == 4 ? (double)BitConverter.ToSingle(p, pos) : BitConverter.ToDouble(p, pos),
                    0x6E => len == 4 ? BitConverter.ToInt32(p, pos) / 10000m : (((long)BitConverter.ToInt32(p, pos) << 32) | BitConverter.ToUInt32(p, pos + 4)) / 10000m,
                    0x6F => len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(p, pos)).AddMinutes(BitConverter.ToUInt16(p, pos + 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(p, pos)).AddTicks((long)Math.Round(BitConverter.ToUInt32(p, pos + 4) * (TimeSpan.TicksPerSecond / 300.0))),
                    _ => new Guid(p.AsSpan(pos, 16))
                };
                pos += len;
                return (type, v);
            }
            case 0x6A: case 0x6C:   // DECIMALN, NUMERICN
            {
                pos++;
                byte prec = p[pos++], scale = p[pos++];
                int len = p[pos++];
                var type = SqlType.Decimal(prec, scale);
                if (len == 0) return (type, null);
                bool positive = p[pos] == 1;
                var mag = new BigInteger(p.AsSpan(pos + 1, len - 1), isUnsigned: true);
                pos += len;
                object v;
                try { v = (decimal)mag / (decimal)BigInteger.Pow(10, scale) * (positive ? 1 : -1); }
                catch (OverflowException) { v = (double)mag / Math.Pow(10, scale) * (positive ? 1 : -1); }
                return (type, v);
            }
            case 0x28:   // DATE
            {
                var type = SqlType.Parse("date");
                int len = p[pos++];
                if (len == 0) return (type, null);
                int days = p[pos] | (p[pos + 1] << 8) | (p[pos + 2] << 16);
                pos += 3;
                return (type, new DateTime(days * TimeSpan.TicksPerDay));
            }
            case 0x29: case 0x2A: case 0x2B:   // TIME, DATETIME2, DATETIMEOFFSET
            {
                int scale = p[pos++];
                var type = SqlType.Parse(t == 0x29 ? "time" : t == 0x2A ? "datetime2" : "datetimeoffset");
                int len = p[pos++];
                if (len == 0) return (type, null);
                int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                long units = 0;
                for (int i = 0; i < tlen; i++) units |= (long)p[pos + i] << (8 * i);
                long ticks = units * (long)Math.Pow(10, 7 - scale);
                object v = new TimeSpan(ticks);
                if (t != 0x29)
                {
                    int d = pos + tlen;
                    int days = p[d] | (p[d + 1] << 8) | (p[d + 2] << 16);
                    var dt = new DateTime(days * TimeSpan.TicksPerDay + ticks);
                    v = t == 0x2A ? dt : new DateTimeOffset(dt, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(BitConverter.ToInt16(p, d + 3)));
                }
                pos += len;
                return (type, v);
            }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:   // (VAR)BINARY, (VAR)CHAR, N(VAR)CHAR
            {
                int maxLen = BitConverter.ToUInt16(p, pos); pos += 2;
                Encoding enc = null;
                bool text = t is 0xA7 or 0xAF or 0xE7 or 0xEF;
                if (text) { enc = t is 0xE7 or 0xEF ? Encoding.Unicode : CodePage(p, pos); pos += 5; }
                int chars = maxLen == 0xFFFF ? -1 : t is 0xE7 or 0xEF ? maxLen / 2 : maxLen;
                // Varchar and char parameters are typed as nvarchar and nchar here, and binary as
                // varbinary, whereas SQL Server keeps the types the client sent.
                var type = text ? (t is 0xAF or 0xEF ? new SqlType(TypeKind.NChar, chars, "nchar") : SqlType.NVarChar(chars)) : SqlType.VarBinary(chars);
                byte[] data;
                if (maxLen == 0xFFFF) data = ReadPlp(p, ref pos);
                else
                {
                    int len = BitConverter.ToUInt16(p, pos); pos += 2;
                    if (len == 0xFFFF) data = null;
                    else { data = p.AsSpan(pos, len).ToArray(); pos += len; }
                }
                return (type, data == null ? null : text ? enc.GetString(data) : data);
            }
            case 0x22: case 0x23: case 0x63:   // IMAGE, TEXT, NTEXT
            {
                pos += 4;
                Encoding enc = null;
                if (t != 0x22) { enc = t == 0x63 ? Encoding.Unicode : CodePage(p, pos); pos += 5; }
                int len = BitConverter.ToInt32(p, pos); pos += 4;
                // Text and ntext become nvarchar(max) here and image becomes varbinary(max),
                // whereas SQL Server keeps these legacy types.
                var type = t == 0x22 ? SqlType.VarBinary(-1) : SqlType.NVarChar(-1);
                if (len < 0) return (type, null);
                var data = p.AsSpan(pos, len).ToArray();
                pos += len;
                return (type, t == 0x22 ? data : enc.GetString(data));
            }
            case 0xF1:   // XML
            {
                if (p[pos++] != 0) { pos += p[pos] * 2 + 1; pos += p[pos] * 2 + 1; pos += BitConverter.ToUInt16(p, pos) * 2 + 2; }
                var data = ReadPlp(p, ref pos);
                // An xml parameter is typed as nvarchar(max) here and its schema collection is
                // skipped, whereas SQL Server types it as xml.
                return (SqlType.NVarChar(-1), data == null ? null : Encoding.Unicode.GetString(data));
            }
            case 0x30: return (SqlType.Parse("tinyint"), (long)p[pos++]);
            case 0x32: return (SqlType.Parse("bit"), p[pos++] != 0);
            case 0x34: pos += 2; return (SqlType.Parse("smallint"), (long)BitConverter.ToInt16(p, pos - 2));
            case 0x38: pos += 4; return (SqlType.Int, (long)BitConverter.ToInt32(p, pos - 4));
            case 0x7F: pos += 8; return (SqlType.BigInt, BitConverter.ToInt64(p, pos - 8));
            case 0x3E: pos += 8; return (SqlType.Float, BitConverter.ToDouble(p, pos - 8));
            case 0x1F: return (SqlType.NVarChar(1), null);
            // Any type not listed above is refused here, for example sql_variant or a table-valued
            // parameter, although SQL Server accepts them.
            default: throw new SqlError(8016, $"The incoming RPC parameter has data type 0x{t:X2}, which the SQL Server stand-in does not read.");
        }
    }

    static byte[] ReadPlp(byte[] p, ref int pos)
    {
        ulong total = BitConverter.ToUInt64(p, pos); pos += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = (int)BitConverter.ToUInt32(p, pos); pos += 4;
            if (chunk == 0) break;
            ms.Write(p, pos, chunk);
            pos += chunk;
        }
        return ms.ToArray();
    }

    static Encoding CodePage(byte[] p, int pos)
    {
        int info = BitConverter.ToInt32(p, pos);
        if ((info & (1 << 26)) != 0) return Encoding.UTF8;
        int lcid = info & 0xFFFFF;
        try { return Encoding.GetEncoding(CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage); }
        catch (Exception) { return Encoding.Latin1; }
    }
}
