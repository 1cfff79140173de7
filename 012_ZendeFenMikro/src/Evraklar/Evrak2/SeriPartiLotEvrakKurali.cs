/*
 * Decides, for each document type, whether serial number, batch and lot fields are offered. Serial
 * entry on the four order types follows a boolean parameter read through Bayrak, and every other
 * type falls back to HareketliEvrakMi, which rules out orders, finance, return request, purchase
 * request, label and undefined types. Batch and lot share one rule: movement types plus orders.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar.Evrak2;

/// <summary>
/// Hangi evrak tipinde seri no, parti ve lot girilir. Stok hareketi yazan evraklarda her zaman;
/// siparişlerde seri no yalnız ilgili "…SerinoAktif" parametresi açıksa; fiyatsız/etiket/finans
/// evraklarında ve tekliflerde hiç.
/// </summary>
public static class SeriPartiLotEvrakKurali
{
    public static bool SeriNoGirisiVar(enum_GenelEvrakTipleri evrakTipi, bool verilenTeklifMi, Parametreler p)
    {
        switch (evrakTipi)
        {
            case enum_GenelEvrakTipleri.AlinanSiparis:
                // verilenTeklifMi only matters here; when true, serial entry is off whatever the
                // parameter says.
                return !verilenTeklifMi && Bayrak(p, "AlinanSiparisSerinoAktif");
            case enum_GenelEvrakTipleri.ProformaSiparis:
                return Bayrak(p, "ProformaSiparisSerinoAktif");
            case enum_GenelEvrakTipleri.VerilenSiparis:
                return Bayrak(p, "VerilenSiparisSerinoAktif");
            case enum_GenelEvrakTipleri.DepolarArasiSiparis:
                return Bayrak(p, "DepolarArasiSiparisSerinoAktif");
            default:
                // Inter-warehouse orders never reach this fallback, which would return false for
                // them anyway.
                return HareketliEvrakMi(evrakTipi);
        }
    }

    /// <summary>
    /// DepolarArasiSiparis is listed explicitly so it is included whatever SiparisMi returns for
    /// it.
    /// </summary>
    public static bool PartiGirisiVar(enum_GenelEvrakTipleri evrakTipi)
        => HareketliEvrakMi(evrakTipi) || EvrakTipiKimligi.SiparisMi(evrakTipi) || evrakTipi == enum_GenelEvrakTipleri.DepolarArasiSiparis;

    /// <summary>
    /// Lot mirrors batch exactly, so any change to PartiGirisiVar changes both.
    /// </summary>
    public static bool LotGirisiVar(enum_GenelEvrakTipleri evrakTipi) => PartiGirisiVar(evrakTipi);

    /// <summary>Satırları stok hareketi olan, fiyatlı/fiyatsız her stok evrakı.</summary>
    private static bool HareketliEvrakMi(enum_GenelEvrakTipleri t)
        => !EvrakTipiKimligi.SiparisMi(t)
           && !EvrakTipiKimligi.FinansEvragiMi(t)
           && !EvrakTipiKimligi.IadeTalepFisiMi(t)
           && t != enum_GenelEvrakTipleri.DepolarArasiSiparis
           && t != enum_GenelEvrakTipleri.SatinAlmaTalep
           && t != enum_GenelEvrakTipleri.StokEtiketBasimi
           && t != enum_GenelEvrakTipleri.StokFiyatEtiketiYazdirma
           && t != enum_GenelEvrakTipleri.Tanimsiz;

    /// <summary>
    /// With null parameters every flag reads as off.
    /// </summary>
    private static bool Bayrak(Parametreler p, string ad) => p != null && p._GetParametre(ad)._GetBoolean;
}
