/*
 * Holds the header of an entry-screen document and decides what the screen may show or change. The
 * constructor stores the user parameters, copies the document settings into Parametreler through
 * EvrakParametreleriKurucu and loads the tax definitions, so both are ready before any other call.
 * Editability rests on one rule: the document is not locked and not yet transferred. Depots and
 * the work order code also need an empty line list. Setters turn null into empty values, and the
 * depot setters also rewrite depot numbers on existing stock movement and order lines, so the
 * header and the lines stay in step.
 */
using System;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Subeler;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Giriş ekranlarının evrakı: başlık (tip, cari, seri/sıra, depolar, döviz, açıklamalar…), evrak
/// tipine göre satır listeleri (<c>Evrak.Satirlar.cs</c>) ve cihazda saklanan ikili biçimi
/// (<c>Evrak.Ikili.cs</c>). Evrak kullanıcı parametreleriyle kurulur; parametrelerin evrağa özel
/// kopyası, vergi tanımları ve cari bakiye/kredi bilgisi <see cref="Parametreler"/>'dedir.
/// </summary>
public partial class Evrak
{
    /// <summary>
    /// Only the user parameters are required. A call with just them gives a new-record document of
    /// type Tanimsiz with AcikHesap, Normal, no order fulfilment and the zero value of the trade
    /// type enum.
    /// </summary>
    public Evrak(Parametreler kullaniciParametreleri,
        enum_GenelEvrakTipleri evraktipi = enum_GenelEvrakTipleri.Tanimsiz,
        bool yenikayit = true,
        bool isSiparisKarsilamaMi = false,
        enum_KapamaSekli kapamasekli = enum_KapamaSekli.AcikHesap,
        enum_cha_normal_Iade normaliade = enum_cha_normal_Iade.Normal,
        enum_cha_ticaret_turu ticaretturu = default)
    {
        // A null argument becomes an empty Parametreler, so the lookups below and every later
        // _GetParametre call work on an empty set instead of a null reference. It must be assigned
        // first, because the next two steps read it.
        this.kullaniciParametreleri = kullaniciParametreleri ?? new Parametreler();
        this.evraktipi = evraktipi;
        this.yenikayit = yenikayit;
        sipariskarsilamami = isSiparisKarsilamaMi;
        this.kapamasekli = kapamasekli;
        this.normaliade = normaliade;
        TicaretTuru = ticaretturu;
        // Parametreler already exists from its property initializer when the body runs, so Doldur
        // fills that same instance.
        EvrakParametreleriKurucu.Doldur(Parametreler, this.kullaniciParametreleri);
        // This replaces the whole empty list the property starts with, rather than adding to it.
        Parametreler.vergitanimlari = VergiTanimlariOkuyucu.Oku(this.kullaniciParametreleri);
    }

    public Parametreler kullaniciParametreleri { get; }

    public EvrakParametreler Parametreler { get; } = new EvrakParametreler();

    public enum_GenelEvrakTipleri evraktipi { get; set; }

    /// <summary>
    /// This class never leaves it null: it starts as an empty Cari and SetCari swaps null for a new
    /// one. CariKodu therefore gives an empty string when the Cari has no code.
    /// </summary>
    public Cari cari { get; private set; } = new Cari();

    public string CariKodu => cari?.cari_kod ?? "";

    public string EvrakNoSeri { get; set; } = "";
    public int EvrakNoSira { get; set; }
    /// <summary>
    /// The three date initializers each read DateTime.Now separately during construction, so they
    /// can differ by a few ticks.
    /// </summary>
    public DateTime EvrakTarihi { get; set; } = DateTime.Now;
    public string BelgeNo { get; set; } = "";
    public DateTime BelgeTarihi { get; set; } = DateTime.Now;
    public DateTime SevkTeslimTarihi { get; set; } = DateTime.Now;
    public int SevkAdresNo { get; set; }

