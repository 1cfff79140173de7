/*
 * Reads work-order cards, their consumption plan rows and their production rows, with each method
 * opening its own connection from _factory and mapping reader columns by position. Every method
 * does its work synchronously and returns an already completed task. The token is checked only
 * once at entry, so cancellation cannot stop a query that is running. Empty codes return null or
 * an empty list without touching the database.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.IsEmirleri;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// İş emri kartları (ISEMIRLERI), malzeme plan satırları (URETIM_MALZEME_PLANLAMA) ve üretim
/// satırları (ISEMRI_URETIM_TAKIPLERI).
/// </summary>
public partial class IsEmriSqlRepository
{
    /// <summary>ISEMIRLERI.is_EmriDurumu: kapanmış iş emri.</summary>
    private const int KapaliDurum = 2;

    /// <summary>
    /// Every card query starts from this text, which already ends in a WHERE clause, so filters are
    /// appended with AND. Its column order fixes the indices that KartOku reads.
    /// </summary>
    private const string KartKolonlari = "SELECT is_Kod, is_Ismi, is_Fason_Fl FROM ISEMIRLERI WITH (NOLOCK) WHERE is_iptal = 0";

    /// <summary>Koda göre sıralı; arama metni kodda ya da adda geçer.</summary>
    public Task<IReadOnlyList<IsEmri>> GetListeAsync(bool yalnizAcik, bool? fasonMu, string? aramaMetni, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        var liste = new List<IsEmri>();
        // The connection, command and reader are disposed when the method returns, after the list
        // has been filled.
        using var conn = _factory.CreateOpenConnection();
        using var cmd = conn.CreateCommand();
        // Search text made only of whitespace counts as no search.
        bool ara = !string.IsNullOrWhiteSpace(aramaMetni);
        // A filter is added only when it is asked for, and each one gets a matching parameter
        // below. Example: yalnizAcik true, fasonMu null and aramaMetni " 12 " give ...AND
        // is_EmriDurumu <> @kapali AND (is_Kod LIKE @ara OR is_Ismi LIKE @ara) ORDER BY is_Kod,
        // with @ara set to %12%.
        cmd.CommandText = KartKolonlari +
                          (yalnizAcik ? " AND is_EmriDurumu <> @kapali" : "") +
                          (fasonMu.HasValue ? " AND is_Fason_Fl = @fason" : "") +
                          (ara ? " AND (is_Kod LIKE @ara OR is_Ismi LIKE @ara)" : "") +
                          " ORDER BY is_Kod";
        if (yalnizAcik) cmd.Parameters.AddWithValue("@kapali", KapaliDurum);
        if (fasonMu.HasValue) cmd.Parameters.AddWithValue("@fason", fasonMu.Value);
        // The trimmed text is wrapped in % so it matches anywhere inside the code or name. The
        // null-forgiving operator relies on ara having been true.
        if (ara) cmd.Parameters.AddWithValue("@ara", "%" + aramaMetni!.Trim() + "%");
        using var r = cmd.ExecuteReader();
        while (r.Read()) liste.Add(KartOku(r));
        return Task.FromResult<IReadOnlyList<IsEmri>>(liste);
    }

    /// <summary>Kod boşsa ya da kart yoksa null.</summary>
    public Task<IsEmri?> GetByKodAsync(string isEmriKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        IsEmri? kart = null;
        if (string.IsNullOrEmpty(isEmriKodu)) return Task.FromResult(kart);
        using var conn = _factory.CreateOpenConnection();
        using var cmd = conn.CreateCommand();
        cmd.CommandText = KartKolonlari + " AND is_Kod = @kod";
        cmd.Parameters.AddWithValue("@kod", isEmriKodu);
        using var r = cmd.ExecuteReader();
        // Only the first row read is used, even if several cards share the code.
        if (r.Read()) kart = KartOku(r);
        return Task.FromResult(kart);
    }

    /// <summary>
    /// İş emrinin tüketim (sarf) plan satırları, satır sırasıyla; reçeteden açılan plan gibi
    /// yalnız upl_uretim_tuket = 0 satırları.
    /// </summary>
    public Task<IReadOnlyList<IsEmriPlanSatiri>> GetPlanSatirlariAsync(string isEmriKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        var liste = new List<IsEmriPlanSatiri>();
        if (string.IsNullOrEmpty(isEmriKodu)) return Task.FromResult<IReadOnlyList<IsEmriPlanSatiri>>(liste);
        using var conn = _factory.CreateOpenConnection();
        using var cmd = conn.CreateCommand();
        // The reader indices in the initializer below follow this column order, so adding or
        // moving a column means renumbering them.
        cmd.CommandText = "SELECT upl_isemri, upl_satirno, upl_uretim_tuket, upl_kodu, upl_miktar, upl_sarfmiktari, upl_depno, upl_urstokkod, " +
                          "upl_uret_miktar, upl_fasoncukod, upl_aciklama, upl_parti_kod, upl_lotno FROM URETIM_MALZEME_PLANLAMA WITH (NOLOCK) " +
                          "WHERE upl_isemri = @kod AND upl_uretim_tuket = 0 ORDER BY upl_satirno";
        cmd.Parameters.AddWithValue("@kod", isEmriKodu);
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            liste.Add(new IsEmriPlanSatiri
            {
                upl_isemri = SQL.GetSafeString(r, 0),
                upl_satirno = SQL.GetSafeInt32(r, 1),
                upl_uretim_tuket = SQL.GetSafeInt32(r, 2),
                upl_kodu = SQL.GetSafeString(r, 3),
                upl_miktar = SQL.GetSafeDouble(r, 4),
                upl_sarfmiktari = SQL.GetSafeDouble(r, 5),
                upl_depno = SQL.GetSafeInt32(r, 6),
                upl_urstokkod = SQL.GetSafeString(r, 7),
                upl_uret_miktar = SQL.GetSafeDouble(r, 8),
                upl_fasoncukod = SQL.GetSafeString(r, 9),
                upl_aciklama = SQL.GetSafeString(r, 10),
                upl_parti_kod = SQL.GetSafeString(r, 11),
                upl_lotno = SQL.GetSafeInt32(r, 12),
            });
        }
        return Task.FromResult<IReadOnlyList<IsEmriPlanSatiri>>(liste);
    }

    /// <summary>İş emrinin üretim satırları, satır sırasıyla.</summary>
    public Task<IReadOnlyList<IsEmriUretimSatiri>> GetUretimSatirlariAsync(string isEmriKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        var liste = new List<IsEmriUretimSatiri>();
        if (string.IsNullOrEmpty(isEmriKodu)) return Task.FromResult<IReadOnlyList<IsEmriUretimSatiri>>(liste);
        using var conn = _factory.CreateOpenConnection();
        using var cmd = conn.CreateCommand();
        // Cancelled rows (tkt_iptal not 0) are skipped. Rows are ordered by tkt_SatirNo even
        // though that column is not read.
        cmd.CommandText = "SELECT tkt_UretimStokKodu, tkt_UretimMiktari, tkt_IsmerkeziKodu FROM ISEMRI_URETIM_TAKIPLERI WITH (NOLOCK) " +
                          "WHERE tkt_IsEmriKodu = @kod AND tkt_iptal = 0 ORDER BY tkt_SatirNo";
        cmd.Parameters.AddWithValue("@kod", isEmriKodu);
        using var r = cmd.ExecuteReader();
        while (r.Read())
            liste.Add(new IsEmriUretimSatiri { tkt_UretimStokKodu = SQL.GetSafeString(r, 0), tkt_UretimMiktari = SQL.GetSafeDouble(r, 1), tkt_IsmerkeziKodu = SQL.GetSafeString(r, 2) });
        return Task.FromResult<IReadOnlyList<IsEmriUretimSatiri>>(liste);
    }

    /// <summary>
    /// Maps the three KartKolonlari columns by position and reads is_Fason_Fl as a boolean.
    /// </summary>
    private static IsEmri KartOku(SqlDataReader r)
        => new IsEmri { is_Kod = SQL.GetSafeString(r, 0), is_Ismi = SQL.GetSafeString(r, 1), is_Fason_Fl = SQL.GetSafeBoolean(r, 2) };
}
