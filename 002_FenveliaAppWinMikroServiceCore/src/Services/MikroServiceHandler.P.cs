using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Technical facility (device maintenance), user side (TeknikTesisEndpoints, /Teknik/*). A device is
/// a serial-number card (STOK_SERINO_TANIMLARI, chz_) in a device group (CIHAZ_GRUPLARI, cg_); its
/// group has problem groups (ARIZA_GRUPLARI, agr_) with their problems (ARIZALAR, arz_); a
/// maintenance request is a BAKIM_KABUL row (bkmkb_). The firm database comes from
/// data/servisbilgileri.xml; the user name and password are checked as the mobile login's. Answers
/// are JSON (lists of rows keyed by column name); a failure answers a "Hata ..." text.
/// </summary>
public static partial class MikroServiceHandler
{
    public static Task TeknikTesis_Login(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikYanit(ctx, firmaid, UserName, Password, (_, _) => Task.FromResult<object>(true));

    public static Task GetCihazGruplari(HttpContext ctx, string firmaid, string UserName, string Password)
        => TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT cg_kodu, cg_ismi FROM CIHAZ_GRUPLARI WITH (NOLOCK) ORDER BY cg_kodu"));

    /// <summary>The group's devices with their stock's name and the customer they were sold to.</summary>
    public static Task GetCihazGenelList(HttpContext ctx, string firmaid, string UserName, string Password, string cg_kodu)
        => TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT chz_serino, chz_stok_kodu, ISNULL(sto_isim, '') AS sto_isim, chz_sat_cari_kodu, chz_garanti_bitis " +
            "FROM STOK_SERINO_TANIMLARI WITH (NOLOCK) LEFT JOIN STOKLAR WITH (NOLOCK) ON sto_kod = chz_stok_kodu " +
            "WHERE chz_cihaz_grup_kodu = @cg AND chz_iptal = 0 ORDER BY chz_serino",
            ("@cg", cg_kodu ?? "")));

    /// <summary>The problem groups of the device's group.</summary>
    public static Task GetCihazSorunuGrubuList(HttpContext ctx, string firmaid, string UserName, string Password, string chz_serino)
        => TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT agr_kodu, agr_ismi FROM ARIZA_GRUPLARI WITH (NOLOCK) WHERE agr_cihaz_grup_kodu IN " +
            "(SELECT chz_cihaz_grup_kodu FROM STOK_SERINO_TANIMLARI WITH (NOLOCK) WHERE chz_serino = @seri) ORDER BY agr_kodu",
            ("@seri", chz_serino ?? "")));

    /// <summary>The problems of a problem group of the device's group.</summary>
    public static Task GetCihazSorunuList(HttpContext ctx, string firmaid, string UserName, string Password, string chz_serino, string agr_kodu)
        => TeknikYanit(ctx, firmaid, UserName, Password, (c, _) => TeknikSatirlar(c,
            "SELECT arz_kodu, arz_ismi FROM ARIZALAR WITH (NOLOCK) WHERE arz_grup_kodu = @agr AND @agr IN " +
            "(SELECT agr_kodu FROM ARIZA_GRUPLARI WITH (NOLOCK) INNER JOIN STOK_SERINO_TANIMLARI WITH (NOLOCK) " +
            "ON chz_cihaz_grup_kodu = agr_cihaz_grup_kodu WHERE chz_serino = @seri) ORDER BY arz_kodu",
            ("@agr", agr_kodu ?? ""), ("@seri", chz_serino ?? "")));

    /// <summary>
    /// Saves a maintenance request. Body: JSON {bkmkb_serino, bkmkb_ariza_grup_kodu,
    /// bkmkb_ariza_kodu, bkmkb_aciklama}; the device's stock and customer and the requesting user are
    /// taken from the card and the login. Answers {"bkmkb_RECno": n}.
    /// </summary>
    public static async Task SaveBakimTalebi(HttpContext ctx, string firmaid, string UserName, string Password)
    {
        var govde = await TeknikGovde(ctx);
        await TeknikYanit(ctx, firmaid, UserName, Password, async (c, kullanici) =>
        {
            string seri = TeknikAlan(govde, "bkmkb_serino");
            using var cmd = c.CreateCommand();
            cmd.CommandText =
                "INSERT INTO BAKIM_KABUL (bkmkb_tarih, bkmkb_serino, bkmkb_stok_kodu, bkmkb_cari_kodu, bkmkb_ariza_grup_kodu, " +
                "bkmkb_ariza_kodu, bkmkb_aciklama, bkmkb_talep_eden, bkmkb_inceleyecek_ekip_kodu, bkmkb_bitti, bkmkb_yapilan_islem) " +
                "SELECT GETDATE(), chz_serino, chz_stok_kodu, chz_sat_cari_kodu, @agr, @arz, @aciklama, @kullanici, '', 0, '' " +
                "FROM STOK_SERINO_TANIMLARI WHERE chz_serino = @seri; " +
                "SELECT CAST(SCOPE_IDENTITY() AS int)";
            cmd.Parameters.AddWithValue("@agr", TeknikAlan(govde, "bkmkb_ariza_grup_kodu"));
            cmd.Parameters.AddWithValue("@arz", TeknikAlan(govde, "bkmkb_ariza_kodu"));
            cmd.Parameters.AddWithValue("@aciklama", TeknikAlan(govde, "bkmkb_aciklama"));
            cmd.Parameters.AddWithValue("@kullanici", kullanici);
            cmd.Parameters.AddWithValue("@seri", seri);
            object? no = await cmd.ExecuteScalarAsync();
            return no == null || no is DBNull
                ? (object)("Hata : Cihaz bulunamadı: " + seri)
                : new Dictionary<string, object> { ["bkmkb_RECno"] = Convert.ToInt32(no) };
        });
    }

    /// <summary>
    /// The devices sold to the customer with the given tax number, each with its maintenance
    /// requests (none: the bkmkb_ columns are null). Takes no password: the tax number is the key.
    /// </summary>
    public static Task GetCihazDurumu(HttpContext ctx, string firmaid, string cari_vergino)
        => TeknikYanit(ctx, firmaid, null, null, (c, _) => TeknikSatirlar(c,
            "SELECT chz_serino, chz_stok_kodu, ISNULL(sto_isim, '') AS sto_isim, chz_garanti_bitis, bkmkb_RECno, bkmkb_tarih, " +
            "bkmkb_inceleyecek_ekip_kodu, bkmkb_bitti, bkmkb_bitis_tarihi " +
            "FROM STOK_SERINO_TANIMLARI WITH (NOLOCK) " +
            "INNER JOIN CARI_HESAPLAR WITH (NOLOCK) ON cari_kod = chz_sat_cari_kodu " +
            "LEFT JOIN STOKLAR WITH (NOLOCK) ON sto_kod = chz_stok_kodu " +
            "LEFT JOIN BAKIM_KABUL WITH (NOLOCK) ON bkmkb_serino = chz_serino " +
            "WHERE cari_vdaire_no = @vergino AND @vergino <> '' ORDER BY chz_serino, bkmkb_RECno",
            ("@vergino", cari_vergino ?? "")));

    /// <summary>
    /// Checks the user (none when <paramref name="kullanici"/> is null), opens the firm database and
    /// answers what <paramref name="is"/> returns: a string as a "Hata ..." text, anything else as JSON.
    /// </summary>
    private static async Task TeknikYanit(HttpContext ctx, string firmaid, string? kullanici, string? sifre,
        Func<SqlConnection, string, Task<object>> @is)
    {
        string db = ConfigHelper.GetMikroDbName(firmaid);
        object sonuc;
        try
        {
            SqlBaglantiBilgileri? baglanti = null;
            string kullaniciAdi = "";
            if (kullanici != null)
            {
                var (kimlik, hata) = await KullaniciDogrula(kullanici, sifre ?? "", db);
                if (kimlik == null)
                {
                    await ResponseHelper.WriteTextMessage(ctx, hata);
                    return;
                }
                (baglanti, kullaniciAdi) = (kimlik.Baglanti, kimlik.Kullanici);
            }
            else if (!string.IsNullOrWhiteSpace(db))
                baglanti = ConfigHelper.GetBaglantiBilgileri();

            if (baglanti == null)
                sonuc = "Hata : Firma veritabanı bulunamadı.";
            else
            {
                using var sqlDb = new SqlDB();
                sqlDb.ConnectionOpen(baglanti, db);
                sonuc = await @is(sqlDb.Connection, kullaniciAdi);
            }
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[Teknik] " + ex);
            sonuc = "Hata : " + ex.Message;
        }
        await ResponseHelper.WriteTextMessage(ctx, sonuc as string ?? JsonSerializer.Serialize(sonuc));
    }

    /// <summary>The statement's rows, each as column name → value (null for NULL).</summary>
    private static async Task<object> TeknikSatirlar(SqlConnection c, string sql, params (string Ad, object Deger)[] degerler)
    {
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        foreach (var (ad, deger) in degerler)
            cmd.Parameters.AddWithValue(ad, deger);
        var satirlar = new List<Dictionary<string, object?>>();
        using var r = await cmd.ExecuteReaderAsync();
        while (await r.ReadAsync())
        {
            var satir = new Dictionary<string, object?>(r.FieldCount);
            for (int i = 0; i < r.FieldCount; i++)
                satir[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
            satirlar.Add(satir);
        }
        return satirlar;
    }

    /// <summary>The JSON body (an empty object when there is none or it is no JSON object).</summary>
    private static async Task<JsonElement> TeknikGovde(HttpContext ctx)
    {
        try
        {
            using var belge = await JsonDocument.ParseAsync(ctx.Request.Body);
            if (belge.RootElement.ValueKind == JsonValueKind.Object)
                return belge.RootElement.Clone();
        }
        catch (JsonException) { }
        return JsonDocument.Parse("{}").RootElement.Clone();
    }

    /// <summary>A field of the body as text ("" when missing).</summary>
    private static string TeknikAlan(JsonElement govde, string ad)
        => govde.TryGetProperty(ad, out var d) ? (d.ValueKind == JsonValueKind.String ? d.GetString() ?? "" : d.ToString()) : "";
}
