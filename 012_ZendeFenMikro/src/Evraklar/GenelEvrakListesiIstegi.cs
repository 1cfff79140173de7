/*
 * Holds the request to the general document list and moves it between a query string and typed
 * fields. Coz builds an instance by calling a caller-supplied reader once per key, and SorguDizesi
 * writes the same keys back, so a round trip keeps the values. The exceptions are that null text
 * becomes "" and an empty DepoNo becomes "0". The *Guvenli helpers return filtered copies and
 * leave the stored fields unchanged.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// /GenelEvrakListesi/ endpoint'ine gelen istegin ham (cozulmus) hali.
/// </summary>
public sealed class GenelEvrakListesiIstegi
{
    public string CariKodu { get; set; } = "";
    /// <summary>
    /// Kept as text, not a number. Coz uses "0" when the reader returns null or "".
    /// </summary>
    public string DepoNo { get; set; } = "0";
    /// <summary>
    /// Plaka/Konteyner/Barkod filtresi.
    /// </summary>
    public string Arama { get; set; } = "";
    /// <summary>
    /// Raw value. KontrolAlaniGuvenli drops every character outside ASCII letters, digits and
    /// underscore, e.g. "a.b-c" becomes "abc".
    /// </summary>
    public string KontrolAlani { get; set; } = "";
    /// <summary>
    /// True only when the incoming value is exactly "1", so "true" gives false. Written back as "1"
    /// or "0".
    /// </summary>
    public bool IkinciKontrol { get; set; }
    /// <summary>
    /// -1 is also what Coz stores when the value is missing or is not a valid integer.
    /// </summary>
    public int FirmaNo { get; set; } = -1;
    public int SubeNo { get; set; } = -1;
    public int EvrakTip { get; set; }
    /// <summary>
    /// Parsed like IkinciKontrol: only "1" means true.
    /// </summary>
    public bool CiroDahil { get; set; }
    /// <summary>
    /// Sayfalama: hangi satirdan baslanacagi. 0 = en bastan.
    /// </summary>
    public int Imlec { get; set; }
    /// <summary>
    /// Sayfalama: bir sayfada kac satir.
    /// </summary>
    public int Adet { get; set; }

    /// <summary>
    /// Yalnizca harf/rakam/alt cizgi birakir; digerleri silinir.
    /// </summary>
    public string KontrolAlaniGuvenli()
        => Regex.Replace(KontrolAlani ?? "", "[^A-Za-z0-9_]", "");

    /// <summary>
    /// Tek tirnaklari atilmis cari kodu.
    /// </summary>
    public string CariKoduGuvenli()
        => (CariKodu ?? "").Replace("'", "");

    /// <summary>
    /// Tek tirnaklar atilir, i -> İ, tum string UPPER.
    /// </summary>
    public string AramaGuvenli()
        => (Arama ?? "").Replace("'", "").Replace('i', 'İ').ToUpper();

    /// <summary>
    /// Istegin alanlarindan QueryString uretir.
    /// </summary>
    public string SorguDizesi()
        => "evrakTip=" + EvrakTip.ToString(CultureInfo.InvariantCulture)
         + "&cariKodu=" + Uri.EscapeDataString(CariKodu ?? "")
         + "&depoNo=" + Uri.EscapeDataString(DepoNo ?? "0")
         + "&arama=" + Uri.EscapeDataString(Arama ?? "")
         + "&kontrolAlani=" + Uri.EscapeDataString(KontrolAlani ?? "")
         + "&ikinciKontrol=" + (IkinciKontrol ? "1" : "0")
         + "&firmaNo=" + FirmaNo.ToString(CultureInfo.InvariantCulture)
         + "&subeNo=" + SubeNo.ToString(CultureInfo.InvariantCulture)
         + "&ciroDahil=" + (CiroDahil ? "1" : "0")
         + "&imlec=" + Imlec.ToString(CultureInfo.InvariantCulture)
         + "&adet=" + Adet.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Verilen okuyucu fonksiyon ile istegi cozer.
    /// </summary>
    public static GenelEvrakListesiIstegi Coz(Func<string, string> oku)
        => new()
        {
            EvrakTip = Sayi(oku, "evrakTip", 0),
            CariKodu = oku("cariKodu") ?? "",
            DepoNo = string.IsNullOrEmpty(oku("depoNo")) ? "0" : oku("depoNo"),
            Arama = oku("arama") ?? "",
            KontrolAlani = oku("kontrolAlani") ?? "",
            IkinciKontrol = oku("ikinciKontrol") == "1",
            FirmaNo = Sayi(oku, "firmaNo", -1),
            SubeNo = Sayi(oku, "subeNo", -1),
            CiroDahil = oku("ciroDahil") == "1",
            Imlec = Sayi(oku, "imlec", 0),
            Adet = Sayi(oku, "adet", 0),
        };

    /// <summary>
    /// TryParse returns false on null, decimals, text or Int32 overflow, and then the default is
    /// used. For example, "3000000000" gives varsayilan, while " -5 " parses to -5.
    /// </summary>
    private static int Sayi(Func<string, string> oku, string ad, int varsayilan)
        => int.TryParse(oku(ad), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v)
            ? v
            : varsayilan;
}
