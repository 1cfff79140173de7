/*
 * Writes and reads a minimal NRBF-shaped packet whose root is one byte array or one string: a
 * header record, a single root record, then a message-end byte. Yaz and Oku mirror each other
 * field for field, so a layout change in one must be made in the other. ByteDizisiOku narrows
 * Oku's result, and the Gzip pair wraps Yaz and Oku with compression.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Yalnız byte[] ya da string kökü olan basit NRBF paketlerini yazar ve okur;
/// BinaryFormatter kullanmaz.
/// </summary>
public static class NrbfBasitKok
{
    /// <summary>
    /// Single-byte record tags written and expected in this fixed order: header, then an array or
    /// string root, then message end; IlkelByte is the element-type byte after an array's length.
    /// </summary>
    private const byte KayitBaslik = 0;
    private const byte KayitMetin = 6;
    private const byte KayitMesajSonu = 11;
    private const byte KayitIlkelDizi = 15;
    private const byte IlkelByte = 2;

    /// <summary>
    /// byte[] ya da string kökü NRBF paketi olarak yazar; başka türler için ArgumentException.
    /// </summary>
    public static byte[] Yaz(object kok)
    {
        using (var cikti = new MemoryStream())
        using (var yaz = new BinaryWriter(cikti, new UTF8Encoding(false), leaveOpen: true))
        {
            // Header is the tag byte plus four Int32 values, 17 bytes in all; Oku checks only the
            // tag and the 1/0 version pair and skips RootId and HeaderId.
            yaz.Write(KayitBaslik);
            yaz.Write(1);         // RootId
            yaz.Write(-1);        // HeaderId
            yaz.Write(1);         // MajorVersion
            yaz.Write(0);         // MinorVersion

            switch (kok)
            {
                // Array root: tag, UInt32 object id, Int32 length, element-type byte, then the raw
                // bytes; for {0xAA,0xBB} this adds 12 bytes, giving a 30-byte packet with the end
                // marker.
                case byte[] dizi:
                    yaz.Write(KayitIlkelDizi);
                    yaz.Write(1u);        // ArrayObjectId
                    yaz.Write(dizi.Length);
                    yaz.Write(IlkelByte);
                    yaz.Write(dizi);
                    break;
                // BinaryWriter writes the string as a 7-bit length prefix followed by UTF-8 bytes,
                // which ReadString in Oku reads back; "ab" makes a 26-byte packet.
                case string metin:
                    yaz.Write(KayitMetin);
                    yaz.Write(1);         // StringObjectValue.ObjectId
                    yaz.Write(metin);
                    break;
                default:
                    throw new ArgumentException(
                        "Yalnız byte[] ya da string kök yazılabilir: " + (kok?.GetType().FullName ?? "null"),
                        nameof(kok));
            }

            yaz.Write(KayitMesajSonu);
            return cikti.ToArray();
        }
    }

    /// <summary>
    /// NRBF paketini okur ve kökünü (byte[] ya da string) döndürür; geçersiz ya da eksik
    /// paket için InvalidDataException.
    /// </summary>
    public static object Oku(byte[] paket)
    {
        // An empty array is not rejected here; it fails at the first ReadByte and is reported as a
        // truncated packet.
        if (paket == null) throw new InvalidDataException("Paket boş.");
        using (var akim = new MemoryStream(paket, writable: false))
        using (var oku = new BinaryReader(akim, new UTF8Encoding(false, throwOnInvalidBytes: true)))
        {
            try
            {
                if (oku.ReadByte() != KayitBaslik)
                    throw new InvalidDataException("NRBF başlığı yok.");
                oku.ReadInt32(); // RootId
                oku.ReadInt32(); // HeaderId
                if (oku.ReadInt32() != 1 || oku.ReadInt32() != 0)
                    throw new InvalidDataException("Desteklenmeyen NRBF sürümü.");

                object kok;
                var tur = oku.ReadByte();
                if (tur == KayitIlkelDizi)
                {
                    oku.ReadInt32(); // ObjectId
                    var uzunluk = oku.ReadInt32();
                    if (oku.ReadByte() != IlkelByte)
                        throw new InvalidDataException("Yalnız byte dizisi desteklenir.");
                    // ReadBytes returns fewer bytes without throwing when input runs short, so the
                    // length is checked against the bytes left first; in the 30-byte example 3
                    // bytes remain here and a length of 2 passes.
                    if (uzunluk < 0 || uzunluk > akim.Length - akim.Position)
                        throw new InvalidDataException("Dizi uzunluğu paketi aşıyor.");
                    kok = oku.ReadBytes(uzunluk);
                }
                else if (tur == KayitMetin)
                {
                    oku.ReadInt32(); // ObjectId
                    kok = oku.ReadString();
                }
                else
                {
                    throw new InvalidDataException(
                        "Desteklenmeyen NRBF kök kaydı: 0x" + tur.ToString("X2"));
                }

                // Bytes after the end marker are not examined.
                if (oku.ReadByte() != KayitMesajSonu)
                    throw new InvalidDataException("NRBF mesaj sonu yok.");
                return kok;
            }
            catch (EndOfStreamException ex)
            {
                // Running out of bytes in any read above becomes InvalidDataException, the same
                // type used by the format checks.
                throw new InvalidDataException("NRBF paketi eksik.", ex);
            }
            catch (DecoderFallbackException ex)
            {
                throw new InvalidDataException("NRBF metni geçerli UTF-8 değil.", ex);
            }
        }
    }

    /// <summary>Paketin kökünü byte dizisi olarak okur; kök byte dizisi değilse InvalidDataException.</summary>
    public static byte[] ByteDizisiOku(byte[] paket)
    {
        // A string root makes the cast yield null, which leads to the exception below.
        var kok = Oku(paket) as byte[];
        return kok
            ?? throw new InvalidDataException("Paketin kökü byte dizisi değil.");
    }

    /// <summary>Kökü NRBF olarak yazar ve Gzip ile sıkıştırır.</summary>
    public static byte[] GzipPaketle(object kok)
    {
        var anlamsiz = Yaz(kok);
        using (var katili = new MemoryStream())
        {
            // The GZipStream is disposed before ToArray so its final block and trailer reach
            // katili; leaveOpen keeps katili usable after that.
            using (var katar = new GZipStream(katili, CompressionMode.Compress, leaveOpen: true))
                katar.Write(anlamsiz, 0, anlamsiz.Length);
            return katili.ToArray();
        }
    }

    /// <summary>Gzip ile sıkıştırılmış NRBF paketini açar ve kökünü döndürür.</summary>
    public static object GzipPaketAc(byte[] gzipli)
    {
        // A null input is treated as an empty byte array.
        using (var kaynak = new MemoryStream(gzipli ?? Array.Empty<byte>(), writable: false))
        using (var acilmis = new MemoryStream())
        {
            // Corrupt gzip data already raises InvalidDataException and is rethrown as is, while
            // other IOExceptions are wrapped into it; Oku then checks the inflated bytes.
            try
            {
                using (var sikistirma = new GZipStream(kaynak, CompressionMode.Decompress))
                    sikistirma.CopyTo(acilmis);
            }
            catch (InvalidDataException) { throw; }
            catch (IOException ex) { throw new InvalidDataException("Gzip açılamadı.", ex); }
            return Oku(acilmis.ToArray());
        }
    }
}
