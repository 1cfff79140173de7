/*
 * Runs the order approval, customer statement, representative report, promotion counter, route and
 * visit repositories built by MikroSqlFactory, plus CariData lookups, against a database that each
 * test fills itself. Every test makes a fresh database name, so rows never cross between tests
 * that share the fixture. Rows go in through _sql.Calistir with positional @p0, @p1 parameters,
 * and repositories receive the fixture's connection and that name. Results are checked against
 * totals worked out by hand.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Temsilci;

namespace Fenvelia.Tests.Data;

/// <summary>
/// Order approval, customer statement, representative report, route, visits and promotion
/// counters of 004, built by MikroSqlFactory against the SQL stand-in over rows each test inserts.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class MusteriRaporVeriTestleri
{
    private readonly SqlStandInFixture _sql;
    public MusteriRaporVeriTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// Eight hex characters of a fresh Guid keep the database name distinct for each test.
    /// </summary>
    private static string YeniDb() => "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>
    /// Writes one order line with sip_tip 0, a delivery date equal to the order date, nothing
    /// delivered, discount 1 and tax 2. The approval totals are built on those fixed values and on
    /// sip_doviz_kuru.
    /// </summary>
    private void Siparis(string db, string seri, int sira, DateTime tarih, string cari, string satici, double miktar, double tutar,
        int cins = 0, int onaylayan = 0, bool kapali = false, double kur = 1)
        => _sql.Calistir(db,
            "INSERT INTO SIPARISLER (sip_Guid, sip_evrakno_seri, sip_evrakno_sira, sip_tarih, sip_teslim_tarih, sip_tip, sip_cins, sip_musteri_kod, " +
            "sip_satici_kod, sip_miktar, sip_teslim_miktar, sip_tutar, sip_iskonto_1, sip_vergi, sip_OnaylayanKulNo, sip_kapat_fl, sip_doviz_kuru) " +
            "VALUES (@p0, @p1, @p2, @p3, @p3, 0, @p4, @p5, @p6, @p7, 0, @p8, 1, 2, @p9, @p10, @p11)",
            Guid.NewGuid(), seri, sira, tarih, cins, cari, satici, miktar, tutar, onaylayan, kapali, kur);

    /// <summary>
    /// Reads a single value straight from the table, so a test can confirm what a repository wrote
    /// without going through that repository.
    /// </summary>
    private object? Deger(string db, string sql)
    {
        using var c = _sql.Ac(db);
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        return cmd.ExecuteScalar();
    }

    [Fact]
    public async Task Siparis_onay_listesi_kapsama_gore_sayfalanir_onay_ve_red_satirlara_yazilir()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_unvan2, cari_temsilci_kodu) VALUES " +
                          "('C1', 'Alfa', 'Gıda', 'T1'), ('C2', 'Beta', '', 'T2')");
        _sql.Calistir(db, "INSERT INTO CARI_PERSONEL_TANIMLARI (cari_per_Guid, cari_per_kod, cari_per_adi, cari_per_soyadi) VALUES (@p0, 'T1', 'Ali', 'Kaya')",
            Guid.NewGuid());
        // A/1 has two lines, the second at rate 2. A/3 has cins 2, A/4 already carries approver 7,
        // and A/5 is closed, so only A/1 and A/2 are pending ordinary documents.
        Siparis(db, "A", 1, new DateTime(2024, 3, 1), "C1", "", 5, 100);
        Siparis(db, "A", 1, new DateTime(2024, 3, 1), "C1", "", 2, 50, kur: 2);
        Siparis(db, "A", 2, new DateTime(2024, 3, 5), "C2", "", 1, 10);
        Siparis(db, "A", 3, new DateTime(2024, 3, 9), "C1", "", 1, 10, cins: 2);
        Siparis(db, "A", 4, new DateTime(2024, 3, 9), "C1", "", 1, 10, onaylayan: 7);
        Siparis(db, "A", 5, new DateTime(2024, 3, 9), "C1", "", 1, 10, kapali: true);

        // User number 9 is the value that approval writes into sip_OnaylayanKulNo.
        var repo = MikroSqlFactory.CreateSiparisOnaylamaRepository(_sql.Baglanti, db, 9);
        var tumu = await repo.ListeAsync(enum_CariListelemeSecenekleri.TumCariler, null, null, false, enum_sip_tip.Satis);
        // The trailing 1, 1 leave a single document, A/1, which is second in the default order,
        // and set SayfalandiMi.
        var ikinciSayfa = await repo.ListeAsync(enum_CariListelemeSecenekleri.TumCariler, null, null, false, enum_sip_tip.Satis, 1, 1);
        var t1 = await repo.ListeAsync(enum_CariListelemeSecenekleri.TemsilciKodunaGore, "", "T1", false, enum_sip_tip.Satis);
        var proforma = await repo.ListeAsync(enum_CariListelemeSecenekleri.TumCariler, null, null, true, enum_sip_tip.Satis);

        // The default order lists A/2 before A/1; A/3, A/4 and A/5 are filtered out.
        Assert.Equal(new[] { 2, 1 }, tumu.Satirlar.Select(s => s.EvrakSira));
        Assert.False(tumu.SayfalandiMi);
        var a1 = Assert.Single(ikinciSayfa.Satirlar);
        Assert.True(ikinciSayfa.SayfalandiMi);
        // Amounts are summed per document after each line is multiplied by its rate: 100 + 50×2 =
        // 200, discount 1 + 1×2 = 3, tax 2 + 2×2 = 6. The title joins unvan1 and unvan2 with a
        // space, and the representative name comes from CARI_PERSONEL_TANIMLARI.
        Assert.Equal(("C1", "Alfa Gıda", "T1", "Ali", 200d, 3d, 6d, 2), (a1.CariKodu, a1.CariUnvan, a1.TemsilciKodu, a1.TemsilciAdi, a1.AraToplam, a1.Iskonto, a1.Vergi, a1.SatirSayisi));
        // Filtering by representative T1 keeps only C1's document, because C2's card names T2.
        Assert.Equal(1, Assert.Single(t1.Satirlar).EvrakSira);
        // Asking for proforma documents returns only A/3, the cins 2 order.
        Assert.Equal(3, Assert.Single(proforma.Satirlar).EvrakSira);

        // Document numbers are passed as strings. Approval stamps every line of A/1, and rejection
        // closes A/2 with reason code FY, so neither document is listed afterwards.
        await repo.OnaylaAsync("A", "1", false, enum_sip_tip.Satis);
        await repo.ReddetAsync("A", "2", "FY", false, enum_sip_tip.Satis);

        Assert.Empty((await repo.ListeAsync(enum_CariListelemeSecenekleri.TumCariler, null, null, false, enum_sip_tip.Satis)).Satirlar);
        Assert.Equal(2L, Convert.ToInt64(Deger(db, "SELECT COUNT(*) FROM SIPARISLER WHERE sip_evrakno_sira = 1 AND sip_OnaylayanKulNo = 9")));
        Assert.Equal("FY", Deger(db, "SELECT sip_kapatmanedenkod FROM SIPARISLER WHERE sip_evrakno_sira = 2 AND sip_kapat_fl = 1"));
        // A/4 already carries approver 7, so approving it again raises SiparisOnaylamaHatasi.
        await Assert.ThrowsAsync<SiparisOnaylamaHatasi>(() => repo.OnaylaAsync("A", "4", false, enum_sip_tip.Satis));
    }

    [Fact]
    public async Task Cari_ekstresi_grup_basligi_devir_ve_yuruyen_bakiyeyle_gelir()
    {
        var db = YeniDb();
        // The shared @p5 puts the group number into both cha_grupno and cha_d_cins, and every row
        // gets cha_vade -15.
        void Hareket(int tip, double meblag, DateTime tarih, int sira, int grup = 0, int firma = 0)
            => _sql.Calistir(db,
                "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_kod, cha_cari_cins, cha_tip, cha_meblag, cha_tarihi, cha_evrakno_seri, cha_evrakno_sira, " +
                "cha_grupno, cha_firmano, cha_evrak_tip, cha_d_cins, cha_vade) VALUES (@p0, 'C1', 0, @p1, @p2, @p3, 'E', @p4, @p5, @p6, 63, @p5, -15)",
                Guid.NewGuid(), tip, meblag, tarih, sira, grup, firma);
        // This movement lies before the start date, so it is folded into the carried-forward row
        // instead of appearing as its own line.
        Hareket(0, 100, new DateTime(2024, 1, 10), 1);
        Hareket(0, 50, new DateTime(2024, 2, 3), 2);
        Hareket(1, 30, new DateTime(2024, 2, 7), 3);
        // This movement belongs to firm 1 and is excluded because the request uses FirmaNo 0.
        Hareket(0, 999, new DateTime(2024, 2, 7), 4, firma: 1);
        Hareket(0, 70, new DateTime(2024, 2, 8), 5, grup: 1);

        var istek = new CariEkstreIstegi { CariKodu = "C1", BaslangicTarihi = new DateTime(2024, 2, 1), BitisTarihi = new DateTime(2024, 2, 28), FirmaNo = 0 };
        istek.Gruplar.Add(new CariEkstreGrubu { GrupNo = 0, DovizCinsi = 0, Sembol = "TL" });
        istek.Gruplar.Add(new CariEkstreGrubu { GrupNo = 1, DovizCinsi = 1, Sembol = "USD" });
        var ekstre = await MikroSqlFactory.CreateCariEkstreRepository(_sql.Baglanti, db).GetEkstreAsync(istek);

        // Each requested group gets a header row before its lines; the USD group has no earlier
        // movement, so no carry row follows its header.
        Assert.Equal(new[] { true, false, false, false, true, false }, ekstre.Select(e => e.BaslikMi));
        Assert.Equal(new[] { "TL", "USD" }, ekstre.Where(e => e.BaslikMi).Select(e => e.BaslikMesaji));
        // The carry row appears with sira -1.
        Assert.Equal(new[] { -1, 2, 3, 5 }, ekstre.Where(e => !e.BaslikMi).Select(e => e.cha_evrakno_sira));
        // The balance runs separately in each group, with tip 0 adding and tip 1 subtracting: 100
        // carried, +50 = 150, -30 = 120, then the USD group restarts at 70.
        Assert.Equal(new double[] { 100, 150, 120, 70 }, ekstre.Where(e => !e.BaslikMi).Select(e => e.Bakiye));
        // A cha_vade of -15 comes out as a due date fifteen days after the movement's own date.
        Assert.Equal((new DateTime(2024, 2, 18), 1), (ekstre[2].VadeTarihi, ekstre[5].DovizCinsi));
    }

    [Fact]
    public async Task Temsilci_raporu_gun_ve_temsilci_basina_fatura_siparis_ve_tahsilat_turlerini_toplar()
    {
        var db = YeniDb();
        var g1 = new DateTime(2024, 5, 6);
        var g2 = new DateTime(2024, 5, 7);
        _sql.Calistir(db, "INSERT INTO CARI_PERSONEL_TANIMLARI (cari_per_Guid, cari_per_kod, cari_per_adi, cari_per_soyadi) VALUES (@p0, 'T1', 'Ali', 'Kaya')",
            Guid.NewGuid());
        // Each movement is posted under cha_satici_kodu, and the report sums per day and per that
        // code.
        void Cha(string temsilci, DateTime tarih, int evrakTip, int cinsi, double meblag, double kur = 1, bool iptal = false)
            => _sql.Calistir(db,
                "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_kod, cha_satici_kodu, cha_tarihi, cha_evrak_tip, cha_cinsi, cha_meblag, cha_d_kur, cha_iptal) " +
                "VALUES (@p0, 'C1', @p1, @p2, @p3, @p4, @p5, @p6, @p7)", Guid.NewGuid(), temsilci, tarih, evrakTip, cinsi, meblag, kur, iptal);
        // For T1 on the first day, evrak type 63 rows add amount × cha_d_kur to the invoice total,
        // 100 + 10×3 = 130. Evrak type 1 rows split by cha_cinsi into cash 40, cheque 25, note 15
        // and card 5, totalling 85. The cancelled 999 is ignored.
        Cha("T1", g1, 63, 6, 100);
        Cha("T1", g1, 63, 6, 10, kur: 3);
        Cha("T1", g1, 1, 0, 40);
        Cha("T1", g1, 1, 1, 25);
        Cha("T1", g1, 1, 2, 15);
        Cha("T1", g1, 1, 18, 5);
        Cha("T1", g1, 1, 0, 999, iptal: true);
        Cha("T2", g1, 63, 6, 77);
        Cha("T1", g2, 1, 0, 8);
        // Order totals come from SIPARISLER by sip_satici_kod: the ordinary order adds 60 and the
        // cins 2 order goes to the proforma total, 20.
        Siparis(db, "S", 1, g1, "C1", "T1", 1, 60);
        Siparis(db, "S", 2, g1, "C1", "T1", 1, 20, cins: 2);

        var repo = MikroSqlFactory.CreateTemsilciRaporuRepository(_sql.Baglanti, db);
        // Restricting to T1 over two days yields one row per day; the second day holds only the
        // cash amount of 8.
        var satirlar = await repo.SatirlariOlusturAsync(g1, g2, new[] { "T1" });
        // With no representative filter, every representative with movements that day gets a row,
        // T2 included.
        var hepsi = await repo.SatirlariOlusturAsync(g1, g1, null);

        Assert.Equal(new[] { g1, g2 }, satirlar.Select(s => s.Tarih));
        var s1 = satirlar[0];
        Assert.Equal(("T1", "Ali", "Kaya"), (s1.Temsilci_kodu, s1.Temsilci_adi, s1.Temsilci_soyadi));
        Assert.Equal((130d, 60d, 20d), (s1.Satis_faturasi_tutari, s1.Siparis_tutari, s1.Proforma_siparis_tutari));
        Assert.Equal((40d, 25d, 15d, 5d, 85d), (s1.Nakit_tahsilat_tutari, s1.Cek_tahsilat_tutari, s1.Senet_tahsilat_tutari, s1.Kredi_karti_tutari, s1.Tahsilat_genel_toplami));
        Assert.Equal(8, satirlar[1].Nakit_tahsilat_tutari);
        Assert.Equal(new[] { ("T1", 130d), ("T2", 77d) }, hepsi.Select(s => (s.Temsilci_kodu, s.Satis_faturasi_tutari)));
    }

    [Fact]
    public async Task Promosyon_sayaclari_kirilim_basina_sayilan_uygulamalari_okur()
    {
        var db = YeniDb();
        var repo = MikroSqlFactory.CreatePromosyonSayaciRepository(_sql.Baglanti, db);
        var anahtar = new PromosyonSayacAnahtarlari { PromosyonKodu = "P1", CariKodu = "C1", TemsilciKodu = "T1", BolgeKodu = "EGE" };

        // Before the CYVEVIO table exists, the counter reads zero rather than failing.
        Assert.Equal(0, (await repo.EvrakBazliBedelsizAsync(anahtar)).Cari);

        CyveVioData.CyveVioTablosuOlustur(_sql.Baglanti, db);
        var uygulama = new CYVEVIO
        {
            Fenvelia_promosyon_kodu = "P1", Fenvelia_cari_kodu = "C1", Fenvelia_temsilci_kodu = "T1", Fenvelia_aciklama3 = "GIDA",
            Fenvelia_aciklama4 = "EGE", Fenvelia_aciklama5 = "G1", Fenvelia_tarih = DateTime.Today,
            Fenvelia_create_date = DateTime.Now, Fenvelia_lastupdate_date = DateTime.Now,
        };
        // Each call records one application: two for C1 and one for C2, all under P1, T1 and EGE.
        CyveVioData.PromosyonUygulamasiSay(_sql.Baglanti, db, uygulama);
        CyveVioData.PromosyonUygulamasiSay(_sql.Baglanti, db, uygulama);
        uygulama.Fenvelia_cari_kodu = "C2";
        CyveVioData.PromosyonUygulamasiSay(_sql.Baglanti, db, uygulama);

        var sayac = await repo.EvrakBazliBedelsizAsync(anahtar);
        var baskaPromosyon = await repo.EvrakBazliBedelsizAsync(new PromosyonSayacAnahtarlari { PromosyonKodu = "P2", CariKodu = "C1" });

        // The customer count includes only C1's two applications, while the representative and
        // region counts include all three. Sector and group read 0 here, since the key sets
        // neither, even though the rows carry GIDA and G1.
        Assert.Equal((2, 3, 3, 0, 0), (sayac.Cari, sayac.Temsilci, sayac.Bolge, sayac.Sektor, sayac.Grup));
        Assert.Equal(0, baskaPromosyon.Cari);
    }

    [Fact]
    public async Task Rota_temsilcinin_o_gun_ziyaret_gunu_olan_adresleridir_ziyaretler_bitenlerden_gelir()
    {
        var db = YeniDb();
        // The day is a Monday. adr_ziygunu2_1 marks an address for that day and adr_ziygunu2_2 for
        // the next, as the two route calls show.
        var pazartesi = new DateTime(2024, 5, 6);
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_temsilci_kodu) VALUES ('C1', 'Zeta', 'T1'), ('C2', 'Alfa', 'T2'), ('C3', 'Beta', 'T1')");
        // C2's card names T2, but its address names T1, so that address joins T1's route.
        _sql.Calistir(db,
            "INSERT INTO CARI_HESAP_ADRESLERI (adr_Guid, adr_cari_kod, adr_adres_no, adr_il, adr_temsilci_kodu, adr_ziygunu2_1, adr_ziygunu2_2) VALUES " +
            "(@p0, 'C1', 1, 'İzmir', '', 1, 0), (@p1, 'C1', 2, 'Manisa', '', 0, 1), (@p2, 'C2', 1, 'Aydın', 'T1', 1, 0), (@p3, 'C3', 1, 'Muğla', '', 1, 0)",
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());
        // C1's single open line, 5 ordered and 1 delivered, is what lets it pass the open-order
        // filter.
        _sql.Calistir(db, "INSERT INTO SIPARISLER (sip_Guid, sip_musteri_kod, sip_tip, sip_miktar, sip_teslim_miktar) VALUES (@p0, 'C1', 0, 5, 1)", Guid.NewGuid());
        // Only completed visits by T1 on that day count. C1's two visits on address 1 collapse
        // into one key, C3's visit is not complete, C2's falls on the next day, and the last visit
        // is T2's.
        _sql.Calistir(db,
            "INSERT INTO _ZIYARET_HAREKETLERI (zyrt_Temsilci_Kodu, zyrt_Cari_Kodu, zyrt_Cari_Adres_No, zyrt_Tamamlandi, zyrt_Lastup_Date) VALUES " +
            "('T1', 'C1', 1, 1, @p0), ('T1', 'C1', 1, 1, @p1), ('T1', 'C3', 1, 0, @p0), ('T1', 'C2', 1, 1, @p2), ('T2', 'C2', 1, 1, @p0)",
            pazartesi.AddHours(10), pazartesi.AddHours(15), pazartesi.AddDays(1));

        var rota = MikroSqlFactory.CreateCariRotaRepository(_sql.Baglanti, db);
        var gunun = await rota.GetRotaAsync(new CariRotaIstegi { TemsilciKodu = "T1", Tarih = pazartesi, Siralama = (int)CariSiralamaSekli.Unvan1Artan });
        var acikSiparisli = await rota.GetRotaAsync(new CariRotaIstegi { TemsilciKodu = "T1", Tarih = pazartesi.AddDays(1), SadeceAcikSiparisiOlanlar = true });
        var ziyaretler = await MikroSqlFactory.CreateCariZiyaretTopluRepository(_sql.Baglanti, db)
            .GetZiyaretlerAsync(new CariZiyaretTopluIstegi { TemsilciKodu = "T1", Tarih = pazartesi });

        // The route is sorted by unvan1 ascending: Alfa (C2), Beta (C3), Zeta (C1). C1's address 2
        // is absent because its flag is for the next day.
        Assert.Equal(new[] { ("C2", "Aydın"), ("C3", "Muğla"), ("C1", "İzmir") }, gunun.Select(c => (c.cari_kod, c.CariAdres.adr_il)));
        Assert.True(gunun.All(c => c.RotaMi));
        Assert.Equal(2, Assert.Single(acikSiparisli).CariAdres.adr_adres_no);
        Assert.Equal(new[] { "C1|1" }, ziyaretler.Kume());
    }

    [Fact]
    public void Cari_karti_adresleriyle_bulunur_bakiye_acik_siparis_ve_faturasiz_irsaliye_tutarlari_okunur()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_vdaire_no, cari_EMail, cari_banka_hesapno1, cari_temsilci_kodu, " +
                          "cari_doviz_cinsi, cari_doviz_cinsi1, cari_doviz_cinsi2) VALUES ('C1', 'Alfa', '123', 'a@b.c', 'TR01', 'T1', 0, 1, 255)");
        // Address 2 is inserted first, yet the card lists address 1 first; only address 2 names
        // T2.
        _sql.Calistir(db, "INSERT INTO CARI_HESAP_ADRESLERI (adr_Guid, adr_cari_kod, adr_adres_no, adr_il, adr_temsilci_kodu) VALUES " +
                          "(@p0, 'C1', 2, 'Bursa', 'T2'), (@p1, 'C1', 1, 'İzmir', 'T1')", Guid.NewGuid(), Guid.NewGuid());
        void Cha(int tip, double meblag, int grup, int sube)
            => _sql.Calistir(db, "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_kod, cha_cari_cins, cha_tip, cha_meblag, cha_grupno, cha_subeno) " +
                                 "VALUES (@p0, 'C1', 0, @p1, @p2, @p3, @p4)", Guid.NewGuid(), tip, meblag, grup, sube);
        Cha(0, 100, 0, 0);
        Cha(1, 30, 0, 1);
        Cha(0, 50, 1, 0);
        // The update that follows sets one unit delivered, no discount and no tax on this order
        // alone, because the closed order S/2 is inserted after it.
        Siparis(db, "S", 1, new DateTime(2024, 1, 1), "C1", "", 4, 40);
        _sql.Calistir(db, "UPDATE SIPARISLER SET sip_teslim_miktar = 1, sip_iskonto_1 = 0, sip_vergi = 0");
        Siparis(db, "S", 2, new DateTime(2024, 1, 1), "C1", "", 4, 40, kapali: true);
        // Only the first row, 10 at rate 2, makes up the 20 asserted below; the second row's 99
        // never appears in that total.
        _sql.Calistir(db, "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_cari_kodu, sth_tip, sth_evraktip, sth_tutar, sth_har_doviz_kuru, sth_fat_uid) VALUES " +
                          "(@p0, 'C1', 1, 1, 10, 2, @p2), (@p1, 'C1', 1, 1, 99, 1, @p3)", Guid.NewGuid(), Guid.NewGuid(), Guid.Empty, Guid.NewGuid());

        using var c = _sql.Ac(db);
        var kart = CariData.GetCariByCariKod(c, "C1");
        var temsilciAdresleri = CariData.GetCariByVergiTcKimlikNo(c, "123", true, "T2");

        Assert.Equal(("Alfa", 1, 255), (kart.cari_unvan1, kart.cari_doviz_cinsi1, kart.cari_doviz_cinsi2));
        Assert.Equal(new[] { "İzmir", "Bursa" }, kart.CariAdresleri.Select(a => a.adr_il));
        Assert.Equal(2, Assert.Single(temsilciAdresleri.CariAdresleri).adr_adres_no);
        // An unknown code still returns a card object rather than null, so its cari_kod can be
        // read.
        Assert.Equal(new[] { "C1", "C1", "C1", "" }, new[] { CariData.GetCariByEMail(c, "a@b.c").cari_kod, CariData.GetCariByBankaHesapNo(c, "TR01").cari_kod,
            CariData.GetCariByCariUnvan(c, "Alfa").cari_kod, CariData.GetCariByCariKod(c, "C9").cari_kod });
        // Group 0 nets 100 - 30 = 70, and group -1 takes every group, 70 + 50 = 120. The longer
        // overload returns 100, matching only the group-0 debit posted on branch 0.
        Assert.Equal((70d, 120d, 100d), (CariData.GetBakiye(c, "C1", 0), CariData.GetBakiye(c, "C1", -1), CariData.GetBakiye(c, "C1", 0, -1, 0, false, "")));
        // The open order value is the undelivered share of the open order: 3 of 4 units of 40 =
        // 30. The closed S/2 is not counted, and setting the final flag gives 0 for the same data.
        Assert.Equal(30d, CariData.GetKarsilanmamisSiparisTutari(c, "C1", 0, -1, -1, false, "", false));
        Assert.Equal(0d, CariData.GetKarsilanmamisSiparisTutari(c, "C1", 0, -1, -1, false, "", true));
        Assert.Equal(20d, CariData.GetFaturalasmamisIrsaliyeTutari(c, "C1", 0, 1, 255, -1, -1, -1, false, ""));
    }
}
