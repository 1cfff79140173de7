/*
 * Holds the string keys that name each routed repository operation, each written as interface
 * name, dot, method name, and maps a key to the minimum service version it needs.
 * EvrakGetirAnahtari picks the document-read key from a document type. AsgariServisSurumu compares
 * a key by value against fixed groups and returns the first matching version, or 1. ArayuzAdi cuts
 * a key back to its interface part, and Tumu gathers keys into one read-only list. No method keeps
 * state, so calls can come in any order.
 */
using System;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>
/// 🔴 Yönlendirilen repository operasyonlarının anahtarları ve her operasyonun
/// gerektirdiği asgari servis sürümü.
/// </summary>
public static class YonlendirmeOperasyonlari
{
    /// <summary>
    /// Every key here has the form "Interface.Method", and ArayuzAdi splits it on the last dot.
    /// Because these are const, referencing assemblies copy the value at compile time, so changing
    /// a value also needs those assemblies rebuilt.
    /// </summary>
    public const string CariGetByKod = "ICariHesapRepository.GetByKodAsync";

    /// <summary>
    /// Method names repeat across interfaces, as GetBakiyeAsync does here and on
    /// ICariHesapHareketRepository for BankaKasaBakiye, so the interface prefix is what keeps keys
    /// distinct. AsgariServisSurumu matches by full value, so two constants with one value would
    /// share a version.
    /// </summary>
    public const string CariGetBakiye       = "ICariHesapRepository.GetBakiyeAsync";
    public const string CariRiskBilgileri   = "ICariHesapRepository.GetRiskBilgileriAsync";
    public const string CariYapilacakTahsilatlar = "ICariHesapRepository.GetYapilacakTahsilatlarAsync";
    /// <summary>
    /// CariGetAll and CariKaydet are in Tumu but in no group of AsgariServisSurumu, so both get
    /// version 1.
    /// </summary>
    public const string CariGetAll          = "ICariHesapRepository.GetAllAsync";
    public const string CariKaydet          = "ICariHesapRepository.KaydetAsync";
    /// <summary>
    /// VaryantGet, VaryantKirilimlar and VaryantDepoDurumu all fall in the 4260901 group of
    /// AsgariServisSurumu.
    /// </summary>
    public const string VaryantGet          = "IVaryantRepository.GetVaryantAsync";
    public const string VaryantKirilimlar   = "IVaryantRepository.GetKirilimlarAsync";
    public const string VaryantDepoDurumu   = "IVaryantRepository.GetDepoDurumuAsync";

