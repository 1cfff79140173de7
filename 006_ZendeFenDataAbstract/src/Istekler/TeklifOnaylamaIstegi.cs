using System;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Quotes waiting for approval: the customer scope (listing option, active group codes,
/// representative code), a search text and the page (cursor and count).
/// </summary>
public sealed class TeklifOnaylamaIstegi
{
    /// <summary><see cref="ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri"/> value.</summary>
    public int CariListelemeSecenek { get; set; }
    public string AktifGrup { get; set; } = "";
    public string TemsilciKodu { get; set; } = "";
    public string Arama { get; set; } = "";
    public int Imlec { get; set; }
    public int Adet { get; set; }

    /// <summary>Trims the texts, turns nulls into "" and clamps negative cursor and count to 0.</summary>
    public TeklifOnaylamaIstegi Normalize()
    {
        AktifGrup = (AktifGrup ?? "").Trim();
        TemsilciKodu = (TemsilciKodu ?? "").Trim();
        Arama = (Arama ?? "").Trim();
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        return this;
    }

    /// <summary>
    /// The scope fields of <paramref name="kapsam"/> replace the ones sent, so a caller cannot
    /// widen its own scope; with no scope the request stays as it is.
    /// </summary>
    public TeklifOnaylamaIstegi KapsamiUygula(TeklifOnaylamaIstegi kapsam)
    {
        if (kapsam == null) return this;
        CariListelemeSecenek = kapsam.CariListelemeSecenek;
        AktifGrup = kapsam.AktifGrup ?? "";
        TemsilciKodu = kapsam.TemsilciKodu ?? "";
        return this;
    }

    /// <summary>The user's scope by the same rule as the customer list (see <see cref="TeklifKapsami.KullanicininKi"/>).</summary>
    public static TeklifOnaylamaIstegi KullaniciKapsami(Parametreler p)
    {
        TeklifKapsami k = TeklifKapsami.KullanicininKi(p);
        return new TeklifOnaylamaIstegi
        {
            CariListelemeSecenek = k.CariListelemeSecenek,
            AktifGrup = k.AktifGrup,
            TemsilciKodu = k.TemsilciKodu,
        };
    }

    /// <summary>Search text and page from the query; the scope never comes from the query.</summary>
    public static TeklifOnaylamaIstegi Coz(Func<string, string> oku)
        => new TeklifOnaylamaIstegi
        {
            Arama = oku("arama") ?? "",
            Imlec = IstekOkuma.Sayi(oku, "imlec"),
            Adet = IstekOkuma.Sayi(oku, "adet"),
        }.Normalize();
}
