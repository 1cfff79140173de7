using System;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Identity of a request on the header-based routes: the X-FirmaId, X-KullaniciAdi, X-Sifre and
/// X-Veritabani headers the client sets (012 HeaderKimlikIstek). The client escapes the user name
/// and password with Uri.EscapeDataString, so those two are unescaped here; a missing header gives "".
/// </summary>
public static class FenveliaKimlik
{
    public static string FirmaId(HttpContext ctx) => Oku(ctx, "X-FirmaId", false);

    public static string Kullanici(HttpContext ctx) => Oku(ctx, "X-KullaniciAdi", true);

    public static string Sifre(HttpContext ctx) => Oku(ctx, "X-Sifre", true);

    public static string Veritabani(HttpContext ctx) => Oku(ctx, "X-Veritabani", false);

    private static string Oku(HttpContext ctx, string ad, bool kacisliMi)
    {
        var deger = ctx.Request.Headers[ad].ToString();
        return kacisliMi && deger.Length > 0 ? Uri.UnescapeDataString(deger) : deger;
    }
}
