using System;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Shelf-label data of a stock: domestic/foreign flag, origin and the last price change date.
/// </summary>
public static class StokEtiketSorgulari
{
    /// <summary>
    /// Parameter @sto_kod; one smallint.
    /// </summary>
    public static string YerliYabanciMssql() => "SELECT sto_yerli_yabanci FROM STOKLAR WITH (NOLOCK) WHERE sto_kod = @sto_kod";

    /// <summary>
    /// Parameter @sto_kod; one string.
    /// </summary>
    public static string MenseiMssql() => "SELECT sto_mensei FROM STOKLAR WITH (NOLOCK) WHERE sto_kod = @sto_kod";

    /// <summary>
    /// Parameters @sto_kod, @fiyatlistesirano, @depo, @sfiyat_odemeplan. Rows come oldest first,
    /// so the reader keeps the latest change; warehouse 0 rows hold for every warehouse. Payment
    /// plan 0 does not narrow the rows.
    /// </summary>
    public static string FiyatDegisiklikTarihiMssql(int odemePlani)
        => "SELECT sfiyat_lastup_date FROM STOK_SATIS_FIYAT_LISTELERI WITH (NOLOCK) " +
           "WHERE sfiyat_stokkod = @sto_kod AND sfiyat_listesirano = @fiyatlistesirano " +
           "AND (sfiyat_deposirano = @depo OR sfiyat_deposirano = 0)" +
           (odemePlani != 0 ? " AND sfiyat_odemeplan = @sfiyat_odemeplan" : "") +
           " ORDER BY sfiyat_lastup_date";

    /// <summary>
    /// Date shown when no price row matches.
    /// </summary>
    public static DateTime TarihVarsayilani() => new DateTime(1900, 1, 1);
}
