/*
 * Builds a per-representative daily activity report. It authenticates, reads a date range and a
 * comma-separated list of representatives from the query string, asks the repository for the rows
 * and writes them as JSON. Any exception is logged and answered with 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// GET api/GetTemsilciRaporu?baslangic=&amp;bitis=&amp;temsilciler=A,B — temsilci günlük aktivite raporu.
/// Hata olursa 500 ve istemciye hata metni döner.
/// </summary>
public static class ApiTemsilciRaporuHandler
{
    public static async Task GetTemsilciRaporu(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;
        try
        {
            var baslangic = TarihCoz(ctx, "baslangic");
            var bitis = TarihCoz(ctx, "bitis");
            // Empty entries are dropped: "A,,B" gives ["A","B"], and a missing parameter gives an
            // empty array.
            var temsilciler = (ctx.Request.Query["temsilciler"].ToString() ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var repo = MikroSqlFactory.CreateTemsilciRaporuRepository(kimlik.Baglanti, kimlik.MikroDbName);
            var liste = await repo.SatirlariOlusturAsync(baslangic, bitis, temsilciler);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetTemsilciRaporu] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Temsilci raporu okunamadı.");
        }
    }

    /// <summary>
    /// Parses with the invariant culture, and RoundtripKind keeps a trailing "Z" or offset as the
    /// date's kind. A missing or unparsable value becomes DateTime.MinValue and is passed on
    /// without rejecting the request.
    /// </summary>
    private static DateTime TarihCoz(HttpContext ctx, string ad) =>
        DateTime.TryParse(ctx.Request.Query[ad].ToString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var t)
            ? t
            : DateTime.MinValue;
}
