using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// One page of the customer list: search text, listing option, sort order and paging, plus
/// whether balances are wanted with the rows.
/// </summary>
public sealed class CariListelemeIstegi
{
    /// <summary>
    /// Where a page came from; pages of one list must come from the same source.
    /// </summary>
    public enum VeriKaynagi
    {
        Belirsiz,
        SqlServer,
        OzetTablo,
    }

    public string AramaMetni { get; set; } = "";
    public enum_CariListelemeSecenekleri Secenek { get; set; }
    /// <summary>
    /// Region, group or sector code the option lists by.
    /// </summary>
    public string AktifGrup { get; set; } = "";
    public string TemsilciKodu { get; set; } = "";
    /// <summary>
    /// 0: representative on the customer card, 1: on one of its addresses.
    /// </summary>
    public int TemsilciCariKartMiAdresMi { get; set; }
    public CariSiralamaSekli Siralama { get; set; }
    public bool SadeceAcikSiparisiOlanlar { get; set; }
    /// <summary>
    /// Row to start from; 0 = the beginning.
    /// </summary>
    public int Imlec { get; set; }
    /// <summary>
    /// Rows in the page; 0 = all.
    /// </summary>
    public int Adet { get; set; }
    /// <summary>
    /// Balances are read with the rows.
    /// </summary>
    public bool AgirAlanlar { get; set; }
    public bool OzetTablodanOku { get; set; }
    public bool IrsaliyelerIstensin { get; set; } = true;

    /// <summary>
    /// Nulls become empty strings and negative paging values 0.
    /// </summary>
    public CariListelemeIstegi Normalize()
    {
        AramaMetni = (AramaMetni ?? "").Trim();
        AktifGrup = AktifGrup ?? "";
        TemsilciKodu = TemsilciKodu ?? "";
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        return this;
    }

    /// <summary>
    /// Balance request for the codes of the given rows, with this request's balance options.
    /// </summary>
    public CariBakiyeTopluIstegi BakiyeIstegi(List<CariListItem> satirlar)
    {
        var kodlar = new List<string>();
        foreach (var s in satirlar ?? new List<CariListItem>())
            if (s != null) kodlar.Add(s.cari_kod);
        return new CariBakiyeTopluIstegi
        {
            CariKodlari = kodlar,
            OzetTablodanOku = OzetTablodanOku,
            IrsaliyelerIstensin = IrsaliyelerIstensin,
        }.Normalize();
    }

    public string SorguDizesi()
        => "arama=" + Uri.EscapeDataString(AramaMetni ?? "")
         + "&secenek=" + ((int)Secenek).ToString(CultureInfo.InvariantCulture)
         + "&aktifGrup=" + Uri.EscapeDataString(AktifGrup ?? "")
         + "&temsilci=" + Uri.EscapeDataString(TemsilciKodu ?? "")
         + "&temsilciAdres=" + TemsilciCariKartMiAdresMi.ToString(CultureInfo.InvariantCulture)
         + "&siralama=" + ((int)Siralama).ToString(CultureInfo.InvariantCulture)
         + "&acikSiparis=" + (SadeceAcikSiparisiOlanlar ? "1" : "0")
         + "&imlec=" + Imlec.ToString(CultureInfo.InvariantCulture)
         + "&adet=" + Adet.ToString(CultureInfo.InvariantCulture)
         + "&agir=" + (AgirAlanlar ? "1" : "0")
         + "&ozet=" + (OzetTablodanOku ? "1" : "0")
         + "&irsaliye=" + (IrsaliyelerIstensin ? "1" : "0");

    /// <summary>
    /// Reads the request from named values (a query string); missing or bad numbers take their
    /// defaults.
    /// </summary>
    public static CariListelemeIstegi Coz(Func<string, string> oku)
        => new CariListelemeIstegi
        {
            AramaMetni = oku("arama") ?? "",
            Secenek = (enum_CariListelemeSecenekleri)Sayi(oku, "secenek", 0),
            AktifGrup = oku("aktifGrup") ?? "",
            TemsilciKodu = oku("temsilci") ?? "",
            TemsilciCariKartMiAdresMi = Sayi(oku, "temsilciAdres", 0),
            Siralama = (CariSiralamaSekli)Sayi(oku, "siralama", 0),
            SadeceAcikSiparisiOlanlar = oku("acikSiparis") == "1",
            Imlec = Sayi(oku, "imlec", 0),
            Adet = Sayi(oku, "adet", 0),
            AgirAlanlar = oku("agir") == "1",
            OzetTablodanOku = oku("ozet") == "1",
            IrsaliyelerIstensin = oku("irsaliye") != "0",
        }.Normalize();

    private static int Sayi(Func<string, string> oku, string ad, int varsayilan)
        => int.TryParse(oku(ad), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : varsayilan;
}

/// <summary>
/// One page of the customer list; Bakiyeler is filled when the request asked for heavy fields.
/// </summary>
public sealed class CariListelemeSonucu
{
    public CariListelemeIstegi.VeriKaynagi Kaynak { get; set; }
    public List<CariListItem> Satirlar { get; set; } = new List<CariListItem>();
    public CariBakiyeTopluSonucu Bakiyeler { get; set; }
    public bool AgirAlanlarDolu { get; set; }
}