    public int DovizCinsi { get; set; }
    /// <summary>
    /// Both rates start with dov_fiyat 1 rather than 0.
    /// </summary>
    public Kur Kur { get; set; } = new Kur { dov_fiyat = 1 };
    public int alternatifdovizcinsi { get; private set; }
    public Kur alternatifdovizkuru { get; set; } = new Kur { dov_fiyat = 1 };

    public Depo KaynakDepo { get; private set; } = new Depo();
    public Depo HedefDepo { get; private set; } = new Depo();
    public Depo NakliyeDepo { get; private set; } = new Depo();

    public SorumlulukMerkezi sorumlulukmerkezi { get; set; } = new SorumlulukMerkezi();
    public Proje proje { get; set; } = new Proje();
    public Firma Firma { get; set; } = new Firma();
    public Sube Sube { get; set; } = new Sube();
    public FiyatListesi FiyatListesi { get; private set; } = new FiyatListesi();

    public string TemsilciKodu { get; set; } = "";
    public int OdemePlani { get; set; }
    public enum_cha_normal_Iade normaliade { get; set; }
    public enum_KapamaSekli kapamasekli { get; set; }
    public string KapamaHesapKodu { get; set; } = "";
    public string EsasMeblagBankaKodu { get; set; } = "";
    public enum_cha_ticaret_turu TicaretTuru { get; set; }
    public string TeslimTuru { get; set; } = "";

    public string Aciklama1 { get; set; } = "";
    public string Aciklama2 { get; set; } = "";
    public string Aciklama3 { get; set; } = "";
    public string Aciklama4 { get; set; } = "";
    public string Aciklama5 { get; set; } = "";
    public string Aciklama6 { get; set; } = "";
    public string Aciklama7 { get; set; } = "";
    public string Aciklama8 { get; set; } = "";
    public string Aciklama9 { get; set; } = "";
    public string Aciklama10 { get; set; } = "";

    public string HareketGrupKodu1 { get; set; } = "";
    public string HareketGrupKodu2 { get; set; } = "";
    public string HareketGrupKodu3 { get; set; } = "";
    public string HareketGrupKodu1Adi { get; set; } = "";
    public string HareketGrupKodu2Adi { get; set; } = "";
    public string HareketGrupKodu3Adi { get; set; } = "";

    public string IsEmriKodu { get; set; } = "";
    public string IsMerkeziOnDegeri { get; set; } = "";
    public double UretimMiktari { get; set; }

    /// <summary>
    /// These identifiers have private setters; outside code changes them only through
    /// SetOfflineRecNo, SetMikroUserNo and SetDBCno.
    /// </summary>
    public int offlinerecno { get; private set; }
    public int mikrouserno { get; private set; }
    public int DBCno { get; private set; }
    /// <summary>
    /// Starts at Beklemede. Once it is set to Aktarildi, IsEvrakDetaylariDegistirilebilir returns
    /// false, and every Degisebilir and Degistirebilir flag below follows.
    /// </summary>
    public enum_EvrakAktarimDurumu aktarimdurumu { get; set; } = enum_EvrakAktarimDurumu.Beklemede;
    public Guid OfflineGuid { get; set; }
    public bool yenikayit { get; private set; }
    public bool sipariskarsilamami { get; private set; }
    /// <summary>
    /// Changed only through SetEvrakKilitli; true blocks all header edits the same way a
    /// transferred status does.
    /// </summary>
    public bool EvrakKilitli { get; private set; }
    public string sablonadi { get; set; } = "";
    public string aygitismi { get; set; } = "";

    public string MuhurAcilis { get; set; } = "";
    public string MuhurKapanis { get; set; } = "";
    public DateTime MuhurAcilisZamani { get; set; }
    public DateTime MuhurKapanisZamani { get; set; }

    /// <summary>Açılış mühürü okutulduktan sonra her okutma kapanış mühürü sayılır.</summary>
    public bool MuhurKapanisAktif { get; set; }

    public string TasiyiciFirmaKodu { get; set; } = "";
    public string ZincirBayiKodu { get; set; } = "";
    public string ZincirToptanciKodu { get; set; } = "";

