using System;
using System.IO;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part: the stock's warehouse address, stock photos and form (layout)
/// files. Photos and forms are the files of the firm's folders under the data folder
/// (data/stokfoto/&lt;firmaid&gt;, data/formlar/&lt;firmaid&gt;), which the admin panel's file routes
/// manage; a name is taken only when it resolves inside its folder and is no secret file.
/// </summary>
public static partial class MikroServiceHandler
{
    private const string StokFotoKlasoru = "stokfoto", FormKlasoru = "formlar";

    /// <summary>The firm's folder of the given kind under data/ (null for a firm id that is no plain name).</summary>
    private static string? FirmaKlasoru(string tur, string firmaid)
        => DosyaGuvenlik.GuvenliYolCoz(Path.Combine(DataKlasoru, tur), firmaid ?? "") is string yol
           && !string.IsNullOrWhiteSpace(firmaid) && Path.GetFileName(yol) == firmaid ? yol : null;

    public static Task StokAmbarAdresiDegistir(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string stok_kodu, string ambaradresi)
        => StokAmbarAdresiDegistirV2(ctx, firmaid, kullanici_adi, sifre, stok_kodu, ambaradresi, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>
    /// Replaces the stock card's warehouse address (sto_yer_kod) with the given text and answers
    /// "OK"; an unknown stock or a failed write answers a "Hata ..." text.
    /// </summary>
    public static async Task StokAmbarAdresiDegistirV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string stok_kodu, string ambaradresi, string mikrodbname)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteTextMessage(ctx, hata);
            return;
        }
        try
        {
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            using var cmd = sqlDb.Connection.CreateCommand();
            cmd.CommandText = "UPDATE STOKLAR SET sto_yer_kod = @adres, sto_lastup_date = GETDATE() WHERE sto_kod = @kod";
            cmd.Parameters.AddWithValue("@adres", ambaradresi ?? "");
            cmd.Parameters.AddWithValue("@kod", stok_kodu ?? "");
            if (await cmd.ExecuteNonQueryAsync() == 0)
            {
                await ResponseHelper.WriteTextMessage(ctx, "Hata : Stok bulunamadı: " + stok_kodu);
                return;
            }
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteTextMessage(ctx, "Hata : " + StokAmbarAdresiYaniti.EskiServisHataMetni + ": " + ex.Message);
            return;
        }
        await ResponseHelper.WriteTextMessage(ctx, "OK");
    }

    /// <summary>The firm's stock photos: gzip of count, then name and last write time (UTC ticks) per file.</summary>
    public static Task GetStokFotoListV3(HttpContext ctx, string firmaid) => DosyaListesiYaz(ctx, FirmaKlasoru(StokFotoKlasoru, firmaid));

    public static Task GetStokFoto(HttpContext ctx, string firmaid, string filename) => DosyaYaz(ctx, FirmaKlasoru(StokFotoKlasoru, firmaid), filename);

    /// <summary>The firm's form files, in the same layout as the photo list.</summary>
    public static Task GetFormDosyasiList(HttpContext ctx, string firmaid) => DosyaListesiYaz(ctx, FirmaKlasoru(FormKlasoru, firmaid));

    public static Task GetFormDosyasi(HttpContext ctx, string firmaid, string filename) => DosyaYaz(ctx, FirmaKlasoru(FormKlasoru, firmaid), filename);

    private static async Task DosyaListesiYaz(HttpContext ctx, string? klasor)
    {
        if (klasor == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, "Hata : Firma klasörü geçersiz.");
            return;
        }
        var dosyalar = Directory.Exists(klasor) ? new DirectoryInfo(klasor).GetFiles() : Array.Empty<FileInfo>();
        await GzipYaz(ctx, w =>
        {
            int adet = 0;
            foreach (FileInfo f in dosyalar) if (!DosyaGuvenlik.SirMi(f.Name)) adet++;
            w.Write(adet);
            foreach (FileInfo f in dosyalar)
            {
                if (DosyaGuvenlik.SirMi(f.Name)) continue;
                w.Write(f.Name);
                w.Write(f.LastWriteTimeUtc.Ticks);
            }
        });
    }

    /// <summary>
    /// The file's bytes; a name with a folder part, one outside the folder, a secret file or a
    /// missing file answers 404 with a "Hata ..." text.
    /// </summary>
    private static async Task DosyaYaz(HttpContext ctx, string? klasor, string filename)
    {
        string? yol = klasor == null || string.IsNullOrWhiteSpace(filename) ? null : DosyaGuvenlik.GuvenliYolCoz(klasor, filename);
        if (yol == null || Path.GetDirectoryName(yol) != klasor || DosyaGuvenlik.SirMi(yol) || !File.Exists(yol))
        {
            ctx.Response.StatusCode = StatusCodes.Status404NotFound;
            await ResponseHelper.WriteTextMessage(ctx, "Hata : Dosya bulunamadı: " + filename);
            return;
        }
        await ResponseHelper.WriteFileStream(ctx, new FileStream(yol, FileMode.Open, FileAccess.Read, FileShare.Read));
    }
}
