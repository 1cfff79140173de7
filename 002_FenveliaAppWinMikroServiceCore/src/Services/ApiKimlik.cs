using System.Net;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Utility;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Harici API istekleri icin kimlik dogrulama ve baglanti cozumleme.
///
/// Kimlik once cerezden okunur; cerez yoksa istek su header'lari tasir:
///   kullanici_adi : kullanici adi
///   sifre         : sifre
///   veritabani    : Mikro firma DB'si
/// </summary>
sealed class ApiKimlik
{
    // Istek basina bir kez dogrulanan ve cozulen baglanti
    public SqlBaglantiBilgileri Baglanti    { get; private init; } = null!;
    public string KullaniciAdi              { get; private init; } = "";
    public string MikroDbName               { get; private init; } = "";

    /// <summary>
    /// Kullanici adi, sifre ve DB adini cerezden, cerez yoksa header'lardan okur.
    /// </summary>
    public static (string kullaniciAdi, string sifre, string mikroDbName) AileSec(HttpContext ctx)
    {
        // A non-empty cookie user name takes precedence, and then all three values come from
        // cookies; headers are not mixed in.
        var cookieKullanici = FenveliaKimlik.Kullanici(ctx);
        if (!string.IsNullOrEmpty(cookieKullanici))
        {
            // FenveliaKimlik gives user and password already unescaped.
            return (cookieKullanici,
                    FenveliaKimlik.Sifre(ctx),
                    FenveliaKimlik.Veritabani(ctx));
        }
        return (ctx.Request.Headers["kullanici_adi"].ToString(),
                ctx.Request.Headers["sifre"].ToString(),
                ctx.Request.Headers["veritabani"].ToString());
    }

    /// <summary>
    /// Kimlik bilgilerini okur, sifreyi dogrular ve baglanti bilgisini cozer.
    /// Hatali istekte 400/401/500 yazar ve null doner; handler sadece erken cikar.
    /// </summary>
    public static async Task<ApiKimlik?> CozVeDogrula(HttpContext ctx)
    {
        var (kullaniciAdi, ham, mikroDbName) = AileSec(ctx);

        var sifre = ham;

        // Only the database name is checked up front; an empty user name or password reaches the
        // query and fails as a 401.
        if (string.IsNullOrWhiteSpace(mikroDbName))
        {
            await ApiCariHandler.HataYaz(ctx, 400, "Veritabanı bilgisi eksik.");
            return null;
        }

        SqlBaglantiBilgileri baglanti;
        try
        {
            baglanti = ConfigHelper.GetBaglantiBilgileri();
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api] baglanti bilgisi okunamadi: " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Sunucu bağlantı bilgisi okunamadı.");
            return null;
        }

        bool ok;
        try
        {
            ok = await SifreDogruMu(baglanti, mikroDbName, kullaniciAdi, sifre);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api] kimlik dogrulama hatasi: " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Kimlik doğrulama hatası.");
            return null;
        }

        if (!ok)
        {
            // Only the user name is logged on failure; the password stays out of the log.
            LogHelper.LogError($"[api] giris basarisiz: kullanici={kullaniciAdi}");
            await ApiCariHandler.HataYaz(ctx, 401, "Kullanıcı adı veya şifre hatalı.");
            return null;
        }

        // Connection details are resolved once per request and reused by the handler's repository.
        return new ApiKimlik { KullaniciAdi = kullaniciAdi, MikroDbName = mikroDbName, Baglanti = baglanti };
    }

    /// <summary>
    /// Whether <paramref name="sifre"/> is the user's stored password (_FENVELIA_PARAMETRELER:
    /// ParametreProgram='akilli', ParametreAdi='Sifre') in the firm database. A failing query throws.
    /// </summary>
    internal static async Task<bool> SifreDogruMu(SqlBaglantiBilgileri baglanti, string mikroDbName, string kullaniciAdi, string sifre)
    {
        // The stored password is compared in this encrypted form, so the same key and flag must
        // match whatever wrote _FENVELIA_PARAMETRELER.
        var prestSifre = GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", sifre, true);

        bool ok;
        SqlDB sqlDb = new SqlDB();
        sqlDb.ConnectionOpen(baglanti, mikroDbName);
        using (var cmd = sqlDb.Connection.CreateCommand())
        {
            cmd.CommandText =
                "SELECT COUNT(*) FROM _FENVELIA_PARAMETRELER " +
                "WHERE ParametreProgram='akilli' AND ParametreUser=@u " +
                "AND ParametreAdi='Sifre' AND ParametreDegeri=@s";
            cmd.Parameters.AddWithValue("@u", kullaniciAdi);
            // Both values are sent as parameters, so user input is never concatenated into the
            // SQL text.
            cmd.Parameters.AddWithValue("@s", prestSifre);
            var sonuc = await cmd.ExecuteScalarAsync();
            // Any non-zero count is accepted, so duplicate password rows for a user still
            // authenticate.
            ok = Convert.ToInt32(sonuc) != 0;
        }
        // If the query throws, this close is skipped and the caller's catch answers.
        sqlDb.ConnectionClose();
        return ok;
    }
}
