/*
 * Returns the warehouse status of a stock item for each of its variants. It authenticates, reads
 * the stock code and warehouse number from the query string, queries the repository and writes the
 * list as JSON. Any exception is logged and answered with 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// GET api/GetVaryantDepoDurumu?stokKodu=&amp;depoNo= — stoğun varyant bazında depo durumu.
/// Hata olursa 500 ve istemciye hata metni döner.
/// </summary>
public static class ApiVaryantDepoDurumHandler
{
    public static async Task GetVaryantDepoDurumu(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;
        try
        {
            // A missing stock code is passed on as an empty string rather than rejected.
            var stokKodu = ctx.Request.Query["stokKodu"].ToString() ?? "";
            // Parses as an invariant-culture integer: "12" gives 12, while a missing, non-numeric
            // or out-of-range value gives 0, which is passed to the repository unchanged.
            var depoNo = int.TryParse(ctx.Request.Query["depoNo"].ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : 0;
            var repo = MikroSqlFactory.CreateVaryantRepository(kimlik.Baglanti, kimlik.MikroDbName);
            var liste = await repo.GetDepoDurumuAsync(stokKodu, depoNo);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetVaryantDepoDurumu] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Varyant depo durumu okunamadı.");
        }
    }
}
