using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Which customers' quotes a user may see: the customer listing option, its active group codes
/// and the user's representative code, as the customer list decides them for that user.
/// </summary>
public sealed class TeklifKapsami
{
    /// <summary><see cref="enum_CariListelemeSecenekleri"/> value.</summary>
    public int CariListelemeSecenek { get; init; }
    public string AktifGrup { get; init; } = "";
    public string TemsilciKodu { get; init; } = "";

    /// <summary>
    /// The user's scope from the same rule as the customer list (<see cref="CariListelemeYetkiKurali.FiltreSecimi(Parametreler)"/>),
    /// so a user sees quotes only of the customers the customer list shows.
    /// </summary>
    public static TeklifKapsami KullanicininKi(Parametreler p)
    {
        CariListelemeYetkiKurali.Sonuc s = CariListelemeYetkiKurali.FiltreSecimi(p);
        return new TeklifKapsami
        {
            CariListelemeSecenek = (int)s.Secenek,
            AktifGrup = s.AktifGrup ?? "",
            TemsilciKodu = s.TemsilciKodu ?? "",
        };
    }
}
