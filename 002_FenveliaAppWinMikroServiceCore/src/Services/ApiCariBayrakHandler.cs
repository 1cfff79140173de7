/*
 * Builds a flag request for one current account from the query string and returns the repository's
 * computed values as JSON. cariKodu sets the account, and bayraklar is a comma list parsed into
 * enum_CariBayragi values that are added with Iste before the repository runs. Any exception is
 * logged and returned as 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// <c>api/GetCariBayraklari</c> ucu — tek cari için istenen bayrakların <b>hesaplanmış değerlerini</b>
/// döner. Salt okuma, yan etkisi yok; tanınmayan bayrak adları yok sayılır.
/// </summary>
public static class ApiCariBayrakHandler
{
    public static async Task GetCariBayraklari(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            CariBayrakIstegi istek = new();

            istek.CariKodu = ctx.Request.Query["cariKodu"].ToString() ?? "";

            // A missing bayraklar key gives null, which the ?? below turns into an empty list.
            string? bayraklarParam = ctx.Request.Query["bayraklar"];
            // Empty and whitespace-only parts are dropped and the rest trimmed. For example, "a,
            // ,B" splits into "a" and "B".
            string[] bayrakAdlari = (bayraklarParam ?? "").Split(
                ',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            foreach (string ad in bayrakAdlari)
            {
                // Case is ignored and unmatched names are skipped, so an empty or wholly unknown
                // list still reaches the repository with no flag requested.
                if (Enum.TryParse<enum_CariBayragi>(ad, ignoreCase: true, out var b))
                    istek.Iste(b);
            }

            CariBayrakSqlRepository repo = MikroSqlFactory.CreateCariBayrakRepository(
                kimlik.Baglanti, kimlik.MikroDbName);

            CariBayraklari sonuc = await repo.GetBayraklarAsync(istek);

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetCariBayraklari] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Cari bayrakları okunamadı.");
        }
    }
}
