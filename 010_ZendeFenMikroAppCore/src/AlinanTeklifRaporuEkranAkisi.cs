using System;
using System.Collections.Generic;
using System.Globalization;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Alınan Teklif Raporu ekranının veri ve görünüm kararlarını platformdan bağımsız yürütür: tarih aralığı düzeltme,
/// istek kurma, biçimlendirme ve iletiler buradadır.
/// </summary>
public static class AlinanTeklifRaporuEkranAkisi
{
    /// <summary>Liste isteklerinin sayfa boyutu.</summary>
    public const int SayfaBoyutu = 50;

    /// <summary>Metin parçaları arasındaki ayraç.</summary>
    public const string Ayrac = " · ";

    /// <summary>Tarihleri gün başına çeker; bitiş başlangıçtan önce gelirse ikisi yer değiştirir.</summary>
    public static (DateTime Baslangic, DateTime Bitis) AraligiDuzenle(DateTime baslangic, DateTime bitis)
    {
        // Both ends drop their time of day before they are compared, so 5 March 18:00 to 5 March
        // 09:00 stays one day and is not swapped.
        var bas = baslangic.Date;
        var bit = bitis.Date;
        // Equal dates keep their order; reversed ones swap, so (10.03, 01.03) becomes (01.03,
        // 10.03) rather than an empty range.
        return bas <= bit ? (bas, bit) : (bit, bas);
    }

    /// <summary>Ana tablonun tek sayfa isteği; negatif imleç sıfıra çekilir.</summary>
    public static AlinanTeklifRaporuIstegi ListeIstegi(DateTime baslangic, DateTime bitis,
        TeklifRaporDurumSuzgeci durum, string? arama, string? teklifKodu, DateTime bugun, int imlec)
        => new AlinanTeklifRaporuIstegi
        {
            Baslangic = baslangic,
            Bitis = bitis,
            Durum = durum,
            Arama = arama ?? "",
            TeklifKodu = teklifKodu ?? "",
            Bugun = bugun,
            Imlec = imlec < 0 ? 0 : imlec,
            Adet = SayfaBoyutu,
        }.Normalize();

    /// <summary>Özet şeridi isteği: durum filtresi tümüdür, sayfalama yoktur.</summary>
    public static AlinanTeklifRaporuIstegi OzetIstegi(DateTime baslangic, DateTime bitis, string? arama, string? teklifKodu, DateTime bugun)
        => new AlinanTeklifRaporuIstegi
        {
            Baslangic = baslangic,
            Bitis = bitis,
            Durum = TeklifRaporDurumSuzgeci.Tumu,
            Arama = arama ?? "",
            TeklifKodu = teklifKodu ?? "",
            Bugun = bugun,
            Imlec = 0,
            Adet = 0,
        }.Normalize();

    /// <summary>Tanımlar isteği; teklif kodu boş liste isteğidir.</summary>
    public static AlinanTeklifRaporuIstegi TanimIstegi(DateTime baslangic, DateTime bitis, TeklifRaporDurumSuzgeci durum,
        string? arama, DateTime bugun, int imlec)
        => ListeIstegi(baslangic, bitis, durum, arama, "", bugun, imlec);

    /// <summary>Karşılaştırma isteği.</summary>
    public static AlinanTeklifKarsilastirmaIstegi KarsilastirmaIstegi(string? teklifKodu)
        => new AlinanTeklifKarsilastirmaIstegi { TeklifKodu = teklifKodu ?? "" }.Normalize();

    /// <summary>Rapor kapalıyken gösterilecek ileti; bilinen sürüm uygun değilse sürüm iletisi verilir.</summary>
    public static string KapaliIletisi(int mikroVersiyonu)
        => mikroVersiyonu > 0 && !AlinanTeklifRaporuDurum.Uygun(mikroVersiyonu)
            ? MikroLocalizationResource.alinan_teklif_rapor_v15
            : MikroLocalizationResource.alinan_teklif_rapor_kapali;

