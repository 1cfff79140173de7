/*
 * Lists received quotes awaiting approval and approves or closes them in the Mikro database. Each
 * endpoint runs the same sequence: identity check, loading the caller's parameters, the permission
 * flag, then a repository from MikroSqlFactory scoped by TeklifKapsami.KullanicininKi. Onayla and
 * Kapat share IslemAsync, and the onay flag picks the log tag, the repository call and whether a
 * positive MikroUserNo is required. The status codes are 400 for a bad body or a missing user
 * number, 403 without permission, and 409 for AlinanTeklifOnaylamaHatasi or when no row changed.
 * Any other exception is logged and answered with 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Teklif;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Alınan teklif <b>onaylama</b> ve <b>kapatma</b> uçları (<c>api/GetAlinanTeklifOnayListesi</c>,
/// <c>api/AlinanTeklifOnayla</c>, <c>api/AlinanTeklifKapat</c>). Yetki kullanıcının
/// <c>Goster_AnaMenu_Alinan_Teklif_Onaylama</c> parametresine bağlıdır; onaylayan kullanıcı numarası
/// kullanıcı parametrelerindeki <c>MikroUserNo</c>'dan gelir.
/// </summary>
public static class ApiAlinanTeklifOnaylamaHandler
{
    // ── GET: onaylama bekleyen teklifler ──────────────────────────────────────────────────────────
    public static async Task GetOnayListesi(HttpContext ctx)
    {
        // A null identity ends the request here, and this method writes nothing further.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            // The permission check and the quote scope below both come from this same parameter
            // object.
            Parametreler p = KullaniciParametreleri(kimlik);
            if (!YetkiliMi(p))
            {
                await ApiCariHandler.HataYaz(ctx, 403, "Alınan teklif onaylama yetkiniz yok.");
                return;
            }

            // Query values are read through a name lookup, so Coz asks only for the keys it needs.
            // An absent key reaches it as an empty string.
            AlinanTeklifOnaylamaIstegi istek =
                AlinanTeklifOnaylamaIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
            // The listing passes 0 as the user number, while IslemAsync passes the value from
            // MikroUserNo.
            AlinanTeklifOnaylamaSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifOnaylamaRepository(
                kimlik.Baglanti, kimlik.MikroDbName, 0, TeklifKapsami.KullanicininKi(p));

            var liste = await repo.ListeAsync(istek);
            await JsonYazAsync(ctx, JsonSerializer.Serialize(liste));
        }
        catch (AlinanTeklifOnaylamaHatasi ex)
        {
            // Domain errors carry client-facing text and become 409 without logging. Other
            // exceptions are logged in full and replaced by a fixed 500 message.
            await ApiCariHandler.HataYaz(ctx, 409, ex.Message);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetAlinanTeklifOnayListesi] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Onay bekleyen alınan teklifler okunamadı.");
        }
    }

    // ── teklifi onayla / kapat ────────────────────────────────────────────────────────────────────
    public static Task Onayla(HttpContext ctx) => IslemAsync(ctx, true);
    public static Task Kapat(HttpContext ctx) => IslemAsync(ctx, false);

    private static async Task IslemAsync(HttpContext ctx, bool onay)
    {
        // The endpoint name is used only as a log prefix.
        string uc = onay ? "api/AlinanTeklifOnayla" : "api/AlinanTeklifKapat";

        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        AlinanTeklifOnayIslemi? istek;
        // A body that fails to deserialize is logged and treated as missing, so the client gets
        // 400 rather than 500.
        try { istek = await ctx.Request.ReadFromJsonAsync<AlinanTeklifOnayIslemi>(); }
        catch (Exception ex) { LogHelper.LogError("[" + uc + "] gövde okunamadı: " + ex.Message); istek = null; }

        // GovdeReddi returns an empty reason for an acceptable body. For example, a null body sets
        // red to the missing-code text and stops at the next line with 400.
        string red = istek == null ? "Teklif kodu / sıra bilgisi eksik." : istek.GovdeReddi();
        // The istek == null test also lets nullable analysis treat istek as non-null below.
        if (red != "" || istek == null) { await ApiCariHandler.HataYaz(ctx, 400, red); return; }

        try
        {
            Parametreler p = KullaniciParametreleri(kimlik);
            if (!YetkiliMi(p))
            {
                await ApiCariHandler.HataYaz(ctx, 403, "Alınan teklif onaylama yetkiniz yok.");
                return;
            }

            // Onaylayan kullanıcı parametrelerinden gelir; istekten/gövdeden alınmaz.
            int userNo = p._GetParametre("MikroUserNo")?._GetInt ?? 0;
            // Only approval needs the number, so closing still runs with userNo 0 and that value
            // is passed on to the repository.
            if (onay && userNo <= 0)
            {
                await ApiCariHandler.HataYaz(ctx, 400,
                    "Kullanıcının Mikro kullanıcı numarası tanımlı değil; onaylayan yazılamaz.");
                return;
            }

            AlinanTeklifOnaylamaSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifOnaylamaRepository(
                kimlik.Baglanti, kimlik.MikroDbName, userNo, TeklifKapsami.KullanicininKi(p));

            var sonuc = onay
                ? await repo.OnaylaAsync(istek)
                : await repo.KapatAsync(istek);

            // Zero affected rows is answered as a conflict, and the result is serialized only when
            // at least one row changed.
            if (sonuc.EtkilenenSatir <= 0)
            {
                await ApiCariHandler.HataYaz(ctx, 409,
                    "Teklif bulunamadı ya da işlem görecek satırı kalmadı (başka bir kullanıcı onaylamış, "
                    + "kapatmış ya da siparişe çevirmiş olabilir).");
                return;
            }

            await JsonYazAsync(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (AlinanTeklifOnaylamaHatasi ex)
        {
            await ApiCariHandler.HataYaz(ctx, 409, ex.Message);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[" + uc + "] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, onay ? "Alınan teklif onaylanamadı." : "Alınan teklif kapatılamadı.");
        }
    }

    private static async Task JsonYazAsync(HttpContext ctx, string json)
    {
        // The content type is set before writing, because headers cannot change once the body has
        // started.
        ctx.Response.ContentType = "application/json; charset=utf-8";
        await ResponseHelper.WriteTextMessage(ctx, json);
    }

    private static Parametreler KullaniciParametreleri(ApiKimlik kimlik)
    {
        // Starts from the MobilKullanici defaults for this user, then ParametreOku fills the same
        // object using the fixed "akilli" argument.
        Parametreler p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
        ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
        return p;
    }

    /// <summary>
    /// A missing parameter falls through the null-conditional chain to false, which means no
    /// permission.
    /// </summary>
    private static bool YetkiliMi(Parametreler p)
        => p._GetParametre("Goster_AnaMenu_Alinan_Teklif_Onaylama")?._GetBoolean ?? false;
}
