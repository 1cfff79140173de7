using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Teklif;

namespace Fenvelia.Tests.Data;

/// <summary>
/// Repositories built by MikroSqlFactory against the SQL stand-in, each over rows the test inserts
/// into its own firm database (the name carries the Mikro version the repository reads).
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class CariVeriTestleri
{
    private readonly SqlStandInFixture _sql;
    public CariVeriTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// Eight hex characters of a new Guid keep each test in its own database, so rows from one test
    /// never show up in another.
    /// </summary>
    private static string YeniDb() => "MikroDB_V16_H8" + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>
    /// Inserts a current account with fixed currency, movement, link and lock columns; only code,
    /// titles, e-invoice flag, POS down-payment percentage, representative and cancel flag vary
    /// between calls.
    /// </summary>
    private void Cari(string db, string kod, string unvan1, string unvan2 = "", bool efatura = false,
        double posYuzde = 0, string temsilci = "", bool iptal = false)
        => _sql.Calistir(db,
            "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_unvan2, cari_efatura_fl, cari_PosOngorulenPesinatYuzdesi, " +
            "cari_temsilci_kodu, cari_iptal, cari_doviz_cinsi, cari_doviz_cinsi1, cari_doviz_cinsi2, cari_hareket_tipi, cari_baglanti_tipi, cari_cari_kilitli_flg) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 0, 1, 2, 0, 1, 0)",
            kod, unvan1, unvan2, efatura, posYuzde, temsilci, iptal);

    /// <summary>
    /// Inserts a current-account movement with evrak type 63, series "A", sequence 1 and 2024-05-01
    /// as defaults; grupNo and tip are the values the balance tests sum over.
    /// </summary>
    private void CariHareket(string db, string kod, int grupNo, int tip, double meblag, int evrakTip = 63, string seri = "A",
        int sira = 1, DateTime? tarih = null, string belgeNo = "")
        => _sql.Calistir(db,
            "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_kod, cha_cari_cins, cha_grupno, cha_tip, cha_meblag, cha_evrak_tip, " +
            "cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cha_belge_no, cha_firmano, cha_subeno) " +
            "VALUES (@p0, @p1, 0, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, 0, 0)",
            Guid.NewGuid(), kod, grupNo, tip, meblag, evrakTip, seri, sira, tarih ?? new DateTime(2024, 5, 1), belgeNo);

    [Fact]
    public async Task Bayraklar_cariden_okunur_istenmeyen_bayrak_bos_kalir()
    {
        var db = YeniDb();
        Cari(db, "C1", "Alfa", efatura: true, posYuzde: 25);

        // Only the e-invoice and POS down-payment flags are asked for, so EIrsaliyeCarisi is
        // expected to stay at its default false.
        var b = await MikroSqlFactory.CreateCariBayrakRepository(_sql.Baglanti, db)
            .GetBayraklarAsync(new CariBayrakIstegi("C1", enum_CariBayragi.EFaturaCarisi, enum_CariBayragi.PosOngorulenPesinatYuzdesi));

        Assert.True(b.EFaturaCarisi);
        Assert.Equal(25, b.PosOngorulenPesinatYuzdesi);
        Assert.False(b.EIrsaliyeCarisi);
    }

    [Fact]
    public async Task Iskonto_gruplari_tekil_ve_sirali_gelir()
    {
        var db = YeniDb();
        // C1 and C3 share group B, so the expected list holds B once and puts A first.
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_satis_isk_kod) VALUES ('C1', 'Alfa', 'B'), ('C2', 'Beta', 'A'), ('C3', 'Gama', 'B')");

        var liste = await MikroSqlFactory.CreateCariIskontoGrupRepository(_sql.Baglanti, db).GetIskontoGruplariAsync();

        Assert.Equal(new[] { "A", "B" }, liste.Select(g => g.Kodu));
    }

    [Fact]
    public async Task Toplu_bakiye_grup_bazinda_ve_faturalanmamis_irsaliye_doviz_bazinda()
    {
        var db = YeniDb();
        Cari(db, "C1", "Alfa");
        Cari(db, "C2", "Beta");
        // C1 group 0 is 100 on tip 0 minus 30 on tip 1, giving 70; group 1 only has 50 on tip 0.
        CariHareket(db, "C1", 0, 0, 100);
        CariHareket(db, "C1", 0, 1, 30);
        CariHareket(db, "C1", 1, 0, 50);
        // C2 has only a tip 1 movement of 10, so its group 0 balance is expected as -10.
        CariHareket(db, "C2", 0, 1, 10);
        // C9 has movements but is not in the requested codes, so it must not appear in the result.
        CariHareket(db, "C9", 0, 0, 999);
        // A sales waybill line without an invoice, and one already invoiced.
        _sql.Calistir(db,
            "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_cari_kodu, sth_tip, sth_evraktip, sth_fat_uid, sth_har_doviz_cinsi, sth_tutar) " +
            "VALUES (@p0, 'C1', 1, 1, @p1, 0, 40), (@p2, 'C1', 1, 1, @p3, 0, 70)",
            Guid.NewGuid(), Guid.Empty, Guid.NewGuid(), Guid.NewGuid());

        // The waybill line with an empty sth_fat_uid is the uninvoiced one, so only its 40 in
        // currency 0 is expected among Irsaliyeler; the invoiced 70 is left out.
        var sonuc = await MikroSqlFactory.CreateCariBakiyeTopluRepository(_sql.Baglanti, db)
            .GetTopluAsync(new CariBakiyeTopluIstegi { CariKodlari = new List<string> { "C1", "C2" } });

        var bakiye = sonuc.BakiyeSozlugu();
        Assert.Equal(70, bakiye["C1"][0]);
        Assert.Equal(50, bakiye["C1"][1]);
        Assert.Equal(-10, bakiye["C2"][0]);
        Assert.False(bakiye.ContainsKey("C9"));
        var irsaliye = Assert.Single(sonuc.Irsaliyeler);
        Assert.Equal(("C1", 0, 40.0), (irsaliye.CariKodu, irsaliye.DovizCinsi, irsaliye.Tutar));
    }

    [Fact]
    public async Task Firma_numarasiyla_ve_liste_olarak_okunur()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO FIRMALAR (fir_sirano, fir_unvan) VALUES (2, @p0), (1, @p1)", "İkinci AŞ", "Birinci Ltd");

        var repo = MikroSqlFactory.CreateFirmaTanimRepository(_sql.Baglanti, db);

        // Looks up by fir_sirano, which was inserted out of order to show the list comes back
        // sorted by number, returned as the strings "1" and "2".
        Assert.Equal("İkinci AŞ", (await repo.GetFirmaAsync(2))!.fir_unvan);
        Assert.Equal(new[] { "1", "2" }, (await repo.GetListeAsync()).Select(f => f.Kodu));
    }

    [Fact]
    public async Task Cari_listesi_arar_suzer_siralar_sayfalar_ve_bakiyeleri_ekler()
    {
        var db = YeniDb();
        // C1 and C2 match "Deniz" under T1, C1 by title 1 and C2 only by title 2; C3 is cancelled,
        // C4 belongs to T2 and C5 does not match the text.
        Cari(db, "C1", "Deniz Ltd", temsilci: "T1", efatura: true);
        Cari(db, "C2", "Ayaz AŞ", unvan2: "Deniz şubesi", temsilci: "T1");
        Cari(db, "C3", "Deniz Kapalı", temsilci: "T1", iptal: true);
        Cari(db, "C4", "Deniz Başka", temsilci: "T2");
        Cari(db, "C5", "Bora", temsilci: "T1");
        CariHareket(db, "C2", 0, 0, 12);

        var repo = MikroSqlFactory.CreateCariListelemeRepository(_sql.Baglanti, db);
        // With a page size of one and title 1 ascending, "Ayaz AŞ" (C2) comes before "Deniz Ltd"
        // (C1), so page 0 is C2, page 1 is C1 and page 2 is empty.
        var istek = new CariListelemeIstegi
        {
            AramaMetni = "Deniz",
            Secenek = enum_CariListelemeSecenekleri.TemsilciKodunaGore,
            TemsilciKodu = "T1",
            Siralama = CariSiralamaSekli.Unvan1Artan,
            Adet = 1,
            AgirAlanlar = true,
        };

        var ilk = await repo.GetListeAsync(istek);
        // Imlec is the row offset into the filtered, sorted list; the same request object is
        // reused so only the offset changes between reads.
        istek.Imlec = 1;
        var ikinci = await repo.GetListeAsync(istek);
        istek.Imlec = 2;
        var son = await repo.GetListeAsync(istek);

        Assert.Equal("C2", Assert.Single(ilk.Satirlar).cari_kod);
        // With AgirAlanlar set, the page also carries balances; C2's group 0 balance is its single
        // 12 movement.
        Assert.Equal(12, ilk.Bakiyeler.BakiyeSozlugu()["C2"][0]);
        var c1 = Assert.Single(ikinci.Satirlar);
        Assert.Equal(("C1", true, enum_cari_tipi.Satici), (c1.cari_kod, c1.EFaturaCarisiMi, c1.cari_tipi));
        Assert.Empty(son.Satirlar);

        // Turning off the title 2 search drops C2, whose only match is in cari_unvan2; Adet 0 here
        // still returns the matching row.
        repo.Unvan2Ile = false;
        istek.Imlec = 0;
        istek.Adet = 0;
        Assert.Equal(new[] { "C1" }, (await repo.GetListeAsync(istek)).Satirlar.Select(s => s.cari_kod));
    }

    [Fact]
    public void Aday_karti_cari_olarak_yazilinca_e_postasi_web_adresi_ve_adresin_mahalle_semt_apartman_ve_daire_nosu_yazilir()
    {
        var db = YeniDb();
        var kart = new AdayCariKarti
        {
            AdayGuid = Guid.NewGuid(), Kod = "ADAY.001", Unvan1 = "Yol Market", Email = "bilgi@yolmarket.com.tr", WebAdresi = "www.yolmarket.com.tr", Cadde = "Atatürk Cd.", Mahalle = "Cumhuriyet Mh.",
            Sokak = "Lale Sk.", Semt = "Merkez", AptNo = "12", DaireNo = "4", Ilce = "Çankaya", Il = "Ankara"
        };

        // The card is converted to a current account and saved on its own connection, which is
        // closed before the rows are read back on a new one.
        using (var c = _sql.Ac(db))
            AdayCariEsleyici.CariyeCevir(kart).KaydetYeniCari(c, db, 1);

        using var oku = _sql.Ac(db);
        using var cmd = oku.CreateCommand();
        cmd.CommandText = "SELECT adr_cadde, adr_mahalle, adr_sokak, adr_Semt, adr_Apt_No, adr_Daire_No FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod = 'ADAY.001'";
        using var r = cmd.ExecuteReader();
        Assert.True(r.Read());
        Assert.Equal(("Atatürk Cd.", "Cumhuriyet Mh.", "Lale Sk.", "Merkez", "12", "4"),
            (r.GetSafeString(0), r.GetSafeString(1), r.GetSafeString(2), r.GetSafeString(3), r.GetSafeString(4), r.GetSafeString(5)));
        // The first reader is closed before the same command runs its second query, since an open
        // reader keeps the connection busy.
        r.Close();
        cmd.CommandText = "SELECT cari_EMail, cari_wwwadresi FROM CARI_HESAPLAR WHERE cari_kod = 'ADAY.001'";
        using var k = cmd.ExecuteReader();
        Assert.True(k.Read());
        Assert.Equal(("bilgi@yolmarket.com.tr", "www.yolmarket.com.tr"), (k.GetSafeString(0), k.GetSafeString(1)));
    }
}