    /// <summary>
    /// The IsMerkezi, HareketGrubu and IsEmri keys all get 4260901 from AsgariServisSurumu.
    /// </summary>
    public const string IsMerkeziListe      = "IIsMerkeziRepository.GetListeAsync";
    public const string IsMerkeziGetByKod   = "IIsMerkeziRepository.GetByKodAsync";
    public const string HareketGrubuListe   = "IHareketGrubuRepository.GetListeAsync";
    public const string HareketGrubuGetByKod= "IHareketGrubuRepository.GetByKodAsync";
    public const string IsEmriListe         = "IIsEmriRepository.GetListeAsync";
    public const string IsEmriGetByKod      = "IIsEmriRepository.GetByKodAsync";
    public const string IsEmriPlanSatirlari = "IIsEmriRepository.GetPlanSatirlariAsync";
    public const string IsEmriUretimSatirlari = "IIsEmriRepository.GetUretimSatirlariAsync";
    /// <summary>
    /// ReceteSatirlar, ReceteVarMi and EscPosLogolar match no group in AsgariServisSurumu and so
    /// get 1.
    /// </summary>
    public const string ReceteSatirlar      = "IReceteRepository.GetSatirlarAsync";
    public const string ReceteVarMi         = "IReceteRepository.ReceteVarMiAsync";
    public const string EscPosLogolar       = "IEscPosLogoRepository.GetLogolarAsync";
    /// <summary>
    /// FiyatGetir needs 4260901 while FiyatKaydet falls through to 1. StokGetir and StokKaydet are
    /// split the same way.
    /// </summary>
    public const string FiyatGetir = "IFiyatRepository.GetFiyatAsync";
    public const string FiyatKaydet = "IFiyatRepository.FiyatKaydetAsync";
    public const string StokGetir = "IStokRepository.GetStokAsync";
    public const string StokKaydet = "IStokRepository.KaydetAsync";
    /// <summary>
    /// DepoMevcuduHesapla is in the 4260901 group. DepoMevcuduCanli matches no group, so
    /// AsgariServisSurumu returns 1 for it.
    /// </summary>
    public const string DepoMevcuduHesapla = "IDepoMevcuduRepository.HesaplaAsync";
    public const string DepoMevcuduCanli = "IDepoMevcuduRepository.CanliHesaplaAsync";
    public const string FiyatListesiGetir = "IFiyatListesiRepository.GetFiyatListesiAsync";
    public const string FiyatListeleriGetir = "IFiyatListesiRepository.GetFiyatListeleriAsync";
    /// <summary>
    /// The IBarkodRepository keys are spread over versions: BarkodBilgisi, BarkodKodu, BarkodListe
    /// and BarkodAsorti get 4260901, BarkodStokListesi gets 4260905, PartiBarkodu gets 4261003 and
    /// BarkodKaydet gets 1.
    /// </summary>
    public const string BarkodBilgisi = "IBarkodRepository.GetBarkodBilgisiAsync";
    public const string BarkodKodu = "IBarkodRepository.GetBarkodKoduAsync";
    public const string BarkodListe = "IBarkodRepository.GetBarkodListAsync";
    public const string BarkodAsorti = "IBarkodRepository.GetAsortiListAsync";
    public const string BarkodStokListesi = "IBarkodRepository.GetStokBarkodlariAsync";
    public const string PartiBarkodu = "IBarkodRepository.GetPartiBarkoduAsync";
    public const string BarkodKaydet = "IBarkodRepository.KaydetAsync";
    /// <summary>
    /// MultiKodGetir shares the 4260905 group with BarkodStokListesi.
    /// </summary>
    public const string MultiKodGetir = "IMultiKodRepository.GetMultiKodAsync";
    public const string RenkTanimi = "IRenkBedenRepository.GetRenkTanimiAsync";
    public const string BedenTanimi = "IRenkBedenRepository.GetBedenTanimiAsync";
    public const string TanimListesi = "ITanimListesiRepository.GetListeAsync";
    public const string TanimAdi = "ITanimListesiRepository.GetAdAsync";
    /// <summary>
    /// TanimKaydet is the only ITanimListesiRepository key outside the 4260901 group, and it gets
    /// 1.
    /// </summary>
    public const string TanimKaydet = "ITanimListesiRepository.TanimKaydetAsync";
    public const string StokPaketGetir = "ITanimListesiRepository.GetStokPaketAsync";
    public const string CariPersonelListe = "ICariPersonelRepository.GetGenelListeAsync";
    public const string TemsilciAdi = "ICariPersonelRepository.GetTemsilciAdiAsync";
    public const string TemsilciKarti = "ICariPersonelRepository.GetTemsilciAsync";
    public const string BolgeTemsilcileri = "ICariPersonelRepository.GetBolgeTemsilcileriAsync";
    public const string TemsilciRaporu = "ITemsilciRaporuRepository.SatirlariOlusturAsync";
    public const string PromosyonBedelsizSayaci = "IPromosyonSayaciRepository.EvrakBazliBedelsizAsync";
    public const string CariBayraklari = "ICariBayrakRepository.GetBayraklarAsync";
    /// <summary>
    /// PartiKodlari and LotNolari get 4260901, but PartiKoduStoklari on the same interface needs
    /// 4261003.
    /// </summary>
    public const string PartiKodlari = "IPartiLotRepository.GetPartiKodlariAsync";
    public const string LotNolari = "IPartiLotRepository.GetLotNolariAsync";
    public const string PartiKoduStoklari = "IPartiLotRepository.GetPartiKoduStoklariAsync";
    public const string CariSifreOku = "ICariSifreRepository.OkuAsync";
    public const string RenkBedenHareketleri = "IRenkBedenHareketRepository.GetHareketlerAsync";
    public const string StokEtiketBilgileri = "IStokEtiketBilgiRepository.GetEtiketBilgileriAsync";
    public const string CariIskontoGruplari         = "ICariIskontoGrupRepository.GetIskontoGruplariAsync";
    public const string CariEkstre                  = "ICariEkstreRepository.GetEkstreAsync";
    public const string CariRota                    = "ICariRotaRepository.GetRotaAsync";
    public const string GenelEvrakListesi = "IGenelEvrakListesiRepository.GetListeAsync";
    public const string StokHareketListesi = "IStokHareketListesiRepository.GetListeAsync";
    public const string MuhurPaletleri = "IStokHareketSorguRepository.GetMuhurPaletleriAsync";
    public const string SonIrsaliyeUrunleri = "IStokHareketSorguRepository.GetSonIrsaliyeUrunleriAsync";
    public const string EvrakStokHareketleri = "IEvrakStokHareketRepository.GetFaturaHareketleriAsync";
    /// <summary>
    /// These four IEvrakOkumaRepository keys are the only values EvrakGetirAnahtari returns. All
    /// four are in the 4260901 group, so whichever key it picks, the required version is the same.
    /// </summary>
    public const string EvrakGetir        = "IEvrakOkumaRepository.GetEvrakAsync";
    public const string EvrakGetirSiparis = "IEvrakOkumaRepository.GetSiparisEvrakAsync";
    public const string EvrakGetirProformaSiparis   = "IEvrakOkumaRepository.GetProformaSiparisEvrakAsync";
    public const string EvrakGetirDepolarArasiSiparis = "IEvrakOkumaRepository.GetDepolarArasiSiparisEvrakAsync";
    public const string SiparisEvrakListesi = "ISiparisEvrakListesiRepository.GetEvrakListesiAsync";
    public const string DepolarArasiEvrakListesi = "ISiparisEvrakListesiRepository.GetDepolarArasiListesiAsync";
    public const string SonEvrakUrunleri = "ISonEvrakUrunRepository.GetSonUrunlerAsync";
    public const string SiparisSatirlari = "ISiparisSatirRepository.GetSatirlarAsync";
    public const string KapamaNedenleri = "ISiparisTanimRepository.GetKapamaNedenleriAsync";
    public const string TeslimTurleri = "ISiparisTanimRepository.GetTeslimTurleriAsync";
    /// <summary>
    /// FirmaGetir and FirmaListe are declared apart, but both use IFirmaTanimRepository, so
    /// ArayuzAdi gives the same interface name for both.
    /// </summary>
    public const string FirmaGetir = "IFirmaTanimRepository.GetFirmaAsync";
    public const string KurGetir = "IKurRepository.GetirAsync";
    public const string DepoGetir = "IDepoRepository.GetirAsync";
    public const string DepoListe = "IDepoRepository.ListeAsync";
    public const string KasaGetir = "IKasaRepository.GetirAsync";
    public const string KasaListe = "IKasaRepository.ListeAsync";
    public const string BankaGetir = "IBankaRepository.GetirAsync";
    public const string BankaListe = "IBankaRepository.ListeAsync";
    public const string YerelBankalar = "IBankaRepository.YerelBankalarAsync";
    public const string YerelIller = "IBankaRepository.YerelIllerAsync";
    public const string YerelSubeler = "IBankaRepository.YerelSubelerAsync";
    public const string FirmaListe = "IFirmaTanimRepository.GetListeAsync";
    /// <summary>
    /// BankaKasaBakiye and BankaKasaEkstre use ICariHesapHareketRepository, not IBankaRepository or
    /// IKasaRepository, so ArayuzAdi reports that interface for them.
    /// </summary>
    public const string BankaKasaBakiye = "ICariHesapHareketRepository.GetBakiyeAsync";
    public const string BankaKasaEkstre = "ICariHesapHareketRepository.GetEkstreAsync";
    public const string StokSonHareketleri = "IStokSonHareketRepository.GetSonHareketlerAsync";
    public const string RenkBedenDepoDurumu = "IRenkBedenDepoDurumRepository.GetHepsiAsync";
    public const string CariBakiyeToplu = "ICariBakiyeTopluRepository.GetTopluAsync";
    public const string CariZiyaretToplu = "ICariZiyaretTopluRepository.GetZiyaretlerAsync";
    /// <summary>
    /// RaporHareketsizCariler gets 4260901, while RaporHareketsizCarilerTarihli on the same
    /// interface gets 4261102, the highest value AsgariServisSurumu returns.
    /// </summary>
    public const string RaporHareketsizCariler = "IRaporHareketsizCarilerRepository.GetHareketsizCarilerAsync";
    public const string RaporHareketsizCarilerTarihli = "IRaporHareketsizCarilerRepository.GetHareketsizCarilerTarihliAsync";
    public const string CariListeleme = "ICariListelemeRepository.GetListeAsync";
    public const string StokSayfaVerileri = "IStokSayfaVerileriRepository.GetAsync";
    /// <summary>
    /// StoklarToplu gets 4260901, while StokKaliteKontrolKodu on the same IStokRepository gets
    /// 4261006.
    /// </summary>
    public const string StoklarToplu = "IStokRepository.GetStoklarTopluAsync";
    public const string StokKaliteKontrolKodu = "IStokRepository.GetKaliteKontrolKoduAsync";
    public const string ProjeGetir = "IProjeRepository.GetirAsync";
    public const string ProjeListe = "IProjeRepository.ListeAsync";
    public const string SormerkGetir = "ISorumlulukMerkeziRepository.GetirAsync";
    public const string SormerkListe = "ISorumlulukMerkeziRepository.ListeAsync";
    public const string SubeGetir = "ISubeRepository.GetirAsync";
    public const string SubeListe = "ISubeRepository.ListeAsync";
    public const string HizmetGetir = "IHizmetRepository.GetirAsync";
    public const string StokPozisyonBayraklari = "IStokPozisyonBayrakRepository.GetAsync";
    public const string StokMaliyeti = "IStokMaliyetRepository.GetAsync";
    public const string FiyatToplu = "IFiyatTopluRepository.GetFiyatlarAsync";
    public const string StokListeleme = "IStokListelemeRepository.GetListeAsync";

