/*
 * Fetches stock page data. After authentication, StokSayfaVerileriIstegi.Coz turns query values
 * into a request, the repository for the caller's database runs it, and the result goes back as
 * JSON. Failures are logged with the endpoint tag and return 500.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Stoklar;
using Fenvelia.App.Win.MikroService.Core.Helpers;
namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    ///  Stok sayfa verileri sorgulaması (Web API shim).
    /// </summary>
    public static class ApiStokSayfaVerileriHandler
    {
        public static async Task GetStokSayfaVerileri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            // When identity resolution returns null, the handler stops without writing a response
            // itself.
            if (kimlik == null) return;

            try
            {
                // Each query value is read by name through the supplied function.
                var istek = StokSayfaVerileriIstegi.Coz(ad => ctx.Request.Query[ad].ToString());

                var repo = MikroSqlFactory.CreateStokSayfaVerileriRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetAsync(istek);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStokSayfaVerileri] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok sayfa verileri okunamadı.");
            }
        }
    }
}
