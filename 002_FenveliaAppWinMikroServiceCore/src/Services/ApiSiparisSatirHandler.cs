/*
 * Returns order lines matching a SiparisSatirIstegi built from seventeen query keys, read through
 * the caller's repository and written as JSON. Numbers go through Sayi with per-key defaults, and
 * flags are true only for the text "1". Authentication comes first, and any later failure is
 * logged and answered with a 500.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Siparis;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// GoMikro::SiparisSatirSqlRepository → /api/GetSiparisSatirlari.
    /// </summary>
    public static class ApiSiparisSatirHandler
    {
        public static async Task GetSiparisSatirlari(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                // Enum fields are plain casts of parsed integers, so any number passes through,
                // and a missing key gives the enum's 0 value. Limit falls back to 500, while
                // CariGrupNo, FirmaNo, SubeNo, Cins and HaricCins fall back to -1, keeping an
                // absent key apart from an explicit 0. srmrkDetayli and eslesmeyenStokDahil are
                // true only for the exact text "1".
                var istek = new SiparisSatirIstegi
                {
                    CariKodu = ctx.Request.Query["cariKodu"].ToString() ?? "",
                    Siralama = (enum_sip_orderby)Sayi(ctx, "siralama"),
                    Limit = Sayi(ctx, "limit", 500),
                    AramaMetni = ctx.Request.Query["arama"].ToString() ?? "",
                    TeslimDurumu = (siparis_teslim_durumu)Sayi(ctx, "teslimDurumu"),
                    SiparisTipi = (enum_sip_tip)Sayi(ctx, "siparisTipi"),
                    CariGrupNo = Sayi(ctx, "cariGrupNo", -1),
                    FirmaNo = Sayi(ctx, "firmaNo", -1),
                    SubeNo = Sayi(ctx, "subeNo", -1),
                    SorumlulukMerkeziDetayli = ctx.Request.Query["srmrkDetayli"].ToString() == "1",
                    SorumlulukMerkeziKodu = ctx.Request.Query["srmrkKodu"].ToString() ?? "",
                    DepoNo = Sayi(ctx, "depoNo"),
                    Imlec = Sayi(ctx, "imlec"),
                    Adet = Sayi(ctx, "adet"),
                    EslesmeyenStokDahil = ctx.Request.Query["eslesmeyenStokDahil"].ToString() == "1",
                    Cins = Sayi(ctx, "cins", -1),
                    HaricCins = Sayi(ctx, "haricCins", -1)
                };

                var repo = MikroSqlFactory.CreateSiparisSatirRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                // CancellationToken.None keeps the query running even if the client disconnects.
                var sonuc = await repo.GetSatirlarAsync(istek, CancellationToken.None);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetSiparisSatirlari] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Sipariş satırları okunamadı.");
            }
        }

        /// <summary>
        /// Parses with invariant culture and returns varsayilan for absent or non-numeric input:
        /// limit=50 gives 50, while limit=abc or no limit gives 500.
        /// </summary>
        private static int Sayi(HttpContext ctx, string ad, int varsayilan = 0) =>
            int.TryParse(ctx.Request.Query[ad].ToString(), NumberStyles.Integer,
                CultureInfo.InvariantCulture, out int v) ? v : varsayilan;
    }
}
