using System;
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// One scalar query per customer flag; parameter @cari_kod.
/// </summary>
public static class CariBayrakSorgulari
{
    public static string OkuMssql(enum_CariBayragi bayrak)
        => "SELECT TOP 1 " + Kolon(bayrak) + " FROM CARI_HESAPLAR WITH (NOLOCK) WHERE cari_kod = @cari_kod";

    /// <summary>
    /// Lowest Mikro version whose CARI_HESAPLAR has the flag's column.
    /// </summary>
    public static int AsgariMikroSurumu(enum_CariBayragi bayrak) => bayrak == enum_CariBayragi.EFaturaCarisi ? 15 : 16;

    /// <summary>
    /// Percentages are numbers; the e-document flags are booleans.
    /// </summary>
    public static bool SayisalMi(enum_CariBayragi bayrak)
        => bayrak == enum_CariBayragi.HalKomisyonYuzdesi || bayrak == enum_CariBayragi.PosOngorulenPesinatYuzdesi;

    private static string Kolon(enum_CariBayragi bayrak) => bayrak switch
    {
        enum_CariBayragi.EFaturaCarisi => "cari_efatura_fl",
        enum_CariBayragi.EIrsaliyeCarisi => "cari_eirsaliye_fl",
        enum_CariBayragi.HalKomisyonYuzdesi => "cari_HalKomisyonYuzdesi",
        enum_CariBayragi.PosOngorulenPesinatYuzdesi => "cari_PosOngorulenPesinatYuzdesi",
        _ => throw new ArgumentOutOfRangeException(nameof(bayrak)),
    };
}
