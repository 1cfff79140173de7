/*
 * Answers a bulk price lookup. It authenticates the caller, lets FiyatTopluIstegi.Coz build the
 * request from the query string, rejects a request with no price sources or no rows with a 400,
 * and writes the repository result as JSON.
 */
using System;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using System.Text.Json;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Toplu fiyat belirleme okuma ucu: sorgu dizgesi <see cref="FiyatTopluIstegi.Coz"/> ile
    /// çözülür, fiyatlar FiyatTopluSqlRepository ile belirlenir ve sonuç JSON olarak döner.
    /// </summary>
    public static class ApiFiyatTopluHandler
    {
        public static async Task GetFiyatlarToplu(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                // Coz gets a lookup delegate instead of the query collection. It runs inside the
                // try, so an exception while parsing becomes a 500, not a 400.
                var istek = FiyatTopluIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
                if (istek.FiyatKaynaklari.Count == 0)
                {
                    await ApiCariHandler.HataYaz(ctx, 400, "kaynaklar zorunludur (en az bir fiyat kaynağı).");
                    return;
                }
                // An empty row list is rejected before the repository is created, so no database
                // work happens for it.
                if (istek.Satirlar.Count == 0)
                {
                    await ApiCariHandler.HataYaz(ctx, 400,
                        "Satır listesi boş ya da paralel diziler hizasız (kodlar/kdv/birim/k2/k3/k4).");
                    return;
                }

                // The connection and database come from the authenticated identity, as in the
                // other handlers.
                var repo = MikroSqlFactory.CreateFiyatTopluRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await repo.GetFiyatlarAsync(istek);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetFiyatlarToplu] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Fiyatlar okunamadı.");
            }
        }
    }
}
