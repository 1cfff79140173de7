using ZendeFen.Dorlaria.Evraklar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Dorlaria.Siparis;

/// <summary>
/// Sipariş karşılama ekranının açılış kuralları.
///   Evrak tipi, depo, sipariş cinsi, teslim aralığı ve başlığa taşınacak alanlar
///   parametrelerden okunur. Burada yalnız parametre okunur, SQL kurulmaz.
/// </summary>
public static class SiparisKarsilamaAcilisi
{
    public const string AlinanEvrakTipiParametresi = "AlinanSiparisKarsilamaEvrakTipi";

    public const string VerilenEvrakTipiParametresi = "VerilenSiparisKarsilamaEvrakTipi";

    public const string AlinanOdemePlaniParametresi = "SiparisKarsilamaOdemePlaniSiparistenGetir";

    public const string VerilenOdemePlaniParametresi = "VerilenSiparisKarsilamaOdemePlaniSiparistenGetir";

    public const string AciklamaParametresi = "SiparisKarsilamaAciklamaSiparistenGetir";

    public const string ProjeParametresi = "SiparisKarsilamaProjeSiparistenGetir";

    public const string SorumlulukMerkeziParametresi = "SiparisKarsilamaSorumlulukMerkeziSiparistenGetir";

    private const int IrsaliyeSecimi = 1;

    public const string CekiListesiParametresi = "SatisIrsaliyesiCekiListesiAktif";

    public const string AlinanDepoParametresi = "AlinanSiparisKarsilamaDepoNo";

    public const string VerilenDepoParametresi = "VerilenSiparisKarsilamaDepoNo";

    public const string AlinanIhracatParametresi = "AlinanSiparisKarsilamaIhracatGoster";

    public const string AlinanTeslimTarihiParametresi = "AlinanSiparisKarsilamaTeslimTarihi";

    public const string VerilenTeslimTarihiParametresi = "VerilenSiparisKarsilamaTeslimTarihi";

    public const string FaturadaEvrakDeposuParametresi = "FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri";

    public const string IrsaliyedeEvrakDeposuParametresi = "IrsaliyedeSiparisKarsilarkenSadeceEvrakDeposuSiparisleri";

    /// <summary>Karşılamada oluşturulacak evrakın tipi: irsaliye ya da fatura.</summary>
    public static enum_GenelEvrakTipleri EvrakTipi(Parametreler p, enum_sip_tip tip)
    {
        // Talep lists received orders and creates a sales document; every other type creates a
        // purchase document. Only the value 1 selects a waybill, so a missing or unset parameter
        // (read as 0) gives an invoice.
        if (tip == enum_sip_tip.Talep) return Sayi(p, AlinanEvrakTipiParametresi) == IrsaliyeSecimi
            ? enum_GenelEvrakTipleri.SatisIrsaliyesi
            : enum_GenelEvrakTipleri.SatisFaturasi;
        return Sayi(p, VerilenEvrakTipiParametresi) == IrsaliyeSecimi
            ? enum_GenelEvrakTipleri.AlisIrsaliyesi
            : enum_GenelEvrakTipleri.AlisFaturasi;
    }

    /// <summary>Okunacak siparişlerin evrak tipi.</summary>
    public static enum_GenelEvrakTipleri OkunacakSiparisTipi(enum_sip_tip tip) =>
        tip == enum_sip_tip.Talep ? enum_GenelEvrakTipleri.AlinanSiparis : enum_GenelEvrakTipleri.VerilenSiparis;

    /// <summary>
    /// Listelenen cinsten satır cinsini ve geçilecek stok hareket cinsini verir.
    /// Dış Ticaret'te hareket cinsi ithalat/ihracat olur.
    /// </summary>
    public static (enum_sip_cins SatirCinsi, enum_sth_cins ihracat) Cinsler(enum_sip_cins listedeki) => listedeki switch
    {
        enum_sip_cins.DisTicaretSiparisi => (enum_sip_cins.DisTicaretSiparisi, enum_sth_cins.IthalatIhracat),
        enum_sip_cins.KonsinyeSiparis => (enum_sip_cins.KonsinyeSiparis, enum_sth_cins.Toptan),
        _ => (enum_sip_cins.NormalSiparis, enum_sth_cins.Toptan),
    };

    /// <summary>
    /// Başlığa siparişten taşınacak dört bayrak. Ödeme planı her zaman parametreden gelir;
    /// diğer üçü yalnız alınan siparişte ve evrak içinden açılmadığında okunur.
    /// </summary>
    public readonly record struct Tasima(bool OdemePlani, bool Aciklamalar, bool Proje, bool SorumlulukMerkezi);

