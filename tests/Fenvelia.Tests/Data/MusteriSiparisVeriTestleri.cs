/*
 * Checks the customer- and order-side repositories that MikroSqlFactory builds, each test working
 * against its own fresh firm database on the shared SQL fixture. Every test first inserts its rows
 * with raw SQL through _sql.Calistir, either directly or through a small insert helper. It then
 * creates the repository over _sql.Baglanti and the database name, and asserts on what comes back.
 * The assertions cover balances and statements, pending order lines, closing reasons, projects,
 * responsibility centres, representatives and inactive customers. Because each test makes its own
 * database, no test depends on rows another test left behind.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Siparis;

namespace Fenvelia.Tests.Data;

/// <summary>
/// Customer-side and order-side repositories of 004 built by MikroSqlFactory against the SQL
/// stand-in, over rows each test inserts into its own firm database.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class MusteriSiparisVeriTestleri
{
    private readonly SqlStandInFixture _sql;
    public MusteriSiparisVeriTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// Builds a name from a fixed prefix plus the first 8 hex digits of a new Guid, so every call
    /// gives a database name that no other test uses.
    /// </summary>
    private static string YeniDb() => "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    private void Hareket(string db, string kod, int cins, int tip, double meblag, DateTime tarih, int sira,
        int grupNo = 0, int kasaHizmet = 0, string kasaHizKod = "", int karsiGrupNo = 0)
        => _sql.Calistir(db,
            "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_kod, cha_cari_cins, cha_tip, cha_meblag, cha_tarihi, cha_evrakno_seri, " +
            "cha_evrakno_sira, cha_grupno, cha_kasa_hizmet, cha_kasa_hizkod, cha_karsidgrupno, cha_evrak_tip, cha_vade) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'B', @p6, @p7, @p8, @p9, @p10, 1, 20240630)",
            Guid.NewGuid(), kod, cins, tip, meblag, tarih, sira, grupNo, kasaHizmet, kasaHizKod, karsiGrupNo);

    [Fact]
    public async Task Banka_bakiyesi_ve_ekstresi_kendi_ve_karsi_hesap_hareketlerinden_yuruyen_bakiyeyle_gelir()
    {
        var db = YeniDb();
        // Opening: 100 into the bank before the range.
        Hareket(db, "BNK", 2, 0, 100, new DateTime(2024, 1, 5), 1);
        // A customer collection into the bank (bank is the counter account): +40.
        Hareket(db, "C1", 0, 1, 40, new DateTime(2024, 2, 1), 2, kasaHizmet: 2, kasaHizKod: "BNK");
        // A payment out of the bank: -15.
        Hareket(db, "BNK", 2, 1, 15, new DateTime(2024, 2, 10), 3);
        // Other bank, other group and after the range: left out.
        Hareket(db, "BNK2", 2, 0, 999, new DateTime(2024, 2, 1), 4);
        Hareket(db, "BNK", 2, 0, 777, new DateTime(2024, 2, 1), 5, grupNo: 1);
        Hareket(db, "BNK", 2, 0, 555, new DateTime(2024, 4, 1), 6);

        var repo = MikroSqlFactory.CreateCariHesapHareketRepository(_sql.Baglanti, db);
        // Group 0 must be the only group matched, or the 777 row in group 1 would enter the
        // figures; the list also holds the non-numeric entry "x", and the expected figures show
        // that it adds no group.
        var istek = new CariHesapHareketIstegi
        {
            CariKodu = "BNK",
            CariCins = enum_cha_cari_cins.Bankamiz,
            GrupNolari = "0,x",
            BaslangicTarihi = new DateTime(2024, 2, 1),
            BitisTarihi = new DateTime(2024, 3, 31),
        };

        // 25 is 40 - 15, the movements inside the range only; the 100 before the range and the
        // 999, 777 and 555 rows are not counted.
        Assert.Equal(25, await repo.GetBakiyeAsync(istek));
        var ekstre = await repo.GetEkstreAsync(istek);
        // The opening 100 comes back as its own first statement row with sequence -1, ahead of the
        // in-range rows 2 and 3.
        Assert.Equal(new[] { -1, 2, 3 }, ekstre.Select(e => e.cha_evrakno_sira));
        Assert.Equal(new double[] { 100, 40, -15 }, ekstre.Select(e => e.meblag));
        // The running balance goes 100, then 100 + 40 = 140, then 140 - 15 = 125.
        Assert.Equal(new double[] { 100, 140, 125 }, ekstre.Select(e => e.bakiye));
        // Every row was inserted with the integer 20240630 in cha_vade, and the statement row
        // carries it as the date 30 June 2024.
        Assert.Equal(new DateTime(2024, 6, 30), ekstre[1].cha_vade);
    }

    [Fact]
    public async Task Siparis_satirlari_bekleyenleri_cariye_gore_suzer_stok_adiyla_sayfalar()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim, sto_birim1_ad) VALUES ('S1', 'Vida', 'AD'), ('S2', 'Somun', 'KG')");
        _sql.Calistir(db,
            "INSERT INTO SIPARISLER (sip_Guid, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_tarih, sip_teslim_tarih, sip_tip, sip_cins, " +
            "sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_kapat_fl, sip_depono) VALUES " +
            "(@p0, 'A', 1, 0, @p5, @p5, 0, 0, 'C1', 'S1', 10, 4, 0, 1)," +
            "(@p1, 'A', 1, 1, @p5, @p5, 0, 0, 'C1', 'S2', 5, 5, 0, 1)," +
            "(@p2, 'A', 2, 0, @p6, @p6, 0, 0, 'C1', 'S2', 8, 0, 0, 1)," +
            "(@p3, 'A', 3, 0, @p6, @p6, 0, 0, 'C1', 'S1', 8, 0, 1, 1)," +
            "(@p4, 'A', 4, 0, @p6, @p6, 0, 0, 'C2', 'S1', 8, 0, 0, 1)",
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(),
            new DateTime(2024, 3, 1), new DateTime(2024, 3, 2));

        var repo = MikroSqlFactory.CreateSiparisSatirRepository(_sql.Baglanti, db);
        var istek = new SiparisSatirIstegi
        {
            CariKodu = "C1",
            TeslimDurumu = siparis_teslim_durumu.Bekleyenler,
            SiparisTipi = enum_sip_tip.Satis,
            Siralama = enum_sip_orderby.SeriSira,
            Adet = 1,
            Imlec = 1,
        };

        var satir = Assert.Single(await repo.GetSatirlarAsync(istek));
        Assert.Equal((2, "Somun", 8d), (satir.sip_evrakno_sira, satir.sto_isim, satir.KalanMiktar));

        // Imlec is still 1, yet the assertion expects the one row matching "vid", so a count of 0
        // must turn paging off.
        istek.Adet = 0;
        istek.AramaMetni = "vid";
        var vida = Assert.Single(await repo.GetSatirlarAsync(istek));
        Assert.Equal((1, "AD", 6d), (vida.sip_evrakno_sira, vida.sto_birim1_ad, vida.KalanMiktar));
    }

    [Fact]
    public async Task Kapama_nedenleri_kod_sirasiyla_bos_kod_haric_gelir()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO KAPAMA_NEDENLERI_TANIMLARI (Kpm_Guid, Kpm_kod, Kpm_ismi) VALUES (@p0, 'ZM', 'Zaman'), (@p1, 'FY', 'Fiyat'), (@p2, '', 'Boş')",
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());

        var liste = await MikroSqlFactory.CreateSiparisTanimRepository(_sql.Baglanti, db).GetKapamaNedenleriAsync();

        // The row with the empty code is left out, and the two others are sorted by code, so FY
        // comes before ZM.
        Assert.Equal(new[] { "FY", "ZM" }, liste);
    }

    [Fact]
    public async Task Proje_listesi_cariye_ve_aramaya_gore_suzer_kart_okunur_yoksa_null()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO PROJELER (pro_Guid, pro_kodu, pro_adi, pro_musterikodu, pro_sormerkodu) VALUES " +
                          "(@p0, 'P2', 'Depo inşaatı', 'C1', 'SM1'), (@p1, 'P1', 'Ofis', 'C1', ''), (@p2, 'P3', 'Depo bakımı', 'C2', '')",
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());
        var repo = MikroSqlFactory.CreateProjeRepository(_sql.Baglanti, db);

        // With the customer filter on, only C1's projects come back, sorted by code, so P1 comes
        // before P2.
        Assert.Equal(new[] { "P1", "P2" }, (await repo.ListeAsync(null, "C1", true)).Select(g => g.Kodu));
        // Passing false drops the customer filter, so C2's P3 joins P2; the lowercase search
        // "depo" matches both names that start with "Depo".
        Assert.Equal(new[] { "P2", "P3" }, (await repo.ListeAsync("depo", "C1", false)).Select(g => g.Kodu));
        var p2 = await repo.GetirAsync("P2");
        Assert.Equal(("Depo inşaatı", "C1", "SM1"), (p2!.pro_adi, p2.pro_musterikodu, p2.pro_sormerkodu));
        Assert.Null(await repo.GetirAsync("YOK"));
    }

    [Fact]
    public async Task Sorumluluk_merkezi_karti_ve_aramali_listesi()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO SORUMLULUK_MERKEZLERI (som_Guid, som_kod, som_isim) VALUES (@p0, 'SM2', 'Satış'), (@p1, 'SM1', 'Üretim')",
            Guid.NewGuid(), Guid.NewGuid());
        var repo = MikroSqlFactory.CreateSorumlulukMerkeziRepository(_sql.Baglanti, db);

        Assert.Equal("Üretim", (await repo.GetirAsync("SM1"))!.som_isim);
        Assert.Null(await repo.GetirAsync("SM9"));
        // The lowercase search "sat" matches only the name "Satış".
        Assert.Equal(new[] { "SM2" }, (await repo.ListeAsync("sat")).Select(g => g.Kodu));
    }

    [Fact]
    public async Task Bolge_temsilcileri_bolgede_carisi_olan_ve_gorebildigi_temsilcilerdir()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO CARI_PERSONEL_TANIMLARI (cari_per_Guid, cari_per_kod, cari_per_adi, cari_per_soyadi) VALUES " +
                          "(@p0, 'T1', 'Ali', 'Kaya'), (@p1, 'T2', 'Ayşe', ''), (@p2, 'T3', 'Can', 'Er')",
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_temsilci_kodu, cari_bolge_kodu) VALUES " +
                          "('C1', 'A', 'T1', 'EGE'), ('C2', 'B', 'T2', 'EGE'), ('C3', 'C', 'T3', 'IC')");
        var repo = MikroSqlFactory.CreateCariPersonelRepository(_sql.Baglanti, db);

        // An empty second argument means no restriction, so both representatives with an EGE
        // customer come back; T3's customer is in IC.
        Assert.Equal(new[] { "T1", "T2" }, (await repo.GetBolgeTemsilcileriAsync("EGE", "")).Select(p => p.cari_per_kod));
        // The space in "T2, T3" is accepted; T3 is allowed, but it has no EGE customer, so only T2
        // remains.
        Assert.Equal(new[] { "T2" }, (await repo.GetBolgeTemsilcileriAsync("EGE", "T2, T3")).Select(p => p.cari_per_kod));
        // The empty surname adds no trailing space, so the names come back as "Ali Kaya" and
        // "Ayşe".
        Assert.Equal(new[] { "Ali Kaya", "Ayşe" }, (await repo.GetGenelListeAsync("T1,T2")).Select(g => g.Ismi));
        Assert.Equal("Can Er", await repo.GetTemsilciAdiAsync("T3"));
        Assert.Null(await repo.GetTemsilciAsync("T9"));
    }

    [Fact]
    public async Task Hareketsiz_cariler_son_bir_yilda_stok_hareketi_olmayan_temsilci_carileridir()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO CARI_PERSONEL_TANIMLARI (cari_per_Guid, cari_per_kod, cari_per_adi, cari_per_soyadi) VALUES (@p0, 'T1', 'Ali', 'Kaya')",
            Guid.NewGuid());
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_temsilci_kodu) VALUES " +
                          "('C1', 'Aktif', 'T1'), ('C2', 'Durgun', 'T1'), ('C3', 'Başkası', 'T2')");
        // The date is taken relative to today, so C1's movement stays inside the last year
        // whenever the test runs.
        _sql.Calistir(db, "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_cari_kodu, sth_tarih) VALUES (@p0, 'C1', @p1)",
            Guid.NewGuid(), DateTime.Today.AddDays(-10));

        ZendeFen.Data.Abstract.IRaporHareketsizCarilerRepository repo = MikroSqlFactory.CreateHareketsizCariRepository(_sql.Baglanti, db);
        // C1 has a recent stock movement and C3 belongs to T2, so C2 is the only one of T1's
        // customers that comes back.
        var satir = Assert.Single(await repo.GetHareketsizCarilerAsync("T1"));

        Assert.Equal(("C2", "T1"), (satir.cari_kodu, satir.cari_plasiyer_kodu));
    }
}
