using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.IadeTalepleri;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part (I): purchase-return requests to call — the customer's documents
/// and one document's lines. The body is what IadeTalepleriRestclient reads: a plain BinaryWriter
/// stream of the row count and the rows. The client reads a body only with status 200, so a wrong
/// user or a failed read answers another status (with the "Hata ..." text of
/// <see cref="ResponseHelper.WriteBinaryError"/>). Only approved requests are given when the user's
/// parameter AlisIadeTalepFisiFaturalastirmaSadeceOnaylanmislar is on.
/// </summary>
public static partial class MikroServiceHandler
{
    public static async Task GetAlisIadeTalepEvrakList(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string mikrodbname, string carikodu)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await HataDurumuYaz(ctx, StatusCodes.Status401Unauthorized, hata);
            return;
        }
        List<IadeTalepleriListItem> liste;
        try
        {
            liste = IadeTalepleriData.GetIadeTalepEvrakListesi(kimlik.Baglanti, kimlik.MikroDbName, carikodu, SadeceOnaylanmisIadeTalepleri(kimlik));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetAlisIadeTalepEvrakList] " + ex);
            await HataDurumuYaz(ctx, StatusCodes.Status500InternalServerError, "Hata : " + ex.Message);
            return;
        }
        await DuzYaz(ctx, w =>
        {
            w.Write(liste.Count);
            foreach (IadeTalepleriListItem x in liste)
                IadeTalepleriListItem.WriteToBinaryWriter(x, w, IadeTalepleriListItem.Versiyon);
        });
    }

    /// <summary>
    /// The open lines of one request. The client puts "_" before the series so that an empty series
    /// still fills its path segment; that one underscore is dropped here.
    /// </summary>
    public static async Task GetAlisIadeTalepSatirlari(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string mikrodbname, string evrak_seri, string evrak_sira)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await HataDurumuYaz(ctx, StatusCodes.Status401Unauthorized, hata);
            return;
        }
        string seri = evrak_seri ?? "";
        if (seri.StartsWith("_", StringComparison.Ordinal)) seri = seri.Substring(1);
        List<IADE_TALEPLERI> satirlar;
        try
        {
            satirlar = IadeTalepleriData.GetIadeTalepSatirlari(kimlik.Baglanti, kimlik.MikroDbName, seri, SayiCoz(evrak_sira),
                SadeceOnaylanmisIadeTalepleri(kimlik));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetAlisIadeTalepSatirlari] " + ex);
            await HataDurumuYaz(ctx, StatusCodes.Status500InternalServerError, "Hata : " + ex.Message);
            return;
        }
        await DuzYaz(ctx, w =>
        {
            w.Write(satirlar.Count);
            foreach (IADE_TALEPLERI x in satirlar)
                IADE_TALEPLERI.WriteToBinaryWriter(x, w, IADE_TALEPLERI.Versiyon);
        });
    }

    private static bool SadeceOnaylanmisIadeTalepleri(MobilKimlik kimlik)
        => KullaniciParametreleri(kimlik)._GetParametre("AlisIadeTalepFisiFaturalastirmaSadeceOnaylanmislar")?._GetBoolean ?? false;

    /// <summary>Answers the BinaryWriter payload <paramref name="yaz"/> writes, uncompressed.</summary>
    private static async Task DuzYaz(HttpContext ctx, Action<BinaryWriter> yaz)
    {
        using var ms = new MemoryStream();
        using (var w = new BinaryWriter(ms, System.Text.Encoding.UTF8, leaveOpen: true))
            yaz(w);
        await ResponseHelper.WriteBinaryStream(ctx, ms);
    }

    /// <summary>The error text of <see cref="ResponseHelper.WriteBinaryError"/> under a status other than 200.</summary>
    private static Task HataDurumuYaz(HttpContext ctx, int durum, string hata)
    {
        ctx.Response.StatusCode = durum;
        return ResponseHelper.WriteBinaryError(ctx, hata);
    }
}
