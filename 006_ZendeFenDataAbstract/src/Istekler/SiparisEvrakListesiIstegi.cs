/*
 * Carries the filters of two order document lists into a query string and back. SorguDizesi writes
 * every field as name=value pairs, escaping free text with Uri.EscapeDataString and writing
 * numbers and dates through SiparisIstekOkuma in the invariant culture. Coz rebuilds a request
 * from any key lookup and always ends by calling Normalize, so a decoded request never holds null
 * strings or negative paging values. For order lists it also never holds an unset date. Numbers
 * that fail to parse fall back to 0 and dates to default, which Normalize then widens to the full
 * window.
 */
using System;
using System.Globalization;

namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// Order document list filter: type and kind, series, customer, warehouse, date window, delivery
/// state, sort order and paging. Tip, Cins, Siralama and TeslimDurumu carry enum_sip_tip,
/// enum_sip_cins, enum_sip_orderby and siparis_teslim_durumu values.
/// </summary>
public sealed class SiparisEvrakListesiIstegi
{
    public string Arama { get; set; } = "";
    /// <summary>
    /// Paging value written as imlec; Normalize clamps negatives to 0, so a parsed -3 becomes 0.
    /// </summary>
    public int Imlec { get; set; }
    public int Adet { get; set; }
    public int Tip { get; set; }
    public int Cins { get; set; }
    public string Seri { get; set; } = "";
    public string CariKodu { get; set; } = "";
    public int Siralama { get; set; }
    public int TeslimDurumu { get; set; }
    /// <summary>
    /// 0 = every warehouse.
    /// </summary>
    public int DepoNo { get; set; }
    public DateTime BaslangicTarihi { get; set; }
    public DateTime BitisTarihi { get; set; }
    /// <summary>
    /// Foreign-trade orders are listed with the chosen kind.
    /// </summary>
    public bool DisTicaretDahilMi { get; set; }

    /// <summary>
    /// Nulls become empty strings, negative paging values 0; an unset date window becomes
    /// 1900-01-01 .. 2999-12-31.
    /// </summary>
    public SiparisEvrakListesiIstegi Normalize()
    {
        // Arama is trimmed here, but SorguDizesi writes it as stored, so a request serialized
        // before Normalize keeps its surrounding spaces until Coz decodes it.
        Arama = (Arama ?? "").Trim();
        Seri = Seri ?? "";
        CariKodu = CariKodu ?? "";
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        // default(DateTime) is what Coz leaves when a date is missing or fails to parse; an unset
        // start becomes EnErken and an unset end EnGec, so an empty window becomes the widest one
        // instead of a zero-length one at year 1.
        if (BaslangicTarihi == default) BaslangicTarihi = SiparisIstekOkuma.EnErken;
        if (BitisTarihi == default) BitisTarihi = SiparisIstekOkuma.EnGec;
        return this;
    }

    /// <summary>
    /// Dates are written as yyyy-MM-dd only, so any time of day is dropped and Coz reads the value
    /// back as midnight; the foreign-trade flag is written as 1 or 0.
    /// </summary>
    public string SorguDizesi()
        => "arama=" + Uri.EscapeDataString(Arama ?? "")
         + "&imlec=" + SiparisIstekOkuma.Yaz(Imlec) + "&adet=" + SiparisIstekOkuma.Yaz(Adet)
         + "&tip=" + SiparisIstekOkuma.Yaz(Tip) + "&cins=" + SiparisIstekOkuma.Yaz(Cins)
         + "&seri=" + Uri.EscapeDataString(Seri ?? "") + "&cariKodu=" + Uri.EscapeDataString(CariKodu ?? "")
         + "&siralama=" + SiparisIstekOkuma.Yaz(Siralama) + "&teslimDurumu=" + SiparisIstekOkuma.Yaz(TeslimDurumu)
         + "&depoNo=" + SiparisIstekOkuma.Yaz(DepoNo)
         + "&baslangic=" + SiparisIstekOkuma.Yaz(BaslangicTarihi) + "&bitis=" + SiparisIstekOkuma.Yaz(BitisTarihi)
         + "&disTicaret=" + (DisTicaretDahilMi ? "1" : "0");