    public bool iadetalepfaturalastirmami { get; set; }
    public string iadetalepfaturalastirmaevrakseri { get; set; } = "";
    public int iadetalepfaturalastirmaevraksira { get; set; }

    public int etiket_basimi_basim_tipi { get; set; }
    public int EtiketBasimiEtiketAdeti { get; set; }
    public int EtiketTipi { get; private set; }
    public int YaziciSatirlarArasiBeklemeSuresi { get; set; }
    public bool sadece_aktarilmislar_yazdirilabilir { get; set; }
    public string FiyatEtiketiFormDosyalariSelectedValue { get; set; } = "";

    public enum_KarsilamaKaynagi KarsilamaKaynagiTipi { get; set; }
    public bool AlinanTeklifMi { get; set; }
    public bool VerilenTeklifMi { get; set; }
    /// <summary>
    /// Computed from evraktipi alone, so setting AlinanTeklifMi does not change it.
    /// </summary>
    public bool AlinanTeklifYonuMu => evraktipi == enum_GenelEvrakTipleri.Alınan_Teklif;
    public string AlinanTeklifKodu { get; set; } = "";
    public string AlinanTeklifTanimIsmi { get; set; } = "";
    public int AlinanTeklifDogusDurumu { get; set; }
    public bool AlinanTeklifSecilebilirMi { get; set; }
    public bool RafTransferiMi { get; set; }
    public bool KonsinyeSiparisMi { get; set; }
    public bool SatisKontrolluIadeAlisFaturasiMi { get; set; }
    public bool AdayCariliMi { get; set; }
    public Guid AdayGuid { get; set; }
    public bool KrediKaynagiSenkronda { get; set; }
    public bool ZiyaretBitirAktif { get; set; }
    public bool PashaBank { get; set; }
    public string PashaBankOrderStatus { get; set; } = "";

    public EvrakYazdirmaOnYuklemesi? YazdirmaOnYuklemesi { get; set; }

    public EIrsaliyeDetaylari _EIrsaliyeDetaylari { get; private set; } = new EIrsaliyeDetaylari();

    /// <summary>
    /// Returns the same instance the SetEIrsaliye methods write to, so a caller holding it sees
    /// their later changes.
    /// </summary>
    public EIrsaliyeDetaylari GetEIrsaliyeDetaylari() => _EIrsaliyeDetaylari;

    // ── görünürlük ve değiştirilebilirlik ──

    public bool KaynakDepoGoster => !Parametreler.GormeKaynakDepo;
    /// <summary>
    /// Each Goster flag is the negation of the matching Gorme setting, so while Gorme keeps its
    /// default of false the field is shown.
    /// </summary>
    public bool FiyatListesiGoster => !Parametreler.GormeFiyatListesi;
    public bool OdemePlaniGoster => !Parametreler.GormeOdemePlani;
    public bool TicaretTuruGoster => !Parametreler.GormeTicaretTuru;
    public bool HareketGrupKodu1Goster => !Parametreler.GormeHareketGrupKodu1;
    public bool HareketGrupKodu2Goster => !Parametreler.GormeHareketGrupKodu2;
    public bool HareketGrupKodu3Goster => !Parametreler.GormeHareketGrupKodu3;

    /// <summary>Kilitli olmayan, henüz aktarılmamış evrağın başlığı değiştirilebilir.</summary>
    public bool IsEvrakDetaylariDegistirilebilir() => !EvrakKilitli && aktarimdurumu != enum_EvrakAktarimDurumu.Aktarildi;