[Collection(SqlStandInCollection.Ad)]
public class StokVeSiparisVeriTestleri
{
    private readonly SqlStandInFixture _sql;
    public StokVeSiparisVeriTestleri(SqlStandInFixture sql) => _sql = sql;

    private static string YeniDb() => "MikroDB_V16_H8" + Guid.NewGuid().ToString("N").Substring(0, 8);

    [Fact]
    public async Task Renk_beden_depo_durumu_beden_basina_giris_eksi_cikis()
    {
        var db = YeniDb();
        Guid g1 = Guid.NewGuid(), g2 = Guid.NewGuid(), g3 = Guid.NewGuid(), g4 = Guid.NewGuid();
        // Depot 1 gets an entry of 10 and an exit of 4; the depot 2 entry of 7 and the cins 9
        // entry of 5 must not count toward depot 1.
        _sql.Calistir(db,
            "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_cins, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar) VALUES " +
            "(@p0, 'S1', 0, 0, 1, 0, 10), (@p1, 'S1', 1, 0, 0, 1, 4), (@p2, 'S1', 0, 0, 2, 0, 7), (@p3, 'S1', 0, 9, 1, 0, 5)",
            g1, g2, g3, g4);
        // Size rows link to movements through BdnHar_Har_uid: size 1 gets 6 in and 4 out, giving
        // 2; size 2 gets 4 from the depot 1 entry, while the 7 on depot 2 and the 5 on cins 9 are
        // left out.
        _sql.Calistir(db,
            "INSERT INTO BEDEN_HAREKETLERI (BdnHar_Guid, BdnHar_Har_uid, BdnHar_Tipi, BdnHar_BedenNo, BdnHar_HarGor) VALUES " +
            "(@p0, @p1, 11, 1, 6), (@p2, @p1, 11, 2, 4), (@p3, @p4, 11, 1, 4), (@p5, @p6, 11, 2, 7), (@p7, @p8, 11, 2, 5)",
            Guid.NewGuid(), g1, Guid.NewGuid(), Guid.NewGuid(), g2, Guid.NewGuid(), g3, Guid.NewGuid(), g4);

        var depo1 = await MikroSqlFactory.CreateRenkBedenDepoDurumRepository(_sql.Baglanti, db).GetHepsiAsync("S1", 1);

        Assert.Equal(new[] { (1, 2.0), (2, 4.0) }, depo1.Select(b => (b.BdnHar_BedenNo, b.BdnHar_HarGor)));
    }

