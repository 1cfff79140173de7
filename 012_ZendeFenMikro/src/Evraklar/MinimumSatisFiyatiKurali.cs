using System.Collections.Generic;
using System.Globalization;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Satış evraklarında satır net fiyatının, "StokSatisMinimumFiyatFiyatListesiNo" fiyat listesindeki
/// minimum fiyatın altına inmemesi.
/// </summary>
public static class MinimumSatisFiyatiKurali
{
    /// <summary>Liste tanımlı ve evrak bir satış belgesi ya da alınan/proforma siparişse denetlenir.</summary>
    public static bool Denetlenmeli(enum_GenelEvrakTipleri evrakTipi, Parametreler p)
        => p != null
           && p._GetParametre("StokSatisMinimumFiyatFiyatListesiNo")._GetInt > 0
           && (EvrakTipiKimligi.SatisBelgesiMi(evrakTipi) || EvrakTipiKimligi.AlinanSiparisAilesiMi(evrakTipi));

    /// <summary>
    /// Net fiyat minimumun altındaysa mesaj, değilse (ya da minimum bulunamadıysa) null.
    /// "StokSatisMinimumFiyatBilgisiniGoster" açıksa minimum fiyat mesaja eklenir; "…KdvDahilGoster"
    /// açıksa KDV dahil.
    /// </summary>
    public static string? IhlalMesaji(string stokKodu, double netFiyat, FiyatTanimlamasi minimum, int vergiPntr, List<VergiTanimi> vergiler, Parametreler p)
    {
        if (minimum == null) return null;
        double minimumFiyat = minimum.FiyatNetMasrafli;
        if (minimumFiyat <= 0 || netFiyat >= minimumFiyat) return null;

        string mesaj = stokKodu + " : " + (netFiyat == 0
            ? MikroLocalizationResource.evrakgirisi_urunun_minimum_fiyati_uygun_degil_fiyatsiz
            : MikroLocalizationResource.evrakgirisi_urunun_minimum_fiyati_uygun_degil);
        if (p != null && p._GetParametre("StokSatisMinimumFiyatBilgisiniGoster")._GetBoolean)
        {
            double gosterilen = minimumFiyat;
            if (p._GetParametre("StokSatisMinimumFiyatBilgisiniKdvDahilGoster")._GetBoolean)
                gosterilen += minimumFiyat * VergiTanimiSecici.YuzdeBul(vergiler, vergiPntr) / 100;
            mesaj += "\n" + gosterilen.ToString("N2", Kulturler.TR);
        }
        return mesaj;
    }
}
