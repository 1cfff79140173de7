/*
 * Handles the admin side of maintenance requests: work lists, single reads, team assignment,
 * finishing a job with the stocks it consumed, and date-bounded reports. Every public method
 * passes the firm and credentials to TeknikYanit along with a lambda. That lambda gets a
 * connection c and returns either a value or a string starting with "Hata : " for a refused
 * request. A request's team code is empty while it waits for a team and holds the team's code once
 * assigned. Methods that need a JSON body parse it with TeknikGovde before calling TeknikYanit,
 * and the lambda closes over the parsed element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Technical facility, admin side (TeknikTesisAdminEndpoints, /TeknikAdmin/*): maintenance requests
/// (BAKIM_KABUL) get a team (bkmkb_inceleyecek_ekip_kodu) and are finished with the work done and
/// the stocks consumed (BAKIM_SARF); reports over them. Same login, database and answers as the
/// user side (<see cref="TeknikYanit"/>). Report bodies: JSON {baslangic, bitis} (dates, both
/// optional) bound the request date of pending rows and the finish date of finished ones.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>
    /// This is the shared select list for every BAKIM_KABUL row read here: both work lists,
    /// GetBakimKabul and the two row reports. A column added here shows up in all of them at once.
    /// </summary>
    private const string TeknikBakimKolonlari =
        "bkmkb_RECno, bkmkb_tarih, bkmkb_serino, bkmkb_stok_kodu, bkmkb_cari_kodu, bkmkb_ariza_grup_kodu, bkmkb_ariza_kodu, " +
        "bkmkb_aciklama, bkmkb_talep_eden, bkmkb_inceleyecek_ekip_kodu, bkmkb_ekip_atama_tarihi, bkmkb_bitti, bkmkb_bitis_tarihi, " +
        "bkmkb_yapilan_islem";

    /// <summary>
    /// The work step does nothing and answers true, so the answer depends only on TeknikYanit
    /// getting far enough to run it.
    /// </summary>
    public static Task TeknikTesisAdmin_Login(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikYanit(ctx, firmaid, UserName, Password, (_, _) => Task.FromResult<object>(true));

    /// <summary>Requests with a team that are not finished.</summary>
    public static Task GetBitirilecekIsler(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT " + TeknikBakimKolonlari + " FROM BAKIM_KABUL WITH (NOLOCK) " +
            "WHERE bkmkb_inceleyecek_ekip_kodu <> '' AND bkmkb_bitti = 0 ORDER BY bkmkb_RECno"));

    /// <summary>Requests waiting for a team.</summary>
    public static Task GetEkipAtanacaklar(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT " + TeknikBakimKolonlari + " FROM BAKIM_KABUL WITH (NOLOCK) " +
            "WHERE bkmkb_inceleyecek_ekip_kodu = '' AND bkmkb_bitti = 0 ORDER BY bkmkb_RECno"));

    /// <summary>The stocks a job may consume: the active stock cards.</summary>
    public static Task GetStoklarSarf(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT sto_kod, sto_isim, sto_birim1_ad FROM STOKLAR WITH (NOLOCK) WHERE sto_pasif_fl = 0 ORDER BY sto_kod"));

    /// <summary>The institutions: customers that devices were sold to.</summary>
    public static Task GetKurumGenelListV2(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT cari_kod, cari_unvan1, cari_vdaire_no FROM CARI_HESAPLAR WITH (NOLOCK) WHERE cari_kod IN " +
            "(SELECT chz_sat_cari_kodu FROM STOK_SERINO_TANIMLARI WITH (NOLOCK)) ORDER BY cari_kod"));

    /// <summary>Gives an unfinished request its team; answers true.</summary>
    public static Task BakimKabulEkipAta(HttpContext ctx, string firmaid, string UserName, string Password,
        string bkmkb_RECno, string bkmkb_inceleyecek_ekip_kodu)
        => TeknikYanit(ctx, firmaid, UserName, Password, async (c, _) =>
        {
            // A non-numeric record number such as "12a", or a blank or whitespace team code, is
            // refused before the database is touched. Otherwise the team code is stored exactly as
            // sent, without trimming.
            if (!int.TryParse(bkmkb_RECno, out int no) || string.IsNullOrWhiteSpace(bkmkb_inceleyecek_ekip_kodu))
                return "Hata : İstek geçersiz.";
            using var cmd = c.CreateCommand();
            // The bkmkb_bitti = 0 guard means a finished request can never be reassigned. An
            // unfinished one that already has a team is overwritten and gets a fresh assignment
            // time from the server clock.
            cmd.CommandText = "UPDATE BAKIM_KABUL SET bkmkb_inceleyecek_ekip_kodu = @ekip, bkmkb_ekip_atama_tarihi = GETDATE() " +
                              "WHERE bkmkb_RECno = @no AND bkmkb_bitti = 0";
            cmd.Parameters.AddWithValue("@ekip", bkmkb_inceleyecek_ekip_kodu);
            cmd.Parameters.AddWithValue("@no", no);
            // Zero affected rows covers both an unknown record number and one that is already
            // finished; either way the caller gets an error string instead of true.
            return await cmd.ExecuteNonQueryAsync() == 0 ? (object)("Hata : Açık bakım kaydı bulunamadı: " + bkmkb_RECno) : true;
        });

    /// <summary>One request as a JSON object.</summary>
    public static Task GetBakimKabul(HttpContext ctx, string firmaid, string UserName, string Password, string bkmkb_RECno)
        => TeknikYanit(ctx, firmaid, UserName, Password, async (c, _) =>
        {
            if (!int.TryParse(bkmkb_RECno, out int no))
                return "Hata : İstek geçersiz.";
            // TeknikSatirlar's result is cast to its list of row dictionaries so the single row
            // can be answered as one object rather than a one-element array. The number is bound
            // as @no, not concatenated into the SQL.
            var satirlar = (List<Dictionary<string, object?>>)await TeknikSatirlar(c,
                "SELECT " + TeknikBakimKolonlari + " FROM BAKIM_KABUL WITH (NOLOCK) WHERE bkmkb_RECno = @no", ("@no", no));
            return satirlar.Count == 0 ? (object)("Hata : Bakım kaydı bulunamadı: " + bkmkb_RECno) : satirlar[0];
        });

    /// <summary>
    /// Finishes a job that has a team. Body: JSON {bkmkb_RECno, bkmkb_yapilan_islem, sarflar:
    /// [{bkms_stok_kodu, bkms_miktar}]}; the consumed stocks are written with it in one transaction.
    /// Answers true.
    /// </summary>
    public static async Task IsBitir(HttpContext ctx, string firmaid, string UserName, string Password)
    {
        // The body is parsed once, before TeknikYanit runs, and the lambda below captures the
        // parsed element; SearchSarfStok, GetStokBase and TeknikRapor do the same.
        var govde = await TeknikGovde(ctx);
        await TeknikYanit(ctx, firmaid, UserName, Password, async (c, _) =>
        {
            if (!int.TryParse(TeknikAlan(govde, "bkmkb_RECno"), out int no))
                return "Hata : İstek geçersiz.";
            // The status update and every BAKIM_SARF insert share this transaction, so a job is
            // never marked finished with only part of its consumption. If anything throws before
            // Commit, disposing tx rolls all of it back.
            using var tx = c.BeginTransaction();
            using (var cmd = c.CreateCommand())
            {
                cmd.Transaction = tx;
                // The row must exist, be unfinished and have a team. A second call for the same
                // job therefore matches nothing and fails, which also keeps its consumption from
                // being written twice.
                cmd.CommandText = "UPDATE BAKIM_KABUL SET bkmkb_bitti = 1, bkmkb_bitis_tarihi = GETDATE(), bkmkb_yapilan_islem = @islem " +
                                  "WHERE bkmkb_RECno = @no AND bkmkb_bitti = 0 AND bkmkb_inceleyecek_ekip_kodu <> ''";
                cmd.Parameters.AddWithValue("@islem", TeknikAlan(govde, "bkmkb_yapilan_islem"));
                cmd.Parameters.AddWithValue("@no", no);
                // On zero rows the transaction is rolled back before any consumption row is
                // written, so an unassigned or already finished job leaves both tables untouched.
                if (await cmd.ExecuteNonQueryAsync() == 0)
                {
                    tx.Rollback();
                    return "Hata : Bitirilecek iş bulunamadı: " + no;
                }
            }
            // The sarflar array is optional; when it is absent or not an array, only the status
            // update is committed. Each element becomes one BAKIM_SARF row keyed by the request's
            // record number.
            if (govde.TryGetProperty("sarflar", out var sarflar) && sarflar.ValueKind == JsonValueKind.Array)
                foreach (var sarf in sarflar.EnumerateArray())
                {
                    using var cmd = c.CreateCommand();
                    // Each command must be enlisted in tx explicitly, because SqlClient refuses a
                    // command without a transaction on a connection that has a pending local
                    // transaction.
                    cmd.Transaction = tx;
                    cmd.CommandText = "INSERT INTO BAKIM_SARF (bkms_bakim_RECno, bkms_stok_kodu, bkms_miktar, bkms_tarih) VALUES (@no, @stok, @miktar, GETDATE())";
                    cmd.Parameters.AddWithValue("@no", no);
                    cmd.Parameters.AddWithValue("@stok", TeknikAlan(sarf, "bkms_stok_kodu"));
                    // A missing bkms_miktar is stored as 0. A present value must be a JSON number,
                    // since TryGetDouble throws for any other kind; that skips Commit and undoes
                    // the whole finish.
                    cmd.Parameters.AddWithValue("@miktar", sarf.TryGetProperty("bkms_miktar", out var m) && m.TryGetDouble(out double d) ? d : 0d);
                    await cmd.ExecuteNonQueryAsync();
                }
            tx.Commit();
            return true;
        });
    }

    /// <summary>Active stocks whose code or name holds the body's text (JSON {aranan}).</summary>
    public static async Task SearchSarfStok(HttpContext ctx, string firmaid, string UserName, string Password)
    {
        var govde = await TeknikGovde(ctx);
        // The search text is wrapped in % on both sides, so it matches anywhere in the code or the
        // name. An empty aranan gives "%%", which lists every active stock.
        await TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT sto_kod, sto_isim, sto_birim1_ad FROM STOKLAR WITH (NOLOCK) WHERE sto_pasif_fl = 0 " +
            "AND (sto_kod LIKE @aranan OR sto_isim LIKE @aranan) ORDER BY sto_kod",
            ("@aranan", "%" + TeknikAlan(govde, "aranan") + "%")));
    }

    /// <summary>The stock card's base fields (JSON {sto_kod}) as a JSON object.</summary>
    public static async Task GetStokBase(HttpContext ctx, string firmaid, string UserName, string Password)
    {
        var govde = await TeknikGovde(ctx);
        await TeknikYanit(ctx, firmaid, UserName, Password, async (c, _) =>
        {
            string kod = TeknikAlan(govde, "sto_kod");
            // Unlike the sarf lists, this lookup does not filter on sto_pasif_fl and returns it,
            // so a passive card is still found and the flag tells the caller its state.
            var satirlar = (List<Dictionary<string, object?>>)await TeknikSatirlar(c,
                "SELECT sto_kod, sto_isim, sto_birim1_ad, sto_pasif_fl FROM STOKLAR WITH (NOLOCK) WHERE sto_kod = @kod", ("@kod", kod));
            return satirlar.Count == 0 ? (object)("Hata : Stok bulunamadı: " + kod) : satirlar[0];
        });
    }

    /// <summary>Pending jobs per team: ekip, adet.</summary>
    public static Task RaporBekleyenIsler(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikRapor(ctx, firmaid, UserName, Password,
            "SELECT bkmkb_inceleyecek_ekip_kodu AS ekip, COUNT(*) AS adet FROM BAKIM_KABUL WITH (NOLOCK) " +
            "WHERE bkmkb_inceleyecek_ekip_kodu <> '' AND bkmkb_bitti = 0 AND bkmkb_tarih >= @bas AND bkmkb_tarih < @bit " +
            "GROUP BY bkmkb_inceleyecek_ekip_kodu ORDER BY bkmkb_inceleyecek_ekip_kodu");

    /// <summary>Unfinished requests.</summary>
    public static Task RaporBekleyenBakimlar(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikRapor(ctx, firmaid, UserName, Password,
            "SELECT " + TeknikBakimKolonlari + " FROM BAKIM_KABUL WITH (NOLOCK) " +
            "WHERE bkmkb_bitti = 0 AND bkmkb_tarih >= @bas AND bkmkb_tarih < @bit ORDER BY bkmkb_RECno");

    /// <summary>Finished jobs per team: ekip, adet.</summary>
    public static Task RaporTamamlananIsler(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikRapor(ctx, firmaid, UserName, Password,
            "SELECT bkmkb_inceleyecek_ekip_kodu AS ekip, COUNT(*) AS adet FROM BAKIM_KABUL WITH (NOLOCK) " +
            "WHERE bkmkb_bitti = 1 AND bkmkb_bitis_tarihi >= @bas AND bkmkb_bitis_tarihi < @bit " +
            "GROUP BY bkmkb_inceleyecek_ekip_kodu ORDER BY bkmkb_inceleyecek_ekip_kodu");

    /// <summary>Finished requests.</summary>
    public static Task RaporTamamlananBakimlar(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikRapor(ctx, firmaid, UserName, Password,
            "SELECT " + TeknikBakimKolonlari + " FROM BAKIM_KABUL WITH (NOLOCK) " +
            "WHERE bkmkb_bitti = 1 AND bkmkb_bitis_tarihi >= @bas AND bkmkb_bitis_tarihi < @bit ORDER BY bkmkb_RECno");

    /// <summary>Stocks the finished jobs consumed: sto_kod, sto_isim, miktar.</summary>
    public static Task RaporKullanilanStoklar(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikRapor(ctx, firmaid, UserName, Password,
            "SELECT bkms_stok_kodu AS sto_kod, ISNULL(MAX(sto_isim), '') AS sto_isim, SUM(bkms_miktar) AS miktar " +
            "FROM BAKIM_SARF WITH (NOLOCK) LEFT JOIN STOKLAR WITH (NOLOCK) ON sto_kod = bkms_stok_kodu " +
            "WHERE bkms_tarih >= @bas AND bkms_tarih < @bit GROUP BY bkms_stok_kodu ORDER BY bkms_stok_kodu");

    /// <summary>Runs a report with @bas/@bit from the body's baslangic/bitis (the whole of the end day).</summary>
    private static async Task TeknikRapor(HttpContext ctx, string firmaid, string UserName, string Password, string sql)
    {
        // Both dates are optional; a missing or unparsable one falls back to a far-past or
        // far-future bound, so an empty body reports over every row.
        var govde = await TeknikGovde(ctx);
        // The start is parsed with the invariant culture and cut to midnight, so a time of day in
        // baslangic is ignored and the range opens at the start of that day.
        DateTime bas = DateTime.TryParse(TeknikAlan(govde, "baslangic"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var b) ? b.Date : new DateTime(1900, 1, 1);
        // The SQL compares with < against the midnight after bitis, so all of the end day is
        // included. A bitis on day E at any time gives @bit = E+1 00:00, which still covers E
        // 23:59:59. A bitis on the last day DateTime can hold makes AddDays(1) throw.
        DateTime bit = DateTime.TryParse(TeknikAlan(govde, "bitis"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var e) ? e.Date.AddDays(1) : new DateTime(9999, 1, 1);
        await TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c, sql, ("@bas", bas), ("@bit", bit)));
    }
}