    [Fact]
    public async Task Etiket_bilgileri_mensei_ve_son_fiyat_degisikligi_okunur()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim, sto_yerli_yabanci, sto_mensei) VALUES ('S1', 'Çay', 1, @p0)", "Türkiye");
        // Four price rows for S1: list 1 at depots 0, 3 and 4, and list 2 at depot 0, each with a
        // different last-update date.
        _sql.Calistir(db,
            "INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_odemeplan, sfiyat_fiyati, sfiyat_birim_pntr, sfiyat_lastup_date) VALUES " +
            "('S1', 1, 0, 0, 10, 1, @p0), ('S1', 1, 3, 0, 11, 1, @p1), ('S1', 1, 4, 0, 12, 1, @p2), ('S1', 2, 0, 0, 13, 1, @p3)",
            new DateTime(2024, 1, 1), new DateTime(2024, 3, 1), new DateTime(2024, 9, 1), new DateTime(2024, 6, 1));

        // With list 1 and depot 3 in the request, the expected last change is the depot 3 row of
        // 2024-03-01, although the depot 4 and list 2 rows are later.
        var etiket = await MikroSqlFactory.CreateStokEtiketBilgiRepository(_sql.Baglanti, db)
            .GetEtiketBilgileriAsync(StokEtiketBilgiIstegi.EtiketAlanlariIcin("S1", true, new[] { 1 }, 3, 0));

        Assert.Equal("Türkiye", etiket.Mensei);
        Assert.Equal(new DateTime(2024, 3, 1), etiket.TarihBul(1));
    }

    [Fact]
    public async Task Parametreler_yazilir_ve_ayni_anahtarla_geri_okunur()
    {
        var db = YeniDb();
        var yazilan = new Parametreler();
        yazilan.ParametreListesi.Add(new Parametre("", "", "", "", 0, "CariAramaUnvan2Kapat", "0"));
        yazilan.ParametreListesi.Add(new Parametre("", "", "", "", 0, "Baslik", "İlk"));
        // Reading into the list first against an empty database, then setting values, lets the two
        // writes check both the first insert and the later update of the same keys.
        ParametreData.ParametreOku(_sql.Baglanti, db, yazilan, "IxmeTro", "ayse", "Genel", "");
        yazilan._GetParametre("CariAramaUnvan2Kapat")._SetBoolean = true;
        Assert.True(ParametreData.ParametreYaz(_sql.Baglanti, db, yazilan));
        yazilan._GetParametre("Baslik")._SetString = "Son";
        Assert.True(ParametreData.ParametreYaz(_sql.Baglanti, db, yazilan));

        var okunan = new Parametreler();
        okunan.ParametreListesi.Add(new Parametre("", "", "", "", 0, "Baslik", "varsayılan"));
        // Only Baslik is preset, yet the count after reading is 2, so a read also adds stored
        // parameters missing from the list; the other user's read stays empty.
        ParametreData.ParametreOku(_sql.Baglanti, db, okunan, "IxmeTro", "ayse", "Genel", "");
        var baskasi = new Parametreler();
        ParametreData.ParametreOku(_sql.Baglanti, db, baskasi, "IxmeTro", "mehmet", "Genel", "");

        Assert.Equal("Son", okunan._GetParametre("Baslik")._GetString);
        Assert.True(okunan._GetParametre("CariAramaUnvan2Kapat")._GetBoolean);
        Assert.Equal(2, okunan.ParametreListesi.Count);
        Assert.Empty(baskasi.ParametreListesi);
    }

    [Fact]
    public async Task Siparis_evrak_listesi_evrak_basina_toplar_ve_teslim_durumuna_gore_suzer()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_unvan2) VALUES ('C1', 'Alfa', 'Gıda')");
        // Evrak A1 has two lines (5 of 5 and 3 of 1 delivered), A2 one fully delivered line, and
        // A3 is tip 1, which the tip 0 requests exclude.
        _sql.Calistir(db,
            "INSERT INTO SIPARISLER (sip_Guid, sip_evrakno_seri, sip_evrakno_sira, sip_tarih, sip_teslim_tarih, sip_musteri_kod, sip_miktar, sip_teslim_miktar, sip_tip, sip_cins, sip_depono, sip_aciklama) VALUES " +
            "(@p0, 'A', 1, @p4, @p4, 'C1', 5, 5, 0, 0, 1, 'ilk'), (@p1, 'A', 1, @p4, @p4, 'C1', 3, 1, 0, 0, 1, 'ilk')," +
            "(@p2, 'A', 2, @p5, @p5, 'C1', 2, 2, 0, 0, 1, ''), (@p3, 'A', 3, @p5, @p5, 'C1', 9, 0, 1, 0, 1, '')",
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), new DateTime(2024, 2, 1), new DateTime(2024, 1, 1));
        // The two transfer orders differ only by source depot, 1 and 3, so a source depot filter
        // of 1 keeps only D1.
        _sql.Calistir(db,
            "INSERT INTO DEPOLAR_ARASI_SIPARISLER (ssip_Guid, ssip_evrakno_seri, ssip_evrakno_sira, ssip_tarih, ssip_teslim_tarih, ssip_miktar, ssip_teslim_miktar, ssip_cikdepo, ssip_girdepo) VALUES " +
            "(@p0, 'D', 1, @p2, @p2, 4, 1, 1, 2), (@p1, 'D', 2, @p2, @p2, 4, 1, 3, 2)",
            Guid.NewGuid(), Guid.NewGuid(), new DateTime(2024, 2, 1));

        var repo = MikroSqlFactory.CreateSiparisEvrakListesiRepository(_sql.Baglanti, db);
        // Each request goes through Normalize before reaching the repository.
        var hepsi = await repo.GetEvrakListesiAsync(new ZendeFen.Mikro.Siparis.SiparisEvrakListesiIstegi { Tip = 0, Cins = 0, Siralama = 0 }.Normalize());
        var bekleyen = await repo.GetEvrakListesiAsync(new ZendeFen.Mikro.Siparis.SiparisEvrakListesiIstegi { Tip = 0, Cins = 0, TeslimDurumu = 1 }.Normalize());
        var nakil = await repo.GetDepolarArasiListesiAsync(new ZendeFen.Mikro.Siparis.DepolarArasiEvrakListesiIstegi { KaynakDepo = 1 }.Normalize());

        Assert.Equal(new[] { 2, 1 }, hepsi.Select(e => e.sip_evrakno_sira));
        var ilk = hepsi[1];
        // A1's lines are summed per evrak: 5 + 3 = 8 ordered and 5 + 1 = 6 delivered, and the
        // customer title is title 1 and title 2 joined with a space.
        Assert.Equal((8.0, 6.0, "Alfa Gıda", "ilk"), (ilk.sip_miktar, ilk.sip_teslim_miktar, ilk.Cari_unvan, ilk.satir_aciklama));
        // With TeslimDurumu 1 only A1 remains, because it still has 2 undelivered while A2 is
        // fully delivered.
        Assert.Equal(1, Assert.Single(bekleyen).sip_evrakno_sira);
        Assert.Equal(1, Assert.Single(nakil).sip_evrakno_sira);
    }
}
