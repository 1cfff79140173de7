/*
 * Builds the payment-plan choice list: cash and day-count selection come first, then any supplied
 * definitions, then codes named in the CSV are removed. A separate helper turns a day count into a
 * plan code by negation.
 */
using ZendeFen.Core.Listeler;
namespace ZendeFen.Mikro.Evraklar;

public static class OdemePlaniSecimi
{
    public const string PesinKodu  = "0";
    public const string GunSayisiKodu = "-2";

    public static List<GenelListe> Secenekler(IEnumerable<GenelListe>? tanimlar, string? gizlenecekKodlarCsv)
    {
        List<GenelListe> liste = new()
        {
            new GenelListe(PesinKodu, MikroLocalizationResource.genel_pesin),
            new GenelListe(GunSayisiKodu, MikroLocalizationResource.genel_gun_sayisi_secimi),
        };
        if (tanimlar != null)
            liste.AddRange(tanimlar);
        GenelListeSunumu.GizlenecekleriCikar(liste, gizlenecekKodlarCsv);
        return liste;
    }

    public static int GunSayisindanPlan(int gunSayisi)
    {
        // Zero and negatives pass through unchanged, so 30 gives -30, while -5 stays -5 and 0
        // stays 0.
        if (gunSayisi <= 0)
            return gunSayisi;
        return -gunSayisi;
    }
}
