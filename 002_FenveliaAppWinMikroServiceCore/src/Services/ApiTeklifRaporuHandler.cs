/*
 * Serves two read-only offer-report endpoints, list and summary, which follow the same steps. Each
 * one authenticates, loads the user's mobile parameters from the database, checks one boolean
 * permission, builds the filter from the query string, and queries a repository scoped by those
 * same parameters. The two differ only in the repository method and the messages. A failure logs
 * the full exception and returns 500 with a fixed text.
 */
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Teklif;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Teklif raporu — mobil istemci için liste ve özet uç noktaları. Yetki, kullanıcının parametrelerinden
/// taze okunur; filtre sorgu parametrelerinden çözülür. Salt-okunur.
/// </summary>
public static class ApiTeklifRaporuHandler
{
    /// <summary>api/GetTeklifRaporu — filtre sorgu parametrelerinden (TeklifRaporuIstegi) okunur.</summary>
    public static async Task GetListe(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;
        try
        {
            // Parameters are read fresh on every call, so a revoked permission takes effect on the
            // next request.
            var p = KullaniciParametreleri(kimlik);
            // The 403 answer is written before the query string is parsed or the database is
            // queried.
            if (!YetkiliMi(p))
            {
                await ApiCariHandler.HataYaz(ctx, 403, "Teklif raporu yetkiniz yok.");
                return;
            }
            // The parser gets a lookup function, and a missing query key gives an empty string
            // from StringValues.ToString.
            var istek = TeklifRaporuIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
            // The repository gets a scope derived from the same parameter set that granted the
            // permission.
            var repo = MikroSqlFactory.CreateTeklifRaporuRepository(kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p));
            var liste = await repo.ListeAsync(istek);
            // The content type is set before the body is written.
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetTeklifRaporu] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Teklif raporu okunamadı.");
        }
    }

    /// <summary>api/GetTeklifRaporOzeti — aynı filtreyle rapor özeti.</summary>
    public static async Task GetOzet(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;
        try
        {
            var p = KullaniciParametreleri(kimlik);
            if (!YetkiliMi(p))
            {
                await ApiCariHandler.HataYaz(ctx, 403, "Teklif raporu yetkiniz yok.");
                return;
            }
            var istek = TeklifRaporuIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
            var repo = MikroSqlFactory.CreateTeklifRaporuRepository(kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p));
            var ozet = await repo.OzetAsync(istek);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(ozet));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetTeklifRaporOzeti] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Teklif raporu özeti okunamadı.");
        }
    }

    /// <summary>Mobil kullanıcının parametrelerini veritabanından okur.</summary>
    private static Parametreler KullaniciParametreleri(ApiKimlik kimlik)
    {
        // Default values come first and are then overwritten by the values stored under "akilli"
        // for this user name.
        var p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
        ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
        return p;
    }

    /// <summary>
    /// A missing parameter counts as not authorized, because of the null-conditional and the false
    /// fallback.
    /// </summary>
    private static bool YetkiliMi(Parametreler p) =>
        p._GetParametre("Goster_AnaMenu_Teklif_Raporu")?._GetBoolean ?? false;
}
