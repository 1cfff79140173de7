using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Satır başına döviz (çoklu döviz) kullanımı: yalnız alınan siparişte ve proforma alınan
/// siparişte, kendi parametresi açıksa. Açıkken satır kendi dövizini ve kurunu taşır; kapalıyken
/// fiyat evrak dövizine çevrilir.
/// </summary>
public static class CokluDovizKurali
{
    public static bool AcikMi(Evrak evrak, Parametreler p)
    {
        if (evrak == null || p == null) return false;
        switch (evrak.evraktipi)
        {
            case enum_GenelEvrakTipleri.AlinanSiparis:
                return p._GetParametre("AlinanSiparisCokluDovizKullan")._GetBoolean;
            case enum_GenelEvrakTipleri.ProformaSiparis:
                return p._GetParametre("ProformaAlinanSiparisCokluDovizKullan")._GetBoolean;
            default:
                return false;
        }
    }
}
