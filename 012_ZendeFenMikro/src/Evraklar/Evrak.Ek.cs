using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Tahsilatlar;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrakın yazdırma ayarları, e-fatura bayrağı, özel alan değişimi, satır ekleme ve kayıt
/// engelleri, cari seçim kuralı, tahsilat satırı ve renk/beden (varyant) satırlarının birleşimi.
/// </summary>
public partial class Evrak
{
    /// <summary>Carinin e-fatura mükellefi olduğu (yazdırma şablonu seçiminde kullanılır).</summary>
    public bool EFaturaCarisi { get; private set; }

    /// <summary>Boş değilse kayıtta satırların özel alanlarının (special1..3) yerine yazılacak değerler.</summary>
    public string DegistirSpecialAlan1 { get; private set; } = "";
    public string DegistirSpecialAlan2 { get; private set; } = "";
    public string DegistirSpecialAlan3 { get; private set; } = "";

    public void SetDegistirSpecialAlan1(string deger) => DegistirSpecialAlan1 = deger ?? "";
    public void SetDegistirSpecialAlan2(string deger) => DegistirSpecialAlan2 = deger ?? "";
    public void SetDegistirSpecialAlan3(string deger) => DegistirSpecialAlan3 = deger ?? "";

    /// <summary>Kayıtta satırların special1..3 alanına yazılacak değer (boşsa "").</summary>
    public string GetDegistirSpecial1() => DegistirSpecialAlan1;
    public string GetDegistirSpecial2() => DegistirSpecialAlan2;
    public string GetDegistirSpecial3() => DegistirSpecialAlan3;

    public void EFaturaBayraginiAyarla(bool eFaturaCarisi) => EFaturaCarisi = eFaturaCarisi;

    /// <summary>Raporda gösterilecek sipariş cinsi (konsinye sipariş ya da normal sipariş).</summary>
    public Siparis.enum_sip_cins RaporSiparisCinsi() => EvrakPaylasimi.RaporSiparisCinsi(this);

    /// <summary>
    /// Evrak tipinin "Yazdirma{grup}…" parametrelerinden yazıcı aygıtı, şablon, satır arası bekleme
    /// ve "sadece aktarılmışlar yazdırılabilir" ayarını okur. Satış faturasında e-fatura carisine
    /// (EFaturaAktif açıkken) e-fatura şablonu, diğer carilere (EvrakGirisiEArsivAktif açıkken)
    /// e-arşiv şablonu seçilir. Grubu olmayan evrak tipinde hiçbir ayar değişmez; bekleme süresi
    /// tanımlı (0'dan büyük) değilse çağıranın değeri kalır.
    /// </summary>
    public void SetYazdirmaParametreleri()
    {
        string grup = YazdirmaGrubu();
        if (grup == "") return;
        var p = kullaniciParametreleri;
        string on = "Yazdirma" + grup;
        aygitismi = p._GetParametre(on + "BluetoothAygitIsmi")._GetString;
        sablonadi = p._GetParametre(on + "SablonAdi")._GetString;
        if (evraktipi == enum_GenelEvrakTipleri.SatisFaturasi)
        {
            if (EFaturaCarisi && p._GetParametre("EFaturaAktif")._GetBoolean)
                sablonadi = p._GetParametre(on + "EFaturaSablonAdi")._GetString;
            if (!EFaturaCarisi && p._GetParametre("EvrakGirisiEArsivAktif")._GetBoolean)
                sablonadi = p._GetParametre(on + "EArsivSablonAdi")._GetString;
        }
        int bekleme = p._GetParametre(on + "SatirlarArasiBeklemeSuresi")._GetInt;
        if (bekleme > 0) YaziciSatirlarArasiBeklemeSuresi = bekleme;
        sadece_aktarilmislar_yazdirilabilir = p._GetParametre(on + "SadeceAktarilanlariYazdirabilir")._GetBoolean;
    }

