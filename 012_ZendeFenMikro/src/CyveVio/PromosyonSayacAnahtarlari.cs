/*
 * Carries the promotion code and the key code for each breakdown level, and returns the key for a
 * requested level so a counter can be looked up per level.
 */
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.CyveVio;

/// <summary>Promosyon sayacının kırılım bazlı anahtar kodları.</summary>
public sealed class PromosyonSayacAnahtarlari
{
    /// <summary>
    /// Only the promotion code defaults to an empty string; the five level codes start as null, and
    /// Bos relies on that.
    /// </summary>
    public string PromosyonKodu { get; set; } = "";
    public string CariKodu { get; set; }
    public string TemsilciKodu { get; set; }
    public string BolgeKodu { get; set; }
    public string SektorKodu { get; set; }
    public string GrupKodu { get; set; }

    /// <summary>İstenen kırılımın anahtarı; bilinmeyen kırılımda null.</summary>
    public string Anahtar(enum_PromosyonSayacKirilimi kirilim)
    {
        // A level whose code is null returns null here, the same as an unknown level.
        return kirilim switch
        {
            enum_PromosyonSayacKirilimi.Cari => CariKodu,
            enum_PromosyonSayacKirilimi.Temsilci => TemsilciKodu,
            enum_PromosyonSayacKirilimi.Bolge => BolgeKodu,
            enum_PromosyonSayacKirilimi.Sektor => SektorKodu,
            enum_PromosyonSayacKirilimi.Grup => GrupKodu,
            _ => null
        };
    }

    /// <summary>Hiçbir kod yoksa true.</summary>
    public bool Bos() => CariKodu == null && TemsilciKodu == null && BolgeKodu == null
        && SektorKodu == null && GrupKodu == null;
}
