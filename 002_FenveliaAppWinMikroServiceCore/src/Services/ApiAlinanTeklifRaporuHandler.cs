/*
 * Serves four read-only report endpoints on received quotes, all following one sequence: identity
 * check, caller parameters, the report permission flag, then a report repository scoped by
 * TeklifKapsami.KullanicininKi. GetListe, GetOzet and GetTanimlar parse the same
 * AlinanTeklifRaporuIstegi from the query and differ only in the repository method they call.
 * GetKarsilastirma parses its own request type and rejects an empty quote code before any
 * repository is created. Each successful result is serialized to JSON. AlinanTeklifRaporuHatasi
 * becomes 409 with its message, and any other exception is logged under the endpoint name and
 * answered with a fixed 500 text.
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
/// Alınan teklif <b>raporu</b> uçları (<c>api/GetAlinanTeklifRaporu</c> rapor listesi,
/// <c>api/GetAlinanTeklifRaporuOzeti</c> rapor özeti, <c>api/GetAlinanTeklifTanimlari</c>
/// teklif tanımları, <c>api/GetAlinanTeklifKarsilastirma</c> tedarikçi karşılaştırması) — salt okuma,
/// yan etkisi yok. Yetki kullanıcının <c>Goster_AnaMenu_Alinan_Teklif_Raporu</c> parametresine bağlıdır.
/// </summary>
public static class ApiAlinanTeklifRaporuHandler
{
    // ── GET: ana rapor listesi ────────────────────────────────────────────────────────────────────
    public static async Task GetListe(HttpContext ctx)
    {
        // A null identity ends the request here, and this method writes nothing further.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            // Parameters are read again on every request, so a permission stored for the user
            // applies from the next call.
            Parametreler p = KullaniciParametreleri(kimlik);
            if (!YetkiliMi(p))
            {
                await ApiCariHandler.HataYaz(ctx, 403, "Alınan teklif raporu yetkiniz yok.");
                return;
            }

            // Query values arrive through a name lookup, and an absent key gives an empty string.
            AlinanTeklifRaporuIstegi istek = AlinanTeklifRaporuIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
            // The scope is derived from the same parameter object that passed the permission
            // check.
            AlinanTeklifRaporuSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifRaporuRepository(
                kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p));

            var liste = await repo.ListeAsync(istek);
            await JsonYazAsync(ctx, JsonSerializer.Serialize(liste));
        }
        catch (AlinanTeklifRaporuHatasi ex)
        {
            // Report errors carry client-facing text and become 409 without logging.
            await ApiCariHandler.HataYaz(ctx, 409, ex.Message);
        }
        catch (Exception ex)
        {
            // The full exception text, stack trace included, goes to the log; the client sees only
            // the fixed message.
            LogHelper.LogError("[api/GetAlinanTeklifRaporu] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Alınan teklif raporu okunamadı.");
        }
    }

    // ── GET: rapor özeti ──────────────────────────────────────────────────────────────────────────
    public static async Task GetOzet(HttpContext ctx)
    {
        // Same steps as GetListe; only the repository call differs.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            Parametreler p = KullaniciParametreleri(kimlik);
            if (!YetkiliMi(p))
            {
                await ApiCariHandler.HataYaz(ctx, 403, "Alınan teklif raporu yetkiniz yok.");
                return;
            }

            AlinanTeklifRaporuIstegi istek = AlinanTeklifRaporuIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
            AlinanTeklifRaporuSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifRaporuRepository(
                kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p));

            // OzetAsync receives the same filters as the list, so the summary follows the same
            // query parameters.
            var ozet = await repo.OzetAsync(istek);
            await JsonYazAsync(ctx, JsonSerializer.Serialize(ozet));
        }
        catch (AlinanTeklifRaporuHatasi ex)
        {
            await ApiCariHandler.HataYaz(ctx, 409, ex.Message);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetAlinanTeklifRaporuOzeti] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Alınan teklif raporu özeti okunamadı.");
        }
    }

    // ── GET: teklif tanımları ─────────────────────────────────────────────────────────────────────
    public static async Task GetTanimlar(HttpContext ctx)
    {
        // Same steps as GetListe, ending in TanimlarAsync.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            Parametreler p = KullaniciParametreleri(kimlik);
            if (!YetkiliMi(p))
            {
                await ApiCariHandler.HataYaz(ctx, 403, "Alınan teklif raporu yetkiniz yok.");
                return;
            }

            AlinanTeklifRaporuIstegi istek = AlinanTeklifRaporuIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
            AlinanTeklifRaporuSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifRaporuRepository(
                kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p));

            // Uses the list's request type, so any filter accepted by the list also reaches the
            // definitions query.
            var liste = await repo.TanimlarAsync(istek);
            await JsonYazAsync(ctx, JsonSerializer.Serialize(liste));
        }
        catch (AlinanTeklifRaporuHatasi ex)
        {
            await ApiCariHandler.HataYaz(ctx, 409, ex.Message);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetAlinanTeklifTanimlari] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Alınan teklif tanımları okunamadı.");
        }
    }

    // ── GET: tek teklif tanımı için tedarikçi karşılaştırması ─────────────────────────────────────
    // Teklif kodu boşsa 400 döner.
    public static async Task GetKarsilastirma(HttpContext ctx)
    {
        // Same authentication and permission steps as the other report endpoints.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            Parametreler p = KullaniciParametreleri(kimlik);
            if (!YetkiliMi(p))
            {
                await ApiCariHandler.HataYaz(ctx, 403, "Alınan teklif raporu yetkiniz yok.");
                return;
            }

            AlinanTeklifKarsilastirmaIstegi istek =
                AlinanTeklifKarsilastirmaIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
            // This check runs after the permission check, so an unauthorized caller gets 403 even
            // when the code is empty. An empty code never reaches the database.
            if (istek.TeklifKodu.Length == 0)
            {
                await ApiCariHandler.HataYaz(ctx, 400,
                    "Karşılaştırma için bir teklif tanımı (teklif kodu) seçilmeli.");
                return;
            }

            // The repository is built only after a quote code is present.
            AlinanTeklifRaporuSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifRaporuRepository(
                kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p));

            var sonuc = await repo.KarsilastirmaAsync(istek);
            await JsonYazAsync(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (AlinanTeklifRaporuHatasi ex)
        {
            // Domain errors become 409 with their own message, as in the other report endpoints.
            await ApiCariHandler.HataYaz(ctx, 409, ex.Message);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetAlinanTeklifKarsilastirma] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Tedarikçi karşılaştırması okunamadı.");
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
        // object.
        Parametreler p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
        ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
        return p;
    }

    /// <summary>
    /// A missing parameter yields false, which means no report permission.
    /// </summary>
    private static bool YetkiliMi(Parametreler p)
        => p._GetParametre("Goster_AnaMenu_Alinan_Teklif_Raporu")?._GetBoolean ?? false;
}
