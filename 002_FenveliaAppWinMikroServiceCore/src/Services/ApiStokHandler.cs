/*
 * Returns one stock record. After authentication the stock code is required and the
 * toptanPerakende value is read. A parameter set is then loaded to decide whether the repository's
 * V17 colour-size matching is on, and the repository result is serialized as JSON. A missing stock
 * code gets a 400 before any database work, while failures inside the try block, including the
 * parameter read, get a 500.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using System.Globalization;
using ZendeFen.Mikro.Utility;
namespace Fenvelia.App.Win.MikroService.Core.Services
{
    public static class ApiStokHandler
    {
        /// <summary>GET /api/GetStok?stokKodu=X&amp;toptanPerakende=0|1</summary>
        public static async Task GetStok(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            var stokKodu = ctx.Request.Query["stokKodu"].ToString() ?? "";
            if (string.IsNullOrWhiteSpace(stokKodu))
            {
                // Empty or whitespace-only codes are rejected here, outside the try block, so no
                // repository is created.
                await ApiCariHandler.HataYaz(ctx, 400, "stokKodu zorunludur.");
                return;
            }

            var toptanPerakende = default(enum_toptan_perakende);
            // The value is accepted only when the text is an integer that is a defined member of
            // enum_toptan_perakende; anything else, such as "abc" or an undefined number, keeps
            // the default.
            if (int.TryParse(
                    ctx.Request.Query["toptanPerakende"].ToString(),
                    NumberStyles.Integer, CultureInfo.InvariantCulture, out int tpInt)
                && Enum.IsDefined(typeof(enum_toptan_perakende), tpInt))
            {
                toptanPerakende = (enum_toptan_perakende)tpInt;
            }

            try
            {
                var p = ParametrelerDefault.IxmeTro();
                ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "IxmeTro", "", "", "");

                // StokV17RenkBedenEslemesiKapat = true ise V17 fix pasif; default false (aktif)
                bool kapali = p._GetParametre("StokV17RenkBedenEslemesiKapat")?._GetBoolean ?? false;

                var repo = MikroSqlFactory.CreateStokRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // This must be set before GetStokAsync runs; a missing parameter leaves kapali
                // false, so matching is enabled.
                repo.V17RenkBedenEsle = !kapali;

                var stok = await repo.GetStokAsync(stokKodu, toptanPerakende);

                ctx.Response.ContentType = "application/json; charset=utf-8";
                // Unlike the other handlers, this one serializes with the shared FenveliaJson
                // settings.
                await ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(stok, FenveliaJson.Ayarlar));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStok] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok okunamadı.");
            }
        }
    }
}