    /// <summary>
    /// Servis hatası kullanıcı iletisine çevrilir; boş metin ulaşılamadı iletisidir, tanınmayan metin aynen döner.
    /// </summary>
    public static string HataIletisi(string? hataMetni)
    {
        // Null and whitespace-only text both become empty, so either one gets the
        // unreachable-source message.
        var ham = (hataMetni ?? "").Trim();
        if (ham.Length == 0)
            return MikroLocalizationResource.web_veri_kaynagina_ulasilamadi;

        // These are exact, case-sensitive Turkish server messages after trimming; a change to the
        // server wording makes the text fall through and be shown raw.
        if (ham == "Alınan teklif raporu için sunucudaki Fenvelia servisinin güncellenmesi gerekiyor.")
            return MikroLocalizationResource.alinan_teklif_rapor_servis_eski;

        if (ham == "Alınan teklif raporu yetkiniz yok.")
            return MikroLocalizationResource.alinan_teklif_rapor_yetki_yok;

        if (ham == "Bu firmanın Mikro sürümünde (V15) alınan teklif raporu Fenvelia'dan açılamaz; raporu Mikro'dan alın.")
            return MikroLocalizationResource.alinan_teklif_rapor_v15;

        if (ham == "Karşılaştırma için bir teklif tanımı (teklif kodu) seçilmeli.")
            return MikroLocalizationResource.alinan_teklif_rapor_tanim_secilmeli;

        // Unrecognised text is passed through unchanged, so the user still sees the server's own
        // wording.
        return ham;
    }

    /// <summary>Tarihi gg.aa.yyyy biçiminde yazar.</summary>
    public static string Tarih(DateTime tarih) => tarih.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

    /// <summary>1900 ve öncesindeki tarihler boş sayılır ve görünmez.</summary>
    public static string TarihVarsa(DateTime tarih) => tarih.Year > 1900 ? Tarih(tarih) : "";

    /// <summary>Birim fiyat en az iki, en çok altı ondalık haneyle gösterilir.</summary>
    public static string BirimFiyat(double fiyat) => fiyat.ToString("#,##0.00####", Kulturler.TR);

    /// <summary>Miktar en çok dört ondalık haneyle gösterilir.</summary>
    public static string Miktar(double miktar) => miktar.ToString("#,##0.####", Kulturler.TR);

    /// <summary>Döviz kuru en az dört, en çok altı ondalık haneyle gösterilir.</summary>
    public static string Kur(double kur) => kur.ToString("#,##0.0000##", Kulturler.TR);

    /// <summary>Etiket-değer bileşimi.</summary>
    public static string Etiketli(string etiket, string deger) => etiket + " : " + deger;

    /// <summary>Kod+ad hücresi; boş koda parantez kondurulmaz.</summary>
    public static string KodluAd(string? kod, string? ad)
    {
        // Both parts are trimmed first, so a whitespace-only code counts as missing and gets no
        // parentheses.
        var k = (kod ?? "").Trim();
        var a = (ad ?? "").Trim();
        // With code "A1" and name "Vida" the result is "(A1) Vida"; code alone gives "A1", name
        // alone gives "Vida", and neither gives an empty string.
        return k.Length == 0 ? a : a.Length > 0 ? "(" + k + ") " + a : k;
    }

