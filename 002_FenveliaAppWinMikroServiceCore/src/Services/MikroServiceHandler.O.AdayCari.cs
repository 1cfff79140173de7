/*
 * Opens a candidate customer card for the AI client. The route checks the user from the headers,
 * reads the JSON body and maps it onto AdayCariAcIstegi, then requires the user's
 * EvrakGirisiTeklifAdayCari switch. It proposes a code when none was given, validates the request,
 * and opens the card through a repository built from the user's scope and card defaults. Outcomes
 * map to status codes: 400 for an unreadable body or a rejected request, 403 without the switch,
 * 409 for AdayCariHatasi, and 500 for anything else, whose detail is only logged.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Teklif;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>The AI client's surface (see MikroServiceHandler.O.cs). This piece: the candidate customer card.</summary>
public static partial class MikroServiceHandler
{
    /// <summary>
    /// Body AdayCariOlusturRequest; opens the candidate customer card as /api/AdayCariAc does
    /// (same permission and defaults of the user) and answers the card.
    /// </summary>
    public static async Task AdayCariOlustur(HttpContext ctx)
    {
        MobilKimlik? k = await AiKimlik(ctx);
        // AiKimlik has already written the 401 answer, so the route just stops.
        if (k == null) return;
        var istek = await AiGovde<AdayCariOlusturRequest>(ctx);
        if (istek == null)
        {
            await AiHata(ctx, StatusCodes.Status400BadRequest, "Aday kartı bilgisi okunamadı.");
            return;
        }
        // The mobile number and the e-mail fill both the card and the contact person fields.
        // Normalize runs before the code is proposed and before validation.
        var ac = new AdayCariAcIstegi
        {
            Kod = istek.adaycr_kod, Unvan1 = istek.unvan1, Unvan2 = istek.unvan2, Il = istek.il, Ilce = istek.ilce,
            TelNo = istek.cep_tel, Email = istek.email, YetkiliIsim = istek.yetkili_isim, YetkiliCepTel = istek.cep_tel,
            YetkiliEmail = istek.email, MukerrerYoksay = istek.mukerrer_yoksay,
        }.Normalize();
        try
        {
            Parametreler p = KullaniciParametreleri(k);
            // A missing parameter counts the same as a switch that is off.
            if (!(p._GetParametre("EvrakGirisiTeklifAdayCari")?._GetBoolean ?? false))
            {
                await AiHata(ctx, StatusCodes.Status403Forbidden, "Aday cari yetkiniz yok.");
                return;
            }
            var repo = MikroSqlFactory.CreateAdayCariRepository(k.Baglanti, k.MikroDbName,
                TeklifKapsami.KullanicininKi(p), AdayCariKartVarsayilanlari.KullanicininKi(p));
            // A code is proposed only when the request brings none.
            if (string.IsNullOrEmpty(ac.Kod))
                ac.Kod = (await repo.KodOnerisiAsync("")).Kod;
            // A non-empty text means the request was rejected; that text is sent to the client as
            // it is.
            string reddi = ac.Dogrula();
            if (reddi.Length > 0)
            {
                await AiHata(ctx, StatusCodes.Status400BadRequest, reddi);
                return;
            }
            AdayCariKarti kart = await repo.AcAsync(ac);
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(new { basarili = true, kart }));
        }
        catch (AdayCariHatasi ex)
        {
            // Repository refusals keep their own message and answer with 409.
            await AiHata(ctx, StatusCodes.Status409Conflict, ex.Message);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[ai/aday-cari-olustur] " + ex);
            await AiHata(ctx, StatusCodes.Status500InternalServerError, "Aday kartı açılamadı.");
        }
    }
}
