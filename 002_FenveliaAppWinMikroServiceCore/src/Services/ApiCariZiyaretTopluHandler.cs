/*
 * Returns bulk customer visit data as UTF-8 JSON. The caller is resolved through ApiKimlik, and a
 * null result ends the handler. CariZiyaretTopluIstegi.Coz then builds the request from query
 * values. A per-request repository runs it, and any exception, parsing included, is logged and
 * answered with status 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// <c>GetCariZiyaretleri</c> uç noktası.
/// <para>
/// Sonuç JSON olarak <c>ResponseHelper.WriteTextMessage(ctx, json)</c> ile
/// yazılır; bağlantı <see cref="ApiKimlik"/> üzerinden kurulur.
/// </para>
/// </summary>
public static class ApiCariZiyaretTopluHandler
{
    /// <summary><c>GetCariZiyaretleri</c> → <c>CariZiyaretTopluSonucu</c>.</summary>
    public static async Task GetCariZiyaretleri(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            // Keys are read through the lambda; an absent key gives an empty string, not null.
            var istek = CariZiyaretTopluIstegi.Coz(ad => ctx.Request.Query[ad].ToString());

            var repo = MikroSqlFactory.CreateCariZiyaretTopluRepository(
                kimlik.Baglanti, kimlik.MikroDbName);

            // The repository returns one result object, serialized whole, rather than a bare list.
            var sonuc = await repo.GetZiyaretlerAsync(istek);

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetCariZiyaretleri] " + ex);
            await ApiCariHandler.HataYaz(
                ctx, StatusCodes.Status500InternalServerError, "Cari ziyaretleri okunamadı.");
        }
    }
}
