namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Barcode defined for a batch/lot of a stock; parameters @stok, @parti, @lot.
/// </summary>
public static class PartiEtiketiSorgulari
{
    public static string PartiBarkoduMssql()
        => "SELECT TOP 1 bar_kodu FROM BARKOD_TANIMLARI WITH (NOLOCK) " +
           "WHERE bar_stokkodu = @stok AND bar_partikodu = @parti AND bar_lotno = @lot ORDER BY bar_kodu";
}
