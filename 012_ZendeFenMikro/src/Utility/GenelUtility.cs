using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Paylaşılan küçük yardımcılar: şifreleme, MD5, gzip çözme, sunucu hata metni tespiti,
/// tutarın yazıyla yazılması ve dönem tarihleri.
/// </summary>
public static class GenelUtility
{
    /// <summary>
    /// Metni TripleDES (ECB, PKCS7) ile şifreler, Base64 döner. useHashing açıkken anahtar
    /// UTF-8 baytlarının MD5'i olarak kullanılır; kapalıyken anahtarın kendisi (16/24 bayt olmalı).
    /// </summary>
    public static string EncryptText(string key, string toEncrypt, bool useHashing)
    {
        byte[] veri = Encoding.UTF8.GetBytes(toEncrypt ?? "");
        using (var tdes = TripleDES.Create())
        {
            tdes.Key = Anahtar(key, useHashing);
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            using (ICryptoTransform donusum = tdes.CreateEncryptor())
            {
                byte[] sonuc = donusum.TransformFinalBlock(veri, 0, veri.Length);
                return Convert.ToBase64String(sonuc, 0, sonuc.Length);
            }
        }
    }

    /// <summary><see cref="EncryptText"/> ile şifrelenmiş Base64 metni çözer.</summary>
    public static string DecryptText(string key, string encryptedText, bool useHashing)
    {
        byte[] veri = Convert.FromBase64String(encryptedText ?? "");
        using (var tdes = TripleDES.Create())
        {
            tdes.Key = Anahtar(key, useHashing);
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            using (ICryptoTransform donusum = tdes.CreateDecryptor())
            {
                byte[] sonuc = donusum.TransformFinalBlock(veri, 0, veri.Length);
                return Encoding.UTF8.GetString(sonuc);
            }
        }
    }

    private static byte[] Anahtar(string key, bool useHashing)
    {
        byte[] anahtar = Encoding.UTF8.GetBytes(key ?? "");
        if (!useHashing) return anahtar;
        using (var md5 = MD5.Create())
            return md5.ComputeHash(anahtar);
    }

