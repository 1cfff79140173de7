/*
 * Stock listing. After authentication, StokListelemeIstegi.Coz builds the request by looking up
 * each query value by name. The listing repository for the caller's database runs it, and the
 * result is written as JSON. Exceptions are logged with the endpoint tag and answered with a 500.
 */
using System;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Stoklar;
using Fenvelia.App.Win.MikroService.Core.Helpers;
namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Stok listelemesi (Web API shim)
    /// </summary>
    public static class ApiStokListelemeHandler
    {
        public static async Task GetStokListesi(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            // A null identity ends the request before any parsing or database work.
            if (kimlik == null) return;

            try
            {
                var istek = StokListelemeIstegi.Coz(ad => ctx.Request.Query[ad].ToString());

                var repo = MikroSqlFactory.CreateStokListelemeRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetListeAsync(istek);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStokListesi] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok listesi okunamadı.");
            }
        }
    }
}
