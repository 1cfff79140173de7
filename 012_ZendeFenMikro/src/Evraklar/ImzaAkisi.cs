/*
 * Buffers everything written to it in an in-memory stream and hashes the whole buffer on request.
 * Reading, seeking and changing the length all throw NotSupportedException.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Yalnız yazılabilen akış; <see cref="Imza"/> o ana kadar yazılan baytların SHA-256 özetini
/// küçük harfli onaltılık metin olarak verir.
/// </summary>
public sealed class ImzaAkisi : Stream
{
    private readonly MemoryStream _baytlar = new MemoryStream();

    public override bool CanRead => false;
    public override bool CanSeek => false;
    public override bool CanWrite => true;
    public override long Length => _baytlar.Length;

    public override long Position
    {
        // Writes only ever append, so the position always equals the byte count so far.
        get => _baytlar.Length;
        set => throw new NotSupportedException();
    }

    public override void Write(byte[] buffer, int offset, int count) => _baytlar.Write(buffer, offset, count);

    public override void Flush()
    {
    }

    public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();

    public string Imza()
    {
        byte[] ozet;
        // GetBuffer can return an array larger than the data, so the hash covers only the first
        // Length bytes. Imza does not reset the buffer, so a later call hashes all bytes from the
        // start. It must run before Dispose, because Dispose disposes the inner stream.
        using (var sha = SHA256.Create())
            ozet = sha.ComputeHash(_baytlar.GetBuffer(), 0, (int)_baytlar.Length);
        var sb = new StringBuilder(ozet.Length * 2);
        foreach (byte b in ozet) sb.Append(b.ToString("x2"));
        return sb.ToString();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing) _baytlar.Dispose();
        base.Dispose(disposing);
    }
}