    /// <summary>Metnin UTF-8 baytlarının MD5 özeti, küçük harf onaltılık.</summary>
    public static string MakeMD5(string metin)
    {
        using (var md5 = MD5.Create())
        {
            byte[] ozet = md5.ComputeHash(Encoding.UTF8.GetBytes(metin ?? ""));
            var sb = new StringBuilder(ozet.Length * 2);
            foreach (byte b in ozet) sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }

    /// <summary>
    /// Gzip başlığıyla (1F 8B) başlayan veriyi açar. Gzip olmayan veri (ör. sunucunun düz
    /// hata yanıtı) olduğu gibi döner, böylece ardından <see cref="SunucuHataMetni"/> bakabilir.
    /// Null boş dizi döner.
    /// </summary>
    public static byte[] FromGzip(byte[] veri)
    {
        if (veri == null) return Array.Empty<byte>();
        if (veri.Length < 2 || veri[0] != 0x1F || veri[1] != 0x8B) return veri;
        using (var giris = new MemoryStream(veri))
        using (var gzip = new GZipStream(giris, CompressionMode.Decompress))
        using (var cikis = new MemoryStream())
        {
            gzip.CopyTo(cikis);
            return cikis.ToArray();
        }
    }

    /// <summary>
    /// Sunucunun ikili veri yerine gönderdiği hata metnini bulur; yoksa null. İki biçim tanınır:
    /// düz metin ("Hata ..." ile başlayan) ve ResponseHelper.WriteBinaryError biçimi (false bayrağı,
    /// ardından uzunluk önekli ve tam olarak yanıtı bitiren "Hata ..." metni).
    /// </summary>
    public static string? SunucuHataMetni(byte[] veri)
    {
        if (veri == null || veri.Length == 0) return null;

        if (veri[0] == 0 && veri.Length > 1)
        {
            try
            {
                using (var okuyucu = new BinaryReader(new MemoryStream(veri), Encoding.UTF8))
                {
                    okuyucu.ReadBoolean();
                    string metin = okuyucu.ReadString();
                    if (okuyucu.BaseStream.Position == veri.Length && HataMetniMi(metin))
                        return metin;
                }
            }
            catch
            {
                // ikili hata biçimi değil
            }
            return null;
        }

        string duz;
        try
        {
            duz = new UTF8Encoding(false, true).GetString(veri);
        }
        catch (DecoderFallbackException)
        {
            return null;
        }
        duz = duz.Trim().Trim('"');
        return HataMetniMi(duz) ? duz : null;
    }

    private static bool HataMetniMi(string metin)
        => metin != null && metin.StartsWith("Hata", StringComparison.OrdinalIgnoreCase);

    private static readonly string[] Birler = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
    private static readonly string[] Onlar = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
    private static readonly string[] Basamaklar = { "", "Bin", "Milyon", "Milyar", "Trilyon", "Katrilyon" };

    /// <summary>
    /// Tutarı Türkçe yazıyla verir (belge altı "yalnız" satırı), ör. 1234,50 →
    /// "BinİkiYüzOtuzDörtTLElliKr". Kuruş 2 haneye yuvarlanır; sıfır kuruş yazılmaz; sıfır "SıfırTL".
    /// </summary>
    public static string YaziIleTutar(double tutar)
    {
        decimal d = Math.Round((decimal)Math.Abs(tutar), 2, MidpointRounding.AwayFromZero);
        long lira = (long)Math.Truncate(d);
        int kurus = (int)((d - lira) * 100);

        var sb = new StringBuilder();
        if (tutar < 0 && (lira > 0 || kurus > 0)) sb.Append("Eksi");
        sb.Append(lira == 0 ? "Sıfır" : SayiYazi(lira)).Append("TL");
        if (kurus > 0) sb.Append(SayiYazi(kurus)).Append("Kr");
        return sb.ToString();
    }

    private static string SayiYazi(long sayi)
    {
        var parcalar = new System.Collections.Generic.List<string>();
        int basamak = 0;
        while (sayi > 0)
        {
            int uclu = (int)(sayi % 1000);
            sayi /= 1000;
            if (uclu > 0)
            {
                // "Bir Bin" yazılmaz: 1000 → "Bin".
                string uc = basamak == 1 && uclu == 1 ? "" : UcluYazi(uclu);
                parcalar.Insert(0, uc + Basamaklar[basamak]);
            }
            basamak++;
        }
        return string.Concat(parcalar);
    }

    private static string UcluYazi(int sayi)
    {
        int yuz = sayi / 100, on = sayi / 10 % 10, bir = sayi % 10;
        string s = yuz == 0 ? "" : (yuz == 1 ? "" : Birler[yuz]) + "Yüz";
        return s + Onlar[on] + Birler[bir];
    }

    /// <summary>Metnin başını sıfırla doldurarak verilen uzunluğa tamamlar; uzunsa olduğu gibi döner.</summary>
    public static string BasiniSifirlaTamamla(string metin, int uzunluk)
        => (metin ?? "").PadLeft(Math.Max(uzunluk, 0), '0');

    /// <summary>
    /// Dönemin başlangıç (baslangic = true, günün başı) ya da bitiş (gün sonu 23:59:59) tarihini
    /// bugüne göre verir. OzelTarih ve TumZamanlar için geniş bir aralık döner.
    /// </summary>
    public static DateTime GetTarihCinsi(enum_tarih_cinsi cinsi, bool baslangic)
    {
        DateTime bugun = DateTime.Today;
        DateTime haftaBasi = bugun.AddDays(-(((int)bugun.DayOfWeek + 6) % 7)); // pazartesi
        DateTime ayBasi = new DateTime(bugun.Year, bugun.Month, 1);
        DateTime yilBasi = new DateTime(bugun.Year, 1, 1);

        (DateTime bas, DateTime bit) = cinsi switch
        {
            enum_tarih_cinsi.Bugun => (bugun, bugun),
            enum_tarih_cinsi.Dun => (bugun.AddDays(-1), bugun.AddDays(-1)),
            enum_tarih_cinsi.Son24Saat => (bugun.AddDays(-1), bugun),
            enum_tarih_cinsi.BuHafta => (haftaBasi, haftaBasi.AddDays(6)),
            enum_tarih_cinsi.GecenHafta => (haftaBasi.AddDays(-7), haftaBasi.AddDays(-1)),
            enum_tarih_cinsi.Son7Gun => (bugun.AddDays(-6), bugun),
            enum_tarih_cinsi.Son15Gun => (bugun.AddDays(-14), bugun),
            enum_tarih_cinsi.BuAy => (ayBasi, ayBasi.AddMonths(1).AddDays(-1)),
            enum_tarih_cinsi.GecenAy => (ayBasi.AddMonths(-1), ayBasi.AddDays(-1)),
            enum_tarih_cinsi.Son30Gun => (bugun.AddDays(-29), bugun),
            enum_tarih_cinsi.Son60Gun => (bugun.AddDays(-59), bugun),
            enum_tarih_cinsi.Son90Gun => (bugun.AddDays(-89), bugun),
            enum_tarih_cinsi.Son365Gun => (bugun.AddDays(-364), bugun),
            enum_tarih_cinsi.Son3Ay => (bugun.AddMonths(-3).AddDays(1), bugun),
            enum_tarih_cinsi.Son6Ay => (bugun.AddMonths(-6).AddDays(1), bugun),
            enum_tarih_cinsi.Son12Ay => (bugun.AddMonths(-12).AddDays(1), bugun),
            enum_tarih_cinsi.BuYil => (yilBasi, yilBasi.AddYears(1).AddDays(-1)),
            enum_tarih_cinsi.GecenYil => (yilBasi.AddYears(-1), yilBasi.AddDays(-1)),
            enum_tarih_cinsi.Yarin => (bugun.AddDays(1), bugun.AddDays(1)),
            enum_tarih_cinsi.GelecekHafta => (haftaBasi.AddDays(7), haftaBasi.AddDays(13)),
            enum_tarih_cinsi.Gelecek7Gun => (bugun, bugun.AddDays(6)),
            enum_tarih_cinsi.Gelecek15Gun => (bugun, bugun.AddDays(14)),
            enum_tarih_cinsi.Gelecek30Gun => (bugun, bugun.AddDays(29)),
            enum_tarih_cinsi.Gelecek60Gun => (bugun, bugun.AddDays(59)),
            enum_tarih_cinsi.Gelecek90Gun => (bugun, bugun.AddDays(89)),
            enum_tarih_cinsi.Gelecek365Gun => (bugun, bugun.AddDays(364)),
            enum_tarih_cinsi.GelecekAy => (ayBasi.AddMonths(1), ayBasi.AddMonths(2).AddDays(-1)),
            enum_tarih_cinsi.Gelecek3Ay => (bugun, bugun.AddMonths(3).AddDays(-1)),
            enum_tarih_cinsi.Gelecek6Ay => (bugun, bugun.AddMonths(6).AddDays(-1)),
            enum_tarih_cinsi.Gelecek12Ay => (bugun, bugun.AddMonths(12).AddDays(-1)),
            enum_tarih_cinsi.GelecekYil => (yilBasi.AddYears(1), yilBasi.AddYears(2).AddDays(-1)),
            _ => (new DateTime(1900, 1, 1), new DateTime(2999, 12, 31)),
        };
        return baslangic ? bas : bit.AddDays(1).AddSeconds(-1);
    }
}
