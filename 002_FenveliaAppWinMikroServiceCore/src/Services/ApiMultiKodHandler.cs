/*
 * Returns the multikod value for a customer and stock code pair. It authenticates the caller,
 * reads the value through the multikod repository, and writes the resulting string as JSON. Any
 * exception is logged and answered with a 500.
 */
using System;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using System.Text.Json;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Multikod okuma ucu. Sonuç düz <c>string</c> JSON olarak döner; sorgulama
    /// <see cref="ZendeFen.Mikro.Data.Sql.MultiKodSqlRepository"/> ile yapılır.
    /// </summary>
    public static class ApiMultiKodHandler
    {
        public static async Task GetMultiKod(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                var repo = MikroSqlFactory.CreateMultiKodRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // Both codes are optional; an absent parameter is sent to the repository as an
                // empty string.
                var sonuc = await repo.GetMultiKodAsync(
                    ctx.Request.Query["cariKodu"].ToString() ?? "",
                    ctx.Request.Query["stokKodu"].ToString() ?? "");
                ctx.Response.ContentType = "application/json; charset=utf-8";
                // Serializing a string result yields a quoted JSON string, not raw text.
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetMultiKod] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Multikod okunamadı.");
            }
        }
    }
}
