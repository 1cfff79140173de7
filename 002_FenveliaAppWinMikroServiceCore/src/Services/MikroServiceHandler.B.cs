using System;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZendeFen.Mikro;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part: the licence port's module check.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>Setting (appsettings.json) with the address of the vendor's licence server.</summary>
    public const string LisansSunucusuAnahtari = "Lisans:SunucuAdresi";

    private static readonly HttpClient DisServisIstemcisi = new() { Timeout = TimeSpan.FromSeconds(10) };

    /// <summary>
    /// Asks the licence server for this machine's licence and answers whether <paramref name="modul"/>
    /// is licensed: when the answer is readable (<see cref="MakineLisansiCevabi"/>), not expired and
    /// names the module, the licence as "expiry|modules|owner"; otherwise a "Hata ..." text, which the
    /// same parser reads as no licence. A refused, unreadable or missing answer means not licensed.
    /// </summary>
    public static async Task GetLisans(HttpContext ctx, string modul)
    {
        MakineLisansiBilgisi bilgi = new();
        string adres = ctx.RequestServices.GetRequiredService<IConfiguration>()[LisansSunucusuAnahtari] ?? "";
        if (adres.Trim().Length > 0)
        {
            try
            {
                string url = adres.TrimEnd('/') + "/MakineLisansi?makine=" + Uri.EscapeDataString(Environment.MachineName);
                using var cevap = await DisServisIstemcisi.GetAsync(url, ctx.RequestAborted);
                if (cevap.IsSuccessStatusCode)
                    bilgi = MakineLisansiCevabi.Coz(await cevap.Content.ReadAsStringAsync(ctx.RequestAborted));
                else
                    LogHelper.LogError($"Lisans sunucusu reddetti: {(int)cevap.StatusCode} ({modul})");
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is UriFormatException || ex is InvalidOperationException)
            {
                LogHelper.LogError("Lisans sunucusuna ulaşılamadı: " + ex.Message);
            }
        }

        if (!bilgi.ModulLisansli(modul))
        {
            await ResponseHelper.WriteTextMessage(ctx, "Hata : '" + modul + "' modülü lisanslı değil.");
            return;
        }
        await ResponseHelper.WriteTextMessage(ctx,
            bilgi.SonlanmaTarihi.ToUniversalTime().ToString(MakineLisansiCevabi.TarihBicimi, CultureInfo.InvariantCulture)
            + "|" + bilgi.Moduller + "|" + bilgi.Sahibi);
    }
}
