/*
 * Serves a filtered cari list. The query string is turned into a CariListelemeIstegi, a stored
 * program parameter decides whether the second title field takes part in the search, and the
 * repository result is written as JSON.
 */
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using Microsoft.AspNetCore.Http;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Cari listeleme web API metotlari. Parametreler
/// CariListelemeIstegi/CariListelemeSonucu DTO'larina tasinir.
/// </summary>
public static class ApiCariListelemeHandler
{
    public static async Task GetCariListesi(HttpContext ctx)
    {
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        try
        {
            // Coz pulls each parameter through this delegate, which maps a name to its
            // query-string value.
            var istek = CariListelemeIstegi.Coz(ad => ctx.Request.Query[ad].ToString());

            // CariAramaUnvan2Kapat parametresi veritabanindan okunup repository'ye aktarilir.
            var parametreler = ParametrelerDefault.IxmeTro();
            // The parameters are loaded before the repository is configured. If
            // CariAramaUnvan2Kapat is absent, the null checks give false, so Unvan2Ile stays true.
            ParametreData.ParametreOku(k.Baglanti, k.MikroDbName, parametreler, "IxmeTro", "", "", "");
            bool unvan2Kapali = parametreler._GetParametre("CariAramaUnvan2Kapat")?._GetBoolean ?? false;

            var repo = MikroSqlFactory.CreateCariListelemeRepository(k.Baglanti, k.MikroDbName);
            // The setting must be applied before GetListeAsync runs, because the repository reads
            // it from its own property rather than from the request.
            repo.Unvan2Ile = !unvan2Kapali;
            var sonuc = await repo.GetListeAsync(istek);

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetCariListesi] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Cari listesi okunamadı.");
        }
    }
}
