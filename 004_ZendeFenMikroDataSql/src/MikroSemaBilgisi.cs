/*
 * Checks whether given tables carry given columns on an open connection. Each named probe is a
 * fixed table and column pair passed to KolonVarMi.
 */
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Column probes on the open Mikro database; a column missing in older versions (V15) turns the
/// feature that needs it off.
/// </summary>
public static class MikroSemaBilgisi
{
    public static bool TeklifCariTipiKolonuVarMi(SqlConnection baglanti) => KolonVarMi(baglanti, "VERILEN_TEKLIFLER", "tkl_cari_tipi");

    public static bool TeklifGuidKolonuVarMi(SqlConnection baglanti) => KolonVarMi(baglanti, "SIPARISLER", "sip_teklif_uid");

    public static bool AdayCariGuidKolonuVarMi(SqlConnection baglanti) => KolonVarMi(baglanti, "ADAY_CARI_HESAPLAR", "adaycr_Guid");

    public static bool AlinanTeklifSiparisBagiKolonuVarMi(SqlConnection baglanti) => KolonVarMi(baglanti, "ALINAN_TEKLIFLER", "altkl_siparis_uid");

    public static bool EFaturaKolonuVarMi(SqlConnection baglanti) => KolonVarMi(baglanti, "CARI_HESAPLAR", "cari_efatura_fl");

    public static bool BaglantiTipiKolonuVarMi(SqlConnection baglanti) => KolonVarMi(baglanti, "CARI_HESAPLAR", "cari_baglanti_tipi");

    /// <summary>
    /// Sends one query per call and keeps no cache, so callers that probe often pay a round trip
    /// each time.
    /// </summary>
    public static bool KolonVarMi(SqlConnection baglanti, string tablo, string kolon)
    {
        using var komut = baglanti.CreateCommand();
        // COL_LENGTH yields NULL when the table or the column is absent, which maps to 0, and any
        // existing column gives 1.
        komut.CommandText = "SELECT CASE WHEN COL_LENGTH(@tablo, @kolon) IS NULL THEN 0 ELSE 1 END";
        komut.Parameters.AddWithValue("@tablo", tablo);
        komut.Parameters.AddWithValue("@kolon", kolon);
        return System.Convert.ToInt32(komut.ExecuteScalar()) == 1;
    }
}