    /// <summary>
    /// Depots and the work order code can change only while GetKalemSayisi is 0. After one line is
    /// added, all four become false even on an unlocked, untransferred document.
    /// </summary>
    public bool KaynakDepoDegisebilir => IsEvrakDetaylariDegistirilebilir() && GetKalemSayisi() == 0;
    public bool HedefDepoDegisebilir => IsEvrakDetaylariDegistirilebilir() && GetKalemSayisi() == 0;
    public bool NakliyeDepoDegisebilir => IsEvrakDetaylariDegistirilebilir() && GetKalemSayisi() == 0;
    public bool IsEmriKoduDegistirebilir => IsEvrakDetaylariDegistirilebilir() && GetKalemSayisi() == 0;
    /// <summary>
    /// Movement group codes need only the general editability rule, so they stay editable after
    /// lines are added.
    /// </summary>
    public bool HareketGrupKodu1Degistirebilir => IsEvrakDetaylariDegistirilebilir();
    public bool HareketGrupKodu2Degistirebilir => IsEvrakDetaylariDegistirilebilir();
    public bool HareketGrupKodu3Degistirebilir => IsEvrakDetaylariDegistirilebilir();

    /// <summary>Sepet boşken, ya da "EvrakGirisiSepetteUrunVarkenCariDegisebilir" açıksa cari değişebilir.</summary>
    public bool CariDegisebilir => IsEvrakDetaylariDegistirilebilir()
        && (GetKalemSayisi() == 0 || kullaniciParametreleri._GetParametre("EvrakGirisiSepetteUrunVarkenCariDegisebilir")._GetBoolean);

    // ── evrak tipinden türeyenler ──

    public enum_SatisAlis GetSatisAlis
    {
        get
        {
            // Sales-side types return Satis and purchase-side types return Alis. Every other type,
            // including Tanimsiz and the warehouse and count documents, returns Diger.
            switch (evraktipi)
            {
                case enum_GenelEvrakTipleri.SatisFaturasi:
                case enum_GenelEvrakTipleri.SatisIrsaliyesi:
                case enum_GenelEvrakTipleri.AlinanSiparis:
                case enum_GenelEvrakTipleri.ProformaSiparis:
                case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
                // Among the return request types, SatisIadeTalepFisiAlisinIadesi maps to Satis and
                // AlisIadeTalepFisiSatisinIadesi maps to Alis.
                case enum_GenelEvrakTipleri.SatisIadeTalepFisiAlisinIadesi:
                    return enum_SatisAlis.Satis;
                case enum_GenelEvrakTipleri.AlisFaturasi:
                case enum_GenelEvrakTipleri.AlisIrsaliyesi:
                case enum_GenelEvrakTipleri.VerilenSiparis:
                case enum_GenelEvrakTipleri.SatinAlmaTalep:
                case enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi:
                case enum_GenelEvrakTipleri.AlisIadeTalepFisiSatisinIadesi:
                    return enum_SatisAlis.Alis;
                default:
                    return enum_SatisAlis.Diger;
            }
        }
    }

    /// <summary>Perakende fiyat kullanımı "EvrakPerakendeFiyatKullan" parametresiyle; yoksa toptan.</summary>
    public enum_toptan_perakende GetToptanPerakende()
        => kullaniciParametreleri._GetParametre("EvrakPerakendeFiyatKullan")._GetBoolean ? enum_toptan_perakende.Perakende : enum_toptan_perakende.Toptan;

    /// <summary>
    /// True only when UretimEvrakKimligi and EvrakTipiKimligi do not mark the type as having no
    /// current account, and the type is none of the listed warehouse, count, label, transfer or
    /// purchase request types. For example, DepolarArasiSevk gives false, so IsBarkodOkutulabilir
    /// allows scanning with an empty CariKodu.
    /// </summary>
    public bool IsCariDestekliyor()
        => !UretimEvrakKimligi.CarisizMi(evraktipi)
           && !EvrakTipiKimligi.CarisizDepoFisiMi(evraktipi)
           && evraktipi != enum_GenelEvrakTipleri.DepolarArasiSevk
           && evraktipi != enum_GenelEvrakTipleri.DepolarArasiSiparis
           && evraktipi != enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi
           && evraktipi != enum_GenelEvrakTipleri.DepolarArasiNakliyeOnaylama
           && evraktipi != enum_GenelEvrakTipleri.SayimSonuclariGirisFisi
           && evraktipi != enum_GenelEvrakTipleri.StokEtiketBasimi
           && evraktipi != enum_GenelEvrakTipleri.StokFiyatEtiketiYazdirma
           && evraktipi != enum_GenelEvrakTipleri.StokVirmanFisi
           && evraktipi != enum_GenelEvrakTipleri.SatinAlmaTalep;

