/*
 * Decides whether the two customer promise collection kinds, payment promise and transfer promise,
 * may be used, and whether a set of account movements may be saved. KayitEngeli narrows the
 * movements to promise kinds and checks the known service version. It then calls Kullanilabilir
 * for each kind, which requires a named boolean parameter, the remote decision and the version
 * rule in Uygun. An empty string means nothing blocks the save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Tahsilatlar;

public static class TahsilatSozCinsleriDurum
{
    public const string KapatmaBayragi = "tahsilat_soz_cinsleri_kapat";
    public const string OdemeSozuParametresi = "TahsilatMusteriOdemeSozuKullan";
    public const string HavaleSozuParametresi = "TahsilatMusteriHavaleSozuKullan";
    public const int AsgariServisSurumu = 4261105;
    public const int EnAzMikroVersiyonu = 16;
    /// <summary>
    /// Supplies the remote decision, which is read again on every UzaktanAcik access.
    /// </summary>
    public static Func<bool> KarariOku;

    public static bool UzaktanAcik
    {
        get
        {
            try
            {
                // An unset delegate yields null, and null != false is true, so only an explicit
                // false closes the feature.
                return KarariOku?.Invoke() != false;
            }
            catch (Exception)
            {
                // A throwing delegate also leaves the feature open.
                return true;
            }
        }
    }

    public static bool SozCinsiMi(enum_tahsilat_cinsi cinsi)
    {
        return cinsi == enum_tahsilat_cinsi.MusteriOdemeSozu || cinsi == enum_tahsilat_cinsi.MusteriHavaleSozu;
    }

    public static bool SozHareketiMi(CariHesapHareket.enum_cha_cinsi chaCinsi)
    {
        return chaCinsi == CariHesapHareket.enum_cha_cinsi.MusteriOdemeSozu
            || chaCinsi == CariHesapHareket.enum_cha_cinsi.MusteriHavaleSozu;
    }

    public static string ParametreAdi(enum_tahsilat_cinsi cinsi)
    {
        switch (cinsi)
        {
            case enum_tahsilat_cinsi.MusteriOdemeSozu:
                return OdemeSozuParametresi;
            case enum_tahsilat_cinsi.MusteriHavaleSozu:
                return HavaleSozuParametresi;
            default:
                return "";
        }
    }

    public static bool Kullanilabilir(Parametreler parametreler, enum_tahsilat_cinsi cinsi)
    {
        return Kullanilabilir(parametreler, cinsi, AppBase.MikroVersiyonu);
    }

    public static bool Kullanilabilir(Parametreler parametreler, enum_tahsilat_cinsi cinsi, int mikroVersiyonu)
    {
        // Kinds other than the two promise kinds are never restricted here.
        if (!SozCinsiMi(cinsi))
            return true;

        return Bool(parametreler, ParametreAdi(cinsi))
            && UzaktanAcik
            && Uygun(mikroVersiyonu, Bool(parametreler, "MikroAPIileGonder"));
    }

    public static bool Uygun(int mikroVersiyonu, bool mikroApiKullanir)
    {
        // For example, version 16 without Mikro API sending gives true, while version 15, or any
        // version with API sending on, gives false.
        return mikroVersiyonu >= EnAzMikroVersiyonu && !mikroApiKullanir;
    }

    public static bool ServisSurumuYeterli(int bilinenServisSurumu)
    {
        return bilinenServisSurumu >= AsgariServisSurumu;
    }

    public static string KayitEngeli(IEnumerable<CariHesapHareket.CARI_HESAP_HAREKETLERI> tahsilatHareketleri, Parametreler parametreler, int bilinenServisSurumu, int mikroVersiyonu)
    {
        // A null sequence counts as empty and null items are skipped, and Distinct means each kind
        // is checked once.
        List<CariHesapHareket.enum_cha_cinsi> cinsler = (tahsilatHareketleri ?? Enumerable.Empty<CariHesapHareket.CARI_HESAP_HAREKETLERI>())
            .Where(h => h != null && SozHareketiMi(h.cha_cinsi))
            .Select(h => h.cha_cinsi)
            .Distinct()
            .ToList();
        if (cinsler.Count == 0)
            return "";
        // The service check runs before the per-kind checks, so an old service reports its own
        // message even if a kind is also disabled.
        if (!ServisSurumuYeterli(bilinenServisSurumu))
            return MikroLocalizationResource.tahsilat_soz_servis_eski;

        foreach (CariHesapHareket.enum_cha_cinsi cinsi in cinsler)
        {
            // Only promise kinds survive the filter, so any movement that is not a payment promise
            // maps to a transfer promise.
            enum_tahsilat_cinsi altCinsi = cinsi == CariHesapHareket.enum_cha_cinsi.MusteriOdemeSozu
                ? enum_tahsilat_cinsi.MusteriOdemeSozu
                : enum_tahsilat_cinsi.MusteriHavaleSozu;
            if (!Kullanilabilir(parametreler, altCinsi, mikroVersiyonu))
                return MikroLocalizationResource.tahsilat_soz_kapali;
        }
        return "";
    }

    private static bool Bool(Parametreler parametreler, string ad)
    {
        // An empty name, a null parameter set or a missing parameter all read as false.
        return ad.Length > 0 && parametreler?._GetParametre(ad)?._GetBoolean == true;
    }
}
