using ZendeFen.Mikro.Evraklar;

namespace ZendeFen;

/// <summary>
/// Konsinye evrak tiplerinin sınıflandırması.
/// </summary>
public static partial class KonsinyeEvrakKimligi
{
    /// <summary>Konsinye irsaliyeleri ve konsinye sayım depo fişleri.</summary>
    public static bool KonsinyeEvrakiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.KonsinyeIrsaliyesi
           || evrakTipi == enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi
           || evrakTipi == enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi
           || evrakTipi == enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi
           || DepoFisiMi(evrakTipi);

    /// <summary>Carisiz konsinye sayım depo fişleri (giriş ve çıkış).</summary>
    public static bool DepoFisiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.KonsinyeSayimCikisiDepoFisi
           || evrakTipi == enum_GenelEvrakTipleri.KonsinyeSayimGirisiDepoFisi;
}
