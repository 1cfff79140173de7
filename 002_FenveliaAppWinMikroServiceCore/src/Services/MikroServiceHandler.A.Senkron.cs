using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part: the sync health check (kept apart from the rest of its group
/// because it runs over <see cref="TriggerIyilestirme"/>).
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>
    /// After checking the user, starts the background check of the firm database's sync triggers
    /// (<see cref="TriggerIyilestirme.KontrolTetikle"/>, at most once in its own interval) and
    /// answers, as JSON, whether that repair and the summary-trigger upgrade are switched on.
    /// </summary>
    public static async Task SenkronSaglik(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string mikrodbname)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteTextMessage(ctx, hata);
            return;
        }
        TriggerIyilestirme.KontrolTetikle(kimlik.Baglanti, kimlik.MikroDbName);
        await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(new
        {
            triggerIyilestirme = TriggerIyilestirme.Aktif,
            ozetYukseltme = TriggerIyilestirme.OzetYukseltmeAktif,
        }));
    }
}
