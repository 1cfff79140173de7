namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Firm queries (columns: fir_sirano, fir_unvan).
/// </summary>
public static class FirmaSorgulari
{
    /// <summary>
    /// Parameter @fir_sirano.
    /// </summary>
    public static string Firma() => "SELECT fir_sirano, fir_unvan FROM FIRMALAR WHERE fir_sirano = @fir_sirano";

    public static string Liste() => "SELECT fir_sirano, fir_unvan FROM FIRMALAR ORDER BY fir_sirano";
}