    /// <summary>Birden çok sipariş evrakı varsa sayısı, yoksa sipariş evrak numarası.</summary>
    public static string SiparisBagiMetni(AlinanTeklifRaporSatiri? satir)
        => satir == null ? "" : satir.SiparisEvrakSayisi > 1
            ? string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_rapor_siparis_evrak_sayisi, satir.SiparisEvrakSayisi)
            : satir.SiparisEvrakNo;

    /// <summary>Teklif satır durumunun yerelleştirilmiş adı.</summary>
    public static string SatirDurumMetni(AlinanTeklifSatirDurumu durum) => durum switch
    {
        AlinanTeklifSatirDurumu.Onayli => MikroLocalizationResource.alinan_teklif_rapor_durum_onaylandi,
        AlinanTeklifSatirDurumu.Kapali => MikroLocalizationResource.teklif_rapor_web_durum_kapatildi,
        AlinanTeklifSatirDurumu.Sipariseceklendi => MikroLocalizationResource.teklif_rapor_web_durum_dondu,
        _ => MikroLocalizationResource.alinan_teklif_rapor_durum_beklemede,
    };

    /// <summary>Çapraz karşılaştırma hücresi: durum artı (varsa) verilen sipariş numarası.</summary>
    public static string SatirDurumuSiparisli(AlinanTeklifKarsilastirmaSatiri? satir)
    {
        // A missing comparison cell shows as empty rather than as a default status.
        if (satir == null) return "";
        var taban = SatirDurumMetni(satir.Durum);
        // The order number is joined with the shared separator, giving for example "status · 123";
        // without an order only the status is shown.
        return satir.SiparisEvrakNo.Length > 0 ? taban + Ayrac + satir.SiparisEvrakNo : taban;
    }

    /// <summary>Adayın fiyat karşılaştırmasına neden girmediğini verir; giriyorsa <c>Yarisir</c>.</summary>
    public static AlinanTeklifYarismamaNedeni YarismamaNedeni(AlinanTeklifKarsilastirmaSatiri? satir)
    {
        // Checks run in a fixed order, so only the first reason is reported; a converted line that
        // is also closed still reads as converted.
        if (satir == null) return AlinanTeklifYarismamaNedeni.FiyatYok;
        if (satir.DonduMu) return AlinanTeklifYarismamaNedeni.SipariseDondu;
        if (!satir.AcikMi) return AlinanTeklifYarismamaNedeni.Kapatildi;
        // The negated form also catches NaN, so a missing quantity or price counts as absent
        // rather than passing.
        if (!(satir.Miktar > 0)) return AlinanTeklifYarismamaNedeni.MiktarYok;
        if (!(satir.AnaDovizNetBirimFiyati > 0)) return AlinanTeklifYarismamaNedeni.FiyatYok;
        // The rate is only checked for foreign-currency lines; a local-currency line with a zero
        // rate still competes.
        if (satir.DovizliMi && !(satir.DovizKuru > 0)) return AlinanTeklifYarismamaNedeni.KurYok;
        return AlinanTeklifYarismamaNedeni.Yarisir;
    }

    /// <summary>Yarışmama nedeninin iletisi; yarışan adayda boş durur.</summary>
    public static string YarismamaNedeniMetni(AlinanTeklifYarismamaNedeni neden) => neden switch
    {
        AlinanTeklifYarismamaNedeni.SipariseDondu => MikroLocalizationResource.alinan_teklif_rapor_yarismaz_dondu,
        AlinanTeklifYarismamaNedeni.Kapatildi => MikroLocalizationResource.alinan_teklif_rapor_yarismaz_kapatildi,
        AlinanTeklifYarismamaNedeni.MiktarYok => MikroLocalizationResource.alinan_teklif_rapor_yarismaz_miktar,
        AlinanTeklifYarismamaNedeni.FiyatYok => MikroLocalizationResource.alinan_teklif_rapor_yarismaz_fiyat,
        AlinanTeklifYarismamaNedeni.KurYok => MikroLocalizationResource.alinan_teklif_rapor_yarismaz_kur,
        _ => "",
    };

    /// <summary>Vade metni; ödeme planlı satırda plan adı (yoksa numarası), düz vadede "PEŞİN" veya "N gün".</summary>
    public static string VadeMetni(AlinanTeklifKarsilastirmaSatiri? satir)
    {
        if (satir == null) return "";
        if (satir.VadePlanli)
        {
            // A blank plan name falls back to the plan number in the localized format.
            var ad = (satir.OdemePlaniAdi ?? "").Trim();
            return ad.Length > 0 ? ad : string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_rapor_odeme_plani_no, satir.OdemePlani);
        }

        // Without a plan, plan value 0 means cash and anything else shows the day count, which may
        // read as "0 days".
        return satir.OdemePlani == 0 ? MikroLocalizationResource.genel_pesin : string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_rapor_gun, satir.VadeGun);
    }

    /// <summary>Satırın teslimat tarihi; boşsa boş metin.</summary>
    public static string TeslimMetni(AlinanTeklifKarsilastirmaSatiri? satir)
        => satir == null ? "" : TarihVarsa(satir.TeslimatTarihi);

    /// <summary>Ana birim adı varsa o, yoksa satırın kendi birim adı.</summary>
    public static string MiktarBirimi(AlinanTeklifKarsilastirmaSatiri? satir)
    {
        // The main unit is preferred so that quantities from different suppliers are expressed in
        // one unit.
        if (satir == null) return "";
        var ana = (satir.AnaBirimAdi ?? "").Trim();
        return ana.Length > 0 ? ana : (satir.BirimAdi ?? "").Trim();
    }

    /// <summary>Miktarın yanına (varsa) birim adını koyar.</summary>
    public static string MiktarMetni(AlinanTeklifKarsilastirmaSatiri? satir)
    {
        if (satir == null) return "";
        var birim = MiktarBirimi(satir);
        return birim.Length > 0 ? Miktar(satir.Miktar) + " " + birim : Miktar(satir.Miktar);
    }

    /// <summary>Ana döviz net birim fiyatı, sembolü ve (varsa) "/ birim" eki.</summary>
    public static string NetBirimMetni(AlinanTeklifKarsilastirmaSatiri? satir, string? anaDovizSembolu)
    {
        if (satir == null) return "";
        // A blank symbol adds nothing, so the price gets no trailing space.
        var deger = BirimFiyat(satir.AnaDovizNetBirimFiyati) + Sembol(anaDovizSembolu);
        var birim = MiktarBirimi(satir);
        return birim.Length > 0 ? deger + " / " + birim : deger;
    }

    /// <summary>Dövizli adayın orijinal fiyatı, para cinsi ve kuru; dövizli değilse boş.</summary>
    public static string DovizliMetni(AlinanTeklifKarsilastirmaSatiri? satir, string? dovizSembolu)
    {
        if (satir == null || !satir.DovizliMi) return "";
        // Without a symbol the label is the generic currency word plus the raw currency code,
        // written with invariant culture.
        var cins = string.IsNullOrWhiteSpace(dovizSembolu) ? MikroLocalizationResource.genel_doviz + " " + satir.DovizCinsi.ToString(CultureInfo.InvariantCulture) : dovizSembolu!.Trim();
        return BirimFiyat(satir.NetBirimFiyati) + " " + cins + Ayrac + Etiketli(MikroLocalizationResource.evrakgirisi_kur, Kur(satir.DovizKuru));
    }

    /// <summary>Hizmet/gider/demirbaş hareket tipinin adı; diğer tiplerde boş.</summary>
    public static string HareketTipiMetni(int hareketTipi) => hareketTipi switch
    {
        1 => MikroLocalizationResource.enum_SatirCinsi_Hizmet,
        2 => MikroLocalizationResource.alinan_teklif_rapor_hareket_gider,
        3 => MikroLocalizationResource.alinan_teklif_rapor_hareket_demirbas,
        _ => "",
    };

    /// <summary>Ürün başlığı; kod ve ad yoksa "Tanımsız".</summary>
    public static string UrunBasligi(AlinanTeklifKarsilastirmaUrunu? urun)
    {
        // Null-conditional access lets a null product reach KodluAd as two empty parts, so it ends
        // up as "Tanımsız".
        var baslik = KodluAd(urun?.HareketKodu, urun?.UrunAdi);
        return baslik.Length > 0 ? baslik : MikroLocalizationResource.genel_tanimsiz;
    }

    /// <summary>Ürün başlığının altındaki hareket tipi, birim ve evrak sayısı bilgisi.</summary>
    public static string UrunAltBilgisi(AlinanTeklifKarsilastirmaUrunu? urun)
    {
        if (urun == null) return "";
        var parcalar = new List<string>();
        var hareket = HareketTipiMetni(urun.HareketTipi);
        if (hareket.Length > 0) parcalar.Add(hareket);
        var birim = (urun.AnaBirimAdi ?? "").Trim();
        if (birim.Length > 0) parcalar.Add(Etiketli(MikroLocalizationResource.genel_birim, birim));

        // The document count is always added, even when it is zero, so the sub-line is never empty
        // for an existing product.
        parcalar.Add(string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_rapor_evrak_sayisi, urun.Satirlar.Count));
        return string.Join(Ayrac, parcalar);
    }

    /// <summary>En iyi net birim fiyat; yarışan aday yoksa kısa bir işaret.</summary>
    public static string EnIyiFiyatMetni(AlinanTeklifKarsilastirmaUrunu? urun, string? anaDovizSembolu)
        => urun != null && urun.YarisanSayisi > 0
            ? BirimFiyat(urun.EnIyiNetBirimFiyati) + Sembol(anaDovizSembolu)
            : MikroLocalizationResource.alinan_teklif_rapor_yarisan_yok;

    /// <summary>Üst sınır uyarısı; kırpılmadıysa boş.</summary>
    public static string KirpilmaUyarisi(AlinanTeklifKarsilastirmasi? karsilastirma)
        => karsilastirma != null && karsilastirma.Kirpildi
            ? string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_rapor_karsilastirma_kirpildi, 2000.ToString("N0", Kulturler.TR))
            : "";

    /// <summary>Tanım satırının tarihleri; boş tarihin etiketi görünmez.</summary>
    public static string TanimTarihleriMetni(DateTime gecerlilik, DateTime istenenTeslim)
    {
        // A date in 1900 or earlier drops both its label and its value, and with no dates the
        // result is empty.
        var parcalar = new List<string>();
        var gec = TarihVarsa(gecerlilik);
        if (gec.Length > 0) parcalar.Add(Etiketli(MikroLocalizationResource.erp_teklif_gecerlilik, gec));

        var teslim = TarihVarsa(istenenTeslim);
        if (teslim.Length > 0) parcalar.Add(Etiketli(MikroLocalizationResource.alinan_teklif_rapor_istenen_teslim, teslim));

        return string.Join(Ayrac, parcalar);
    }

    /// <summary>Tanım hücresinde başlık metni; boş başlıkta kod.</summary>
    public static string TanimAdi(AlinanTeklifTanimSatiri? tanim)
    {
        if (tanim == null) return "";
        var ad = (tanim.TeklifIsmi ?? "").Trim();
        return ad.Length > 0 ? ad : (tanim.TeklifKodu ?? "").Trim();
    }

    /// <summary>Tanım satırının tedarikçi, ürün ve evrak sayıları tek hücrede.</summary>
    public static string TanimSayilariMetni(AlinanTeklifTanimSatiri? tanim)
        => tanim == null
            ? ""
            : string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_rapor_tedarikci_sayisi, tanim.TedarikciSayisi)
                + Ayrac + string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_rapor_urun_sayisi, tanim.UrunSayisi)
                + Ayrac + string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_rapor_evrak_sayisi, tanim.EvrakSayisi);

    /// <summary>Tanım satırının durum sayıları; açık satır her zaman, diğerleri sıfırdan büyükse yazılır.</summary>
    public static string TanimDurumlariMetni(AlinanTeklifTanimSatiri? tanim)
    {
        if (tanim == null) return "";
        // The open count is always the first badge, even at zero; the other counts appear only
        // when positive.
        var parcalar = new List<string> { Sayili(MikroLocalizationResource.teklif_rapor_web_durum_acik, tanim.AcikSatir) };
        if (tanim.OnayBekleyenSatir > 0) parcalar.Add(Sayili(MikroLocalizationResource.web_siparis_onay_bekleyen, tanim.OnayBekleyenSatir));
        if (tanim.KapatilanSatir > 0) parcalar.Add(Sayili(MikroLocalizationResource.teklif_rapor_web_durum_kapatildi, tanim.KapatilanSatir));
        if (tanim.DonenSatir > 0) parcalar.Add(Sayili(MikroLocalizationResource.teklif_rapor_web_durum_dondu, tanim.DonenSatir));
        if (tanim.DovizliSatir > 0) parcalar.Add(Sayili(MikroLocalizationResource.alinan_teklif_rapor_dovizli, tanim.DovizliSatir));
        return string.Join(Ayrac, parcalar);
    }

    /// <summary>"Etiket sayı" biçiminde tanım rozeti.</summary>
    private static string Sayili(string etiket, int sayi) => etiket + " " + sayi.ToString("N0", Kulturler.TR);

    /// <summary>Para cinsi sembolünün önüne boşluk koyar; sembol yoksa boş.</summary>
    private static string Sembol(string? sembol) => string.IsNullOrWhiteSpace(sembol) ? "" : " " + sembol!.Trim();
}
