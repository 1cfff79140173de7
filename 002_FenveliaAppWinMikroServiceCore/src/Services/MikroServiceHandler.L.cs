using System;
using System.IO;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part: the reports. A data route takes a BinaryWriter body of the
/// filter codes (in the order of IRaporVeriOkuyucu's parameters) and the report options, and
/// answers the raw rows gzip-compressed (layout version 1 of the *SonucHam type), as
/// RaporStokEnvanterRestClient reads them. A file route takes the finished report (*Sonuc, version
/// 1) and answers the file rendered with the firm's form file.
/// </summary>
public static partial class MikroServiceHandler
{
    private static RaporAnaliziSqlRepository RaporRepository(MobilKimlik k)
        => MikroSqlFactory.CreateRaporAnaliziRepository(k.Baglanti, k.MikroDbName);

    public static Task GetRaporStokSatis(HttpContext ctx, string firmaid, string kullanici_adi, string sifre)
        => GetRaporStokSatisV2(ctx, firmaid, kullanici_adi, sifre, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>
    /// Body: 13 filter strings (warehouse, project, responsibility centre, representative, stock,
    /// main group, producer, brand, shelf, category, customer, region, customer group), then the
    /// options. satinalma (the purchase routes) turns the report to the purchase side. The cost
    /// method is the user's RaporStokSatisMaliyetHesaplamaSekli.
    /// </summary>
    public static Task GetRaporStokSatisV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string mikrodbname, bool satinalma = false)
        => RaporYaz(ctx, kullanici_adi, sifre, mikrodbname, async (k, r) =>
        {
            RaporStokHareketSuzgeci suzgec = HareketSuzgeciOku(r);
            var secenekler = RaporStokSatisSecenekleri.ReadFromBinaryReader(r);
            if (satinalma) secenekler.satis_satinalma = enum_rapor_satis_alis.Satinalma;
            int maliyet = KullaniciParametreleri(k)._GetParametre("RaporStokSatisMaliyetHesaplamaSekli")?._GetInt ?? 0;
            var ham = await RaporRepository(k).StokSatisAsync(secenekler, suzgec, maliyet);
            return w => RaporStokSatisSonucHam.WriteToBinaryWriter(ham, w, 1);
        });

