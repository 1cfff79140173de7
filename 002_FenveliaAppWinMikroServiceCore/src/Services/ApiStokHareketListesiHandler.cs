/*
 * Lists stock movements. After authentication the request object is built from query values, the
 * repository for the caller's database runs it, and the result is returned as JSON. Any failure is
 * logged and answered with a 500.
 */
using System;
using System.Threading.Tasks;
using System.Text.Json;
using System.Linq;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.StokHareket;
using Fenvelia.App.Win.MikroService.Core.Helpers;
namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Stok hareket listesi sorgulaması.
    /// </summary>
    public static class ApiStokHareketListesiHandler
    {
        public static async Task GetStokHareketListesi(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            // When identity resolution fails, the handler returns without touching the response
            // itself.
            if (kimlik == null) return;

            try
            {
                // İstek parametreleri query string'den ada göre okunur
                var istek = StokHareketListesiIstegi.Coz(ad => ctx.Request.Query[ad].ToString());

                // The repository is created on each call from the identity's connection and
                // database name.
                var repo = MikroSqlFactory.CreateStokHareketListesiRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetListeAsync(istek);

                // The content type is set before writing, since the helper is handed only the
                // serialized text.
                ctx.Response.ContentType = "application/json; charset=utf-8";
                // CustomObservableCollection List<T>'ye çevrilip gönderilir.
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc.ToList()));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStokHareketListesi] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok hareket listesi okunamadı.");
            }
        }
    }
}
