/*
 * Returns a general document list. The query string is parsed by GenelEvrakListesiIstegi.Coz, the
 * list is read through the document-list repository, and the result is written as a JSON array.
 * Any failure, including a parse error, is logged and answered with a 500.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using System.Text.Json;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Genel evrak listesi ucu: sorgu dizgesi <see cref="GenelEvrakListesiIstegi.Coz"/> ile
    /// çözülür, liste <see cref="GenelEvrakListesiSqlRepository"/> ile okunur.
    /// </summary>
    public static class ApiGenelEvrakListesiHandler
    {
        public static async Task GetGenelEvrakListesi(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                // Parsing happens inside the try, so a malformed parameter ends in the 500 path.
                var istek = GenelEvrakListesiIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
                var repo = MikroSqlFactory.CreateGenelEvrakListesiRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var liste = await repo.GetListeAsync(istek);
                // Sonuç düz dizi olarak döner.
                ctx.Response.ContentType = "application/json; charset=utf-8";
                // ToList materializes the sequence before it is serialized, which fixes the output
                // as a plain JSON array.
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste.ToList()));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetGenelEvrakListesi] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Evrak listesi okunamadı.");
            }
        }
    }
}
