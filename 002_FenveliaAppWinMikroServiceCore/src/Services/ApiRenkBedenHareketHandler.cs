/*
 * Lists the color and size movement rows belonging to one document line and returns them as JSON.
 * The line is identified by a movement type, a record Guid and a dbcno/recno pair read from the
 * query. A failed authentication ends the request early, and later errors become a logged 500.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// GoMikro::RenkBedenHareketSqlRepository → /api/GetRenkBedenHareketleri.
    ///
    /// Evrak (tip/uid/dbcno/recno) → BEDEN_HAREKETLERI listesi.
    /// </summary>
    public static class ApiRenkBedenHareketHandler
    {
        public static async Task GetRenkBedenHareketleri(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                int tipi = SayiOku(ctx, "tipi");
                Guid harUid = GuidOku(ctx, "harUid");
                int drecidDbcno = SayiOku(ctx, "drecidDbcno");
                int drecidRecno = SayiOku(ctx, "drecidRecno");

                var repo = MikroSqlFactory.CreateRenkBedenHareketRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                // The integer is cast to enum_BdnHar_Tipi without a range check, so any number,
                // including 0 for a missing tipi, reaches the repository as is.
                var liste = await repo.GetHareketlerAsync((enum_BdnHar_Tipi)tipi, harUid,
                    drecidDbcno, drecidRecno, CancellationToken.None);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetRenkBedenHareketleri] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Renk/beden hareketleri okunamadı.");
            }
        }

        /// <summary>
        /// This overload parses with the current culture; absent or non-numeric values give 0, so
        /// drecidDbcno and drecidRecno default to 0.
        /// </summary>
        private static int SayiOku(HttpContext ctx, string ad) =>
            int.TryParse(ctx.Request.Query[ad].ToString(), out int v) ? v : 0;

        /// <summary>
        /// A missing or malformed harUid becomes Guid.Empty, so the query still runs rather than
        /// the request failing.
        /// </summary>
        private static Guid GuidOku(HttpContext ctx, string ad) =>
            Guid.TryParse(ctx.Request.Query[ad].ToString(), out Guid v) ? v : Guid.Empty;
    }
}