    /// <summary>Raf seçimi yalnız raf kırılımı kullanılan çıkış evraklarında.</summary>
    public bool IsRafSecimineUygun() => EvrakTipiKimligi.RafKirilimiKullanilirMi(evraktipi);

    /// <summary>Cari seçimi gereken evraklarda barkod ancak cari seçildikten sonra okutulur.</summary>
    public bool IsBarkodOkutulabilir() => !IsCariDestekliyor() || CariKodu != "";

    // ── başlık atamaları ──

    public void SetCari(Cari yeni)
    {
        // Null becomes an empty Cari. The shipping address number is copied only when the new Cari
        // has one above 0; otherwise SevkAdresNo keeps its earlier value. For example, 2 from a
        // previous Cari stays 2 after switching to a Cari with 0.
        cari = yeni ?? new Cari();
        if (cari.cari_sevk_adres_no > 0) SevkAdresNo = cari.cari_sevk_adres_no;
    }

    /// <summary>
    /// The one-argument form always rewrites the existing lines as well.
    /// </summary>
    public void SetKaynakDepo(Depo depo) => SetKaynakDepo(depo, true);

    /// <summary>Kaynak depo; <paramref name="satirlaraUygula"/> ise mevcut satırların deposu da değişir.</summary>
    public void SetKaynakDepo(Depo depo, bool satirlaraUygula)
    {
        KaynakDepo = depo ?? new Depo();
        // With satirlaraUygula false only the header changes, and the lines keep their old depot
        // numbers.
        if (!satirlaraUygula) return;
        foreach (var h in _stokHareketleri)
        {
            // Giris movements take the depot as their entry depot. Every other type, DepoTransfer
            // included, takes it as its exit depot, while SetHedefDepo sets the entry side of
            // transfers.
            if (h.sth_tip == enum_sth_tip.Giris) h.sth_giris_depo_no = KaynakDepo.dep_no;
            else h.sth_cikis_depo_no = KaynakDepo.dep_no;
        }
        // Order lines take the same depot number; the other line collections are left untouched.
        foreach (var s in _siparisler) s.sip_depono = KaynakDepo.dep_no;
    }

    public void SetHedefDepo(Depo depo)
    {
        // Unlike SetKaynakDepo there is no option to skip the lines, and only DepoTransfer
        // movements get the new entry depot.
        HedefDepo = depo ?? new Depo();
        foreach (var h in _stokHareketleri)
            if (h.sth_tip == enum_sth_tip.DepoTransfer) h.sth_giris_depo_no = HedefDepo.dep_no;
    }

    public void SetNakliyeDepo(Depo depo)
    {
        NakliyeDepo = depo ?? new Depo();
        // Every stock movement gets the transport depot number, whatever its type.
        foreach (var h in _stokHareketleri) h.sth_nakliyedeposu = NakliyeDepo.dep_no;
    }

    /// <summary>
    /// Null becomes a new empty FiyatListesi, so this setter never leaves the property null.
    /// </summary>
    public void SetFiyatListesi(FiyatListesi liste) => FiyatListesi = liste ?? new FiyatListesi();

    /// <summary>
    /// Stores only the number; the alternatifdovizkuru rate is assigned separately.
    /// </summary>
    public void SetAlternatifDovizCinsi(int dovizCinsi) => alternatifdovizcinsi = dovizCinsi;

    public void SetMikroUserNo(int userNo) => mikrouserno = userNo;

    public void SetOfflineRecNo(int recNo) => offlinerecno = recNo;

    public void SetDBCno(int dbcNo) => DBCno = dbcNo;

