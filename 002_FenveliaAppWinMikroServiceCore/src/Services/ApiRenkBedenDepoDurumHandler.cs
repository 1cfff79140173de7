/*
 * Returns color and size stock levels for one stock code in one warehouse as a JSON list read
 * through the caller's repository. Authentication comes first, and any later failure becomes a
 * logged 500.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// GoMikro::RenkBedenDepoDurumSqlRepository → /api/GetRenkBedenDepoDurumu.
    /// </summary>
    public static class ApiRenkBedenDepoDurumHandler
    {
        public static async Task GetRenkBedenDepoDurumu(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                string stokKodu = ctx.Request.Query["stokKodu"].ToString() ?? "";
                // The warehouse number is parsed with invariant culture. A missing or non-numeric
                // depoNo such as "2a" becomes 0, while " 3 " parses as 3 because
                // NumberStyles.Integer allows surrounding white space.
                int depoNo = int.TryParse(ctx.Request.Query["depoNo"].ToString(),
                    NumberStyles.Integer, CultureInfo.InvariantCulture, out int d) ? d : 0;
                var repo = MikroSqlFactory.CreateRenkBedenDepoDurumRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                var liste = await repo.GetHepsiAsync(stokKodu, depoNo, CancellationToken.None);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetRenkBedenDepoDurumu] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Renk/beden depo durumu okunamadı.");
            }
        }
    }
}
