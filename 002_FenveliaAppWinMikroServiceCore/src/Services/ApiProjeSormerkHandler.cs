/*
 * Exposes four read endpoints over two repositories, one for project cards and one for
 * responsibility centers, each with a single-record lookup and a searchable list. Every handler
 * follows the same sequence: authenticate, build the repository from the caller's connection and
 * database name, read query keys, await the repository, then hand the result to JsonYaz. A failed
 * authentication ends the request early. Any later exception is logged under the route tag and
 * answered with a 500 and a Turkish message.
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
    /// GoMikro::ProjeSqlRepository (proje) & SorumlulukMerkeziSqlRepository (sorumlu merkez) →
    /// /api/GetProje / /api/GetProjeListesi / /api/GetSorumlulukMerkezi /
    /// /api/GetSorumlulukMerkeziListesi.
    /// </summary>
    public static class ApiProjeSormerkHandler
    {
        public static async Task GetProje(HttpContext ctx)
        {
            ApiKimlik kimlik;
            // Authentication runs before the try block, so a null identity returns at once and
            // nothing is written here.
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                var repo = MikroSqlFactory.CreateProjeRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // The lookup key is passed as read; an absent projeKodu becomes an empty string
                // rather than null.
                var proje = await repo.GetirAsync(ctx.Request.Query["projeKodu"].ToString(),
                    CancellationToken.None);
                await JsonYaz(ctx, proje);
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetProje] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Proje kartı okunamadı.");
            }
        }

        public static async Task GetProjeListesi(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                // Only the exact text "1" turns on filtering by cari; "true", "yes" or a missing
                // key all give false.
                bool cariyeGore = ctx.Request.Query["cariyeGore"].ToString() == "1";
                var repo = MikroSqlFactory.CreateProjeRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // arama and cariKodu are forwarded unchanged, so an empty search and an empty cari
                // code reach the repository as empty strings.
                var liste = await repo.ListeAsync(
                    ctx.Request.Query["arama"].ToString(),
                    ctx.Request.Query["cariKodu"].ToString(),
                    cariyeGore, CancellationToken.None);
                await JsonYaz(ctx, liste);
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetProjeListesi] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Proje listesi okunamadı.");
            }
        }

        public static async Task GetSorumlulukMerkezi(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                var repo = MikroSqlFactory.CreateSorumlulukMerkeziRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                // Responsibility centers are looked up by the key named kod, while projects use
                // projeKodu.
                var sm = await repo.GetirAsync(ctx.Request.Query["kod"].ToString(),
                    CancellationToken.None);
                await JsonYaz(ctx, sm);
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetSorumlulukMerkezi] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Sorumluluk merkezi okunamadı.");
            }
        }

        public static async Task GetSorumlulukMerkeziListesi(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                var repo = MikroSqlFactory.CreateSorumlulukMerkeziRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                var liste = await repo.ListeAsync(
                    ctx.Request.Query["arama"].ToString(), CancellationToken.None);
                await JsonYaz(ctx, liste);
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetSorumlulukMerkeziListesi] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Sorumluluk merkezi listesi okunamadı.");
            }
        }

        /// <summary>
        /// Shared writer for all four endpoints. The content type is set first because response
        /// headers can no longer change once the body has started. Because the parameter is typed
        /// object, System.Text.Json serializes the value by its runtime type, and a null result is
        /// written as the JSON literal null.
        /// </summary>
        private static async Task JsonYaz(HttpContext ctx, object sonuc)
        {
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
    }
}
