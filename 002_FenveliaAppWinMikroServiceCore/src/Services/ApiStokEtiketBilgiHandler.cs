/*
 * Gathers stock label data. Query values are turned into a StokEtiketBilgiIstegi by small local
 * readers, the repository built for the caller's database answers it, and the answer is serialized
 * to JSON. Authentication runs first and stops the request when it fails. Any later exception is
 * logged with the endpoint tag and turned into a 500 with a fixed message.
 */
using System;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Stoklar;
using Fenvelia.App.Win.MikroService.Core.Helpers;
namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Stok etiketi baskısı için gereken bilgilerin okunması.
    /// </summary>
    public static class ApiStokEtiketBilgiHandler
    {
        public static async Task GetStokEtiketBilgileri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                var istek = new StokEtiketBilgiIstegi
                {
                    StokKodu = ctx.Request.Query["stokKodu"].ToString() ?? "",
                    YerliYabanciIstensin = BayrakOku(ctx, "yerliYabanci"),
                    MenseiIstensin = BayrakOku(ctx, "mensei"),
                    DepoNo = SayiOku(ctx, "depoNo"),
                    OdemePlani = SayiOku(ctx, "odemePlani")
                };
                // Adds to the list the request object already holds; for "3, 5,x" the list gains 3
                // and 5.
                istek.FiyatDegisiklikListeNolari.AddRange(ListeNolariCoz(ctx.Request.Query["fiyatListeNolari"].ToString()));

                var repo = MikroSqlFactory.CreateStokEtiketBilgiRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetEtiketBilgileriAsync(istek);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStokEtiketBilgileri] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok etiketi bilgileri okunamadı.");
            }
        }
        /// <summary>"1" mi değil mi diye bakan basit bayrak okuma</summary>
        private static bool BayrakOku(HttpContext ctx, string ad) => ctx.Request.Query[ad].ToString() == "1";

        /// <summary>
        /// Unlike the other readers in these handlers, no culture is passed, so the current
        /// culture's number format applies; unparsable text yields 0.
        /// </summary>
        private static int SayiOku(HttpContext ctx, string ad)
            => int.TryParse(ctx.Request.Query[ad].ToString(), out var s) ? s : 0;

        /// <summary>"1,2,3" diye gelen listeyi sayı listesine çevirir</summary>
        private static System.Collections.Generic.List<int> ListeNolariCoz(string ham)
        {
            var liste = new System.Collections.Generic.List<int>();
            // Null, empty or whitespace-only input returns an empty list rather than failing.
            if (string.IsNullOrWhiteSpace(ham)) return liste;

            // Pieces that are not integers are skipped silently, and order and duplicates are
            // kept, so "2,,2,a" gives [2, 2].
            foreach (var parca in ham.Split(','))
                if (int.TryParse(parca.Trim(), out var no))
                    liste.Add(no);
            return liste;
        }
    }
}
