using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.CyveVio;

/// <summary>
/// The breakdowns a promotion application is counted under in _CYVEVIO: each has its table id
/// (Fenvelia_tablo_id) and the key column holding its code. Table id 0 marks rows written before
/// the breakdowns had ids; the customer breakdown (1) counts them as its own.
/// </summary>
public static class PromosyonSayacSatiri
{
    public const string CariKolonu = "Fenvelia_cari_kodu";
    public const string TemsilciKolonu = "Fenvelia_temsilci_kodu";
    public const string SektorKolonu = "Fenvelia_aciklama3";
    public const string BolgeKolonu = "Fenvelia_aciklama4";
    public const string GrupKolonu = "Fenvelia_aciklama5";

    /// <summary>Every breakdown an application is counted under, in counting order.</summary>
    public static readonly (int TabloId, string Kolon)[] Kirilimlar =
    {
        (1, CariKolonu),
        (2, TemsilciKolonu),
        (3, SektorKolonu),
        (4, BolgeKolonu),
        (5, GrupKolonu),
    };

    /// <summary>Table id and key column of a breakdown; an unknown one gives (0, null).</summary>
    public static (int TabloId, string Kolon) Kirilim(enum_PromosyonSayacKirilimi kirilim) => kirilim switch
    {
        enum_PromosyonSayacKirilimi.Cari => Kirilimlar[0],
        enum_PromosyonSayacKirilimi.Temsilci => Kirilimlar[1],
        enum_PromosyonSayacKirilimi.Sektor => Kirilimlar[2],
        enum_PromosyonSayacKirilimi.Bolge => Kirilimlar[3],
        enum_PromosyonSayacKirilimi.Grup => Kirilimlar[4],
        _ => (0, null),
    };

    /// <summary>
    /// ORDER BY text for a TOP 1 counter read: the breakdown's own row first, then an older row
    /// without a table id, the higher count first among equals.
    /// </summary>
    public static string TercihSirasi(int tabloId)
        => "ORDER BY CASE WHEN Fenvelia_tablo_id = " + tabloId.ToString(System.Globalization.CultureInfo.InvariantCulture)
           + " THEN 0 ELSE 1 END, Fenvelia_miktar1 DESC";
}
