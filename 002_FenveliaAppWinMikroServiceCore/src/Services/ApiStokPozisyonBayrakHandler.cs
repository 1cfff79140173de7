/*
 * Reads stock position flags. The caller is authenticated, StokPozisyonBayrakIstegi.Coz builds the
 * request from query values fetched by name, and the repository for the caller's database answers
 * it. The result is serialized to JSON, and any exception is logged and answered with a 500 and a
 * fixed message.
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
    /// Stok pozisyon bayrakları sorgulaması (Web API shim)
    /// </summary>
    public static class ApiStokPozisyonBayrakHandler
    {
        public static async Task GetStokPozisyonBayraklari(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                var istek = StokPozisyonBayrakIstegi.Coz(ad => ctx.Request.Query[ad].ToString());

                // The repository is created per request from the identity's connection and
                // database name.
                var repo = MikroSqlFactory.CreateStokPozisyonBayrakRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetAsync(istek);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStokPozisyonBayraklari] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok pozisyon bayrakları okunamadı.");
            }
        }
    }
}
