using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Tasks;

/// <summary>
/// What the legacy-path tasks share: the pre-flight result as a "Hata : ..." text, the path-style
/// address of a legacy route (firm, user, password, then the route's own segments and the ERP
/// database) and one call to it. Failures come back as texts that begin with "Hata : ", the legacy
/// tasks' way of telling failure from success.
/// </summary>
internal static class EskiYolIstegi
{
    /// <summary>Empty when the service runs (and is recent enough), else the message of the check.</summary>
    public static string KontrolHatasi(ServisKontrolu kontrol)
    {
        switch (kontrol.Sonuc)
        {
            case enum_servis_kontrol_sonuc.ServisCalisiyor:
                return "";
            case enum_servis_kontrol_sonuc.AgBaglantisiYok:
                return "Hata : " + MikroLocalizationResource.guncelleme_internete_baglanilamadi;
            case enum_servis_kontrol_sonuc.ServisVersiyonuEski:
                return "Hata : " + MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte;
            default:
                return "Hata : " + MikroLocalizationResource.guncelleme_servise_erisilemedi;
        }
    }

    /// <summary>
    /// http://{adres}/{route}/{firm}/{user}/{password}/{segments...}; the log form shows *** for the
    /// password. Segments are URL-encoded.
    /// </summary>
    public static (string url, string log) Adres(string servisAdresi, string route, params string[] parcalar)
    {
        string bas = "http://" + servisAdresi + "/" + route + "/" + AppBase._FirmaID + "/" + Kodla(AppBase._KullaniciAdi) + "/";
        string son = "";
        foreach (string p in parcalar)
            son += "/" + Kodla(p);
        return (bas + Kodla(AppBase._Sifre) + son, bas + "***" + son);
    }

    public static string Sayi(int deger) => deger.ToString(CultureInfo.InvariantCulture);

    public static string Bayrak(bool deger) => deger ? "true" : "false";

    /// <summary>
    /// Calls the route (POST when a body is given) and returns the answer's bytes, un-gzipped; on
    /// failure null, with the reason in <paramref name="hata"/>. An answer that is the service's
    /// error text (plain "Hata ..." or the binary error form) is a failure too.
    /// </summary>
    public static byte[]? Cagir(string ad, (string url, string log) adres, byte[]? govde, int zamanAsimiMs, out string hata)
    {
        hata = "";
        HttpWebResponse? yanit = govde == null
            ? HttpWebUtility.GetWebResponseGet(adres.url, false, "gzip, deflate", zamanAsimiMs, zamanAsimiMs)
            : HttpWebUtility.GetWebResponsePost(adres.url, govde, false, "gzip, deflate", zamanAsimiMs, zamanAsimiMs, type: "application");
        if (yanit == null)
        {
            SenkronTelemetri.YanitYok(ad, adres.log);
            hata = "Hata : " + MikroLocalizationResource.guncelleme_servise_erisilemedi;
            return null;
        }
        try
        {
            byte[] veri;
            using (var ms = new MemoryStream())
            {
                yanit.GetResponseStream().CopyTo(ms);
                veri = GenelUtility.FromGzip(ms.ToArray());
            }
            string? sunucuHatasi = GenelUtility.SunucuHataMetni(veri);
            if (sunucuHatasi != null)
            {
                SenkronTelemetri.SunucuMesaji(ad, sunucuHatasi, adres.log);
                hata = sunucuHatasi;
                return null;
            }
            if (yanit.StatusCode != HttpStatusCode.OK)
            {
                SenkronTelemetri.SunucuHatasi(ad, (int)yanit.StatusCode, adres.log);
                hata = "Hata : " + MikroLocalizationResource.genel_bilgiler_cekilemedi + " (HTTP " + Sayi((int)yanit.StatusCode) + ")";
                return null;
            }
            return veri;
        }
        finally
        {
            try { yanit.Close(); } catch { }
        }
    }

    /// <summary>
    /// Reads the leading success flag of a binary answer; false is followed by the error text.
    /// Returns null (the reader positioned after the flag) on success, else the error text.
    /// </summary>
    public static string? BasariBayragi(BinaryReader okuyucu)
    {
        if (okuyucu.ReadBoolean())
            return null;
        string metin = okuyucu.ReadString();
        return metin.StartsWith("Hata", System.StringComparison.Ordinal) ? metin : "Hata : " + metin;
    }

    public static BinaryReader Okuyucu(byte[] veri) => new BinaryReader(new MemoryStream(veri), Encoding.UTF8);

    private static string Kodla(string? metin) => AppBase.FenveliaPlatformTools.UrlEncode(metin ?? "");
}
