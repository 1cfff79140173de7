/*
 * Computes the warehouse stock of one item and returns the result as UTF-8 JSON. After the caller
 * is resolved through ApiKimlik, query values are checked and copied into a DepoMevcuduIstegi. The
 * Tam and Bayrak helpers turn numeric values and switches into plain fields. The request is then
 * passed to a DepoMevcuduSqlRepository on the caller's connection. A missing stock code is
 * answered with status 400, and a failed query with status 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;
using Microsoft.AspNetCore.Http;
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// <c>GetDepoMevcudu</c> uç noktası.
/// <para>
/// Hesap <see cref="DepoMevcuduSqlRepository"/> ile yapılır; bağlantı
/// <see cref="ApiKimlik"/> üzerinden kurulur. Sonuç JSON olarak
/// <c>ResponseHelper.WriteTextMessage</c> ile yazılır.
/// </para>
/// </summary>
public static class ApiDepoMevcuduHandler
{
    /// <summary><c>GetDepoMevcudu</c> → <c>DepoMevcuduSonucu</c> (JSON).</summary>
    public static async Task GetDepoMevcudu(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        // Whitespace-only values count as missing, so stokKodu=%20 also gets the 400 reply before
        // any database work.
        var stokKodu = ctx.Request.Query["stokKodu"].ToString() ?? "";
        if (string.IsNullOrWhiteSpace(stokKodu))
        {
            await ApiCariHandler.HataYaz(ctx, StatusCodes.Status400BadRequest,
                "stokKodu zorunludur.");
            return;
        }

        // Built outside the try, so an exception from CikartilacakDepolariCoz is not turned into
        // the 500 reply. Tam yields 0 on failure: "3" gives 3, "-2" gives -2 because a leading
        // sign is allowed, and "abc" or an absent key gives 0. Bayrak is true only for exactly
        // "1", so "true" or "01" gives false.
        var istek = new DepoMevcuduIstegi
        {
            StokKodu = stokKodu,
            DepoNo = Tam(ctx, "depoNo"),
            PartiKodu = ctx.Request.Query["partiKodu"].ToString() ?? "",
            LotNo = Tam(ctx, "lotNo"),
            SeriNo = ctx.Request.Query["seriNo"].ToString() ?? "",
            PartiLotIleKontrolYap = Bayrak(ctx, "partiLot"),
            AlinanSiparisleriDikkateAl = Bayrak(ctx, "alinan"),
            ProformaSiparisleriDikkateAl = Bayrak(ctx, "proforma"),
            VerilenSiparisleriDikkateAl = Bayrak(ctx, "verilen"),
            RafKirilimiIstensin = Bayrak(ctx, "raf"),
            PartiKirilimiIstensin = Bayrak(ctx, "parti"),
            CikartilacakDepolar = DepoMevcuduIstegi.CikartilacakDepolariCoz(
                ctx.Request.Query["cikartilacakDepolar"].ToString() ?? "")
        };

        try
        {
            // The repository is created only after validation, so a rejected request never opens a
            // database connection.
            var repo = MikroSqlFactory.CreateDepoMevcuduRepository(
                kimlik.Baglanti, kimlik.MikroDbName);

            var sonuc = await repo.HesaplaAsync(istek);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetDepoMevcudu] " + ex);
            await ApiCariHandler.HataYaz(ctx, StatusCodes.Status500InternalServerError,
                "Depo mevcudu okunamadı.");
        }
    }

    /// <summary>Değer "1" ise true.</summary>
    private static bool Bayrak(HttpContext ctx, string ad) =>
        ctx.Request.Query[ad].ToString() == "1";

    /// <summary>Başarısız dönüşümde 0.</summary>
    private static int Tam(HttpContext ctx, string ad) =>
        int.TryParse(ctx.Request.Query[ad].ToString(),
            NumberStyles.Integer, CultureInfo.InvariantCulture, out var v)
            ? v
            : 0;
}
