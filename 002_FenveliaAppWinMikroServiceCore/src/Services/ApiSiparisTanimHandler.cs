/*
 * Serves two parameterless definition lists for orders, closing reasons and delivery types. Each
 * list is read through a freshly built repository for the caller's connection and database and
 * written as plain JSON. Authentication comes first, and a null identity ends the request early.
 * Any later exception is logged with the route tag and answered with a 500 and a Turkish message.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// GoMikro::SiparisTanimSqlRepository → /api/GetKapamaNedenleri & /GetTeslimTurleri.
    ///
    /// Kapama nedenleri ad listesi + teslim türleri listesi, düz json.
    /// </summary>
    public static class ApiSiparisTanimHandler
    {
        public static async Task GetKapamaNedenleri(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                var repo = MikroSqlFactory.CreateSiparisTanimRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // No query keys are read; the list depends only on the authenticated caller's
                // connection and database name.
                var liste = await repo.GetKapamaNedenleriAsync(CancellationToken.None);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetKapamaNedenleri] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Kapama nedenleri okunamadı.");
            }
        }

        public static async Task GetTeslimTurleri(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                var repo = MikroSqlFactory.CreateSiparisTanimRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // Same repository type as the closing reasons, created again for this request
                // rather than shared between endpoints.
                var liste = await repo.GetTeslimTurleriAsync(CancellationToken.None);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetTeslimTurleri] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Teslim türleri okunamadı.");
            }
        }
    }
}