    public static Tasima BaslikTasimasi(Parametreler p, enum_sip_tip tip, KarsilamaGirisNoktasi giris)
    {
        // The payment plan flag is read on both sides, each from its own parameter, and regardless
        // of the entry point.
        bool odeme = Bayrak(p, tip == enum_sip_tip.Talep ? AlinanOdemePlaniParametresi : VerilenOdemePlaniParametresi);
        // Opening from inside a document, or working on placed orders, never carries description,
        // project or responsibility centre, whatever those parameters say.
        if (giris == KarsilamaGirisNoktasi.EvrakIci || tip != enum_sip_tip.Talep) return new Tasima(odeme, false, false, false);
        return new Tasima(odeme, Bayrak(p, AciklamaParametresi),
            Bayrak(p, ProjeParametresi), Bayrak(p, SorumlulukMerkeziParametresi));
    }

    /// <summary>
    /// Uygula is false for every list kind except foreign trade; then the code is "" and the
    /// packing list flag is false.
    /// </summary>
    public readonly record struct DisTicaret(bool Uygula, string IhracatKodu, bool CekiListesi);

    /// <summary>Dış ticaret alanları; ihracat kodu ilk satırdandır.</summary>
    public static DisTicaret DisTicaretTasimasi(enum_sip_cins listedeki, SIPARISLER? ilkSatir, Parametreler p)
        => listedeki != enum_sip_cins.DisTicaretSiparisi
            ? new DisTicaret(false, "", false)
            : new DisTicaret(true, ilkSatir?.sip_Exp_Imp_Kodu ?? "", Bayrak(p, CekiListesiParametresi));

    /// <summary>
    /// Menüden açılan sipariş seçiminin ayarları: tip, depo, teslim aralığı ve
    /// yalnız alınan siparişte parametreye bağlı dış ticaret.
    /// </summary>
    public static SiparisEvrakSecimiSettings MenuSecimAyarlari(Parametreler p, enum_sip_tip tip)
    {
        // Any type other than Talep is treated as placed orders, and the picker is set to Teklif
        // with the placed-order warehouse and date parameters.
        bool talep = tip == enum_sip_tip.Talep;
        var ayar = new SiparisEvrakSecimiSettings
        {
            Tag = "sipariskarsilama",
            BaslikOzel = DorlariaLocalizationResource.evrakgirisi_siparis_karsilama,
            MultiSelect = false,
            SiparisTipi = talep ? enum_sip_tip.Talep : enum_sip_tip.Teklif,
            DepoNo = Sayi(p, talep ? AlinanDepoParametresi : VerilenDepoParametresi),
            CariUnvanGoster = true, CariKodu = "",
            SiparisSiralamaSekli = enum_sip_orderby.SiparisTarihi,
            TeslimDurumu = siparis_teslim_durumu.Bekleyenler,
            SiparisCinsi = enum_sip_cins.NormalSiparis,
            DisTicaretDahilMi = talep && Bayrak(p, AlinanIhracatParametresi),
        };
        (ayar.baslangic_tarihi, ayar.bitis_tarihi) = MenuTeslimAraligi(
            Sayi(p, talep ? AlinanTeslimTarihiParametresi : VerilenTeslimTarihiParametresi),
            ayar.baslangic_tarihi, ayar.bitis_tarihi);
        // A date selection outside 0–4 keeps the range the settings object was constructed with.
        return ayar;
    }

    /// <summary>
    /// Teslim aralığı: 0 geniş aralık, 1 bugün, 2 dün, 3 bu hafta, 4 bu ay;
    /// diğerlerinde varsayılan aralık kalır.
    /// </summary>
    public static (System.DateTime Baslangic, System.DateTime Bitis) MenuTeslimAraligi(
        int secim, System.DateTime varsayilanBas, System.DateTime varsayilanBit)
    {
        // The range is built from the local date at call time, so two calls around midnight can
        // give different days.
        System.DateTime bugun = System.DateTime.Today;
        var son = new System.TimeSpan(0, 23, 59, 59, 99);
        // Pazartesiden başlayan hafta; Sunday yedinci olsun diye.
        System.DateTime haftaBasi = bugun.AddDays(-(((int)bugun.DayOfWeek + 6) % 7));

        // Example for choice 3 on a Sunday: DayOfWeek 0 gives (0 + 6) % 7 = 6, so the week starts
        // six days back on Monday and ends on Sunday. On a Wednesday, 3 gives 2 days back.
        return secim switch
        {
            0 => (System.DateTime.Now.AddYears(-10), System.DateTime.Now.AddYears(10)),
            1 => (bugun, bugun.Add(son)),
            2 => (bugun.AddDays(-1), bugun.AddDays(-1).Add(son)),
            3 => (haftaBasi, haftaBasi.AddDays(6).Add(son)),
            4 => (new System.DateTime(bugun.Year, bugun.Month, 1),
                  new System.DateTime(bugun.Year, bugun.Month, 1).AddMonths(1).AddDays(-1).Add(son)),
            _ => (varsayilanBas, varsayilanBit),
        };
    }