    /// <summary>Evrak tipine göre evrak okuma operasyonunun anahtarı.</summary>
    public static string EvrakGetirAnahtari(enum_GenelEvrakTipleri evrakTipi)
    {
        // SatisSiparisi and AlisSiparisi share EvrakGetirSiparis, InternetSiparisi maps to
        // EvrakGetirProformaSiparis and DepolarArasiSiparis maps to EvrakGetirDepolarArasiSiparis.
        // Every other value, including one outside the enum's named members, reaches the discard
        // arm and gets EvrakGetir, so the switch never throws.
        return evrakTipi switch
        {
            enum_GenelEvrakTipleri.SatisSiparisi
            or enum_GenelEvrakTipleri.AlisSiparisi
                => EvrakGetirSiparis,
            enum_GenelEvrakTipleri.InternetSiparisi
                => EvrakGetirProformaSiparis,
            enum_GenelEvrakTipleri.DepolarArasiSiparis
                => EvrakGetirDepolarArasiSiparis,
            _ => EvrakGetir,
        };
    }

    /// <summary>
    /// Operasyonun gerektirdiği asgari servis sürümü; listelenmeyen operasyonlar için 1.
    /// </summary>
    public static int AsgariServisSurumu(string operasyon)
    {
        // A null key becomes the empty string. It matches no constant and ends at the final return
        // of 1.
        string sablon = operasyon ?? "";
        // The groups are checked in order and the first match returns. Each check uses string ==,
        // which is ordinal and case-sensitive, so "icarihesaprepository.getbykodasync" matches
        // nothing and gets 1. Each group is a linear run of comparisons, and a key placed in two
        // groups would get the earlier group's version.
        if (sablon == CariGetByKod
            || sablon == CariGetBakiye
            || sablon == CariRiskBilgileri
            || sablon == CariYapilacakTahsilatlar
            || sablon == FiyatGetir
            || sablon == StokGetir
            || sablon == DepoMevcuduHesapla
            || sablon == FiyatListesiGetir
            || sablon == FiyatListeleriGetir
            || sablon == BarkodBilgisi
            || sablon == BarkodKodu
            || sablon == BarkodListe
            || sablon == BarkodAsorti
            || sablon == RenkTanimi
            || sablon == BedenTanimi
            || sablon == TanimListesi
            || sablon == TanimAdi
            || sablon == StokPaketGetir
            || sablon == CariPersonelListe
            || sablon == TemsilciAdi
            || sablon == TemsilciKarti
            || sablon == BolgeTemsilcileri
            || sablon == TemsilciRaporu
            || sablon == PromosyonBedelsizSayaci
            || sablon == CariBayraklari
            || sablon == PartiKodlari
            || sablon == LotNolari
            || sablon == RenkBedenHareketleri
            || sablon == StokEtiketBilgileri
            || sablon == CariIskontoGruplari
            || sablon == CariEkstre
            || sablon == BankaKasaBakiye
            || sablon == BankaKasaEkstre
            || sablon == FirmaGetir
            || sablon == FirmaListe
            || sablon == KapamaNedenleri
            || sablon == TeslimTurleri
            || sablon == SiparisSatirlari
            || sablon == SonEvrakUrunleri
            || sablon == SiparisEvrakListesi
            || sablon == DepolarArasiEvrakListesi
            || sablon == EvrakStokHareketleri
            || sablon == EvrakGetir
            || sablon == EvrakGetirSiparis
            || sablon == EvrakGetirProformaSiparis
            || sablon == EvrakGetirDepolarArasiSiparis
            || sablon == MuhurPaletleri
            || sablon == SonIrsaliyeUrunleri
            || sablon == StokHareketListesi
            || sablon == GenelEvrakListesi
            || sablon == CariRota
            || sablon == StokSonHareketleri
            || sablon == RenkBedenDepoDurumu
            || sablon == VaryantDepoDurumu
            || sablon == CariBakiyeToplu
            || sablon == CariZiyaretToplu
            || sablon == RaporHareketsizCariler
            || sablon == CariListeleme
            || sablon == StokPozisyonBayraklari
            || sablon == StokMaliyeti
            || sablon == StoklarToplu
            || sablon == HizmetGetir
            || sablon == ProjeGetir || sablon == ProjeListe
            || sablon == SormerkGetir || sablon == SormerkListe
            || sablon == StokSayfaVerileri
            || sablon == FiyatToplu
            || sablon == StokListeleme
            || sablon == KasaGetir || sablon == KasaListe
            || sablon == BankaGetir || sablon == BankaListe
            || sablon == YerelBankalar || sablon == YerelIller || sablon == YerelSubeler
            || sablon == KurGetir
            || sablon == DepoGetir || sablon == DepoListe
            || sablon == SubeGetir || sablon == SubeListe
            || sablon == HareketGrubuListe || sablon == HareketGrubuGetByKod
            || sablon == IsMerkeziListe || sablon == IsMerkeziGetByKod
            || sablon == IsEmriListe || sablon == IsEmriGetByKod
            || sablon == IsEmriPlanSatirlari || sablon == IsEmriUretimSatirlari
            || sablon == VaryantGet || sablon == VaryantKirilimlar)
        {
            // This is the version for the largest group. The returned values rise from group to
            // group, 4260901 < 4260905 < 4261003 < 4261004 < 4261006 < 4261102, and are returned
            // as plain integers.
            return 4260901;
        }
        // This second group needs 4260905. BarkodStokListesi lands here even though the other
        // Barkod read keys return 4260901 from the first group.
        if (sablon == BarkodStokListesi
            || sablon == MultiKodGetir)
        {
            return 4260905;
        }
        // PartiBarkodu and PartiKoduStoklari share 4261003.
        if (sablon == PartiBarkodu || sablon == PartiKoduStoklari)
        {
            return 4261003;
        }
        // Each of the remaining groups holds one key: CariSifreOku gets 4261004,
        // StokKaliteKontrolKodu 4261006 and RaporHareketsizCarilerTarihli 4261102.
        if (sablon == CariSifreOku)
        {
            return 4261004;
        }
        if (sablon == StokKaliteKontrolKodu)
        {
            return 4261006;
        }
        if (sablon == RaporHareketsizCarilerTarihli)
        {
            return 4261102;
        }
        // Any key not listed above gets 1, the lowest value returned. That includes unknown
        // strings, the empty key and keys such as CariKaydet or FiyatKaydet.
        return 1;
    }

