/*
 * Supplies the helpers the other document tests build on: a parameter set, a ready two-line
 * document and a save in one committed transaction. It also checks the round trip through
 * EvrakData for orders, waybills and invoices, and the duplicate-number rules. Kaydet opens its
 * own connection and commits, so a later connection sees the rows. When the read-back must carry
 * the customer's name, as the first test does, the caller seeds the customer and stock rows first.
 */
using System;
using System.Linq;
using Xunit;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace Fenvelia.Tests.Evraklar;

/// <summary>
/// The document engine (004 EvrakData) against the SQL stand-in: a document built as the entry
/// screens build it is saved in one transaction and read back whole.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class EvrakMotoruTestleri
{
    private readonly SqlStandInFixture _sql;
    public EvrakMotoruTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// Gives only a unique database name, with nothing seeded; callers add rows when they need
    /// them.
    /// </summary>
    internal static string YeniDb() => "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>Parameters with VAT pointer 1 at 20 %.</summary>
    internal static Parametreler Parametreler()
    {
        // Each line gets vergi_pntr 1, so this 20 % entry is the rate every line's VAT uses. Each
        // call returns a new set, so callers can change theirs freely.
        var p = new Parametreler();
        p.ParametreListesi.Add(new Parametre("", "", "", "", 0, "Vergi1Yuzde", "20"));
        return p;
    }

    /// <summary>Two lines (3 × 10 with 10 % discount, 2 × 25), customer C1, warehouse 1.</summary>
    internal static ZendeFen.Mikro.Evraklar.Evrak IkiSatirliEvrak(enum_GenelEvrakTipleri tip, string seri)
    {
        var e = new ZendeFen.Mikro.Evraklar.Evrak(Parametreler(), tip);
        e.SetCari(new Cari { cari_kod = "C1" });
        e.SetKaynakDepo(new Depo(1));
        e.EvrakNoSeri = seri;
        e.EvrakTarihi = new DateTime(2024, 5, 2);
        e.BelgeTarihi = new DateTime(2024, 5, 2);
        e.BelgeNo = "B-" + seri;
        e.Aciklama1 = "ilk açıklama";
        e.SetMikroUserNo(7);
        // With discount mode 0 the 10 is taken as a percentage, which the VAT assert in the theory
        // below confirms: line one is 3 × 10 = 30 less 10 %, so 27.
        foreach (var (kod, miktar, fiyat, iskonto) in new[] { ("S1", 3.0, 10.0, 10.0), ("S2", 2.0, 25.0, 0.0) })
        {
            var stok = new Stok { sto_kod = kod, sto_isim = kod + " adı" };
            stok.ekleme_bilgileri = new StokEklemeBilgileri
            {
                Miktar = miktar,
                vergi_pntr = 1,
                BirimFiyat = new FiyatTanimlamasi { FiyatBrut = fiyat, Iskonto_1_UygulamaSekli = 0, Iskonto_1_YuzdeVeyaMiktar = iskonto },
            };
            // Every line must be accepted; otherwise the helper fails the calling test at once.
            Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunEklendi, e.AddUrun(stok, null));
        }
        return e;
    }

    /// <summary>
    /// Opens a connection, saves inside its own transaction with all three flags off, and commits.
    /// The result is the saved sequence, or a negative code such as -2 for a taken number, and the
    /// commit still runs then.
    /// </summary>
    internal static int Kaydet(SqlStandInFixture sql, string db, ZendeFen.Mikro.Evraklar.Evrak e)
    {
        using var c = sql.Ac(db);
        using var t = c.BeginTransaction();
        int sira = EvrakData.EvrakKaydet(c, t, db, e, false, false, false, new MikroApiBilgileri());
        t.Commit();
        return sira;
    }

    [Theory]
    [InlineData(enum_GenelEvrakTipleri.AlinanSiparis)]
    [InlineData(enum_GenelEvrakTipleri.SatisIrsaliyesi)]
    [InlineData(enum_GenelEvrakTipleri.SatisFaturasi)]
    public void Iki_satirli_evrak_yazilir_ve_ayni_satir_ve_toplamlarla_okunur(enum_GenelEvrakTipleri tip)
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Vida'), ('S2', 'Somun')");
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Müşteri')");
        var e = IkiSatirliEvrak(tip, "A");
        // Taken before saving, so the read-back is compared with the engine's own figures rather
        // than with restated numbers.
        double yekun = e.GetYekun(), kdv = e.GetKdvTutari();
        // Net is 27 + 2 × 25 = 77, so VAT is 0.2 × 77 = 15.4.
        Assert.Equal(0.2 * (27 + 50), kdv, 6);

        Assert.Equal(1, Kaydet(_sql, db, e));

        ZendeFen.Mikro.Evraklar.Evrak okunan;
        using (var c = _sql.Ac(db))
            okunan = EvrakData.GetEvrak(Parametreler(), c, "A", 1, tip, 0, enum_sip_cins.NormalSiparis, enum_sth_cins.Toptan);

        // Orders keep their lines in GetSiparisler; waybills and invoices keep theirs in
        // GetStokHareketleri.
        bool siparis = tip == enum_GenelEvrakTipleri.AlinanSiparis;
        var kodlar = siparis ? okunan.GetSiparisler().Select(s => s.sip_stok_kod) : okunan.GetStokHareketleri().Select(h => h.sth_stok_kod);
        var miktarlar = siparis ? okunan.GetSiparisler().Select(s => s.sip_miktar) : okunan.GetStokHareketleri().Select(h => h.sth_miktar);
        Assert.Equal(new[] { "S1", "S2" }, kodlar);
        Assert.Equal(new[] { 3.0, 2.0 }, miktarlar);
        Assert.Equal(yekun, okunan.GetYekun(), 6);
        Assert.Equal(kdv, okunan.GetKdvTutari(), 6);
        // The document held only the customer code, so the name comes from the seeded
        // CARI_HESAPLAR row during reading.
        Assert.Equal("Müşteri", okunan.cari.cari_unvan1);
        // The warehouse number 1 comes from Depo(1) in IkiSatirliEvrak.
        Assert.Equal(("A", 1, "B-A", "ilk açıklama", 1), (okunan.EvrakNoSeri, okunan.EvrakNoSira, okunan.BelgeNo, okunan.Aciklama1, okunan.KaynakDepo.dep_no));
        if (tip == enum_GenelEvrakTipleri.SatisFaturasi)
        {
            // The invoice's account row carries the whole amount and the lines point at it.
            var cari = Assert.Single(okunan.GetStokCariHesapHareketleri());
            Assert.Equal(yekun, cari.cha_meblag, 6);
            Assert.All(okunan.GetStokHareketleri(), h => Assert.Equal(cari.cha_Guid, h.sth_fat_uid));
        }
    }

    [Fact]
    public void Kullanilmis_evrak_ve_belge_numarasi_bulunur_ve_ikinci_kez_yazilmaz()
    {
        var db = YeniDb();
        Assert.Equal(1, Kaydet(_sql, db, IkiSatirliEvrak(enum_GenelEvrakTipleri.SatisIrsaliyesi, "K")));

        using var c = _sql.Ac(db);
        // The document number lookup is tied to the document type, so the same number under the
        // invoice type is not found.
        Assert.True(EvrakData.BelgeNoVarMi(c, enum_GenelEvrakTipleri.SatisIrsaliyesi, "B-K"));
        Assert.False(EvrakData.BelgeNoVarMi(c, enum_GenelEvrakTipleri.SatisFaturasi, "B-K"));
        // The last used sequence for series K is 1.
        Assert.Equal(1, EvrakData.SonEvrakSiraNoBul(c, enum_GenelEvrakTipleri.SatisIrsaliyesi, "K", false));

        // The same series and number again: -2 and nothing written; with the check on, the used
        // document number gives -3; a new number is the next one.
        var ayni = IkiSatirliEvrak(enum_GenelEvrakTipleri.SatisIrsaliyesi, "K");
        ayni.EvrakNoSira = 1;
        // All three saves share one transaction on the same connection, so the second and third
        // calls see the first call's outcome.
        using (var t = c.BeginTransaction())
        {
            Assert.Equal(-2, EvrakData.EvrakKaydet(c, t, db, ayni, false, false, false, new MikroApiBilgileri()));
            // Only the first and last flags change between these calls. Setting the first flag
            // turns the -2 refusal into taking the next number, 2, and setting the last flag as
            // well gives -3.
            Assert.Equal(-3, EvrakData.EvrakKaydet(c, t, db, ayni, true, false, true, new MikroApiBilgileri()));
            Assert.Equal(2, EvrakData.EvrakKaydet(c, t, db, ayni, true, false, false, new MikroApiBilgileri()));
            t.Commit();
        }
        using var say = c.CreateCommand();
        say.CommandText = "SELECT COUNT(*) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri = 'K'";
        // 4 is two lines each for documents 1 and 2, so the -2 and -3 calls wrote nothing.
        Assert.Equal(4, Convert.ToInt32(say.ExecuteScalar()));
    }
}
