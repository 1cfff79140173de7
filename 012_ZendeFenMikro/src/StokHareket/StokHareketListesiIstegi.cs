/*
 * Carries the filter and paging fields of a stock movement list request. Coz fills them from a
 * caller-supplied key reader, SorguDizesi writes them back as a GET query string under the same
 * keys, and the two helper methods return the text fields with single quotes removed.
 */
using System;
using System.Globalization;

namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// Stok hareketleri listesinin sorgu dizgesinden gelen filtre/sayfa alanlari.
/// </summary>
public sealed class StokHareketListesiIstegi
{
    public int Tip { get; set; }

    /// <summary>sth_cins</summary>
    public int Cins { get; set; }

    /// <summary>sth_evrakTip</summary>
    public int EvrakTip { get; set; }

    public int CariCinsi { get; set; }

    public string CariKodu { get; set; } = "";
    public string Arama { get; set; } = "";

    public bool GuidIle { get; set; }

    public int Imlec { get; set; }
    public int Adet { get; set; }

    public string CariKoduGuvenli()
    {
        return (CariKodu ?? "").Replace("'", "");
    }

    public string AramaGuvenli()
    {
        // Lowercase i is swapped for İ before upper-casing, so that letter's result does not
        // depend on culture; for example "ali's" becomes "alİs" and then "ALİS".
        return (Arama ?? "").Replace("'", "").Replace("i", "İ").ToUpper();
    }

    /// <summary>Filtre/sayfa alanlarindan GET sorgu dizgesini kurar.</summary>
    public string SorguDizesi()
    {
        // Numbers are formatted with the invariant culture and the text fields are
        // percent-escaped, so "A&B" is sent as "A%26B" and cannot split the query.
        return "tip=" + Tip.ToString(CultureInfo.InvariantCulture) + "&cins=" + Cins.ToString(CultureInfo.InvariantCulture)
            + "&evrakTip=" + EvrakTip.ToString(CultureInfo.InvariantCulture) + "&cariCinsi=" + CariCinsi.ToString(CultureInfo.InvariantCulture)
            + "&cariKodu=" + System.Uri.EscapeDataString(CariKodu ?? "")
            + "&arama=" + System.Uri.EscapeDataString(Arama ?? "")
            + "&imlec=" + Imlec.ToString(CultureInfo.InvariantCulture) + "&adet=" + Adet.ToString(CultureInfo.InvariantCulture);
    }

    public static StokHareketListesiIstegi Coz(Func<string, string> oku)
    {
        return new StokHareketListesiIstegi
        {
            Tip = Sayi(oku, "tip"),
            Cins = Sayi(oku, "cins"),
            EvrakTip = Sayi(oku, "evrakTip"),
            CariCinsi = Sayi(oku, "cariCinsi"),
            CariKodu = oku("cariKodu") ?? "",
            Arama = oku("arama") ?? "",
            Imlec = Sayi(oku, "imlec"),
            Adet = Sayi(oku, "adet"),
        };
    }

    private static int Sayi(Func<string, string> oku, string ad)
    {
        int v;
        // Missing, empty or non-numeric values yield 0, so "12x" reads as 0, while " 7 " reads as
        // 7 because NumberStyles.Integer permits surrounding whitespace.
        return int.TryParse(oku(ad), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
    }
}