    /// <summary>
    /// Operasyon anahtarından arayüz adını çıkarır
    /// (ör: <c>ICariHesapRepository.GetByKodAsync</c> → <c>ICariHesapRepository</c>).
    /// </summary>
    public static string ArayuzAdi(string operasyon)
    {
        // Null or empty input returns the empty string rather than throwing.
        if (string.IsNullOrEmpty(operasyon)) return "";
        // The last dot is used, so only the final segment is cut: "A.B.GetAsync" yields "A.B".
        int nokta = operasyon.LastIndexOf('.');
        // nokta is -1 when there is no dot and 0 when the key starts with one. Both cases return
        // the input unchanged, so "Tek" gives "Tek" and ".Get" gives ".Get" rather than an empty
        // name.
        if (nokta <= 0) return operasyon;
        // For "IStokRepository.GetStokAsync" the dot is at index 15, so Substring(0, 15) yields
        // "IStokRepository".
        return operasyon.Substring(0, nokta);
    }

    /// <summary>
    /// Yönlendirilen tüm operasyonların anahtarları.
    /// </summary>
    public static System.Collections.Generic.IReadOnlyList<string> Tumu { get; } = new[]
    {
        CariGetByKod, CariGetBakiye, CariRiskBilgileri, CariYapilacakTahsilatlar, CariGetAll, CariKaydet,
        VaryantGet, VaryantKirilimlar, VaryantDepoDurumu,
        IsMerkeziListe, IsMerkeziGetByKod, HareketGrubuListe, HareketGrubuGetByKod,
        IsEmriListe, IsEmriGetByKod, IsEmriPlanSatirlari, IsEmriUretimSatirlari,
        ReceteSatirlar, ReceteVarMi, EscPosLogolar,
        FiyatGetir, FiyatKaydet, StokGetir, StokKaydet, DepoMevcuduHesapla,
        FiyatListesiGetir, FiyatListeleriGetir,
        BarkodBilgisi, BarkodKodu, BarkodListe, BarkodAsorti, BarkodKaydet, BarkodStokListesi,
        MultiKodGetir, PartiBarkodu, CariBakiyeToplu, CariZiyaretToplu,
        RaporHareketsizCariler, RaporHareketsizCarilerTarihli,
        CariListeleme,
        StokSayfaVerileri, FiyatToplu, StokListeleme, StokPozisyonBayraklari, StokMaliyeti,
        StoklarToplu, StokKaliteKontrolKodu,
        HizmetGetir,
        ProjeGetir, ProjeListe, SormerkGetir, SormerkListe,
        SubeGetir, SubeListe,
        RenkTanimi, BedenTanimi, TanimListesi, TanimAdi, TanimKaydet, StokPaketGetir,
        CariPersonelListe, TemsilciAdi, TemsilciKarti, BolgeTemsilcileri, TemsilciRaporu,
        PromosyonBedelsizSayaci, CariBayraklari,
        PartiKodlari, LotNolari, PartiKoduStoklari, RenkBedenHareketleri, StokEtiketBilgileri,
        CariIskontoGruplari, CariEkstre,
        BankaKasaBakiye, BankaKasaEkstre,
        FirmaGetir, FirmaListe,
        KurGetir,
        DepoGetir, DepoListe,
        KasaGetir, KasaListe, BankaGetir, BankaListe, YerelBankalar, YerelIller, YerelSubeler,
        KapamaNedenleri, TeslimTurleri, SiparisSatirlari, SonEvrakUrunleri, SiparisEvrakListesi,
        DepolarArasiEvrakListesi, EvrakStokHareketleri,
        EvrakGetir, EvrakGetirSiparis, EvrakGetirProformaSiparis, EvrakGetirDepolarArasiSiparis,
        MuhurPaletleri, SonIrsaliyeUrunleri, StokHareketListesi, GenelEvrakListesi, CariRota,
        StokSonHareketleri, RenkBedenDepoDurumu,
        CariSifreOku,
    };
}
