/*
 * Saves two-line documents into a fresh database with EvrakMotoruTestleri's helpers. Each test
 * then checks the side tables written with the lines, either by reading the document back through
 * EvrakData.GetEvrak or by counting rows with plain SQL. The three cases are colour/size rows
 * hanging off a line, a quote's delivered quantity raised by an order that calls it, and
 * consignment waybills kept out of the ordinary stock movement table. Each test builds its own
 * database with YeniDb, so tests in the collection share only the SqlStandInFixture.
 */
using System;
using System.Linq;
using Xunit;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.Evraklar;

/// <summary>
/// The writers EvrakData hands its lines to, against the SQL stand-in: colour/size rows
/// (RenkBedenHareketleriData), quote deliveries (TeklifSiparisBagi) and consignment documents
/// (KonsinyeHareketleriData).
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class EvrakBaglariTestleri
{
    private readonly SqlStandInFixture _sql;
    public EvrakBaglariTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// Adds eight hex characters of a new GUID to the prefix, for example "MikroDB_V16_3f9a1c2e",
    /// so every test writes to its own database. It seeds the stocks S1 and S2 and the customer C1
    /// that IkiSatirliEvrak's lines and account refer to.
    /// </summary>
    private string YeniDb(string onek)
    {
        var db = onek + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Vida'), ('S2', 'Somun')");
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Müşteri')");
        return db;
    }

    [Fact]
    public void Renk_beden_kirilimlari_satira_bagli_yazilir_ve_okunur()
    {
        var db = YeniDb("MikroDB_V16");
        var e = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.AlinanSiparis, "R");
        // Both size rows go on the first order line only, so the read-back below expects them
        // there and an empty list on the second line.
        e.GetSiparisler()[0].renk_beden_hareketleri.Add(new BEDEN_HAREKETLERI { BdnHar_BedenNo = 1, BdnHar_HarGor = 1 });
        e.GetSiparisler()[0].renk_beden_hareketleri.Add(new BEDEN_HAREKETLERI { BdnHar_BedenNo = 2, BdnHar_HarGor = 2 });
        // Set before saving so that the count on BdnHar_special1 at the end proves the document's
        // field was copied onto every size row.
        e.SetDegistirSpecialAlan1("X1");
        // Kaydet returns the sequence number the document was saved under, and 1 is the first
        // number in a fresh database.
        Assert.Equal(1, EvrakMotoruTestleri.Kaydet(_sql, db, e));

        using var c = _sql.Ac(db);
        var okunan = EvrakData.GetEvrak(EvrakMotoruTestleri.Parametreler(), c, "R", 1, enum_GenelEvrakTipleri.AlinanSiparis, 0,
            enum_sip_cins.NormalSiparis, enum_sth_cins.Toptan);
        var bedenler = okunan.GetSiparisler()[0].renk_beden_hareketleri;
        // The rows come back in the order they were added, with HarGor read as a double.
        Assert.Equal(new[] { (1, 1.0), (2, 2.0) }, bedenler.Select(b => (b.BdnHar_BedenNo, b.BdnHar_HarGor)));
        // Order rows are of the order kind and carry the document's special field.
        Assert.All(bedenler, b => Assert.Equal(9, b.BdnHar_Tipi));
        Assert.Empty(okunan.GetSiparisler()[1].renk_beden_hareketleri);
        using var cmd = c.CreateCommand();
        // Counted with plain SQL because the special field is checked on the stored rows, not on
        // the read-back objects.
        cmd.CommandText = "SELECT COUNT(*) FROM BEDEN_HAREKETLERI WHERE BdnHar_special1 = 'X1'";
        Assert.Equal(2, Convert.ToInt32(cmd.ExecuteScalar()));
    }

    [Fact]
    public void Tekliften_cagrilan_siparis_teklifin_teslim_miktarini_artirir_kalan_yetmezse_hic_yazilmaz()
    {
        var db = YeniDb("MikroDB_V16");
        var teklif = Guid.NewGuid();
        // A quote for 10 of S1 to C1 with nothing delivered yet and the callable flag set to 1, so
        // orders can draw against it.
        _sql.Calistir(db,
            "INSERT INTO VERILEN_TEKLIFLER (tkl_Guid, tkl_evrakno_seri, tkl_evrakno_sira, tkl_cari_kod, tkl_stok_kod, tkl_miktar, tkl_teslim_miktar, " +
            "tkl_iptal, TKL_KAPAT_FL, tkl_cagrilabilir_fl, tkl_doviz_cins, tkl_OnaylayanKulNo) VALUES (@p0, 'T', 1, 'C1', 'S1', 10, 0, 0, 0, 1, 0, 1)", teklif);

        // Builds an order that calls the quote. The document type is changed to SIPARIS_GIRISI
        // after construction, and the user parameter turns quote calling on. The first line points
        // at the quote through sip_teklif_uid and carries the requested quantity.
        ZendeFen.Mikro.Evraklar.Evrak Siparis(string seri, double miktar)
        {
            var e = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.AlinanSiparis, seri);
            e.evraktipi = enum_GenelEvrakTipleri.SIPARIS_GIRISI;
            e.kullaniciParametreleri.ParametreListesi.Add(new Parametre("", "", "", "", 0, "EvrakGirisiAlinanSiparisTeklifCagir", "True"));
            var s = e.GetSiparisler()[0];
            s.sip_teklif_uid = teklif;
            s.sip_miktar = miktar;
            return e;
        }

        // Takes 3 of the quote's 10, which leaves 7.
        Assert.Equal(1, EvrakMotoruTestleri.Kaydet(_sql, db, Siparis("A", 3)));
        double Teslim()
        {
            using var c = _sql.Ac(db);
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT tkl_teslim_miktar FROM VERILEN_TEKLIFLER";
            return Convert.ToDouble(cmd.ExecuteScalar());
        }
        // Delivered goes from 0 to 3 after the one accepted order.
        Assert.Equal(3, Teslim());

        // 8 more than the 7 left: the save is refused with the reason and writes nothing.
        var ret = Assert.Throws<EvrakKayitHatasiKarari.KaliciRetIstisnasi>(() => EvrakMotoruTestleri.Kaydet(_sql, db, Siparis("B", 8)));
        Assert.Contains("kalan miktarı yetmiyor", ret.Message);
        // Still 3, so the refused save did not touch the quote either.
        Assert.Equal(3, Teslim());
        using var c2 = _sql.Ac(db);
        using var say = c2.CreateCommand();
        // No order row exists for series B, so neither line of the refused document was kept.
        say.CommandText = "SELECT COUNT(*) FROM SIPARISLER WHERE sip_evrakno_seri = 'B'";
        Assert.Equal(0, Convert.ToInt32(say.ExecuteScalar()));
    }

    [Fact]
    public void Konsinye_evraki_konsinye_hareketlerine_yazilir_ve_okunur()
    {
        var db = YeniDb("MikroDesktop");
        var e = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.KonsinyeIrsaliyesi, "K");
        e.GetStokHareketleri()[0].renk_beden_hareketleri.Add(new BEDEN_HAREKETLERI { BdnHar_BedenNo = 3, BdnHar_HarGor = 3 });
        Assert.Equal(1, EvrakMotoruTestleri.Kaydet(_sql, db, e));
        // The same number again is refused.
        var ikinci = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.KonsinyeIrsaliyesi, "K");
        // Forced to 1 so this document collides with the one just saved under series K.
        ikinci.EvrakNoSira = 1;
        // A taken series and number gives -2 instead of a sequence.
        Assert.Equal(-2, EvrakMotoruTestleri.Kaydet(_sql, db, ikinci));

        using var c = _sql.Ac(db);
        using (var cmd = c.CreateCommand())
        {
            // Consignment lines are not written to STOK_HAREKETLERI, and the refused second
            // document is not written there either.
            cmd.CommandText = "SELECT COUNT(*) FROM STOK_HAREKETLERI";
            Assert.Equal(0, Convert.ToInt32(cmd.ExecuteScalar()));
        }
        var okunan = EvrakData.GetEvrak(EvrakMotoruTestleri.Parametreler(), c, "K", 1, enum_GenelEvrakTipleri.KonsinyeIrsaliyesi, 0,
            enum_sip_cins.NormalSiparis, enum_sth_cins.Toptan);
        // Read back as stock movements in line order: S1 with 3 and S2 with 2.
        Assert.Equal(new[] { ("S1", 3.0), ("S2", 2.0) }, okunan.GetStokHareketleri().Select(h => (h.sth_stok_kod, h.sth_miktar)));
        Assert.Equal(("C1", "K", 1), (okunan.CariKodu, okunan.EvrakNoSeri, okunan.EvrakNoSira));
        // The single size row survives on the first line with its size number 3.
        Assert.Equal(3, Assert.Single(okunan.GetStokHareketleri()[0].renk_beden_hareketleri).BdnHar_BedenNo);
    }
}
