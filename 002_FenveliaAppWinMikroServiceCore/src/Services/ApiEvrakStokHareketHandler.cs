/*
 * Returns the stock movements of one document as UTF-8 JSON. The caller is resolved through
 * ApiKimlik, and a null result ends the handler. EvrakStokHareketIstegi.Coz then builds the
 * request from query values. A per-request repository built from the caller's Baglanti and
 * MikroDbName runs it, and any failure is logged and answered with status 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.StokHareket;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// <c>GetEvrakStokHareketleri</c> uç noktası.
    /// <para>
    /// Sonuç JSON olarak <c>ResponseHelper.WriteTextMessage</c> ile yazılır;
    /// bağlantı <see cref="ApiKimlik"/> üzerinden kurulur.
    /// </para>
    /// </summary>
    public static class ApiEvrakStokHareketHandler
    {
        /// <summary><c>GetEvrakStokHareketleri</c> → <c>List&lt;STOK_HAREKETLERI&gt;</c>.</summary>
        public static async Task GetEvrakStokHareketleri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                // Parsing happens inside the try, so a bad query value lands in the same 500 reply
                // as a database error.
                var istek = EvrakStokHareketIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
                var repo = MikroSqlFactory.CreateEvrakStokHareketRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);

                // The result is written as the list the repository returns; an empty list becomes
                // [].
                var sonuc = await repo.GetFaturaHareketleriAsync(istek);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetEvrakStokHareketleri] " + ex);
                await ApiCariHandler.HataYaz(ctx, StatusCodes.Status500InternalServerError,
                    "Evrak stok hareketleri okunamadı.");
            }
        }
    }
}
