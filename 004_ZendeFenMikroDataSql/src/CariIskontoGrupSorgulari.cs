namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Discount groups are the distinct sales discount codes on customer cards.
/// </summary>
public static class CariIskontoGrupSorgulari
{
    public static string IskontoGruplariMssql()
        => "SELECT DISTINCT cari_satis_isk_kod FROM CARI_HESAPLAR WITH (NOLOCK) ORDER BY cari_satis_isk_kod";
}
