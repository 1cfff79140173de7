/*
 * Resolves which price sources apply to a purchase, sale or other document, taken either from
 * three given strings or from the matching parameter. The chosen comma list of integers is parsed
 * into enum_Fiyat_Kaynagi values in their written order.
 */
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Stoklar.FiyatListeleri;

public static class FiyatUtility
{
    public static List<enum_Fiyat_Kaynagi> FiyatKaynaklariniCoz(enum_SatisAlis satisAlis, string alisKaynaklari, string satisKaynaklari, string digerKaynaklari)
    {
        // The value stays "0" for a direction outside the three cases, which gives a one-item
        // list.
        string fiyatKaynaklari = "0";

        switch (satisAlis)
        {
            case enum_SatisAlis.Alis:
                fiyatKaynaklari = alisKaynaklari;
                break;
            case enum_SatisAlis.Satis:
                fiyatKaynaklari = satisKaynaklari;
                break;
            case enum_SatisAlis.Diger:
                fiyatKaynaklari = digerKaynaklari;
                break;
            default:
                break;
        }

        return GetFiyatKaynaklariList(fiyatKaynaklari);
    }

    public static List<enum_Fiyat_Kaynagi> FiyatKaynaklariniCoz(enum_SatisAlis satisAlis, Parametreler parametreler)
    {
        // A null name means a direction outside the three cases, which falls back to "0" as in the
        // other overload.
        string? paramAdi = KaynakParametreAdi(satisAlis);
        string fiyatKaynaklari = paramAdi == null ? "0" : parametreler._GetParametre(paramAdi)._GetString;

        return GetFiyatKaynaklariList(fiyatKaynaklari);
    }

    public static bool AlisKaynagindanMiGeldi(enum_Fiyat_Kaynagi fiyatKaynagi)
    {
        // This is true for exactly these four purchase-side sources and false for every other
        // value.
        return fiyatKaynagi == enum_Fiyat_Kaynagi.AlisSarti ||
               fiyatKaynagi == enum_Fiyat_Kaynagi.CaridenSonAlisFiyati ||
               fiyatKaynagi == enum_Fiyat_Kaynagi.GenelSonAlisFiyati ||
               fiyatKaynagi == enum_Fiyat_Kaynagi.StokStandartMaliyeti;
    }

    private static string? KaynakParametreAdi(enum_SatisAlis satisAlis)
    {
        return satisAlis switch
        {
            enum_SatisAlis.Alis => "AlisFiyatKaynaklari",
            enum_SatisAlis.Satis => "SatisFiyatKaynaklari",
            enum_SatisAlis.Diger => "DigerFiyatKaynaklari",
            _ => null,
        };
    }

    /// <summary>
    /// Every entry must be an integer string, because int.Parse throws on anything else, including
    /// an empty entry. The cast does not check that the number is a defined enum value, so "1,3"
    /// simply yields two sources.
    /// </summary>
    public static List<enum_Fiyat_Kaynagi> GetFiyatKaynaklariList(string virgulileayrilmiskaynaklar)
    {
        List<enum_Fiyat_Kaynagi> fiyatKaynaklari = new();
        foreach (var kaynak in virgulileayrilmiskaynaklar.Split(','))
        {
            fiyatKaynaklari.Add((enum_Fiyat_Kaynagi)int.Parse(kaynak));
        }

        return fiyatKaynaklari;
    }
}
