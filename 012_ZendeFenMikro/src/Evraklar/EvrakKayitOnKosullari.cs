using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Promosyon;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak kaydından önceki, veri okumayan denetimler. Her biri ya uygun, ya reddedildi (iletisiyle)
/// ya da kullanıcıya sorulacak onay (sorusuyla) döner; sırayı ve onay sorusunu kayıt akışı yönetir.
/// </summary>
public static class EvrakKayitOnKosullari
{
    private const double Tolerans = 0.0001;

    /// <summary>
    /// Depolar arası sevkte sipariş karşılanırken, siparişin kalan miktarı okutulanı aşan bir stok
    /// varsa eksik sevkle devam edilsin mi diye sorulur.
    /// </summary>
    public static EvrakDenetimSonucu DepolarArasiKarsilamaOnayi(Evrak evrak)
    {
        if (evrak.evraktipi != enum_GenelEvrakTipleri.DepolarArasiSevk || !evrak.sipariskarsilamami)
            return EvrakDenetimSonucu.Gecerli;

        var okutulan = StokToplamlari(evrak.GetStokHareketleri().Select(h => (h.sth_stok_kod, h.sth_miktar)));
        var kalan = StokToplamlari(evrak.GetDepolarArasiSiparisHareketleri()
            .Select(s => (s.ssip_stok_kod, Math.Max(0, s.ssip_miktar - s.ssip_teslim_miktar))));

        foreach (var k in kalan)
        {
            okutulan.TryGetValue(k.Key, out double miktar);
            if (k.Value - miktar > Tolerans)
                return new EvrakDenetimSonucu(EvrakDenetimTuru.OnayIste,
                    MikroLocalizationResource.evrakgirisi_urunler_karsilanmamis_depolar_arasi_sevk_onay);
        }
        return EvrakDenetimSonucu.Gecerli;
    }

