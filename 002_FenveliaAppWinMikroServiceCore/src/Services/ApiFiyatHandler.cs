/*
 * Answers a single price lookup. The query string is turned into a FiyatIstegi, with stokKodu and
 * at least one price source required. Optional fields go through parse helpers that never throw
 * and fall back to defaults. The result from the price repository is written back as JSON.
 * Validation failures get a 400 through ApiCariHandler.HataYaz, and repository failures are logged
 * and get a 500.
 */
using System;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using System.Text.Json;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Tekil fiyat belirleme ucu: sorgu dizgesinden bir <see cref="FiyatIstegi"/> kurar,
    /// fiyatı FiyatSqlRepository ile belirler ve sonucu (FiyatTanimlamasi) JSON olarak döner.
    /// </summary>
    public static class ApiFiyatHandler
    {
        public static async Task GetFiyat(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            // A code that is only whitespace counts as missing, the same as an absent parameter.
            var stokKodu = ctx.Request.Query["stokKodu"].ToString() ?? "";
            if (string.IsNullOrWhiteSpace(stokKodu))
            {
                await ApiCariHandler.HataYaz(ctx, 400, "stokKodu zorunludur.");
                return;
            }

            // KaynaklariCoz turns the kaynaklar text into a list; an empty result means no usable
            // source, which gets a 400.
            var kaynaklar = FiyatIstegi.KaynaklariCoz(ctx.Request.Query["kaynaklar"].ToString());
            if (kaynaklar.Count == 0)
            {
                await ApiCariHandler.HataYaz(ctx, 400, "kaynaklar zorunludur (en az bir fiyat kaynağı).");
                return;
            }

            // Absent or unparsable values fall back: BirimPntr to 1, the other numbers to 0,
            // SflKdvDahil to false and Tarih to the current local time.
            var istek = new FiyatIstegi
            {
                StokKodu = stokKodu,
                CariKodu = ctx.Request.Query["cariKodu"].ToString() ?? "",
                AnaCariKodu = ctx.Request.Query["anaCariKodu"].ToString() ?? "",
                CariSatisIskKod = ctx.Request.Query["cariSatisIskKod"].ToString() ?? "",
                DepoNo = TamsayiVeya(ctx, "depoNo", 0),
                Tarih = TarihVeya(ctx, "tarih"),
                OdemePlan = TamsayiVeya(ctx, "odemePlan", 0),
                FiyatListeNo = TamsayiVeya(ctx, "fiyatListeNo", 0),
                SflKdvDahil = DogruMu(ctx, "sflKdvDahil"),
                BirimPntr = TamsayiVeya(ctx, "birimPntr", 1),
                KdvYuzdesi = OndalikVeya(ctx, "kdvYuzdesi", 0),
                Birim2Katsayi = OndalikVeya(ctx, "birim2Katsayi", 0),
                Birim3Katsayi = OndalikVeya(ctx, "birim3Katsayi", 0),
                Birim4Katsayi = OndalikVeya(ctx, "birim4Katsayi", 0),
                MikroVersiyonu = TamsayiVeya(ctx, "mikroVersiyonu", 0),
                FiyatKaynaklari = kaynaklar,
            };

            try
            {
                var repo = MikroSqlFactory.CreateFiyatRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var tanimlama = await repo.GetFiyatAsync(istek);
                // The JSON content type is set before the body is written.
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(tanimlama));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetFiyat] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Fiyat okunamadı.");
            }
        }

        /// <summary>
        /// Only the text "true", in any letter case, counts as true; "1", "yes" or an absent value
        /// all give false.
        /// </summary>
        private static bool DogruMu(HttpContext ctx, string ad)
        {
            return string.Equals(ctx.Request.Query[ad].ToString(), "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Parsing uses the invariant culture with integer style: "12" gives 12, while "1.5", "" or
        /// an absent value give the default.
        /// </summary>
        private static int TamsayiVeya(HttpContext ctx, string ad, int varsayilan)
        {
            var deger = ctx.Request.Query[ad].ToString();
            return int.TryParse(deger, System.Globalization.NumberStyles.Integer,
                System.Globalization.CultureInfo.InvariantCulture, out var sayi) ? sayi : varsayilan;
        }

        /// <summary>
        /// Float style under the invariant culture: "18.5" gives 18.5, but "18,5" fails because
        /// thousands separators are not allowed, so the default is returned.
        /// </summary>
        private static double OndalikVeya(HttpContext ctx, string ad, double varsayilan)
        {
            var deger = ctx.Request.Query[ad].ToString();
            return double.TryParse(deger, System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out var sayi) ? sayi : varsayilan;
        }

        /// <summary>
        /// The full "yyyy-MM-dd HH:mm:ss" form is tried first, then the date-only form, which gives
        /// midnight. Anything else, including an absent value, gives DateTime.Now with the current
        /// time of day.
        /// </summary>
        private static DateTime TarihVeya(HttpContext ctx, string ad)
        {
            var deger = ctx.Request.Query[ad].ToString() ?? "";
            if (DateTime.TryParseExact(deger, "yyyy-MM-dd HH:mm:ss",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None, out var bicimli))
                return bicimli;
            if (DateTime.TryParseExact(deger, "yyyy-MM-dd",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None, out var gunlu))
                return gunlu;
            return DateTime.Now;
        }
    }
}
