/*
 * Serves a statement (ekstre) request for one cari account. Query-string values are parsed into a
 * CariEkstreIstegi and handed to a repository built from the caller's resolved connection, and the
 * resulting list is written back as JSON. The parsing helpers never throw on bad input; they fall
 * back to defaults instead, so a malformed number or date reaches the repository as -1 or
 * DateTime.MinValue rather than producing a 400. Any exception after authentication is logged and
 * turned into a 500 through ApiCariHandler.HataYaz.
 */
using System.Globalization;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// ApiCariEkstreHandler web API metotlari.
/// </summary>
public static class ApiCariEkstreHandler
{
    /// <summary>
    /// GetCariEkstre operasyonu.
    /// </summary>
    public static async Task GetCariEkstre(HttpContext ctx)
    {
        // When CozVeDogrula returns null it has already written the 400, 401 or 500 response, so
        // the handler only has to stop.
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        try
        {
            // Only srmrkDetayli=1 turns the detail flag on. firmaNo and subeNo become -1 when they
            // are missing or are not integers.
            var istek = new CariEkstreIstegi
            {
                CariKodu = ctx.Request.Query["cariKodu"].ToString() ?? "",
                BaslangicTarihi = TarihOku(ctx, "baslangic"),
                BitisTarihi = TarihOku(ctx, "bitis"),
                FirmaNo = SayiOku(ctx, "firmaNo", -1),
                SubeNo = SayiOku(ctx, "subeNo", -1),
                SorumlulukMerkeziDetayli = ctx.Request.Query["srmrkDetayli"].ToString() == "1",
                SorumlulukMerkeziKodu = ctx.Request.Query["srmrkKodu"].ToString() ?? "",
            };
            // For gruplar=1:0:A,2:x,3:4 this adds the groups (1,0,A) and (3,4,empty), and 2:x is
            // dropped.
            istek.Gruplar.AddRange(GruplariCoz(ctx.Request.Query["gruplar"].ToString()));

            var repo = MikroSqlFactory.CreateCariEkstreRepository(k.Baglanti, k.MikroDbName);
            var liste = await repo.GetEkstreAsync(istek);

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetCariEkstre] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Cari ekstresi okunamadı.");
        }
    }

    static int SayiOku(HttpContext ctx, string ad, int varsayilan)
    {
        return int.TryParse(ctx.Request.Query[ad].ToString(),
                   NumberStyles.Integer, CultureInfo.InvariantCulture, out var v)
            ? v
            : varsayilan;
    }

    /// <summary>
    /// A missing or unreadable date becomes DateTime.MinValue. RoundtripKind keeps the kind written
    /// in the text.
    /// </summary>
    static DateTime TarihOku(HttpContext ctx, string ad)
    {
        return DateTime.TryParse(ctx.Request.Query[ad].ToString(),
                   CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var v)
            ? v
            : DateTime.MinValue;
    }

    /// <summary>grupNo:dovizCinsi:sembol,grupNo:... formatindan grup listesi.</summary>
    static List<CariEkstreGrubu> GruplariCoz(string ham)
    {
        var sonuc = new List<CariEkstreGrubu>();
        if (string.IsNullOrWhiteSpace(ham)) return sonuc;
        foreach (var parca in ham.Split(','))
        {
            var b = parca.Split(':');
            // A part needs at least two integer fields; a third field becomes the symbol, and any
            // further fields are ignored.
            if (b.Length >= 2
                && int.TryParse(b[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out var g)
                && int.TryParse(b[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out var d))
                sonuc.Add(new CariEkstreGrubu { GrupNo = g, DovizCinsi = d, Sembol = b.Length > 2 ? b[2] : "" });
        }
        return sonuc;
    }
}
