/*
 * Stock cost lookup that follows the same path as the other stock handlers. It authenticates, lets
 * StokMaliyetIstegi.Coz read query values by name, and runs the cost repository for the caller's
 * database. It returns JSON, or logs the failure and answers 500.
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
    /// Stok maliyet sorgulaması (Web API shim)
    /// </summary>
    public static class ApiStokMaliyetHandler
    {
        public static async Task GetStokMaliyetleri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                // Coz gets a lookup function rather than the query collection, so it reads only
                // the names it asks for.
                var istek = StokMaliyetIstegi.Coz(ad => ctx.Request.Query[ad].ToString());

                var repo = MikroSqlFactory.CreateStokMaliyetRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetAsync(istek);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStokMaliyetleri] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok maliyetleri okunamadı.");
            }
        }
    }
}
