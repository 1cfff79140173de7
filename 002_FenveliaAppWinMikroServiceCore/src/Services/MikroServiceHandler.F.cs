using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part (F): inter-warehouse orders (document list, one document) and the
/// goods in transit. Twins without a database take the firm's from data/servisbilgileri.xml.
/// Answers are gzip-compressed BinaryWriter payloads starting with true; a wrong user or a failed
/// read answers <see cref="ResponseHelper.WriteBinaryError"/> with a "Hata ..." text.
/// </summary>
public static partial class MikroServiceHandler
{
    public static Task GetDepolarArasiSiparisEvrakListV3(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string kaynak_depo_no, string hedef_depo_no, string siralama)
        => GetDepolarArasiSiparisEvrakListV4(ctx, firmaid, kullanici_adi, sifre, kaynak_depo_no, hedef_depo_no, siralama,
            ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>
    /// The inter-warehouse order documents from the source to the target warehouse (0: any), sorted
    /// by siralama (enum_sip_orderby). Payload: true, the row count, then per document: series,
    /// number, date ticks, delivery date ticks, customer code, quantity, delivered quantity, order
    /// type, order kind (int32), line description, customer title.
    /// </summary>
    public static async Task GetDepolarArasiSiparisEvrakListV4(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string kaynak_depo_no, string hedef_depo_no, string siralama, string mikrodbname)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        List<SiparisEvrakListItem> liste;
        try
        {
            var istek = new DepolarArasiEvrakListesiIstegi
            {
                KaynakDepo = SayiCoz(kaynak_depo_no),
                HedefDepo = SayiCoz(hedef_depo_no),
                Siralama = SayiCoz(siralama),
            };
            liste = await MikroSqlFactory.CreateSiparisEvrakListesiRepository(kimlik.Baglanti, kimlik.MikroDbName)
                .GetDepolarArasiListesiAsync(istek);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetDepolarArasiSiparisEvrakList] " + ex);
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        await GzipYaz(ctx, w =>
        {
            w.Write(true);
            w.Write(liste.Count);
            foreach (SiparisEvrakListItem s in liste)
            {
                w.Write(s.sip_evrakno_seri ?? "");
                w.Write(s.sip_evrakno_sira);
                w.Write(s.sip_tarih.Ticks);
                w.Write(s.sip_teslim_tarih.Ticks);
                w.Write(s.sip_musteri_kod ?? "");
                w.Write(s.sip_miktar);
                w.Write(s.sip_teslim_miktar);
                w.Write((int)s.sip_tip);
                w.Write((int)s.sip_cins);
                w.Write(s.satir_aciklama ?? "");
                w.Write(s.Cari_unvan ?? "");
            }
        });
    }

    public static Task GetDepolarArasiSiparisEvrakV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira)
        => GetDepolarArasiSiparisEvrakV3(ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>
    /// One inter-warehouse order document with the user's parameters. Payload as GetEvrakV2: true,
    /// the byte count and the document (<see cref="Evrak.WriteToByteArray(Evrak)"/>); a document
    /// with no lines comes back empty.
    /// </summary>
    public static async Task GetDepolarArasiSiparisEvrakV3(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira, string mikrodbname)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        byte[] veri;
        try
        {
            var parametreler = KullaniciParametreleri(kimlik);
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            veri = Evrak.WriteToByteArray(DepolarArasiSiparisData.GetEvrak(parametreler, sqlDb.Connection, evrak_seri ?? "", SayiCoz(evrak_sira)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetDepolarArasiSiparisEvrak] " + ex);
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        await GzipYaz(ctx, w =>
        {
            w.Write(true);
            w.Write(veri.Length);
            w.Write(veri);
        });
    }

    public static Task GetNakliyedekiUrunlerV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string nakliye_depo_no, string hedef_depo_no)
        => GetNakliyedekiUrunlerV4(ctx, firmaid, kullanici_adi, sifre, nakliye_depo_no, hedef_depo_no, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetNakliyedekiUrunlerV3(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string nakliye_depo_no, string hedef_depo_no, string mikrodbname)
        => GetNakliyedekiUrunlerV4(ctx, firmaid, kullanici_adi, sifre, nakliye_depo_no, hedef_depo_no, mikrodbname);

    /// <summary>
    /// The transfer lines on their way through the transit warehouse to the target warehouse.
    /// Payload: true, the line count, then each line (<see cref="STOK_HAREKETLERI.WriteToBinaryWriter"/>).
    /// </summary>
    public static async Task GetNakliyedekiUrunlerV4(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string nakliye_depo_no, string hedef_depo_no, string mikrodbname)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        List<STOK_HAREKETLERI> satirlar;
        try
        {
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            satirlar = NakliyedekiUrunlerData.GetNakliyedekiUrunler(sqlDb.Connection, SayiCoz(nakliye_depo_no), SayiCoz(hedef_depo_no));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetNakliyedekiUrunler] " + ex);
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        await GzipYaz(ctx, w =>
        {
            w.Write(true);
            w.Write(satirlar.Count);
            foreach (STOK_HAREKETLERI h in satirlar)
                STOK_HAREKETLERI.WriteToBinaryWriter(h, w, STOK_HAREKETLERI.Versiyon);
        });
    }
}
