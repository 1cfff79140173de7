using System;
using System.Globalization;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part (E): order approval — the orders waiting for approval, approve and
/// reject. The numbered twins add parameters (database, proforma, order type, paging); missing ones
/// take the firm's database from data/servisbilgileri.xml, normal (not proforma) orders and order
/// type Talep. Answers are gzip-compressed BinaryWriter payloads starting with true; a wrong user or
/// a refused action answers <see cref="ResponseHelper.WriteBinaryError"/> with a "Hata ..." text.
/// </summary>
public static partial class MikroServiceHandler
{
    public static Task GetSiparisOnaylamaListItems(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu)
        => GetSiparisOnaylamaListItemsV2(ctx, firmaid, kullanici_adi, sifre, CariListelemeSecenek, CariListelemeAktifGrup, TemsilciKodu,
            ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetSiparisOnaylamaListItemsV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu, string mikrodbname)
        => GetSiparisOnaylamaListItemsV3(ctx, firmaid, kullanici_adi, sifre, CariListelemeSecenek, CariListelemeAktifGrup, TemsilciKodu,
            mikrodbname, "false");

    public static Task GetSiparisOnaylamaListItemsV3(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu, string mikrodbname, string proforma)
        => GetSiparisOnaylamaListItemsV4(ctx, firmaid, kullanici_adi, sifre, CariListelemeSecenek, CariListelemeAktifGrup, TemsilciKodu,
            mikrodbname, proforma, "0");

    public static Task GetSiparisOnaylamaListItemsV4(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu, string mikrodbname, string proforma, string siparistipi)
        => GetSiparisOnaylamaListItemsV5(ctx, firmaid, kullanici_adi, sifre, CariListelemeSecenek, CariListelemeAktifGrup, TemsilciKodu,
            mikrodbname, proforma, siparistipi, "0", "0");