    /// <summary>Body: 7 filter strings (warehouse, stock, main group, producer, brand, shelf, category), then the options.</summary>
    public static Task GetRaporStokEnvanterV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string mikrodbname)
        => RaporYaz(ctx, kullanici_adi, sifre, mikrodbname, async (k, r) =>
        {
            var suzgec = new RaporStokEnvanterSuzgeci
            {
                DepoNo = r.ReadString(), StokKodu = r.ReadString(), StokAnaGrupKodu = r.ReadString(), StokUreticiKodu = r.ReadString(),
                StokMarkaKodu = r.ReadString(), StokReyonKodu = r.ReadString(), StokKategoriKodu = r.ReadString(),
            };
            var secenekler = RaporStokEnvanterSecenekleri.ReadFromBinaryReader(r);
            var ham = await RaporRepository(k).StokEnvanterAsync(secenekler, suzgec);
            return w => RaporStokEnvanterSonucHam.WriteToBinaryWriter(ham, w, 1);
        });

    public static Task GetRaporStokSiparis(HttpContext ctx, string firmaid, string kullanici_adi, string sifre)
        => GetRaporStokSiparisV2(ctx, firmaid, kullanici_adi, sifre, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>Body: the 13 filter strings of the sales report, then the options.</summary>
    public static Task GetRaporStokSiparisV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string mikrodbname)
        => RaporYaz(ctx, kullanici_adi, sifre, mikrodbname, async (k, r) =>
        {
            RaporStokHareketSuzgeci suzgec = HareketSuzgeciOku(r);
            var secenekler = RaporStokSiparisSecenekleri.ReadFromBinaryReader(r);
            var ham = await RaporRepository(k).StokSiparisAsync(secenekler, suzgec);
            return w => RaporStokSiparisSonucHam.WriteToBinaryWriter(ham, w, 1);
        });

    public static Task GetRaporYapilacakTahsilatlar(HttpContext ctx, string firmaid, string kullanici_adi, string sifre)
        => GetRaporYapilacakTahsilatlarV2(ctx, firmaid, kullanici_adi, sifre, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>
    /// Body: 6 filter strings (project, responsibility centre, representative, customer, region,
    /// customer group), then the options. odemeler (the payment routes) turns it to payments.
    /// </summary>
    public static Task GetRaporYapilacakTahsilatlarV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string mikrodbname, bool odemeler = false)
        => RaporYaz(ctx, kullanici_adi, sifre, mikrodbname, async (k, r) =>
        {
            var suzgec = new RaporTahsilatSuzgeci
            {
                ProjeKodu = r.ReadString(), SorumlulukMerkeziKodu = r.ReadString(), CariPersonelKodu = r.ReadString(),
                CariKodu = r.ReadString(), CariBolgeKodu = r.ReadString(), CariGrupKodu = r.ReadString(),
            };
            var secenekler = RaporYapilacakTahsilatlarSecenekleri.ReadFromBinaryReader(r);
            if (odemeler) secenekler.tahsilat_odeme = enum_rapor_tahsilat_odeme.Odeme;
            var ham = await RaporRepository(k).YapilacakTahsilatlarAsync(secenekler, suzgec);
            return w => RaporYapilacakTahsilatlarSonucHam.WriteToBinaryWriter(ham, w, 1);
        });

    public static Task GetRaporFileStokSatis(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi)
        => GetRaporFileStokSatisV2(ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetRaporFileStokSatisV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi, string mikrodbname)
        => RaporDosyasiYaz(ctx, firmaid, kullanici_adi, sifre, mikrodbname,
            (p, r) => p.StokSatisAsync(format, dosyaismi, RaporStokSatisSonuc.ReadFromBinaryReader(r)));

    public static Task GetRaporFileStokEnvanterV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi, string mikrodbname)
        => RaporDosyasiYaz(ctx, firmaid, kullanici_adi, sifre, mikrodbname,
            (p, r) => p.StokEnvanterAsync(format, dosyaismi, RaporStokEnvanterSonuc.ReadFromBinaryReader(r)));

    public static Task GetRaporFileStokSiparis(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi)
        => GetRaporFileStokSiparisV2(ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetRaporFileStokSiparisV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi, string mikrodbname)
        => RaporDosyasiYaz(ctx, firmaid, kullanici_adi, sifre, mikrodbname,
            (p, r) => p.StokSiparisAsync(format, dosyaismi, RaporStokSiparisSonuc.ReadFromBinaryReader(r)));

    public static Task GetRaporFileYapilacakTahsilatlar(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi)
        => GetRaporFileYapilacakTahsilatlarV2(ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetRaporFileYapilacakTahsilatlarV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi, string mikrodbname)
        => RaporDosyasiYaz(ctx, firmaid, kullanici_adi, sifre, mikrodbname,
            (p, r) => p.YapilacakTahsilatlarAsync(format, dosyaismi, RaporYapilacakTahsilatlarSonuc.ReadFromBinaryReader(r)));

    private static RaporStokHareketSuzgeci HareketSuzgeciOku(BinaryReader r) => new()
    {
        DepoNo = r.ReadString(), ProjeKodu = r.ReadString(), SorumlulukMerkeziKodu = r.ReadString(), CariPersonelKodu = r.ReadString(),
        StokKodu = r.ReadString(), StokAnaGrupKodu = r.ReadString(), StokUreticiKodu = r.ReadString(), StokMarkaKodu = r.ReadString(),
        StokReyonKodu = r.ReadString(), StokKategoriKodu = r.ReadString(),
        CariKodu = r.ReadString(), CariBolgeKodu = r.ReadString(), CariGrupKodu = r.ReadString(),
    };

    /// <summary>The request body as a BinaryReader (read whole first, as the request stream cannot be read synchronously).</summary>
    private static async Task<BinaryReader> GovdeOkuyucu(HttpContext ctx)
    {
        var ms = new MemoryStream();
        await ctx.Request.Body.CopyToAsync(ms);
        ms.Position = 0;
        return new BinaryReader(ms);
    }

    /// <summary>
    /// Checks the user, reads the body and answers what the returned writer writes, gzipped; a
    /// failure answers <see cref="ResponseHelper.WriteBinaryError"/> with a "Hata ..." text.
    /// </summary>
    private static async Task RaporYaz(HttpContext ctx, string kullanici_adi, string sifre, string mikrodbname,
        Func<MobilKimlik, BinaryReader, Task<Action<BinaryWriter>>> oku)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        Action<BinaryWriter> yaz;
        try
        {
            using BinaryReader r = await GovdeOkuyucu(ctx);
            yaz = await oku(kimlik, r);
        }
        catch (EndOfStreamException)
        {
            await ResponseHelper.WriteBinaryError(ctx, "Hata : İstek gövdesi eksik.");
            return;
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        await GzipYaz(ctx, yaz);
    }

    /// <summary>Checks the user, renders the posted report with the firm's forms and answers the file.</summary>
    private static async Task RaporDosyasiYaz(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string mikrodbname,
        Func<RaporPaylasimRepository, BinaryReader, Task<byte[]>> olustur)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteTextMessage(ctx, hata);
            return;
        }
        await DosyaOlusturYaz(ctx, firmaid, olustur);
    }

    private static async Task DosyaOlusturYaz(HttpContext ctx, string firmaid, Func<RaporPaylasimRepository, BinaryReader, Task<byte[]>> olustur)
    {
        byte[] dosya;
        try
        {
            using BinaryReader r = await GovdeOkuyucu(ctx);
            dosya = await olustur(new RaporPaylasimRepository(FirmaKlasoru(FormKlasoru, firmaid)), r);
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteTextMessage(ctx, "Hata : Rapor dosyası oluşturulamadı: " + ex.Message);
            return;
        }
        await ResponseHelper.WriteBinaryStream(ctx, new MemoryStream(dosya));
    }
}
