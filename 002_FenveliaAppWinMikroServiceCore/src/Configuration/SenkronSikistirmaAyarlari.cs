using System;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.MikroService.Core.Configuration;

public static class SenkronSikistirmaAyarlari
{
    /// <summary>appsettings.json anahtarı: true → yanıtlar sıkıştırılır.</summary>
    public const string AcikAnahtari = "Senkron:Gzip:Acik";

    /// <summary>appsettings.json anahtarı: true → sıkıştırma yalnız UZAK
    /// istemcilerin isteklerine uygulanır; yerel isteklere yanıtlar
    /// ham gönderilir.</summary>
    public const string YalnizUzakAnahtari = "Senkron:Gzip:YalnizUzak";

    /// <summary>İstemci yerel ağ dışındaki (uzak) bir adresten mi bağlanıyor?</summary>
    public static bool UzakIstemciMi(HttpContext ctx)
        => YerelAgIpSiniflandirici.UzakMi(ctx.Connection.RemoteIpAddress);

    /// <summary>Yolun ön eki gzip kapsamındaki V16 uçlarından biri mi.</summary>
    public static bool SikistirilirMi(PathString yol)
    {
        // An empty path never matches, so requests without a path are not compressed.
        if (!yol.HasValue) return false;
        foreach (var onek in Onekler)
        {
            // Prefix match, ignoring case, so longer endpoint names that begin with a listed
            // prefix are compressed too.
            if (yol.Value.StartsWith(onek, StringComparison.OrdinalIgnoreCase))
                return true;
        }
        return false;
    }

    /// <summary>Yolun ön eki gzip kapsamındaki V16 uçlarından biri VE (yalniz uzak
    /// seçeneği açıksa) istemci uzak.</summary>
    public static bool SikistirilirMi(HttpContext ctx, bool yalnizUzak)
        => SikistirilirMi(ctx.Request.Path) && (!yalnizUzak || UzakIstemciMi(ctx));

    /// <summary>Sıkıştırma kapsamındaki yolların ön ekleri.</summary>
    public static readonly string[] Onekler =
    {
        "/V16_GetDegisenKayitlarToplu",
        "/V16_GetSilinenKayitlarToplu",
        "/V16_GetTabloDegisenKayitSayilari",
        "/V16_GetTabloYapisiToplu",
    };
}
