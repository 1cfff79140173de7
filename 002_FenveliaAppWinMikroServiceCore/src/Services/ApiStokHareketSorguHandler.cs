/*
 * Two independent lookups share one pattern: authenticate, build the query repository for the
 * caller's database, run one query with values from the query string, and write the result as
 * JSON. GetMuhurPaletleri passes the muhur value as text. GetSonIrsaliyeUrunleri turns
 * faturalasmis into a flag and passes the account code. Each catches its own failures, logs them
 * with its endpoint tag and answers 500.
 */
using System;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.StokHareket;
using Fenvelia.App.Win.MikroService.Core.Helpers;
namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Mühür paletleri ve son irsaliye ürünleri sorguları.
    /// </summary>
    public static class ApiStokHareketSorguHandler
    {
        public static async Task GetMuhurPaletleri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                var repo = MikroSqlFactory.CreateStokHareketSorguRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // The muhur text is passed unchanged; this handler does not check for an empty
                // value.
                var sonuc = await repo.GetMuhurPaletleriAsync(ctx.Request.Query["muhur"].ToString() ?? "");

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetMuhurPaletleri] " + ex);
                // The client gets only the fixed message; the exception details go to the log.
                await ApiCariHandler.HataYaz(ctx, 500, "Mühür paletleri okunamadı.");
            }
        }

        public static async Task GetSonIrsaliyeUrunleri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                var repo = MikroSqlFactory.CreateStokHareketSorguRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // faturalasmis is true only for exactly "1"; "true", "yes" or a missing value all
                // give false.
                var sonuc = await repo.GetSonIrsaliyeUrunleriAsync(
                    faturalasmis: ctx.Request.Query["faturalasmis"].ToString() == "1",
                    cariKodu: ctx.Request.Query["cariKodu"].ToString() ?? "");

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetSonIrsaliyeUrunleri] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Son irsaliye ürünleri okunamadı.");
            }
        }
    }
}
