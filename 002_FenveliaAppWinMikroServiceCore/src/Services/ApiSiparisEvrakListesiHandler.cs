/*
 * Returns order and inter-warehouse transfer document lists from one repository. Each endpoint
 * lets its request type parse the query through a key-to-text delegate. The parsed request goes to
 * the matching repository method, and the shared result list is written as JSON. Authentication
 * comes first, and any later exception is logged under the route tag and answered with a 500.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Siparis;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// GoMikro::SiparisEvrakListesiSqlRepository → /api/GetSiparisEvrakListesi &
    /// /GetDepolarArasiEvrakListesi.
    /// </summary>
    public static class ApiSiparisEvrakListesiHandler
    {
        public static async Task GetSiparisEvrakListesi(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                // Coz receives a lookup delegate rather than the query collection, so the parsing
                // rules live in the request type. Each key it asks for yields the query text, or
                // an empty string if absent.
                var istek = SiparisEvrakListesiIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
                var repo = MikroSqlFactory.CreateSiparisEvrakListesiRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetEvrakListesiAsync(istek, CancellationToken.None);
                await JsonYaz(ctx, sonuc);
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetSiparisEvrakListesi] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Sipariş evrak listesi okunamadı.");
            }
        }

        public static async Task GetDepolarArasiEvrakListesi(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                // Uses the same repository type as order lists, through its inter-warehouse
                // method.
                var istek = DepolarArasiEvrakListesiIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
                var repo = MikroSqlFactory.CreateSiparisEvrakListesiRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetDepolarArasiListesiAsync(istek, CancellationToken.None);
                await JsonYaz(ctx, sonuc);
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetDepolarArasiEvrakListesi] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Depolar arası evrak listesi okunamadı.");
            }
        }

        /// <summary>
        /// Typed to List&lt;SiparisEvrakListItem&gt;, so both repository methods must return that
        /// list for this to compile. The content type is set before the body is written.
        /// </summary>
        private static async Task JsonYaz(HttpContext ctx, System.Collections.Generic.List<ZendeFen.Mikro.Evraklar.SiparisEvrakListItem> sonuc)
        {
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
    }
}
