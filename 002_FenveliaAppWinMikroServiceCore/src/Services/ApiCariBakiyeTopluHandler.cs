/*
 * Reads balances for several current accounts in one call. The query is parsed into a
 * CariBakiyeTopluIstegi and passed to a repository from MikroSqlFactory, and the
 * CariBakiyeTopluSonucu is written back as JSON. There is no permission check beyond identity, and
 * any exception ends in a logged 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// <c>api/GetCariBakiyeleriToplu</c> ucu — salt okuma, yan etkisi yok: istekte verilen carilerin
/// bakiyelerini tek istekte döner.
/// </summary>
public static class ApiCariBakiyeTopluHandler
{
    public static async Task GetCariBakiyeleriToplu(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            // Coz decides which query names are read; an absent key reaches it as an empty string.
            CariBakiyeTopluIstegi istek = CariBakiyeTopluIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
            CariBakiyeTopluSqlRepository repo = MikroSqlFactory.CreateCariBakiyeTopluRepository(
                kimlik.Baglanti, kimlik.MikroDbName);

            // A single repository call covers every account in the request.
            CariBakiyeTopluSonucu sonuc = await repo.GetTopluAsync(istek);

            // The content type is set before the body is written.
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetCariBakiyeleriToplu] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Cari bakiyeleri okunamadı.");
        }
    }
}