    /// <summary>
    /// oku may return null for a missing key: string fields fall back to empty, numbers to 0
    /// through Sayi and dates to default through Tarih; disTicaret is true only for exactly "1", so
    /// "true" or "yes" read as false.
    /// </summary>
    public static SiparisEvrakListesiIstegi Coz(Func<string, string> oku)
        => new SiparisEvrakListesiIstegi
        {
            Arama = oku("arama") ?? "",
            Imlec = SiparisIstekOkuma.Sayi(oku, "imlec", 0),
            Adet = SiparisIstekOkuma.Sayi(oku, "adet", 0),
            Tip = SiparisIstekOkuma.Sayi(oku, "tip", 0),
            Cins = SiparisIstekOkuma.Sayi(oku, "cins", 0),
            Seri = oku("seri") ?? "",
            CariKodu = oku("cariKodu") ?? "",
            Siralama = SiparisIstekOkuma.Sayi(oku, "siralama", 0),
            TeslimDurumu = SiparisIstekOkuma.Sayi(oku, "teslimDurumu", 0),
            DepoNo = SiparisIstekOkuma.Sayi(oku, "depoNo", 0),
            BaslangicTarihi = SiparisIstekOkuma.Tarih(oku, "baslangic"),
            BitisTarihi = SiparisIstekOkuma.Tarih(oku, "bitis"),
            DisTicaretDahilMi = oku("disTicaret") == "1",
        }.Normalize();
}

/// <summary>
/// Inter-warehouse order document list filter: series, source and target warehouse (0 = any),
/// delivery state, sort order and paging.
/// </summary>
public sealed class DepolarArasiEvrakListesiIstegi
{
    public string Arama { get; set; } = "";
    public int Imlec { get; set; }
    public int Adet { get; set; }
    public string Seri { get; set; } = "";
    public int KaynakDepo { get; set; }
    public int HedefDepo { get; set; }
    public int Siralama { get; set; }
    public int TeslimDurumu { get; set; }

    /// <summary>
    /// This request has no date fields, so only text and paging are normalized; warehouse, sort and
    /// delivery values pass through as given, with 0 warehouse meaning any.
    /// </summary>
    public DepolarArasiEvrakListesiIstegi Normalize()
    {
        Arama = (Arama ?? "").Trim();
        Seri = Seri ?? "";
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        return this;
    }

    public string SorguDizesi()
        => "arama=" + Uri.EscapeDataString(Arama ?? "")
         + "&imlec=" + SiparisIstekOkuma.Yaz(Imlec) + "&adet=" + SiparisIstekOkuma.Yaz(Adet)
         + "&seri=" + Uri.EscapeDataString(Seri ?? "")
         + "&kaynakDepo=" + SiparisIstekOkuma.Yaz(KaynakDepo) + "&hedefDepo=" + SiparisIstekOkuma.Yaz(HedefDepo)
         + "&siralama=" + SiparisIstekOkuma.Yaz(Siralama) + "&teslimDurumu=" + SiparisIstekOkuma.Yaz(TeslimDurumu);

    /// <summary>
    /// Decodes with the same rules as the order list; a missing warehouse key gives 0, which means
    /// any warehouse.
    /// </summary>
    public static DepolarArasiEvrakListesiIstegi Coz(Func<string, string> oku)
        => new DepolarArasiEvrakListesiIstegi
        {
            Arama = oku("arama") ?? "",
            Imlec = SiparisIstekOkuma.Sayi(oku, "imlec", 0),
            Adet = SiparisIstekOkuma.Sayi(oku, "adet", 0),
            Seri = oku("seri") ?? "",
            KaynakDepo = SiparisIstekOkuma.Sayi(oku, "kaynakDepo", 0),
            HedefDepo = SiparisIstekOkuma.Sayi(oku, "hedefDepo", 0),
            Siralama = SiparisIstekOkuma.Sayi(oku, "siralama", 0),
            TeslimDurumu = SiparisIstekOkuma.Sayi(oku, "teslimDurumu", 0),
        }.Normalize();
}

/// <summary>
/// Query-string reading and writing shared by the order requests (invariant numbers,
/// yyyy-MM-dd dates).
/// </summary>
internal static class SiparisIstekOkuma
{
    /// <summary>
    /// Bounds that SiparisEvrakListesiIstegi.Normalize puts in place of an unset start or end date.
    /// </summary>
    public static readonly DateTime EnErken = new DateTime(1900, 1, 1);
    public static readonly DateTime EnGec = new DateTime(2999, 12, 31);

    /// <summary>
    /// NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " 12 " gives 12
    /// and "-3" gives -3; null, empty, decimal or out-of-range text gives varsayilan.
    /// </summary>
    public static int Sayi(Func<string, string> oku, string ad, int varsayilan)
        => int.TryParse(oku(ad), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : varsayilan;

    /// <summary>
    /// Only the exact yyyy-MM-dd form parses; anything else, including null or a value with a time
    /// part, yields default(DateTime) for Normalize to replace.
    /// </summary>
    public static DateTime Tarih(Func<string, string> oku, string ad)
        => DateTime.TryParseExact(oku(ad), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var t) ? t : default;

    /// <summary>
    /// The invariant culture keeps the written text independent of the machine's locale, matching
    /// what Sayi and Tarih expect when reading it back.
    /// </summary>
    public static string Yaz(int sayi) => sayi.ToString(CultureInfo.InvariantCulture);

    public static string Yaz(DateTime tarih) => tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
}
