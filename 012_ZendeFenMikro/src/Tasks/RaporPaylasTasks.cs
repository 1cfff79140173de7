/*
 * Turns an already computed report into a file made by the service. Each *PaylasTask passes its
 * own minimum version, call name and route, plus a lambda that writes its report with version 1.
 * RaporPaylasIstegi.Calistir checks the service, serializes the report into a request body, posts
 * it and wraps the reply bytes in a MemoryStream. Every outcome, failures included, hands back a
 * non-null stream, which is empty unless the call returned data.
 */
using System.IO;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;

namespace ZendeFen.Mikro.Tasks;

/// <summary>
/// Has the service render a grouped report as a file through its legacy GetRaporFile* route (the
/// report posted in its binary form). Each task reports once, through its *Bitti event: the format,
/// the reply text (empty on success) and the file.
/// </summary>
internal static class RaporPaylasIstegi
{
    public static (string cevap, MemoryStream dosya) Calistir(IServerFenveliaRestService rest, int asgariSurum, string ad, string route,
        string format, string dosyaAdi, System.Action<BinaryWriter> yaz)
    {
        try
        {
            // A non-empty check text stops the request before the report is serialized.
            var kontrol = new ServisKontrolu(asgariSurum, rest);
            string cevap = EskiYolIstegi.KontrolHatasi(kontrol);
            if (cevap.Length > 0)
                return (cevap, new MemoryStream());
            byte[] govde;
            using (var ms = new MemoryStream())
            {
                // leaveOpen is true so the MemoryStream outlives the writer, and ToArray runs only
                // after the writer is disposed and flushed.
                using (var w = new BinaryWriter(ms, System.Text.Encoding.UTF8, true))
                    yaz(w);
                govde = ms.ToArray();
            }
            // A null format or file name becomes an empty path segment instead of failing.
            var adres = EskiYolIstegi.Adres(kontrol.ServisAdresi, route, format ?? "", dosyaAdi ?? "", AppBase._MikroDBName);
            // The body is posted with a timeout value of 120000, against the 60000 the list and
            // approval calls pass. On failure Cagir returns null and puts its reason in cevap.
            byte[]? veri = EskiYolIstegi.Cagir(ad, adres, govde, 120000, out cevap);
            // Success is reported as empty text, with the stream positioned at its first byte.
            return veri == null ? (cevap, new MemoryStream()) : ("", new MemoryStream(veri));
        }
        catch (System.Exception ex)
        {
            return ("Hata : " + ex.Message, new MemoryStream());
        }
    }
}

public class RaporStokEnvanterPaylasTask
{
    public delegate void RaporStokEnvanterPaylasTaskBittiHandler(object? sender, string format, string cevap, MemoryStream sonuc);

    public event RaporStokEnvanterPaylasTaskBittiHandler? OnRaporStokEnvanterPaylasTaskBitti;

    public void Baslat(IServerFenveliaRestService rest, string format, string dosyaAdi, RaporStokEnvanterSonuc rapor)
    {
        // The minimum version passed here is 30200, against 269 or 271 for the other reports.
        var (cevap, dosya) = RaporPaylasIstegi.Calistir(rest, 30200, "GetRaporStokEnvanterFile", "GetRaporFileStokEnvanterV2", format, dosyaAdi,
            w => RaporStokEnvanterSonuc.WriteToBinaryWriter(rapor, w, 1));
        // format is handed back unchanged so the handler knows which kind of file the stream
        // holds; nothing here disposes the stream after the handler gets it.
        OnRaporStokEnvanterPaylasTaskBitti?.Invoke(this, format, cevap, dosya);
    }
}

public class RaporStokSatisPaylasTask
{
    public delegate void RaporStokSatisPaylasTaskBittiHandler(object? sender, string format, string cevap, MemoryStream sonuc);

    public event RaporStokSatisPaylasTaskBittiHandler? OnRaporStokSatisPaylasTaskBitti;

    public void Baslat(IServerFenveliaRestService rest, string format, string dosyaAdi, RaporStokSatisSonuc rapor)
    {
        var (cevap, dosya) = RaporPaylasIstegi.Calistir(rest, 269, "GetRaporStokSatisFile", "GetRaporFileStokSatisV2", format, dosyaAdi,
            w => RaporStokSatisSonuc.WriteToBinaryWriter(rapor, w, 1));
        OnRaporStokSatisPaylasTaskBitti?.Invoke(this, format, cevap, dosya);
    }
}

public class RaporStokSiparisPaylasTask
{
    public delegate void RaporStokSiparisPaylasTaskBittiHandler(object? sender, string format, string cevap, MemoryStream sonuc);

    public event RaporStokSiparisPaylasTaskBittiHandler? OnRaporStokSiparisPaylasTaskBitti;

    public void Baslat(IServerFenveliaRestService rest, string format, string dosyaAdi, RaporStokSiparisSonuc rapor)
    {
        var (cevap, dosya) = RaporPaylasIstegi.Calistir(rest, 269, "GetRaporStokSiparisFile", "GetRaporFileStokSiparisV2", format, dosyaAdi,
            w => RaporStokSiparisSonuc.WriteToBinaryWriter(rapor, w, 1));
        OnRaporStokSiparisPaylasTaskBitti?.Invoke(this, format, cevap, dosya);
    }
}

public class RaporYapilacakTahsilatlarPaylasTask
{
    public delegate void RaporYapilacakTahsilatlarPaylasTaskBittiHandler(object? sender, string format, string cevap, MemoryStream sonuc);

    public event RaporYapilacakTahsilatlarPaylasTaskBittiHandler? OnRaporYapilacakTahsilatlarPaylasTaskBitti;

    public void Baslat(IServerFenveliaRestService rest, string format, string dosyaAdi, RaporYapilacakTahsilatlarSonuc rapor)
    {
        var (cevap, dosya) = RaporPaylasIstegi.Calistir(rest, 271, "GetRaporYapilacakTahsilatlarFile", "GetRaporFileYapilacakTahsilatlarV2", format, dosyaAdi,
            w => RaporYapilacakTahsilatlarSonuc.WriteToBinaryWriter(rapor, w, 1));
        OnRaporYapilacakTahsilatlarPaylasTaskBitti?.Invoke(this, format, cevap, dosya);
    }
}