    /// <summary>Evrak tipinin yazdırma parametre grubu; verilen teklif kendi grubunu kullanır.</summary>
    private string YazdirmaGrubu()
    {
        if (VerilenTeklifMi) return "VerilenTeklif";
        switch (evraktipi)
        {
            case enum_GenelEvrakTipleri.SatisFaturasi: return "SatisFaturasi";
            case enum_GenelEvrakTipleri.SatisIrsaliyesi: return "SatisIrsaliyesi";
            case enum_GenelEvrakTipleri.AlisFaturasi: return "AlisFaturasi";
            case enum_GenelEvrakTipleri.AlisIrsaliyesi: return "AlisIrsaliyesi";
            case enum_GenelEvrakTipleri.AlinanSiparis: return "AlinanSiparis";
            case enum_GenelEvrakTipleri.ProformaSiparis: return "ProformaSiparis";
            case enum_GenelEvrakTipleri.DepolarArasiSevk: return "DepolarArasiSevk";
            case enum_GenelEvrakTipleri.DepolarArasiSiparis: return "DepolarArasiSiparis";
            case enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi: return "DepolarArasiNakliye";
            case enum_GenelEvrakTipleri.AlisIadeTalepFisiSatisinIadesi: return "AlisIadeTalep";
            case enum_GenelEvrakTipleri.SatisIadeTalepFisiAlisinIadesi: return "SatisIadeTalep";
            case enum_GenelEvrakTipleri.SarfCikisiDepoFisi: return "SarfCikisiDepoFisi";
            case enum_GenelEvrakTipleri.Tahsilat: return "Tahsilat";
            default: return "";
        }
    }

    /// <summary>
    /// Sepete satır eklenemiyorsa nedeni, eklenebiliyorsa "": kilitli evrak, aktarılmış evrak,
    /// promosyon uygulanmış evrak, azami satır sayısına ulaşılmış evrak.
    /// </summary>
    public string SatirEklemeEngeli()
    {
        if (EvrakKilitli) return MikroLocalizationResource.evrakgirisi_evrak_kilitli_degistirilemez;
        if (aktarimdurumu == enum_EvrakAktarimDurumu.Aktarildi) return MikroLocalizationResource.kayithikayesi_aktarilmis_evraklari_duzenleyemezsiniz;
        if (IsPromosyonUygulanmis()) return MikroLocalizationResource.evrakgirisi_promosyonlu_evrak_degistirilemez;
        if (Parametreler.MaksimumSatirSayisi > 0 && GetKalemSayisi() >= Parametreler.MaksimumSatirSayisi)
            return MikroLocalizationResource.evrakgirisi_maksimum_satir_sayisi_uyari;
        return "";
    }

    /// <summary>Ödeme/havale sözü satırlarının kayıt engeli (servis sürümü, parametre, Mikro sürümü); yoksa "".</summary>
    public string TahsilatSozKayitEngeli(int bilinenServisSurumu)
        => TahsilatSozCinsleriDurum.KayitEngeli(_tahsilatHareketleri, kullaniciParametreleri, bilinenServisSurumu, AppBase.MikroVersiyonu);

    /// <summary>
    /// Carinin hareket tipi evrağa uyuyor mu: hareket yapılmayan cari hiçbir evrakta, yalnız
    /// parasal hareketli cari yalnız finans evrakında, yalnız satılan cari alış evrakında, yalnız
    /// alınan cari satış evrakında seçilemez.
    /// </summary>
    public enum_evrak_cari_secilebilir_sonuc IsCariSecilebilir(Cari cari)
    {
        if (cari == null) return enum_evrak_cari_secilebilir_sonuc.CariHareketYapilamaz;
        switch (cari.cari_hareket_tipi)
        {
            case enum_cari_hareket_tipi.CariHareketYapilmaz:
                return enum_evrak_cari_secilebilir_sonuc.CariHareketYapilamaz;
            case enum_cari_hareket_tipi.SadeceParasalHareketYapilir:
                return EvrakTipiKimligi.FinansEvragiMi(evraktipi)
                    ? enum_evrak_cari_secilebilir_sonuc.Secilebilir
                    : enum_evrak_cari_secilebilir_sonuc.SadeceParasalHareketYapilabilir;
            case enum_cari_hareket_tipi.MalVeHizmetSadeceSatilir:
                return GetSatisAlis == enum_SatisAlis.Alis
                    ? enum_evrak_cari_secilebilir_sonuc.SadeceSatisYapilabilir
                    : enum_evrak_cari_secilebilir_sonuc.Secilebilir;
            case enum_cari_hareket_tipi.MalVeHizmetSadeceAlinir:
                return GetSatisAlis == enum_SatisAlis.Satis
                    ? enum_evrak_cari_secilebilir_sonuc.SadeceAlisYapilabilir
                    : enum_evrak_cari_secilebilir_sonuc.Secilebilir;
            default:
                return enum_evrak_cari_secilebilir_sonuc.Secilebilir;
        }
    }

