/*
 * Lists a stock item's recent movements. After authentication, the stock code, account code,
 * satisAlis value and a record count are read from the query. They are passed to the repository
 * for the caller's database, and the list is returned as JSON. Failures are logged and answered
 * with a 500.
 */
using System;
using System.Threading.Tasks;
using System.Text.Json;
using System.Globalization;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Stoklar;
using Fenvelia.App.Win.MikroService.Core.Helpers;
namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Stok son hareketleri sorgulaması.
    /// </summary>
    public static class ApiStokSonHareketHandler
    {
        public static async Task GetStokSonHareketleri(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                var stokKodu = ctx.Request.Query["stokKodu"].ToString() ?? "";
                var cariKodu = ctx.Request.Query["cariKodu"].ToString() ?? "";
                // The integer is cast straight to enum_SatisAlis with no membership check; missing
                // or non-numeric text gives 0.
                var satisAlis = (enum_SatisAlis)SayiOku(ctx, "satisAlis", 0);
                // A missing or invalid kayitSayisi also becomes 0 and is passed on as is.
                var kayitSayisi = SayiOku(ctx, "kayitSayisi", 0);

                var repo = MikroSqlFactory.CreateStokSonHareketRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // The argument order is stock code, direction, account code, count, which differs
                // from the order they are read above.
                var liste = await repo.GetSonHareketlerAsync(stokKodu, satisAlis, cariKodu, kayitSayisi);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(liste));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStokSonHareketleri] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok son hareketleri okunamadı.");
            }
        }

        /// <summary>Sayı okuma küçük yardımcısı</summary>
        private static int SayiOku(HttpContext ctx, string key, int varsayilan)
            => int.TryParse(ctx.Request.Query[key].ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var s)
                ? s
                : varsayilan;
    }
}
