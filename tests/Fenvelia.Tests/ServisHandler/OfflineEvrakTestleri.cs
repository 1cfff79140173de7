/*
 * Saves, through the offline save route, document and record types whose rows are neither orders,
 * stock nor account movements. It then checks where each lands by counting rows with direct SQL,
 * and by reading some back through the request and transfer-order routes. Documents come from
 * EvrakMotoruTestleri.IkiSatirliEvrak, or from PaletEvragi for seal pallets, each with a fresh
 * OfflineGuid; sending one twice shows the repeat is answered with the first number and writes
 * nothing. Non-document records are built by the device services and posted through one shared
 * OfflineKayitRotasi, which remembers the last record so it can be resent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;
using Fenvelia.Tests.Evraklar;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// Offline save (H) of the documents whose rows are neither orders, stock nor account movements, read
/// back through the routes that read their tables (F, I).
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class OfflineEvrakTestleri : IClassFixture<SiparisIadePaletSunucusu>
{
    private readonly SqlStandInFixture _sql;
    private readonly SiparisIadePaletSunucusu _sunucu;
    /// <summary>
    /// A random suffix per instance gives each test an empty database, so the counts below see only
    /// that test's rows.
    /// </summary>
    private readonly string _db = "MikroDB_V16_H24OFF" + Guid.NewGuid().ToString("N").Substring(0, 6);
    private readonly string _kullanici = "h24_" + Guid.NewGuid().ToString("N").Substring(0, 6);

    public OfflineEvrakTestleri(SqlStandInFixture sql, SiparisIadePaletSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        SiparisIadePaletSunucusu.SqlAyari(sql);
    }

    /// <summary>A seal document with two pallets: one of the waybill scanned, one scanned that the waybill lacks.</summary>
    private static Evrak PaletEvragi(enum_GenelEvrakTipleri tip, string seri)
    {
        // Uses the test parameters, a fixed date and a BelgeNo built from the series; warehouse 1
        // is the source and user 7 the writer.
        var e = new Evrak(EvrakMotoruTestleri.Parametreler(), tip) { EvrakNoSeri = seri, EvrakTarihi = new DateTime(2024, 5, 2), BelgeNo = "B-" + seri };
        e.SetKaynakDepo(new Depo(1));
        e.SetMikroUserNo(7);
        e.MuhurAcilis = "M-1";
        // P1 is recorded as on the waybill and then P1 and P9 are both scanned, so P9 is the scan
        // the waybill lacks; the test later expects it with IrsaliyedeVar 0 and Okutuldu 1.
        e.AddMuhurPaletHareketi(new MUHUR_PALETLERI { MuhurKodu = "M-1", PaletKodu = "P1", IrsaliyedeVar = true });
        e.AddMuhurPalet("P1");
        e.AddMuhurPalet("P9");
        return e;
    }

    private int Say(string sql, params object[] degerler)
    {
        using var c = _sql.Ac(_db);
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < degerler.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
        return Convert.ToInt32(cmd.ExecuteScalar());
    }

    [Fact]
    public async Task Talep_sayim_etiket_ve_muhur_evraklari_yazilir_okunur_ve_ikinci_gonderim_yazmaz()
    {
        // The parameter makes purchase return request lines callable, so the request saved in the
        // loop can be read back through the request-line route.
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici, ("AlisIadeTalepFisiCagrilabilir", "1"));
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Vida'), ('S2', 'Somun')");
        AppBase._MikroDBName = _db;

        // Each entry gives the document type, the table its rows land in and that table's series
        // column.
        foreach (var (tip, tablo, seriKolonu) in new (enum_GenelEvrakTipleri, string, string?)[]
                 {
                     (enum_GenelEvrakTipleri.AlisIadeTalepFisi, "IADE_TALEPLERI", "itlp_evrak_seri"),
                     (enum_GenelEvrakTipleri.SatisIadeTalepFisi, "IADE_TALEPLERI", "itlp_evrak_seri"),
                     (enum_GenelEvrakTipleri.SatinAlmaTalep, "SATINALMA_TALEPLERI", "stl_evrak_seri"),
                     (enum_GenelEvrakTipleri.DepolarArasiSiparis, "DEPOLAR_ARASI_SIPARISLER", "ssip_evrakno_seri"),
                     (enum_GenelEvrakTipleri.SayimSonuclariGirisFisi, "SAYIM_SONUCLARI", null), // no series: numbered by sym_evrakno alone
                     (enum_GenelEvrakTipleri.StokEtiketBasimi, "ETIKET_BAS", "Etkb_evrakno_seri"),
                     (enum_GenelEvrakTipleri.EvdebexPromosyonMuhur, "MUHUR_PALETLERI", "EvrakNoSeri"),
                 })
        {
            // The series is T followed by the enum's number, so every type writes under its own
            // series; the later checks refer to documents by these series.
            string seri = "T" + (int)tip;
            // Seal pallets are stored as scans rather than lines, so that type gets PaletEvragi
            // and every other type gets the two-line document.
            var evrak = tablo == "MUHUR_PALETLERI" ? PaletEvragi(tip, seri) : EvrakMotoruTestleri.IkiSatirliEvrak(tip, seri);
            evrak.OfflineGuid = Guid.NewGuid();

            // The second send of the same offline document answers the number written the first time and writes nothing.
            foreach (var _ in new[] { 1, 2 })
            {
                var (basarili, hata, sira) = await SiparisIadePaletSunucusu.OfflineKaydet(_sunucu.Http, _db, _kullanici, SiparisIadePaletSunucusu.Sifre, evrak);
                Assert.True(basarili, tip + ": " + hata);
                // Both sends must report number 1. The first does because the series is new in
                // this database, and the repeat does because the same OfflineGuid returns the
                // stored number.
                Assert.Equal(1, sira);
            }
            // Two rows after two sends proves the repeat added none. The series-less count
            // document is found by its number alone.
            Assert.Equal(2, seriKolonu == null
                ? Say("SELECT COUNT(*) FROM SAYIM_SONUCLARI WHERE sym_evrakno = 1")
                : Say($"SELECT COUNT(*) FROM {tablo} WHERE {seriKolonu} = @p0", seri));
        }

        // The sales return request keeps its own type: the purchase one alone is listed for calling.
        Assert.Equal(1, Say("SELECT COUNT(*) FROM IADE_TALEPLERI WHERE itlp_evrak_seri = 'T36' AND itlp_tip = 1 AND itlp_satir_no = 1"));
        var iade = await Task.Run(() => IadeTalepleriRestclient.GetIadeTalepSatirlari(_sunucu.Adres, "1", _kullanici, SiparisIadePaletSunucusu.Sifre, "T35", 1));
        // The purchase request's lines come back with the two-line document's quantities, 3 of S1
        // and 2 of S2, and names joined from STOKLAR.
        Assert.Equal(new[] { ("S1", 3d, "Vida"), ("S2", 2d, "Somun") }, iade.Select(s => (s!.itlp_stok_kodu, s.itlp_miktari, s.sto_isim)));

        // The password sits in the path, so it is escaped; series T9 and number 1 select the
        // transfer order just written.
        var cevap = await _sunucu.Http.GetByteArrayAsync(
            $"/GetDepolarArasiSiparisEvrakV3/1/{_kullanici}/{Uri.EscapeDataString(SiparisIadePaletSunucusu.Sifre)}/T9/1/{_db}");
        // The answer is gzipped. Unzipped, it holds a success flag, then an Int32 length followed
        // by that many bytes of the serialized document, which must be read in this order.
        var r = new BinaryReader(new MemoryStream(GenelUtility.FromGzip(cevap)));
        Assert.True(r.ReadBoolean());
        var ssip = Evrak.ReadFromByteArray(new Parametreler(), r.ReadBytes(r.ReadInt32()));
        Assert.Equal(new[] { ("S1", 3d), ("S2", 2d) }, ssip.GetDepolarArasiSiparisHareketleri().Select(s => (s.ssip_stok_kod, s.ssip_miktar)));
        // The document read back keeps series T9, number 1 and source warehouse 1.
        Assert.Equal(("T9", 1, 1), (ssip.EvrakNoSeri, ssip.EvrakNoSira, ssip.KaynakDepo.dep_no));

        // Group J gives the waybill's pallets of a seal (STOK_HAREKETLERI), not these scans; they are read from their table.
        Assert.Equal(1, Say("SELECT COUNT(*) FROM MUHUR_PALETLERI WHERE EvrakNoSeri = 'T69' AND MuhurKodu = 'M-1' AND PaletKodu = 'P9' AND IrsaliyedeVar = 0 AND Okutuldu = 1"));
    }

    /// <summary>A seal goods receipt (type 38) is a warehouse entry: its two lines are two incoming stock movements.</summary>
    [Fact]
    public async Task Muhurle_mal_kabulunun_iki_satiri_iki_depo_giris_hareketi_olarak_yazilir()
    {
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici);
        var evrak = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.MuhurIleMalKabulu, "MK");
        evrak.OfflineGuid = Guid.NewGuid();

        var (basarili, hata, sira) = await SiparisIadePaletSunucusu.OfflineKaydet(_sunucu.Http, _db, _kullanici, SiparisIadePaletSunucusu.Sifre, evrak);
        Assert.True(basarili, hata);
        Assert.Equal(1, sira);
        // Both lines must be found as STOK_HAREKETLERI rows under series MK number 1, with the
        // document type, movement type and entry warehouse this query fixes.
        Assert.Equal(2, Say("SELECT COUNT(*) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri = 'MK' AND sth_evrakno_sira = 1 AND sth_evraktip = 12 AND sth_tip = 0 AND sth_giris_depo_no = 1"));
    }

    /// <summary>
    /// The device's records that are not documents, built by its services and sent through the
    /// save route: each lands once where it is read, a visit sent again updates its row.
    /// </summary>
    [Fact]
    public async Task Ziyaret_gun_basi_sonu_yaz_boz_ve_yeni_cari_kayitlari_yerlerine_bir_kez_yazilir()
    {
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici);
        var c1 = Guid.NewGuid();
        // The customer gets a known Guid and file id 31 because the note saved later is looked up
        // in mye_TextData by that table id and record Guid.
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_fileid) VALUES (@p0, 'C1', 'Deniz Market', 31)", c1);
        // One route object serves every service, so rota.Son always holds the record sent last.
        var rota = new OfflineKayitRotasi(_sunucu.Http, _db, _kullanici);
        var sonuclar = new List<EvrakYazmaSonucu>();
        // Collects every result, and with tekrar resends the last record through the route, so
        // repeats face the same success and transfer-state check.
        async Task Gonder(Task<EvrakYazmaSonucu> gonderim, bool tekrar = false)
        {
            sonuclar.Add(await gonderim);
            if (tekrar) sonuclar.Add(await rota.KaydetAsync(rota.Son!));
        }

        var ziyaretler = new ZiyaretYazmaService(rota);
        var ziyaret = ZiyaretYazmaService.Baslat(null);
        (ziyaret.zyrt_Temsilci_Kodu, ziyaret.zyrt_Cari_Kodu, ziyaret.zyrt_Cari_Adres_No) = ("T1", "C1", 1);
        await Gonder(ziyaretler.KaydetAsync(ziyaret));
        ziyaret.zyrt_Cari_Adres_No = 2;
        // The same visit object is sent again with address 2; the Guid query at the end expects
        // its one row updated, not a second row.
        await Gonder(ziyaretler.KaydetAsync(ziyaret));
        var ikinci = ZiyaretYazmaService.Baslat(null);
        (ikinci.zyrt_Temsilci_Kodu, ikinci.zyrt_Cari_Kodu) = ("T1", "C2");
        // A second visit, for C2, makes the completed-visit count for rep T1 two.
        await Gonder(ziyaretler.KaydetAsync(ikinci));
        var gun = new GunBaslaBitirYazmaService(rota);
        // The day start is sent twice, yet exactly one row of Tipi 0 with these values must
        // remain.
        await Gonder(gun.KaydetAsync(enum_GuneBaslaBitir.GuneBasla, "T1", "12500", "sabah"), tekrar: true);
        await Gonder(gun.KaydetAsync(enum_GuneBaslaBitir.GunuBitir, "T1", "12630", "akşam"));
        // Sent twice as well; the newline is expected back as \r\n in mye_TextData, as the final
        // query checks.
        await Gonder(new YazBozService(null!, rota).KaydetAsync("C1", "Pazartesi uğra\nÖdeme cuma"), tekrar: true);
        var yeniCari = new YeniCariYazmaService(rota);
        await Gonder(yeniCari.KaydetAsync(new Cari { cari_kod = "Y1", cari_unvan1 = "Yeni Bakkal", cari_temsilci_kodu = "T1" }));

        // Every send, repeats included, must succeed and be marked Aktarildi.
        Assert.All(sonuclar, s => Assert.True(s.Basarili && s.Kayit.AktarimDurumu == enum_EvrakAktarimDurumu.Aktarildi, s.Hata));
        // A new customer with the existing code C1 is refused with a message beginning "Bu kod
        // kullanımda", and the count of C1 rows stays at one.
        var mevcut = await yeniCari.KaydetAsync(new Cari { cari_kod = "C1", cari_unvan1 = "Başka" });
        Assert.False(mevcut.Basarili);
        Assert.StartsWith("Bu kod kullanımda", mevcut.Hata);

        Assert.Equal(2, Say("SELECT COUNT(*) FROM _ZIYARET_HAREKETLERI WHERE zyrt_Temsilci_Kodu = 'T1' AND zyrt_Tamamlandi = 1"));
        // Say reads the address number itself as the scalar; 2 shows the resend updated the
        // original row.
        Assert.Equal(2, Say("SELECT zyrt_Cari_Adres_No FROM _ZIYARET_HAREKETLERI WHERE zyrt_Guid = @p0", ziyaret.zyrt_Guid));
        Assert.Equal(1, Say("SELECT COUNT(*) FROM _FENVELIA_GUN_BASLA_BITIR WHERE Tipi = 0 AND Temsilci_Kodu = 'T1' AND Arac_Km = 12500 AND Mesaj = 'sabah'"));
        Assert.Equal(1, Say("SELECT COUNT(*) FROM _FENVELIA_GUN_BASLA_BITIR WHERE Tipi = 1 AND Arac_Km = 12630"));
        Assert.Equal(1, Say("SELECT COUNT(*) FROM mye_TextData WHERE TableID = 31 AND Record_uid = @p0 AND Data = @p1", c1, "Pazartesi uğra\r\nÖdeme cuma"));
        Assert.Equal(1, Say("SELECT COUNT(*) FROM CARI_HESAPLAR WHERE cari_kod = 'Y1' AND cari_unvan1 = 'Yeni Bakkal' AND cari_temsilci_kodu = 'T1'"));
        Assert.Equal(1, Say("SELECT COUNT(*) FROM CARI_HESAPLAR WHERE cari_kod = 'C1'"));
    }

    /// <summary>
    /// With the user's "callable" parameters on, an order's lines and a purchase return request's lines are written
    /// callable, and group I lists the request for the customer.
    /// </summary>
    [Fact]
    public async Task Cagrilabilir_parametreleri_acikken_siparis_ve_iade_talebi_cagrilabilir_yazilir()
    {
        // Both callable parameters are on: one for orders taken in document entry and one for
        // purchase return requests.
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici, ("EvrakGirisiSiparisCagrilabilir", "1"), ("AlisIadeTalepFisiCagrilabilir", "1"));
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Müşteri')");
        AppBase._MikroDBName = _db;
        foreach (var (tip, seri) in new[] { (enum_GenelEvrakTipleri.AlinanSiparis, "SP"), (enum_GenelEvrakTipleri.AlisIadeTalepFisi, "IT") })
        {
            var evrak = EvrakMotoruTestleri.IkiSatirliEvrak(tip, seri);
            evrak.OfflineGuid = Guid.NewGuid();
            var (basarili, hata, _) = await SiparisIadePaletSunucusu.OfflineKaydet(_sunucu.Http, _db, _kullanici, SiparisIadePaletSunucusu.Sifre, evrak);
            Assert.True(basarili, hata);
        }
        // Both lines of each document are written with the callable flag 1.
        Assert.Equal(2, Say("SELECT COUNT(*) FROM SIPARISLER WHERE sip_evrakno_seri = 'SP' AND sip_cagrilabilir_fl = 1"));
        Assert.Equal(2, Say("SELECT COUNT(*) FROM IADE_TALEPLERI WHERE itlp_evrak_seri = 'IT' AND itlp_cagrilabilir_fl = 1"));
        var liste = await Task.Run(() => IadeTalepleriRestclient.GetIadeTalepleriListItem(_sunucu.Adres, "1", _kullanici, SiparisIadePaletSunucusu.Sifre, "C1"));
        var belge = Assert.Single(liste)!;
        // The list shows IT 1 with its two lines, and nothing for the order.
        Assert.Equal(("IT", 1, 2), (belge.itlp_evrak_seri, belge.itlp_evrak_sira, belge.SatirSayisi));
    }

    /// <summary>
    /// An order whose two lines apply promotion P1 counts P1 once under the customer, the rep and the customer card's
    /// sector, region and group; the same document sent again counts nothing.
    /// </summary>
    [Fact]
    public async Task Yazilan_evrakin_uyguladigi_promosyon_her_kirilimda_bir_kez_sayilir()
    {
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici);
        // The customer card supplies sector GIDA, region EGE and group G1, the breakdowns keyed
        // besides customer and rep.
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_sektor_kodu, cari_bolge_kodu, cari_grup_kodu) VALUES ('C1', 'Müşteri', 'GIDA', 'EGE', 'G1')");
        var evrak = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.AlinanSiparis, "PR");
        evrak.TemsilciKodu = "T1";
        // Both lines carry P1, yet each count below is 1, so counting is per document and not per
        // line.
        evrak.GetSiparisler().ForEach(s => s.mf_promosyon_kodu = "P1");
        evrak.OfflineGuid = Guid.NewGuid();

        // Sent twice with the same OfflineGuid; the repeat must not add to any counter.
        foreach (var _ in new[] { 1, 2 })
            Assert.True((await SiparisIadePaletSunucusu.OfflineKaydet(_sunucu.Http, _db, _kullanici, SiparisIadePaletSunucusu.Sifre, evrak)).Basarili);

        // EvrakBazliBedelsizAsync reads P1's counters directly from the database, keyed by
        // customer, rep, sector, region and group.
        var sayac = await MikroSqlFactory.CreatePromosyonSayaciRepository(_sql.Baglanti, _db).EvrakBazliBedelsizAsync(new PromosyonSayacAnahtarlari
            { PromosyonKodu = "P1", CariKodu = "C1", TemsilciKodu = "T1", SektorKodu = "GIDA", BolgeKodu = "EGE", GrupKodu = "G1" });
        // Every breakdown reads 1: the document's two lines count once and the repeated send adds
        // nothing.
        Assert.Equal((1, 1, 1, 1, 1), (sayac.Cari, sayac.Temsilci, sayac.Sektor, sayac.Bolge, sayac.Grup));
    }
}