    /// <summary>
    /// Evrak içinden açılan sipariş seçiminin ayarları. Taraf evrak tipine, sipariş cinsi
    /// konsinye evrakına ve ihracat koduna bakar; depo yalnız parametre açıksa evrak deposudur.
    /// </summary>
    public static SiparisEvrakSecimiSettings EvrakSecimAyarlari(
        Parametreler p, enum_GenelEvrakTipleri evrakTipi, string cariKodu, int kaynakDepoNo, string ihracatKodu)
    {
        // Multi-select is on here, unlike the menu entry. A null customer code becomes "" for the
        // filter.
        var ayar = new SiparisEvrakSecimiSettings
        {
            Tag = "sipariskarsilama",
            BaslikOzel = DorlariaLocalizationResource.evrakgirisi_siparis_karsilama,
            MultiSelect = true,
            SiparisTipi = EvrakTipiKimligi.SatisBelgesiMi(evrakTipi) || evrakTipi == enum_GenelEvrakTipleri.KonsinyeIrsaliyesi
                ? enum_sip_tip.Talep : enum_sip_tip.Teklif,
            CariKodu = cariKodu ?? "",
            SiparisSiralamaSekli = enum_sip_orderby.SiparisTarihi,
            TeslimDurumu = siparis_teslim_durumu.Bekleyenler,
            SiparisCinsi = KonsinyeEvrakKimligi.KonsinyeEvrakiMi(evrakTipi)
                ? enum_sip_cins.KonsinyeSiparis
                : string.IsNullOrEmpty(ihracatKodu) ? enum_sip_cins.NormalSiparis : enum_sip_cins.DisTicaretSiparisi
        };

        // Only sales invoices and sales waybills can be limited to the document's warehouse, each
        // by its own parameter. For all other types DepoNo keeps its default.
        bool evrakDeposundanGetir =
            (evrakTipi == enum_GenelEvrakTipleri.SatisFaturasi && Bayrak(p, FaturadaEvrakDeposuParametresi)) ||
            (evrakTipi == enum_GenelEvrakTipleri.SatisIrsaliyesi && Bayrak(p, IrsaliyedeEvrakDeposuParametresi));
        if (evrakDeposundanGetir)
            ayar.DepoNo = kaynakDepoNo;

        return ayar;
    }

    /// <summary>
    /// Listede aranacak satır cinsi: konsinyede kendi değeri, diğerlerinde -1 (süzme yok).
    /// </summary>
    public static int SatirCinsi(enum_sip_cins cins) =>
        cins == enum_sip_cins.KonsinyeSiparis ? (int)cins : -1;

    /// <summary>
    /// Listeden hariç tutulacak satır cinsi: eleme açıkken konsinye olmayan listelerde
    /// konsinye satırları elenir; aksi halde -1.
    /// </summary>
    public static int SatirHaricCinsi(enum_sip_cins cins) =>
        SatirHaricCinsi(cins, KonsinyeSatirElemeDurum.Acik);

    /// <summary>
    /// -1 means no kind is excluded. Consignment lists never exclude their own rows.
    /// </summary>
    public static int SatirHaricCinsi(enum_sip_cins cins, bool elemeAcik) =>
        elemeAcik && cins != enum_sip_cins.KonsinyeSiparis ? (int)enum_sip_cins.KonsinyeSiparis : -1;

    /// <summary>
    /// A null parameter set, a missing parameter or a null value all read as false.
    /// </summary>
    private static bool Bayrak(Parametreler p, string ad) => p?._GetParametre(ad)?._GetBoolean == true;

    /// <summary>
    /// A null parameter set or a missing parameter reads as 0. This selects the invoice, the wide
    /// date range and warehouse 0.
    /// </summary>
    private static int Sayi(Parametreler p, string ad) => p?._GetParametre(ad)?._GetInt ?? 0;
}
