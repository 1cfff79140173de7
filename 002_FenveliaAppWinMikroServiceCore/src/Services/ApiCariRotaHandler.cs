/*
 * Serves the customer route endpoint, which returns a route list as UTF-8 JSON. The caller is
 * resolved through ApiKimlik, and a null result ends the handler. CariRotaIstegi then builds the
 * request from query values. A route repository bound to the caller's connection runs it, and any
 * failure is logged and answered with status 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Temsilci;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// <c>GetCariRota</c> uç noktası.
    /// <para>
    /// Sonuç JSON olarak <c>ResponseHelper.WriteTextMessage(ctx, json)</c> ile
    /// yazılır; bağlantı <see cref="ApiKimlik"/> üzerinden kurulur.
    /// </para>
    /// </summary>
    public static class ApiCariRotaHandler
    {
        /// <summary><c>GetCariRota</c> → <c>List&lt;CariListItem&gt;</c>.</summary>
        public static async Task GetCariRota(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                // Coz receives a lookup function instead of the query collection, so it decides
                // which keys to read; an absent key yields an empty string.
                var istek = CariRotaIstegi.Coz(ad => ctx.Request.Query[ad].ToString());

                var repo = MikroSqlFactory.CreateCariRotaRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);

                // Parsing is inside the try, so a malformed query value also ends in the 500
                // reply.
                var rota = await repo.GetRotaAsync(istek);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(rota));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetCariRota] " + ex);
                await ApiCariHandler.HataYaz(
                    ctx, StatusCodes.Status500InternalServerError, "Rota okunamadı.");
            }
        }
    }
}