    /// <summary>
    /// Tahsilat (tediye evrakında ödeme) satırı: carinin alacağına (tediyede borcuna) kasa, banka
    /// ya da portföy hareketi; vade yyyyMMdd olarak, çek/senet bilgileri satırda.
    /// </summary>
    public void AddTahsilat(Tahsilat tahsilat)
    {
        if (tahsilat == null) return;
        bool tediye = evraktipi == enum_GenelEvrakTipleri.Tediye;
        var (cinsi, kasaHizmet) = TahsilatCinsi(tahsilat.cinsi);
        var h = new CARI_HESAP_HAREKETLERI
        {
            cha_Guid = Guid.NewGuid(),
            cha_tarihi = EvrakTarihi, cha_belge_tarih = BelgeTarihi, cha_belge_no = BelgeNo,
            cha_evrakno_seri = EvrakNoSeri, cha_evrakno_sira = EvrakNoSira,
            cha_evrak_tip = tediye ? enum_cha_evrak_tip.TediyeMakbuzu : enum_cha_evrak_tip.TahsilatMakbuzu,
            cha_tip = tediye ? enum_cha_tip.Borc : enum_cha_tip.Alacak,
            cha_cinsi = cinsi,
            cha_kod = CariKodu, cha_satici_kodu = TemsilciKodu,
            cha_kasa_hizmet = kasaHizmet, cha_kasa_hizkod = tahsilat.kasa_banka_kodu ?? "",
            cha_meblag = tahsilat.tutar, cha_aratoplam = tahsilat.tutar,
            cha_d_cins = tahsilat.evrak_dovizcinsi, cha_d_kur = Kur?.dov_fiyat ?? 1, cha_altd_kur = alternatifdovizkuru?.dov_fiyat ?? 1,
            cha_vade = tahsilat.vadesi == default ? 0 : int.Parse(tahsilat.vadesi.ToString("yyyyMMdd")),
            cha_aciklama = tahsilat.aciklama ?? "", cha_trefno = tahsilat.referans ?? "",
            cha_srmrkkodu = string.IsNullOrEmpty(tahsilat.sorumlulukmerkezi) ? sorumlulukmerkezi.som_kod : tahsilat.sorumlulukmerkezi,
            cha_projekodu = proje.pro_kodu,
            sck_no = tahsilat.sck_no ?? "", sck_borclu = tahsilat.sck_borclu ?? "",
            sck_banka_adres1 = tahsilat.sck_banka_adres1 ?? "", sck_sube_adres2 = tahsilat.sck_sube_adres2 ?? "",
            sck_vdaire_no = tahsilat.sck_vdaire_no ?? "", Sck_TCMB_Banka_kodu = tahsilat.Sck_TCMB_Banka_kodu ?? "",
            Sck_TCMB_Sube_kodu = tahsilat.Sck_TCMB_Sube_kodu ?? "", Sck_TCMB_il_kodu = tahsilat.Sck_TCMB_il_kodu ?? "",
            cha_sntck_poz = cinsi == enum_cha_cinsi.MusteriCeki || cinsi == enum_cha_cinsi.MusteriSenedi ? enum_cha_sntck_poz.Portfoyde : default,
            cha_firmano = Firma.fir_sirano, cha_subeno = Sube.Sube_no,
            cha_create_user = mikrouserno, cha_lastup_user = mikrouserno,
            cha_create_date = DateTime.Now, cha_lastup_date = DateTime.Now,
            cha_satir_no = _tahsilatHareketleri.Count,
        };
        _tahsilatHareketleri.Add(h);
    }