    /// <summary>
    /// Changes the new-record flag that GetSepetListItems passes to the basket settings as
    /// YeniKayit.
    /// </summary>
    public void SetYeniKayit(bool degerAta) => yenikayit = degerAta;

    public void SetSiparisKarsilamaMi(bool degerAta) => sipariskarsilamami = degerAta;

    public void SetEvrakKilitli(bool degerAta) => EvrakKilitli = degerAta;

    public void SetEtiketTipi(int tip) => EtiketTipi = tip;

    /// <summary>Birinci açıklamayı yazar.</summary>
    public void SetAciklama(string aciklama) => Aciklama1 = aciklama ?? "";

    public void SetEIrsaliyeTipi(enum_sth_eirs_tipi tip) => _EIrsaliyeDetaylari.eir_tipi = tip;
    /// <summary>
    /// Every string e-İrsaliye setter stores an empty string for null; the type setter above takes
    /// the enum as given.
    /// </summary>
    public void SetEIrsaliyeMatbuBelgeNo(string deger) => _EIrsaliyeDetaylari.eir_matbu_belge_no = deger ?? "";
    public void SetEIrsaliyeAsamaBilgisi(string deger) => _EIrsaliyeDetaylari.eir_asama_bilgisi = deger ?? "";
    public void SetEIrsaliyeDetayBilgi(string deger) => _EIrsaliyeDetaylari.eir_detay_bilgi = deger ?? "";
    public void SetEIrsaliyeTasimaYontemi(string deger) => _EIrsaliyeDetaylari.eir_tasima_yontemi = deger ?? "";
    public void SetEIrsaliyeTasiyiciFirmaKodu(string deger) => _EIrsaliyeDetaylari.eir_tasiyici_firma_kodu = deger ?? "";
    public void SetEIrsaliyeZincirToptanci(string deger) => _EIrsaliyeDetaylari.eir_toptanci_firma_kodu = deger ?? "";
    public void SetEIrsaliyeZincirBayi(string deger) => _EIrsaliyeDetaylari.eir_bayi_firma_kodu = deger ?? "";
    public void SetEIrsaliyeGuzergahKodu(string deger) => _EIrsaliyeDetaylari.eir_guzergah_kodu = deger ?? "";
    public void SetEIrsaliyeKargoNumarasi(string deger) => _EIrsaliyeDetaylari.eir_kargo_numarasi = deger ?? "";
    public void SetEIrsaliyeAracTipi(string deger) => _EIrsaliyeDetaylari.eir_arac_tipi = deger ?? "";
    public void SetEIrsaliyeAracPlakasi(string deger) => _EIrsaliyeDetaylari.eir_arac_plakasi = deger ?? "";
    public void SetEIrsaliyeDorsePlakasi1(string deger) => _EIrsaliyeDetaylari.eir_dorse_plakasi1 = deger ?? "";
    public void SetEIrsaliyeDorsePlakasi2(string deger) => _EIrsaliyeDetaylari.eir_dorse_plakasi2 = deger ?? "";
    public void SetEIrsaliyeSofor1Adi(string deger) => _EIrsaliyeDetaylari.eir_sofor1_adi = deger ?? "";
    public void SetEIrsaliyeSofor1Soyadi(string deger) => _EIrsaliyeDetaylari.eir_sofor1_soyadi = deger ?? "";
    public void SetEIrsaliyeSofor1TCKN(string deger) => _EIrsaliyeDetaylari.eir_sofor1_tckn = deger ?? "";
    public void SetEIrsaliyeSofor2Adi(string deger) => _EIrsaliyeDetaylari.eir_sofor2_adi = deger ?? "";
    public void SetEIrsaliyeSofor2Soyadi(string deger) => _EIrsaliyeDetaylari.eir_sofor2_soyadi = deger ?? "";
    public void SetEIrsaliyeSofor2TCKN(string deger) => _EIrsaliyeDetaylari.eir_sofor2_tckn = deger ?? "";
}
