using System.Globalization;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Request for the list of callable quotes of a customer (paged by cursor and count, with a
/// search text) or for the lines of one quote (series and number).
/// </summary>
public sealed class TeklifCagirmaIstegi
{
    public string CariKodu { get; set; } = "";
    public bool AdayCarisi { get; set; }
    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public string Arama { get; set; } = "";
    public int Imlec { get; set; }
    public int Adet { get; set; }

    /// <summary>Trims the texts, turns nulls into "" and clamps negative cursor and count to 0.</summary>
    public TeklifCagirmaIstegi Normalize()
    {
        CariKodu = (CariKodu ?? "").Trim();
        EvrakSeri = (EvrakSeri ?? "").Trim();
        Arama = (Arama ?? "").Trim();
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        return this;
    }

    public string SorguDizesi()
        => "cariKodu=" + System.Uri.EscapeDataString(CariKodu ?? "")
           + "&aday=" + (AdayCarisi ? "1" : "0")
           + "&seri=" + System.Uri.EscapeDataString(EvrakSeri ?? "")
           + "&sira=" + EvrakSira.ToString(CultureInfo.InvariantCulture)
           + "&arama=" + System.Uri.EscapeDataString(Arama ?? "")
           + "&imlec=" + Imlec.ToString(CultureInfo.InvariantCulture)
           + "&adet=" + Adet.ToString(CultureInfo.InvariantCulture);

    public static TeklifCagirmaIstegi Coz(System.Func<string, string> oku)
        => new TeklifCagirmaIstegi
        {
            CariKodu = oku("cariKodu") ?? "",
            AdayCarisi = IstekOkuma.Sayi(oku, "aday") == 1,
            EvrakSeri = oku("seri") ?? "",
            EvrakSira = IstekOkuma.Sayi(oku, "sira"),
            Arama = oku("arama") ?? "",
            Imlec = IstekOkuma.Sayi(oku, "imlec"),
            Adet = IstekOkuma.Sayi(oku, "adet"),
        }.Normalize();
}