    /// <summary>
    /// The documents waiting for approval within the customer scope (option, active group,
    /// representative). adet 0 gives them all, otherwise one page from row imlec. Payload: true,
    /// the row count, then per row: series, number, date ticks, delivery date ticks, customer code,
    /// title, representative code, first name, surname, subtotal, discount, expense, tax (doubles),
    /// line count, currency (int32).
    /// </summary>
    public static async Task GetSiparisOnaylamaListItemsV5(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu, string mikrodbname, string proforma, string siparistipi,
        string imlec, string adet)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        SiparisOnaylamaSayfasi sayfa;
        try
        {
            sayfa = await SiparisOnaylamaRepository(kimlik).ListeAsync(EnumCoz<enum_CariListelemeSecenekleri>(CariListelemeSecenek),
                CariListelemeAktifGrup, TemsilciKodu, BayrakCoz(proforma), EnumCoz<enum_sip_tip>(siparistipi), SayiCoz(imlec), SayiCoz(adet));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetSiparisOnaylamaListItems] " + ex);
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        await GzipYaz(ctx, w =>
        {
            w.Write(true);
            w.Write(sayfa.Satirlar.Count);
            foreach (SiparisOnaylamaListItem s in sayfa.Satirlar)
            {
                w.Write(s.EvrakSeri ?? "");
                w.Write(s.EvrakSira);
                w.Write(s.EvrakTarihi.Ticks);
                w.Write(s.TeslimTarihi.Ticks);
                w.Write(s.CariKodu ?? "");
                w.Write(s.CariUnvan ?? "");
                w.Write(s.TemsilciKodu ?? "");
                w.Write(s.TemsilciAdi ?? "");
                w.Write(s.TemsilciSoyadi ?? "");
                w.Write(s.AraToplam);
                w.Write(s.Iskonto);
                w.Write(s.Masraf);
                w.Write(s.Vergi);
                w.Write(s.SatirSayisi);
                w.Write(s.DovizCinsi);
            }
        });
    }

    public static Task GetSiparisOnaylamaOnayla(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira)
        => GetSiparisOnaylamaOnaylaV2(ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetSiparisOnaylamaOnaylaV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira, string mikrodbname)
        => GetSiparisOnaylamaOnaylaV3(ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, mikrodbname, "false");

    public static Task GetSiparisOnaylamaOnaylaV3(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira, string mikrodbname, string proforma)
        => GetSiparisOnaylamaOnaylaV4(ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, mikrodbname, proforma, "0");

    /// <summary>
    /// Approves the document's pending lines with the user's Mikro user number (parameter
    /// MikroUserNo). Payload: true.
    /// </summary>
    public static Task GetSiparisOnaylamaOnaylaV4(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira, string mikrodbname, string proforma, string siparistipi)
        => SiparisOnayIslemi(ctx, kullanici_adi, sifre, mikrodbname, "GetSiparisOnaylamaOnayla",
            repo => repo.OnaylaAsync(evrak_seri, evrak_sira, BayrakCoz(proforma), EnumCoz<enum_sip_tip>(siparistipi)));

    public static Task GetSiparisOnaylamaReddet(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira, string kapama_kodu)
        => GetSiparisOnaylamaReddetV2(ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, kapama_kodu, ConfigHelper.GetMikroDbName(firmaid));

    public static Task GetSiparisOnaylamaReddetV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira, string kapama_kodu, string mikrodbname)
        => GetSiparisOnaylamaReddetV3(ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, kapama_kodu, mikrodbname, "false");

    public static Task GetSiparisOnaylamaReddetV3(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira, string kapama_kodu, string mikrodbname, string proforma)
        => GetSiparisOnaylamaReddetV4(ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, kapama_kodu, mikrodbname, proforma, "0");

    /// <summary>Closes the document's pending lines with the closing reason kapama_kodu. Payload: true.</summary>
    public static Task GetSiparisOnaylamaReddetV4(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evrak_seri, string evrak_sira, string kapama_kodu, string mikrodbname, string proforma, string siparistipi)
        => SiparisOnayIslemi(ctx, kullanici_adi, sifre, mikrodbname, "GetSiparisOnaylamaReddet",
            repo => repo.ReddetAsync(evrak_seri, evrak_sira, kapama_kodu, BayrakCoz(proforma), EnumCoz<enum_sip_tip>(siparistipi)));

    private static async Task SiparisOnayIslemi(HttpContext ctx, string kullanici_adi, string sifre, string mikrodbname, string ad,
        Func<ISiparisOnaylamaRepository, Task> islem)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        try
        {
            await islem(SiparisOnaylamaRepository(kimlik));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[" + ad + "] " + ex);
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        await GzipYaz(ctx, w => w.Write(true));
    }

    /// <summary>The repository with the user's Mikro user number as approver.</summary>
    private static ISiparisOnaylamaRepository SiparisOnaylamaRepository(MobilKimlik kimlik)
    {
        int userNo = KullaniciParametreleri(kimlik)._GetParametre("MikroUserNo")?._GetInt ?? 0;
        return MikroSqlFactory.CreateSiparisOnaylamaRepository(kimlik.Baglanti, kimlik.MikroDbName, userNo);
    }

    /// <summary>An enum path segment: its number or its name; anything else is the enum's zero value.</summary>
    private static T EnumCoz<T>(string deger) where T : struct, Enum
        => int.TryParse(deger, NumberStyles.Integer, CultureInfo.InvariantCulture, out int sayi) ? (T)Enum.ToObject(typeof(T), sayi)
            : Enum.TryParse(deger, true, out T ad) ? ad : default;

    /// <summary>A flag path segment: "true" or "1".</summary>
    private static bool BayrakCoz(string deger)
        => deger == "1" || string.Equals(deger, "true", StringComparison.OrdinalIgnoreCase);

    /// <summary>A number path segment; anything else is 0.</summary>
    private static int SayiCoz(string deger)
        => int.TryParse(deger, NumberStyles.Integer, CultureInfo.InvariantCulture, out int sayi) ? sayi : 0;
}
