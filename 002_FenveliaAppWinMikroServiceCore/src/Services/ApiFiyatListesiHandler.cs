/*
 * Serves two read-only price-list endpoints. Both check the caller with ApiKimlik, open a
 * price-list repository on the caller's connection and database, and write the repository result
 * as JSON. An exception in either is logged under that endpoint's name and answered with a 500
 * through ApiCariHandler.HataYaz.
 */
using System;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using System.Globalization;
using System.Text.Json;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Fiyat listesi uçları: GetFiyatListesi (sıra numarasıyla tek liste) ve
    /// GetFiyatListeleri (liste özetleri). Okuma FiyatListesiSqlRepository üzerinden yapılır.
    /// </summary>
    public static class ApiFiyatListesiHandler
    {
        public static async Task GetFiyatListesi(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            // sflSirano defaults to 1 when absent or not an integer, so "abc" reads list 1. Any
            // integer that parses, including 0 or a negative value, is passed through unchanged.
            var sflSirano = 1;
            if (int.TryParse(ctx.Request.Query["sflSirano"].ToString(),
                    NumberStyles.Integer, CultureInfo.InvariantCulture, out var istenen))
                sflSirano = istenen;

            try
            {
                var repo = MikroSqlFactory.CreateFiyatListesiRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var liste = await repo.GetFiyatListesiAsync(sflSirano);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetFiyatListesi] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Fiyat listesi okunamadı.");
            }
        }

        /// <summary>
        /// Takes no query parameters and returns every list summary the repository yields.
        /// </summary>
        public static async Task GetFiyatListeleri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                var repo = MikroSqlFactory.CreateFiyatListesiRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var listeler = await repo.GetFiyatListeleriAsync();
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(listeler));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetFiyatListeleri] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Fiyat listeleri okunamadı.");
            }
        }
    }
}
