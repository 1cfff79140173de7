/*
 * Decides which report endpoint name a call should use. The mirror endpoint is allowed only when
 * the service version reaches a fixed minimum and the header-identity check for the service
 * address also passes. Otherwise a request for the mirror ends in an AynaRaporServisEskiHatasi
 * carrying the service-update message.
 */
using ZendeFen.Mikro.Utility;
using System;

namespace ZendeFen.Mikro.Rapor.Genel;

/// <summary>
/// Ayna rapor uçlarının adları ve servis sürümüne göre kullanılabilirlik denetimi.
/// </summary>
public static class AynaRaporUclari
{
    /// <summary>
    /// Inclusive lower bound: a service whose version equals this value passes KullanilabilirMi.
    /// </summary>
    public const int AsgariServisSurumu = 4260906;

    public const string StokSatinalma = "GetRaporStokSatinalmaV2";
    public const string YapilacakOdemeler = "GetRaporYapilacakOdemelerV2";

    public static bool KullanilabilirMi(string servisAdresi, int servisSurumu)
    {
        // Both conditions must hold. Because of the short-circuit, the header check runs only once
        // the version test has passed.
        return servisSurumu >= AsgariServisSurumu && HeaderKimlikDurum.KullanilsinMi(servisAdresi);
    }

    /// <summary>
    /// Ayna istenmiyorsa ikiz ucu döner; ayna isteniyor ama servis yetersizse hata fırlatır.
    /// </summary>
    public static string UcAdi(bool ayna, string ikizUcAdi, string aynaUcAdi, string servisAdresi, int servisSurumu)
    {
        if (!ayna)
            return ikizUcAdi;
        if (!KullanilabilirMi(servisAdresi, servisSurumu))
            throw new AynaRaporServisEskiHatasi(MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte);
        return aynaUcAdi;
    }

    /// <summary>
    /// Builds the same exception and message that UcAdi throws, for callers that need to raise or
    /// return it themselves.
    /// </summary>
    public static AynaRaporServisEskiHatasi UcYokHatasi()
    {
        return new AynaRaporServisEskiHatasi(MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte);
    }
}

public sealed class AynaRaporServisEskiHatasi : Exception
{
    public AynaRaporServisEskiHatasi(string mesaj) : base(mesaj)
    {
    }
}
