/*
 * Serves color and size definition lookups by routing both endpoints through one wrapper,
 * Calistir. The wrapper handles authentication, repository creation, JSON writing and error
 * handling. Each endpoint supplies only the repository call for its own query key.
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
    /// GoMikro::RenkBedenSqlRepository → /api/GetRenkTanimi & /GetBedenTanimi.
    /// Stok renk / beden tanımı.
    /// </summary>
    public static class ApiRenkBedenHandler
    {
        /// <summary>
        /// The lambda captures ctx, so renkKodu is read only when Calistir invokes it, after
        /// authentication succeeds.
        /// </summary>
        public static Task GetRenkTanimi(HttpContext ctx) =>
            Calistir(ctx, "GetRenkTanimi", async repo =>
                await repo.GetRenkTanimiAsync(ctx.Request.Query["renkKodu"].ToString() ?? "",
                    CancellationToken.None));

        public static Task GetBedenTanimi(HttpContext ctx) =>
            Calistir(ctx, "GetBedenTanimi", async repo =>
                await repo.GetBedenTanimiAsync(ctx.Request.Query["bedenKodu"].ToString() ?? "",
                    CancellationToken.None));

        /// <summary>
        /// ad only tags the log line; both endpoints share the same 500 message. Repository
        /// creation sits inside the try, so factory failures are logged and answered too.
        /// </summary>
        private static async Task Calistir(HttpContext ctx, string ad,
            Func<RenkBedenSqlRepository, Task<object>> is_)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                var repo = MikroSqlFactory.CreateRenkBedenRepository(kimlik.Baglanti, kimlik.MikroDbName);
                object sonuc = await is_(repo);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/" + ad + "] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Renk/beden tanımı okunamadı.");
            }
        }
    }
}