    /// <summary>Tahsilat cinsinin cari hareket cinsi ve karşı hesap türü (kasa, banka, portföydeki evrak için cari).</summary>
    private static (enum_cha_cinsi, enum_cha_kasa_hizmet) TahsilatCinsi(enum_tahsilat_cinsi cinsi)
    {
        switch (cinsi)
        {
            case enum_tahsilat_cinsi.Nakit: return (enum_cha_cinsi.Nakit, enum_cha_kasa_hizmet.Kasamiz);
            case enum_tahsilat_cinsi.MusteriKrediKarti: return (enum_cha_cinsi.MusteriKrediKarti, enum_cha_kasa_hizmet.Bankamiz);
            case enum_tahsilat_cinsi.GelenHavale:
            case enum_tahsilat_cinsi.GidenHavale: return (enum_cha_cinsi.Dekont, enum_cha_kasa_hizmet.Bankamiz);
            case enum_tahsilat_cinsi.MusteriOdemeSozu: return (enum_cha_cinsi.MusteriOdemeSozu, enum_cha_kasa_hizmet.Carimiz);
            case enum_tahsilat_cinsi.MusteriHavaleSozu: return (enum_cha_cinsi.MusteriHavaleSozu, enum_cha_kasa_hizmet.Carimiz);
            case enum_tahsilat_cinsi.MusteriSenedi:
            case enum_tahsilat_cinsi.BuyumeCariSenedi: return (enum_cha_cinsi.MusteriSenedi, enum_cha_kasa_hizmet.Carimiz);
            default: return (enum_cha_cinsi.MusteriCeki, enum_cha_kasa_hizmet.Carimiz);
        }
    }

    /// <summary>
    /// Her satırın renk/beden satırlarında aynı bedene ve aynı varyant bağlantılarına ait olanları
    /// tek satırda toplar (miktar, teslim miktarı, tutar; birim fiyat tutar / miktar). İlk satır
    /// kalır, sıra korunur.
    /// </summary>
    public void BedenHareketleriVaryantBirlestir()
    {
        foreach (var h in _stokHareketleri) h.renk_beden_hareketleri = VaryantBirlestir(h.renk_beden_hareketleri);
        foreach (var s in _siparisler) s.renk_beden_hareketleri = VaryantBirlestir(s.renk_beden_hareketleri);
        foreach (var d in _depolarArasiSiparisler) d.renk_beden_hareketleri = VaryantBirlestir(d.renk_beden_hareketleri);
        foreach (var i in _iadeTalepleri) i.renk_beden_hareketleri = VaryantBirlestir(i.renk_beden_hareketleri);
        foreach (var t in _satinalmaTalepleri) t.renk_beden_hareketleri = VaryantBirlestir(t.renk_beden_hareketleri);
    }

    private static List<BEDEN_HAREKETLERI> VaryantBirlestir(List<BEDEN_HAREKETLERI> liste)
    {
        if (liste == null || liste.Count < 2) return liste ?? new List<BEDEN_HAREKETLERI>();
        var sonuc = new List<BEDEN_HAREKETLERI>();
        foreach (var b in liste)
        {
            var ayni = sonuc.FirstOrDefault(x => x.BdnHar_BedenNo == b.BdnHar_BedenNo
                && x.BdnHar_VarBaglantiUId1 == b.BdnHar_VarBaglantiUId1 && x.BdnHar_VarBaglantiUId2 == b.BdnHar_VarBaglantiUId2
                && x.BdnHar_VarBaglantiUId3 == b.BdnHar_VarBaglantiUId3 && x.BdnHar_VarBaglantiUId4 == b.BdnHar_VarBaglantiUId4
                && x.BdnHar_VarBaglantiUId5 == b.BdnHar_VarBaglantiUId5);
            if (ayni == null)
            {
                sonuc.Add(b);
                continue;
            }
            ayni.BdnHar_HarGor += b.BdnHar_HarGor;
            ayni.BdnHar_TesMik += b.BdnHar_TesMik;
            ayni.BdnHar_Tutar += b.BdnHar_Tutar;
            ayni.BdnHar_BirimFiyat = BEDEN_HAREKETLERI.VaryantBirimFiyatHesapla(ayni.BdnHar_Tutar, ayni.BdnHar_HarGor);
        }
        return sonuc;
    }
}
