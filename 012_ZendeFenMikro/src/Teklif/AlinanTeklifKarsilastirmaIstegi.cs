/*
 * Holds the single teklif query value for a comparison request; the value is trimmed when parsed
 * and URL-escaped when written back.
 */
namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Teklif karşılaştırma isteği; yalnız <c>teklif</c> koduyla sorgulanır.
/// </summary>
public sealed class AlinanTeklifKarsilastirmaIstegi
{
    public string TeklifKodu { get; set; } = "";

    public AlinanTeklifKarsilastirmaIstegi Normalize() { TeklifKodu = (TeklifKodu ?? "").Trim(); return this; }

    public string SorguDizesi() => "teklif=" + Uri.EscapeDataString(TeklifKodu ?? "");

    /// <summary>
    /// A missing value from oku becomes an empty code before Normalize trims it.
    /// </summary>
    public static AlinanTeklifKarsilastirmaIstegi Coz(Func<string, string> oku)
        => new AlinanTeklifKarsilastirmaIstegi()
        {
            TeklifKodu = oku("teklif") ?? "",
        }.Normalize();
}