    /// <summary>
    /// Uygulanmış promosyonların kayıttaki son durumu. Hedefi cari kartından okunan promosyonlar
    /// carinin bayrağındaki yüzdeyi hedef alır; bu bayrak okunamadıysa (null) karar verilemez ve
    /// kayıt reddedilir. Evrakın satırlarında uygulanmış görünen bir promosyon artık uygun değilse
    /// (evrak sonradan değişti) kayıt reddedilir.
    /// </summary>
    public static EvrakDenetimSonucu PromosyonDenetimi(Evrak evrak, Parametreler p,
        IReadOnlyList<PromosyonTanimi> promosyonlar, double? halKomisyonYuzdesi)
    {
        var tanimlar = promosyonlar ?? Array.Empty<PromosyonTanimi>();

        foreach (var tanim in tanimlar)
        {
            if (tanim == null || !tanim.HedefUygula || !tanim.HedefToplamMinimumMiktarCariKarttanOku) continue;
            if (halKomisyonYuzdesi == null)
                return new EvrakDenetimSonucu(MikroLocalizationResource.genel_bilgiler_cekilemedi);
            tanim.HedefToplamMinimumMiktarCari = halKomisyonYuzdesi.Value;
        }

        var uygulananlar = evrak.GetSiparisler().Select(s => s.mf_promosyon_kodu)
            .Concat(evrak.GetStokHareketleri().Select(h => h.mf_promosyon_kodu))
            .Where(k => !string.IsNullOrEmpty(k))
            .Distinct(StringComparer.Ordinal);

        foreach (string kod in uygulananlar)
        {
            var tanim = tanimlar.FirstOrDefault(t => t != null && t.promosyon_kodu == kod);
            if (tanim != null && !tanim.promosyon_uygun)
                return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_promosyon + " : " + kod);
        }
        return EvrakDenetimSonucu.Gecerli;
    }

    /// <summary>
    /// Stok virman fişinde giren ve çıkan satırların tutarları farklıysa fark gösterilip kayda
    /// devam edilsin mi diye sorulur.
    /// </summary>
    public static EvrakDenetimSonucu VirmanFarkiOnayi(Evrak evrak)
    {
        if (evrak.evraktipi != enum_GenelEvrakTipleri.StokVirmanFisi)
            return EvrakDenetimSonucu.Gecerli;

        double giren = 0, cikan = 0;
        foreach (var h in evrak.GetStokHareketleri())
        {
            if (h.sth_tip == enum_sth_tip.Giris) giren += h.sth_tutar;
            else cikan += h.sth_tutar;
        }

        double fark = giren - cikan;
        if (Math.Abs(fark) < 0.005)
            return EvrakDenetimSonucu.Gecerli;

        return new EvrakDenetimSonucu(EvrakDenetimTuru.OnayIste,
            MikroLocalizationResource.evrakgirisi_cikan_tutar + " : " + cikan.ToString("N2", Kulturler.TR) + "\n"
            + MikroLocalizationResource.evrakgirisi_giren_tutar + " : " + giren.ToString("N2", Kulturler.TR) + "\n"
            + MikroLocalizationResource.evrakgirisi_fark_tutar + " : " + fark.ToString("N2", Kulturler.TR));
    }

    /// <summary>
    /// Cari seçilmesi gereken evrakta cari seçilmiş olmalı; sipariş karşılamada her stok satırı
    /// karşılanan siparişlerde bulunmalı ve bir stoğun toplam miktarı siparişlerin kalanını
    /// aşmamalıdır.
    /// </summary>
    public static EvrakDenetimSonucu SiparisVeCariDenetimleri(Evrak evrak, Parametreler p)
    {
        if (evrak.IsCariDestekliyor() && evrak.CariKodu == "")
            return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_cari_hesap_secilmek_zorunda);

        var siparisler = evrak.GetSiparisler();
        if (!evrak.sipariskarsilamami || siparisler.Count == 0 || EvrakTipiKimligi.AlinanSiparisAilesiMi(evrak.evraktipi))
            return EvrakDenetimSonucu.Gecerli;

        var kalan = StokToplamlari(siparisler.Select(s => (s.sip_stok_kod, Math.Max(0, s.sip_miktar - s.sip_teslim_miktar))));
        var okutulan = StokToplamlari(evrak.GetStokHareketleri().Select(h => (h.sth_stok_kod, h.sth_miktar)));

        foreach (var o in okutulan)
        {
            if (!kalan.TryGetValue(o.Key, out double siparisKalani))
                return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_urunler_sipariste_yok + " " + o.Key);
            if (o.Value - siparisKalani > Tolerans)
                return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_urun_miktari_siparis_miktarindan_fazla + " " + o.Key);
        }
        return EvrakDenetimSonucu.Gecerli;
    }

    /// <summary>
    /// Üretim başlığından plan yüklenmiş evrakta bir malzemenin toplam miktarı planlananı aşıyorsa
    /// plan aşımıyla kaydedilsin mi diye sorulur.
    /// </summary>
    public static EvrakDenetimSonucu UretimPlanAsimiOnayi(Evrak evrak)
    {
        var plan = evrak.GetIsEmriPlanSatirlari();
        if (plan == null || plan.Count == 0)
            return EvrakDenetimSonucu.Gecerli;

        var planlanan = StokToplamlari(plan.Where(s => s != null).Select(s => (s.upl_kodu, s.upl_miktar)));
        var girilen = StokToplamlari(evrak.GetStokHareketleri().Select(h => (h.sth_stok_kod, h.sth_miktar)));

        var asilanlar = girilen
            .Where(g => planlanan.TryGetValue(g.Key, out double pl) && g.Value - pl > Tolerans)
            .Select(g => g.Key)
            .ToList();
        if (asilanlar.Count == 0)
            return EvrakDenetimSonucu.Gecerli;

        return new EvrakDenetimSonucu(EvrakDenetimTuru.OnayIste,
            MikroLocalizationResource.uretim_karsilama_plan_asildi + " : " + string.Join(", ", asilanlar));
    }

    /// <summary>
    /// Sipariş tiplerinin "MaksimumTutar…" parametresi (0 = sınırsız) evrak toplamının ana döviz
    /// karşılığıyla karşılaştırılır; aşan evrak reddedilir.
    /// </summary>
    public static EvrakDenetimSonucu TutarDenetimi(Evrak evrak, Parametreler p, DovizCinsiTanimlari dovizler)
    {
        string parametre;
        switch (evrak.evraktipi)
        {
            case enum_GenelEvrakTipleri.AlinanSiparis: parametre = "MaksimumTutarAlinanSiparis"; break;
            case enum_GenelEvrakTipleri.ProformaSiparis: parametre = "MaksimumTutarAlinanProformaSiparis"; break;
            case enum_GenelEvrakTipleri.VerilenSiparis: parametre = "MaksimumTutarVerilenSiparis"; break;
            default: return EvrakDenetimSonucu.Gecerli;
        }

        double azami = p._GetParametre(parametre)._GetDouble;
        if (azami <= 0)
            return EvrakDenetimSonucu.Gecerli;

        double kur = evrak.Kur != null && evrak.Kur.dov_fiyat > 0 ? evrak.Kur.dov_fiyat : 1;
        double tutar = evrak.GetYekun() * kur;
        return tutar > azami
            ? new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_evrak_tutari_uygun_degil)
            : EvrakDenetimSonucu.Gecerli;
    }

    /// <summary>Mühür evrakında açılış ve kapanış mühürleri okutulmuş olmalıdır.</summary>
    public static EvrakDenetimSonucu MuhurDenetimi(Evrak evrak, Parametreler p)
    {
        if (evrak.evraktipi != enum_GenelEvrakTipleri.EvdebexPromosyonMuhur)
            return EvrakDenetimSonucu.Gecerli;
        if (string.IsNullOrEmpty(evrak.MuhurAcilis))
            return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_acilis_muhuru_gerekli);
        if (string.IsNullOrEmpty(evrak.MuhurKapanis))
            return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_kapanis_muhuru_gerekli);
        return EvrakDenetimSonucu.Gecerli;
    }

    private static Dictionary<string, double> StokToplamlari(IEnumerable<(string Kod, double Miktar)> satirlar)
    {
        var toplam = new Dictionary<string, double>(StringComparer.Ordinal);
        foreach (var (kod, miktar) in satirlar)
        {
            string k = kod ?? "";
            if (k == "") continue;
            toplam.TryGetValue(k, out double t);
            toplam[k] = t + miktar;
        }
        return toplam;
    }
}
