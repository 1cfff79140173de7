/*
 * Returns the full list of cari discount groups as JSON to an authenticated caller. No query
 * parameters are read, so the response depends only on the resolved firm database. Authentication
 * failures are answered by ApiKimlik itself, and repository errors are logged and returned as a
 * 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System.Text.Json;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// ApiCariIskontoGrupHandler web API metotlari.
/// </summary>
public static class ApiCariIskontoGrupHandler
{
    /// <summary>
    /// GetCariIskontoGruplari operasyonu.
    /// </summary>
    public static async Task GetCariIskontoGruplari(HttpContext ctx)
    {
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        try
        {
            var repo = MikroSqlFactory.CreateCariIskontoGrupRepository(k.Baglanti, k.MikroDbName);
            // The list is serialized as the repository returns it, with no filtering or paging
            // here.
            var liste = await repo.GetIskontoGruplariAsync();

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetCariIskontoGruplari] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Cari iskonto grupları okunamadı.");
        }
    }
}
