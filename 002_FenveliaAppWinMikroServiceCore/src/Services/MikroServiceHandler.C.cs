using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API (FenveliaAndroid routes). This part: the mobile login and the user check the
/// other routes with a user name and password in them share.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>
    /// The key the stored password (_FENVELIA_PARAMETRELER: ParametreProgram='akilli',
    /// ParametreAdi='Sifre') and the encrypted password of the sync requests are encrypted with:
    /// ApiKimlik's.
    /// </summary>
    private const string SifreAnahtari = "ENCRYPTION_KEY_PLACEHOLDER";

    /// <summary>A checked mobile user and the firm database the request works on.</summary>
    private sealed class MobilKimlik
    {
        public SqlBaglantiBilgileri Baglanti { get; init; } = null!;
        public string Kullanici { get; init; } = "";
        public string MikroDbName { get; init; } = "";
    }

    /// <summary>Login with the firm's database from data/servisbilgileri.xml.</summary>
    public static async Task KullaniciKontroluV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre)
    {
        await KullaniciKontroluV3(ctx, firmaid, kullanici_adi, sifre, ConfigHelper.GetMikroDbName(firmaid));
    }

    /// <summary>
    /// Checks the user's password and answers, gzip-compressed, a BinaryWriter payload: true and the
    /// user's parameters (program 'akilli', <see cref="Parametreler"/> layout version 2, the stored
    /// password left out). A wrong user or password, or a database that cannot be read, answers
    /// <see cref="ResponseHelper.WriteBinaryError"/> with a "Hata ..." text.
    /// </summary>
    public static async Task KullaniciKontroluV3(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string mikrodbname)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }

        Parametreler parametreler = ParametrelerDefault.MobilKullanici(kimlik.Kullanici);
        try
        {
            ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, parametreler, "akilli", kimlik.Kullanici);
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteBinaryError(ctx, "Hata : Kullanıcı parametreleri okunamadı.");
            return;
        }
        parametreler.ParametreListesi.RemoveAll(p => p != null && p.ParametreAdi == "Sifre");

        await GzipYaz(ctx, w =>
        {
            w.Write(true);
            Parametreler.WriteToBinaryWriter(parametreler, w, 2);
        });
    }

    /// <summary>
    /// Checks the user name and password (already unescaped: by routing for path segments, by
    /// FenveliaKimlik for headers) against the firm database. Returns the user, or null and the
    /// "Hata ..." text to answer.
    /// </summary>
    private static async Task<(MobilKimlik? kimlik, string hata)> KullaniciDogrula(string kullanici_adi, string sifre, string mikrodbname)
    {
        string kullanici = kullanici_adi ?? "";
        sifre ??= "";
        if (string.IsNullOrWhiteSpace(mikrodbname))
            return (null, "Hata : Firma veritabanı bulunamadı.");

        SqlBaglantiBilgileri baglanti;
        try { baglanti = ConfigHelper.GetBaglantiBilgileri(); }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            return (null, "Hata : Sunucu bağlantı bilgileri okunamadı.");
        }

        bool ok;
        try
        {
            ok = await ApiKimlik.SifreDogruMu(baglanti, mikrodbname, kullanici, sifre);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[mobil] kimlik dogrulama hatasi: " + ex);
            return (null, "Hata : Kimlik doğrulanamadı: " + ex.Message);
        }

        if (!ok)
        {
            LogHelper.LogError($"[mobil] giris basarisiz: kullanici={kullanici}");
            return (null, "Hata : Kullanıcı adı veya şifre hatalı.");
        }
        return (new MobilKimlik { Baglanti = baglanti, Kullanici = kullanici, MikroDbName = mikrodbname }, "");
    }

    /// <summary>Answers the BinaryWriter payload <paramref name="yaz"/> writes, gzip-compressed in the body.</summary>
    private static async Task GzipYaz(HttpContext ctx, Action<BinaryWriter> yaz)
    {
        using var ms = new MemoryStream();
        using (var gzip = new GZipStream(ms, CompressionLevel.Optimal, leaveOpen: true))
        using (var w = new BinaryWriter(gzip))
            yaz(w);
        await ResponseHelper.WriteBinaryStream(ctx, ms);
    }
}
