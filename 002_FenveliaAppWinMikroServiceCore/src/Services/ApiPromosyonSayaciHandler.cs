/*
 * Reads a promotion's free-goods counters. Query keys are gathered into a
 * PromosyonSayacAnahtarlari request, the caller's repository evaluates it per document, and the
 * result is returned as JSON, with a logged 500 on any failure after authentication.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.CyveVio;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// GoMikro::PromosyonSayaciSqlRepository.EvrakBazliBedelsizAsync →
    /// /api/GetPromosyonBedelsizSayaclari.
    /// </summary>
    public static class ApiPromosyonSayaciHandler
    {
        public static async Task GetPromosyonBedelsizSayaclari(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                // PromosyonKodu is always a string, empty if absent. The five narrowing keys go
                // through Istege, so the repository can tell a filter that was not sent from one
                // sent empty.
                var istek = new PromosyonSayacAnahtarlari
                {
                    PromosyonKodu = ctx.Request.Query["promosyonKodu"].ToString() ?? "",
                    CariKodu = Istege(ctx, "cariKodu"),
                    TemsilciKodu = Istege(ctx, "temsilciKodu"),
                    BolgeKodu = Istege(ctx, "bolgeKodu"),
                    SektorKodu = Istege(ctx, "sektorKodu"),
                    GrupKodu = Istege(ctx, "grupKodu"),
                };

                var repo = MikroSqlFactory.CreatePromosyonSayaciRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                var sayac = await repo.EvrakBazliBedelsizAsync(istek, CancellationToken.None);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sayac));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetPromosyonBedelsizSayaclari] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Promosyon sayacı okunamadı.");
            }
        }

        /// <summary>
        /// Returns null when the key is absent and the text otherwise: no cariKodu gives null,
        /// ?cariKodu= gives "", and ?cariKodu=C1 gives "C1".
        /// </summary>
        private static string Istege(HttpContext ctx, string ad) =>
            ctx.Request.Query.ContainsKey(ad) ? ctx.Request.Query[ad].ToString() ?? "" : null;
    }
}
