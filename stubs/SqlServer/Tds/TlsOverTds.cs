// Stand-in for SQL Server (stubs/SqlServer): TLS for clients that ask for an encrypted connection (SqlClient's
// default Encrypt=true, with TrustServerCertificate=true). The TLS handshake travels inside TDS PRELOGIN packets;
// afterwards the whole connection is plain TLS. The certificate is a self-signed one made at start.
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace SqlServerStandIn.Tds;

/// <summary>
/// Sits under an SslStream during the server-side handshake. Each read unwraps the payload of one
/// 8-byte-header packet. Each write wraps the bytes in one packet with status 0x01. After Start
/// sets pass-through, both directions go straight to the network.
/// </summary>
public sealed class TlsOverTds : Stream
{
    static readonly Lazy<X509Certificate2> Certificate = new(() =>
    {
        using var rsa = RSA.Create(2048);
        var req = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
        using var cert = req.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(10));
        return X509CertificateLoader.LoadPkcs12(cert.Export(X509ContentType.Pfx), null);
    });

    readonly Stream _inner;
    bool _passThrough;
    byte[] _pending = Array.Empty<byte>();
    int _pos;

    TlsOverTds(Stream inner) => _inner = inner;

    /// <summary>Runs the server side of the handshake and returns the encrypted stream.</summary>
    public static Stream Start(Stream network)
    {
        var wrap = new TlsOverTds(network);
        var ssl = new SslStream(wrap, false);
        ssl.AuthenticateAsServer(Certificate.Value, false, System.Security.Authentication.SslProtocols.None, false);
        wrap._passThrough = true;
        return ssl;
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        if (_passThrough && _pos >= _pending.Length) return _inner.Read(buffer, offset, count);
        if (_pos >= _pending.Length)
        {
            var header = new byte[8];
            ReadAll(header);
            _pending = new byte[((header[2] << 8) | header[3]) - 8];
            ReadAll(_pending);
            _pos = 0;
        }
        int n = Math.Min(count, _pending.Length - _pos);
        Array.Copy(_pending, _pos, buffer, offset, n);
        _pos += n;
        return n;
    }

    void ReadAll(byte[] b)
    {
        for (int read = 0; read < b.Length;)
        {
            int n = _inner.Read(b, read, b.Length - read);
            if (n <= 0) throw new IOException("connection closed during TLS handshake");
            read += n;
        }
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        if (_passThrough) { _inner.Write(buffer, offset, count); return; }
        var packet = new byte[count + 8];
        packet[0] = 0x12; packet[1] = 0x01;
        packet[2] = (byte)((count + 8) >> 8); packet[3] = (byte)(count + 8);
        packet[6] = 1;
        Array.Copy(buffer, offset, packet, 8, count);
        _inner.Write(packet);
    }

    public override void Flush() => _inner.Flush();
    public override bool CanRead => true;
    public override bool CanWrite => true;
    public override bool CanSeek => false;
    public override long Length => throw new NotSupportedException();
    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();
}
