/*
 * Exercises the stock-side repositories and static data readers against the SQL database of a
 * shared fixture. Each test gets a fresh database name, inserts its own rows through the private
 * insert helpers, and then asserts on what a factory-built repository or a static reader returns.
 * Since every test has its own database, tests in the collection never see each other's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.StokHareket;

namespace Fenvelia.Tests.Data;

/// <summary>
/// Stock side of the data layer (stock card, prices, movements, warehouse stock, definitions)
/// against the SQL stand-in, each test over rows it inserts into its own firm database.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class StokVeriTestleri
{
    /// <summary>
    /// The fixture is shared across the whole collection and gives both the connection used by the
    /// factory and the raw insert and open calls.
    /// </summary>
    private readonly SqlStandInFixture _sql;
    public StokVeriTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// Builds the prefix plus the first 8 hex digits of a new Guid, so each call names a database
    /// no other test uses; the prefix is the only thing that changes repository behaviour between
    /// tests.
    /// </summary>
    private static string YeniDb(string surum = "MikroDB_V16_") => surum + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>
    /// Always writes ADET and KOLI as the two unit names and "M-" plus the code as the brand code;
    /// the MarkaKodu ordering test relies on "M-A1" sorting before "M-B1".
    /// </summary>
    private void Stok(string db, string kod, string isim, int toptanVergi = 0, int perakendeVergi = 0, string beden = "",
        double birim2Katsayi = 0, double standartMaliyet = 0, string kalKon = "")
        => _sql.Calistir(db,
            "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_toptan_vergi, sto_perakende_vergi, sto_beden_kodu, sto_birim1_ad, " +
            "sto_birim2_ad, sto_birim2_katsayi, sto_standartmaliyet, sto_kalkon_kodu, sto_marka_kodu) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'ADET', 'KOLI', @p6, @p7, @p8, @p9)",
            Guid.NewGuid(), kod, isim, toptanVergi, perakendeVergi, beden, birim2Katsayi, standartMaliyet, kalKon, "M-" + kod);

    private void Hareket(string db, string stok, int tip, int evrakTip, double miktar, double tutar, DateTime tarih,
        string cari = "", int girisDepo = 0, int cikisDepo = 0, string parti = "", int lot = 0, string seri = "A", int sira = 1,
        int satir = 0, Guid? fatura = null, string belgeNo = "", double iskonto1 = 0, int cins = 0)
        => _sql.Calistir(db,
            "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_evraktip, sth_miktar, sth_tutar, sth_tarih, sth_cari_kodu, " +
            "sth_giris_depo_no, sth_cikis_depo_no, sth_parti_kodu, sth_lot_no, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_fat_uid, " +
            "sth_belge_no, sth_iskonto1, sth_cins, sth_normal_iade, sth_har_doviz_cinsi) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, 0, 0)",
            Guid.NewGuid(), stok, tip, evrakTip, miktar, tutar, tarih, cari, girisDepo, cikisDepo, parti, lot, seri, sira, satir,
            fatura ?? Guid.Empty, belgeNo, iskonto1, cins);

    /// <summary>
    /// Writes one order line where the still-open quantity is miktar minus teslim; kapali sets the
    /// close flag.
    /// </summary>
    private void Siparis(string db, string stok, int tip, int cins, double miktar, double teslim, int depo = 1, bool kapali = false)
        => _sql.Calistir(db,
            "INSERT INTO SIPARISLER (sip_Guid, sip_stok_kod, sip_tip, sip_cins, sip_miktar, sip_teslim_miktar, sip_depono, sip_kapat_fl) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
            Guid.NewGuid(), stok, tip, cins, miktar, teslim, depo, kapali);

    // ---- stock card ----

    [Fact]
    public async Task Stok_karti_okunur_vergi_gostergesi_toptan_perakendeye_gore_gelir()
    {
        var db = YeniDb();
        // A negative second-unit factor of -12 is stored so the card round-trips it unchanged.
        Stok(db, "S1", "Kalem", toptanVergi: 2, perakendeVergi: 3, birim2Katsayi: -12, kalKon: "KK7");
        var repo = MikroSqlFactory.CreateStokRepository(_sql.Baglanti, db);

        var toptan = await repo.GetStokAsync("S1", enum_toptan_perakende.Toptan);
        var perakende = await repo.GetStokAsync("S1", enum_toptan_perakende.Perakende);

        Assert.Equal(("Kalem", "KOLI", -12d), (toptan!.sto_isim, toptan.sto_birim2_ad, toptan.sto_birim2_katsayi));
        Assert.Equal((2, 3), (toptan.sto_toptan_vergi_yeni, toptan.sto_perakende_vergi_yeni));
        // The same card read for wholesale gives the wholesale tax pointer (2) in
        // ekleme_bilgileri, and read for retail gives the retail one (3).
        Assert.Equal(2, toptan.ekleme_bilgileri.vergi_pntr);
        Assert.Equal(3, perakende!.ekleme_bilgileri.vergi_pntr);
        // An unknown code gives null rather than an empty card.
        Assert.Null(await repo.GetStokAsync("YOK", enum_toptan_perakende.Toptan));
        Assert.Equal("KK7", await repo.GetKaliteKontrolKoduAsync("S1"));
    }

    [Fact]
    public async Task Toplu_okuma_yalnizca_bulunan_kartlari_koduyla_dondurur()
    {
        var db = YeniDb();
        Stok(db, "S1", "Bir");
        Stok(db, "S2", "İki");

        // S9 has no row and "" is an empty code, so neither shows up as a key; only found cards
        // are returned.
        var stoklar = await MikroSqlFactory.CreateStokRepository(_sql.Baglanti, db)
            .GetStoklarTopluAsync(new List<string> { "S1", "S2", "S9", "" }, enum_toptan_perakende.Toptan);

        Assert.Equal(new[] { "S1", "S2" }, stoklar.Keys.OrderBy(k => k));
        Assert.Equal("İki", stoklar["S2"].sto_isim);
    }

    [Fact]
    public async Task V17de_beden_kodlu_kart_bedenli_takip_sayilir_ayar_kapaliysa_sayilmaz()
    {
        // A different prefix makes the repository treat the database as another version, which
        // turns on the size-tracking rule below.
        var db = YeniDb("MikroDesktop_");
        Stok(db, "S1", "Gömlek", beden: "B1");
        var repo = MikroSqlFactory.CreateStokRepository(_sql.Baglanti, db);

        var esli = await repo.GetStokAsync("S1", enum_toptan_perakende.Toptan);
        // The flag is read on every call, so the same repository and card give true before it is
        // cleared and false after.
        repo.V17RenkBedenEsle = false;
        var essiz = await repo.GetStokAsync("S1", enum_toptan_perakende.Toptan);

        Assert.True(esli!.sto_bedenli_takip);
        Assert.False(essiz!.sto_bedenli_takip);
    }

    [Fact]
    public async Task Yeni_stok_karti_acilir_ayni_kod_ikinci_kez_acilmaz()
    {
        var db = YeniDb();
        var repo = MikroSqlFactory.CreateStokRepository(_sql.Baglanti, db);
        var stok = new Stok { sto_kod = "YENI", sto_isim = "Yeni Ürün", sto_birim1_ad = "ADET", sto_toptan_vergi_yeni = 4 };

        Assert.True(await repo.KaydetAsync(stok, 7));
        // A second save of an existing code returns false and leaves the first row as it was.
        Assert.False(await repo.KaydetAsync(stok, 7));
        var okunan = await repo.GetStokAsync("YENI", enum_toptan_perakende.Toptan);
        Assert.Equal(("Yeni Ürün", 4), (okunan!.sto_isim, okunan.sto_toptan_vergi_yeni));
    }

    [Fact]
    public async Task Multi_kod_cariye_ozeldir_ve_barkodlar_ana_barkod_once_gelir()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO MULTIKOD_TANIMLARI (mk_cari_kodu, mk_stok_kodu, mk_kod) VALUES ('C1', 'S1', 'MUSTERI-1'), ('C2', 'S1', 'MUSTERI-2')");
        _sql.Calistir(db, "INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu, bar_master) VALUES ('111', 'S1', 0), ('999', 'S1', 1), ('555', 'S2', 1)");

        var repo = MikroSqlFactory.CreateMultiKodRepository(_sql.Baglanti, db);
        Assert.Equal("MUSTERI-2", await repo.GetMultiKodAsync("C2", "S1"));
        // An account with no row for this stock gives an empty string, not null.
        Assert.Equal("", await repo.GetMultiKodAsync("C3", "S1"));

        using var c = _sql.Ac(db);
        // The row with bar_master 1 ("999") comes before the ordinary one ("111"), and S2's
        // barcode is left out.
        Assert.Equal(new[] { "999", "111" }, StokData.GetStokBarkodlari(c, "S1"));
    }

    // ---- prices ----

    [Fact]
    public void Kdv_dahil_listeden_fiyat_kdvsiz_ve_istenen_birime_cevrilmis_gelir()
    {
        var db = YeniDb();
        // The list 2 row (50, currency 1) must be ignored because the request names list 1.
        _sql.Calistir(db,
            "INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_birim_pntr, sfiyat_fiyati, sfiyat_doviz) " +
            "VALUES ('S1', 1, 1, 120, 0), ('S1', 2, 1, 50, 1)");
        // BirimPntr 2 asks for the second unit; the negative factor -12 is expected to scale up by
        // 12, not divide.
        var istek = new FiyatIstegi
        {
            StokKodu = "S1", FiyatListeNo = 1, SflKdvDahil = true, KdvYuzdesi = 20, BirimPntr = 2, Birim2Katsayi = -12,
            FiyatKaynaklari = new List<enum_Fiyat_Kaynagi> { enum_Fiyat_Kaynagi.FiyatListesi },
        };

        using var c = _sql.Ac(db);
        var fiyat = StokData.GetFiyatFromMultiSource(c, istek);

        // 120 with 20 % VAT is 100 per piece; a box of 12 costs 1200.
        Assert.Equal(1200, fiyat.FiyatBrut, 6);
        Assert.Equal(enum_Fiyat_Kaynagi.FiyatListesi, fiyat.FiyatKaynagi);
    }

    [Fact]
    public void Fiyat_vermeyen_kaynak_atlanir_cariye_son_satis_fiyati_iskontosuyla_gelir()
    {
        var db = YeniDb();
        // The price list source has no rows here, so the reader must fall through to the next
        // source in FiyatKaynaklari.
        Hareket(db, "S1", 1, 4, 10, 150, new DateTime(2024, 1, 5), cari: "C1", iskonto1: 10, sira: 1);
        Hareket(db, "S1", 1, 4, 4, 80, new DateTime(2024, 2, 5), cari: "C1", iskonto1: 8, sira: 2);
        // A later and higher sale to C2 must not win, because the source is limited to the
        // requested account.
        Hareket(db, "S1", 1, 4, 1, 999, new DateTime(2024, 3, 5), cari: "C2", sira: 3);
        var istek = new FiyatIstegi
        {
            StokKodu = "S1", CariKodu = "C1", FiyatListeNo = 1,
            FiyatKaynaklari = new List<enum_Fiyat_Kaynagi> { enum_Fiyat_Kaynagi.FiyatListesi, enum_Fiyat_Kaynagi.CariyeSonSatisFiyati },
        };

        using var c = _sql.Ac(db);
        // For C1 the newest sale is 4 for 80, so the gross is 80 / 4 = 20, and with discount 8 the
        // net is (80 - 8) / 4 = 18.
        var fiyat = StokData.GetFiyatFromMultiSource(c, istek);
        // A stock with no price in any source gives 0 and Tanimsiz rather than throwing.
        var yok = StokData.GetFiyatFromMultiSource(c, new FiyatIstegi { StokKodu = "S9", FiyatKaynaklari = istek.FiyatKaynaklari });

        Assert.Equal(enum_Fiyat_Kaynagi.CariyeSonSatisFiyati, fiyat.FiyatKaynagi);
        Assert.Equal(20, fiyat.FiyatBrut, 6);
        Assert.Equal(18, fiyat.FiyatNetMasrafli, 6);
        Assert.Equal((0d, enum_Fiyat_Kaynagi.Tanimsiz), (yok.FiyatBrut, yok.FiyatKaynagi));
    }

    [Fact]
    public void Fiyat_listesi_tanimi_ve_listeler_okunur()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO STOK_SATIS_FIYAT_LISTE_TANIMLARI (sfl_sirano, sfl_aciklama, sfl_kdvdahil) VALUES (2, 'Perakende', 1), (1, 'Toptan', 0)");

        using var c = _sql.Ac(db);
        // Rows are inserted as 2 then 1; lookup is by sfl_sirano, and the general list comes back
        // ordered 1, 2.
        var liste = FiyatListesiData.GetFiyatListesi(c, 2);

        Assert.Equal(("Perakende", true), (liste.sfl_aciklama, liste.sfl_kdvdahil));
        Assert.Null(FiyatListesiData.GetFiyatListesi(c, 5));
        Assert.Equal(new[] { "1:Toptan", "2:Perakende" }, FiyatListesiData.GetFiyatListesiGenelList(c).Select(g => g.Kodu + ":" + g.Ismi));
    }

    // ---- movements ----

    [Fact]
    public void Fatura_satirlari_faturanin_guidiyle_ve_istenen_siralamayla_gelir()
    {
        var db = YeniDb();
        var fatura = Guid.NewGuid();
        Stok(db, "A1", "Alfa");
        Stok(db, "B1", "Beta");
        Hareket(db, "B1", 1, 4, 2, 20, new DateTime(2024, 1, 1), fatura: fatura, satir: 0);
        Hareket(db, "A1", 1, 4, 3, 30, new DateTime(2024, 1, 1), fatura: fatura, satir: 1);
        // A line of another invoice that must not be returned.
        Hareket(db, "A1", 1, 4, 9, 90, new DateTime(2024, 1, 1), fatura: Guid.NewGuid(), satir: 0);

        using var c = _sql.Ac(db);
        var satirSirasi = StokHareketleriData.GetStokHareketleriBySth_guid(c, fatura, enum_StokHareketleriOrdeBy.SatirNo);
        var markaSirasi = StokHareketleriData.GetStokHareketleriBySth_guid(c, fatura, enum_StokHareketleriOrdeBy.MarkaKodu);

        Assert.Equal(new[] { "B1", "A1" }, satirSirasi.Select(h => h.sth_stok_kod));
        Assert.Equal(new[] { "A1", "B1" }, markaSirasi.Select(h => h.sth_stok_kod));
        // The stock name is joined in from STOKLAR, and document type 4 is expected as
        // CikisFaturasi.
        Assert.Equal(("Alfa", 3d, enum_sth_evraktip.CikisFaturasi), (markaSirasi[0].sto_isim, markaSirasi[0].sth_miktar, markaSirasi[0].sth_evraktip));
    }

    [Fact]
    public async Task Hareket_listesi_suzulur_aranir_ve_sayfalanir()
    {
        var db = YeniDb();
        Stok(db, "S1", "Kırmızı Kalem");
        Stok(db, "S2", "Silgi");
        // Three matching S1 rows with quantities 1, 2, 3 on 1 to 3 January.
        for (int i = 1; i <= 3; i++) Hareket(db, "S1", 1, 1, i, 10 * i, new DateTime(2024, 1, i), cari: "C1", sira: i);
        // Left out by the search text: "kalem" matches "Kırmızı Kalem" regardless of case but not
        // "Silgi".
        Hareket(db, "S2", 1, 1, 5, 50, new DateTime(2024, 1, 9), cari: "C1", sira: 9);
        // Left out by Tip 1 and EvrakTip 1.
        Hareket(db, "S1", 0, 13, 7, 70, new DateTime(2024, 1, 9), cari: "C1", sira: 10);
        // Left out by the account filter.
        Hareket(db, "S1", 1, 1, 8, 80, new DateTime(2024, 1, 9), cari: "C2", sira: 11);
        var repo = MikroSqlFactory.CreateStokHareketListesiRepository(_sql.Baglanti, db);

        // Newest first with Adet 2 gives 3 then 2; Imlec 2 skips two rows and leaves only quantity
        // 1.
        var ilk = await repo.GetListeAsync(new StokHareketListesiIstegi { Tip = 1, EvrakTip = 1, CariKodu = "C1", Arama = "kalem", Adet = 2 });
        var ikinci = await repo.GetListeAsync(new StokHareketListesiIstegi { Tip = 1, EvrakTip = 1, CariKodu = "C1", Arama = "kalem", Imlec = 2, Adet = 2 });

        Assert.Equal(new[] { 3d, 2d }, ilk.Select(h => h.sth_miktar));
        Assert.Equal(new[] { 1d }, ikinci.Select(h => h.sth_miktar));
    }

    [Fact]
    public async Task Son_satis_hareketleri_cariye_gore_en_yeni_once_birim_fiyatla_gelir()
    {
        var db = YeniDb();
        Hareket(db, "S1", 1, 4, 10, 100, new DateTime(2024, 1, 1), cari: "C1", sira: 1);
        // A type-1 row with document type 1 still counts as a sale, so it is returned along with
        // the type-4 rows.
        Hareket(db, "S1", 1, 1, 5, 75, new DateTime(2024, 2, 1), cari: "C1", sira: 2);
        Hareket(db, "S1", 1, 4, 2, 50, new DateTime(2024, 3, 1), cari: "C1", sira: 3);
        // A type-0 row is not a sale and is skipped even though it is the newest row for C1.
        Hareket(db, "S1", 0, 3, 20, 60, new DateTime(2024, 4, 1), cari: "C1", sira: 4);
        Hareket(db, "S1", 1, 4, 1, 1, new DateTime(2024, 5, 1), cari: "C2", sira: 5);

        // The C2 row is dropped by the account and the limit of 2 keeps March and February; unit
        // prices are 50 / 2 = 25 and 75 / 5 = 15.
        var liste = await MikroSqlFactory.CreateStokSonHareketRepository(_sql.Baglanti, db)
            .GetSonHareketlerAsync("S1", enum_SatisAlis.Satis, "C1", 2);

        Assert.Equal(new[] { new DateTime(2024, 3, 1), new DateTime(2024, 2, 1) }, liste.Select(h => h.tarih));
        Assert.Equal(new[] { 25d, 15d }, liste.Select(h => h.fiyat_bilgisi.FiyatBrut));
    }

    [Fact]
    public void Renk_beden_hareketleri_hareketin_guidine_baglidir()
    {
        var db = YeniDb();
        var har = Guid.NewGuid();
        // @p1 is used for three rows: two of type 11 and one of type 1. The type filter keeps the
        // first two, and the row with @p4 is dropped by the Guid.
        _sql.Calistir(db,
            "INSERT INTO BEDEN_HAREKETLERI (BdnHar_Guid, BdnHar_Tipi, BdnHar_Har_uid, BdnHar_BedenNo, BdnHar_HarGor) VALUES " +
            "(@p0, 11, @p1, 42, 3), (@p2, 11, @p1, 41, 2), (@p3, 11, @p4, 41, 9), (@p5, 1, @p1, 40, 9)",
            Guid.NewGuid(), har, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());

        using var c = _sql.Ac(db);
        var liste = StokData.V16_GetStokRenkBedenHareketleri(c, (enum_BdnHar_Tipi)11, har);

        // Rows come back sorted by size number, 41 before 42, whatever order they were inserted
        // in.
        Assert.Equal(new[] { (41, 2d), (42, 3d) }, liste.Select(b => (b.BdnHar_BedenNo, b.BdnHar_HarGor)));
    }

    // ---- warehouse stock ----

    [Fact]
    public async Task Depo_mevcudu_transfer_ve_siparislerle_hesaplanir()
    {
        var db = YeniDb();
        var t = new DateTime(2024, 1, 1);
        // Depot 1 is +100 - 30 - 20 (the type-2 move to depot 2) = 50, and depot 3 holds 5.
        Hareket(db, "S1", 0, 13, 100, 0, t, girisDepo: 1);
        Hareket(db, "S1", 1, 1, 30, 0, t, cikisDepo: 1);
        Hareket(db, "S1", 2, 2, 20, 0, t, girisDepo: 2, cikisDepo: 1);
        Hareket(db, "S1", 0, 13, 5, 0, t, girisDepo: 3);
        // Open received orders: 10 - 4 = 6, and the closed 50 is ignored; the cins 2 line gives
        // proforma 3, and the type-1 line gives 40 - 15 = 25 on the way.
        Siparis(db, "S1", 0, 0, 10, 4, depo: 1);
        Siparis(db, "S1", 0, 0, 50, 0, depo: 1, kapali: true);
        Siparis(db, "S1", 0, 2, 3, 0, depo: 1);
        Siparis(db, "S1", 1, 0, 40, 15, depo: 1);
        var repo = MikroSqlFactory.CreateDepoMevcuduRepository(_sql.Baglanti, db);

        var depo1 = await repo.HesaplaAsync(new DepoMevcuduIstegi
        {
            StokKodu = "S1", DepoNo = 1, AlinanSiparisleriDikkateAl = true, ProformaSiparisleriDikkateAl = true, VerilenSiparisleriDikkateAl = true,
        });
        var tumu = await repo.HesaplaAsync(new DepoMevcuduIstegi { StokKodu = "S1", CikartilacakDepolar = new List<int> { 3 } });

        // Net is 50 - 6 - 3 + 25 = 66.
        Assert.Equal((50d, 6d, 3d, 25d), (depo1.DepoMiktari, depo1.AcikSiparisMiktari, depo1.ProformaSiparisMiktari, depo1.YoldakiMalMiktari));
        Assert.Equal(66, depo1.Net);
        // With no depot number every depot counts: 100 - 30 + 5 = 75, the move between depots
        // cancels out, and the excluded depot 3 takes 5 away, giving 70.
        Assert.Equal((70d, 5d), (tumu.DepoMiktari, tumu.CikartilanDepoMiktari));
    }

    [Fact]
    public async Task Depo_mevcudu_parti_kirilimi_ve_seri_no_dali()
    {
        var db = YeniDb();
        var t = new DateTime(2024, 1, 1);
        Hareket(db, "S1", 0, 13, 10, 0, t, girisDepo: 1, parti: "P1", lot: 1);
        Hareket(db, "S1", 0, 13, 7, 0, t, girisDepo: 1, parti: "P2", lot: 1);
        Hareket(db, "S1", 1, 1, 7, 0, t, cikisDepo: 1, parti: "P2", lot: 1);
        // P1 ends at 10 - 4 = 6 and P2 at 7 - 7 = 0.
        Hareket(db, "S1", 1, 1, 4, 0, t, cikisDepo: 1, parti: "P1", lot: 1);
        _sql.Calistir(db, "INSERT INTO STOK_SERINO_TANIMLARI (chz_stok_kodu, chz_serino, chz_son_depo_no) VALUES ('S1', 'SN1', 1), ('S1', 'SN2', 2)");
        var repo = MikroSqlFactory.CreateDepoMevcuduRepository(_sql.Baglanti, db);

        var partili = await repo.HesaplaAsync(new DepoMevcuduIstegi { StokKodu = "S1", DepoNo = 1, PartiKirilimiIstensin = true });
        var lotlu = await repo.HesaplaAsync(new DepoMevcuduIstegi { StokKodu = "S1", DepoNo = 1, PartiLotIleKontrolYap = true, PartiKodu = "P1", LotNo = 1 });
        var seri = await repo.HesaplaAsync(new DepoMevcuduIstegi { StokKodu = "S1", DepoNo = 2, SeriNo = "SN1" });

        // Only P1 is listed; a lot whose balance is zero does not appear in the breakdown.
        Assert.Equal(new[] { ("P1", 6d) }, partili.PartiKirilimi.Select(p => (p.Kod, p.Miktar)));
        Assert.Equal(6, lotlu.DepoMiktari);
        // SN1's last depot is 1, so asking for depot 2 takes the serial-number branch and gives 0.
        Assert.Equal((true, 0d), (seri.SeriNoDali, seri.Net));
    }

    // ---- definitions ----

    [Fact]
    public async Task Tanim_listesi_ust_koda_gore_daralir_ve_ad_okunur()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO STOK_ALT_GRUPLARI (sta_kod, sta_isim, sta_ana_grup_kod) VALUES ('A2', 'Defter', 'KIR'), ('A1', 'Kalem', 'KIR'), ('B1', 'Masa', 'MOB')");
        var repo = MikroSqlFactory.CreateTanimListesiRepository(_sql.Baglanti, db);

        var kirtasiye = await repo.GetListeAsync(enum_TanimTuru.StokAltGrup, "KIR");
        var hepsi = await repo.GetListeAsync(enum_TanimTuru.StokAltGrup);

        // Only the KIR rows, ordered by code, so A1 comes before A2 even though A2 was inserted
        // first.
        Assert.Equal(new[] { "A1:Kalem", "A2:Defter" }, kirtasiye.Select(g => g.Kodu + ":" + g.Ismi));
        Assert.Equal(3, hepsi.Count);
        Assert.Equal("Masa", await repo.GetAdAsync(enum_TanimTuru.StokAltGrup, "B1"));
        // B1 belongs to MOB, so asking for it under KIR gives an empty string.
        Assert.Equal("", await repo.GetAdAsync(enum_TanimTuru.StokAltGrup, "B1", "KIR"));
    }

    [Fact]
    public async Task Yeni_tanim_karti_acilir_ve_paket_satirlari_sirayla_gelir()
    {
        var db = YeniDb();
        _sql.Calistir(db,
            "INSERT INTO STOK_PAKET_TANIMLARI (pak_kodu, pak_satirno, pak_stokkod, pak_miktar, pak_fiyat) VALUES " +
            "('PK1', 1, 'S2', 2, 5), ('PK1', 0, 'S1', 1, 10), ('PK2', 0, 'S3', 4, 1)");
        var repo = MikroSqlFactory.CreateTanimListesiRepository(_sql.Baglanti, db);

        Assert.True(await repo.TanimKaydetAsync(enum_TanimTuru.StokMarka, "MRK", "Marka Bir", 3));
        // Saving an existing code returns false and the first name stays, as the GetAdAsync check
        // below shows.
        Assert.False(await repo.TanimKaydetAsync(enum_TanimTuru.StokMarka, "MRK", "Başka", 3));
        var paket = await repo.GetStokPaketAsync("PK1");

        Assert.Equal("Marka Bir", await repo.GetAdAsync(enum_TanimTuru.StokMarka, "MRK"));
        Assert.Equal(new[] { ("S1", 1d, 10d), ("S2", 2d, 5d) }, paket.Select(p => (p.pak_stokkod, p.pak_miktar, p.pak_fiyat)));
    }
}
