/*
 * Serves the latest-document products lookup. The caller is resolved by ApiKimlik.CozVeDogrula,
 * and query values become a source enum and two integers. A repository built from the caller's
 * connection and database name runs the query, and the result is returned as JSON. Failures after
 * authentication are logged and answered with a 500.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using System.Globalization;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Son evrak ürünleri uç noktası.
    /// </summary>
    public static class ApiSonEvrakUrunHandler
    {
        public static async Task GetSonEvrakUrunleri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            // A null identity stops the request here, before any query parsing.
            if (kimlik == null) return;

            try
            {
                var kaynakQ = ctx.Request.Query["kaynak"].ToString();
                // Matching ignores case; text that does not parse falls back to the enum default.
                var kaynak = Enum.TryParse(kaynakQ, true, out enum_SonUrunKaynagi k)
                    ? k
                    : default(enum_SonUrunKaynagi);

                var repo = MikroSqlFactory.CreateSonEvrakUrunRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetSonUrunlerAsync(
                    kaynak: kaynak,
                    tip: Sayi(ctx, "tip"),
                    cins: Sayi(ctx, "cins"),
                    cariKodu: ctx.Request.Query["cariKodu"].ToString() ?? "");

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetSonEvrakUrunleri] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Son evrak ürünleri okunamadı.");
            }
        }

        /// <summary>
        /// Parses with the invariant culture: "-3" gives -3, while "abc" or a missing value gives
        /// varsayilan.
        /// </summary>
        private static int Sayi(HttpContext ctx, string ad, int varsayilan = 0)
            => int.TryParse(ctx.Request.Query[ad].ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var s)
                ? s
                : varsayilan;
    }
}
