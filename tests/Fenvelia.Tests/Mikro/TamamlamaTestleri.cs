/*
 * Drives three client-side flows through real objects. First, customer details go as a binary body
 * to a local HTTP server that fills them the way the service does and returns them gzipped; the
 * client's result and the AI tool's converted view are then checked. Second, quotation lines are
 * added to an order document and one is applied to a stock item, which then goes in linked to the
 * quotation for its open amount. Third, basket rows are read from a sales document, with a
 * DispatchProxy standing in for the host's data port through the static EvrakVeri.Okuyucu, which
 * is reset after the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.CariHesaplar.CariTeminatBilgileri;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Mikro.YZ.Tools;

namespace Fenvelia.Tests.Mikro;

/// <summary>
/// Customer detail over the service's binary format, quotation lines called into an order, and the
/// basket rows of a document.
/// </summary>
public class TamamlamaTestleri
{
    /// <summary>
    /// Every set starts with Vergi2Yuzde "20" at ID 1, which the tax pointer 2 set by Urun resolves
    /// to, giving 20% tax; named extra rows follow with IDs from 2 upward.
    /// </summary>
    private static Parametreler Param(params (string ad, string deger)[] p)
    {
        var ps = new Parametreler { ParametreListesi = { new Parametre("ixmetro", "u", "", "", 1, "Vergi2Yuzde", "20") } };
        int id = 2;
        foreach (var (ad, deger) in p) ps.ParametreListesi.Add(new Parametre("ixmetro", "u", "", "", id++, ad, deger));
        return ps;
    }

    private static Stok Urun(string kod, double fiyat, double miktar)
    {
        // Urun fills only what adding to a document reads: the amount, tax pointer 2 and the gross
        // unit price.
        var s = new Stok { sto_kod = kod, sto_isim = kod + " adı", sto_birim1_ad = "ADET" };
        s.ekleme_bilgileri.Miktar = miktar;
        s.ekleme_bilgileri.vergi_pntr = 2;
        s.ekleme_bilgileri.BirimFiyat.FiyatBrut = fiyat;
        return s;
    }

    [Fact]
    public async Task Cari_detayi_servise_gider_ve_doldurulmus_olarak_doner()
    {
        CariDetayBilgileri? gelen = null;
        // The handler reads the request body as a CariDetayBilgileri, fills it, writes it back in
        // format 1 and gzips it, which is the shape the client reads.
        using var sunucu = new YerelSunucu(govde =>
        {
            gelen = CariDetayBilgileri.ReadFromStream(new MemoryStream(govde));
            var d = gelen!;
            d.Bakiye = 1250.5;
            d.AdataVadesi = new DateTime(2024, 3, 1);
            d.CariTeminatlari._teminatlar.Add(new CariTeminat { teminat_tipi = enum_cari_teminat_tipleri.BankaTeminatMektubu, Tutar = 500 });
            d.CariEkstreItems.Add(new CariEkstre { BaslikMi = true, BaslikMesaji = "TL" });
            d.CariEkstreItems.Add(new CariEkstre
            {
                cha_tarihi = new DateTime(2024, 2, 1), VadeTarihi = new DateTime(2024, 3, 1), cha_evrakno_seri = "A", cha_evrakno_sira = 7,
                cha_tip = enum_cha_tip.Alacak, cha_evrak_tip = enum_cha_evrak_tip.SatisFaturasi, cha_meblag = 300, Bakiye = 950.5,
            });
            d.OncekiSiparisler.Add(new SIPARISLER { sip_stok_kod = "S1", sip_miktar = 4, sip_teslim_miktar = 1 });
            d.YapilacakTahsilatlarItemSource.Add(new CariYapilacakTahsilatlar { EvrakNoSeri = "T", EvrakNoSira = 3, Meblag = 200 });
            d._doviz_cinsi_tanimlari.Tanimlar.Add(new DovizCinsiTanimi { Kur_no = 0, Kur_sembol = "TL" });
            var ms = new MemoryStream();
            // Format version 1 is the one the client reads back.
            CariDetayBilgileri.WriteToBinaryWriter(d, new BinaryWriter(ms), 1);
            return Gzip(ms.ToArray());
        });

        var istek = new CariDetayBilgileri { CariKodu = "120.01", Parametreler = { bakiye_goster = true, adat_vadesi_goster = false } };
        istek.cari.cari_kod = "120.01";
        // The client call returns its result directly, so it is run on the thread pool to keep the
        // test thread free while the local server answers.
        CariDetayBilgileri cevap = await Task.Run(() => CariRestclient.GetCariDetaylari(sunucu.Adres, "1", "u", "p", istek));

        // The service got the customer and the switches the client set.
        Assert.Equal(("120.01", "120.01", true, false), (gelen!.CariKodu, gelen.cari.cari_kod, gelen.Parametreler.bakiye_goster, gelen.Parametreler.adat_vadesi_goster));
        Assert.NotSame(istek, cevap);
        // The remaining amount of the earlier order is 4 - 1 = 3, and the guarantees total the one
        // 500 entry.
        Assert.Equal((1250.5, 500d, 2, 3d, 200d), (cevap.Bakiye, cevap.CariTeminatlari.GetToplamTeminat(), cevap.CariEkstreItems.Count,
            cevap.OncekiSiparisler.Single().KalanMiktar, cevap.YapilacakTahsilatlarItemSource.Single().Meblag));

        // The AI tool's view of it: switches decide what is shown; headers are not statement rows.
        CariDetayResponse yz = CariDetayConverter.ToResponse(cevap);
        Assert.Equal((1250.5, "", "TL"), (yz.Bakiye, yz.AdatVadesi, yz.DovizSembol));
        // The header row is left out of the statement, and the document number joins series and
        // sequence as "A-7".
        Assert.Equal(("A-7", "Alacak", 300d, "TL"), (yz.Ekstre.Single().EvrakNo, yz.Ekstre.Single().BorcAlacak, yz.Ekstre.Single().Tutar, yz.Ekstre.Single().DovizSembol));

        // An answer in another format leaves the caller with what it sent.
        sunucu.Cevap = _ => Gzip(BitConverter.GetBytes(2).Concat(new byte[16]).ToArray());
        Assert.Same(istek, await Task.Run(() => CariRestclient.GetCariDetaylari(sunucu.Adres, "1", "u", "p", istek)));
    }

    [Fact]
    public void Teklif_satirlari_evraga_eklenir_ve_secilen_satir_kalani_kadar_siparise_bagli_girer()
    {
        // Param() with no extra rows holds only the tax entry.
        var evrak = new Evrak(Param(), enum_GenelEvrakTipleri.AlinanSiparis);
        evrak.SetKaynakDepo(new Depo(1));
        Guid g = Guid.NewGuid();
        // 10 ordered with 3 delivered leaves 7 open at a unit price of 100.
        var satir = new TeklifCagirmaSatiri { TeklifGuid = g, StokKodu = "A", Miktar = 10, TeslimMiktar = 3, BirimPntr = 1, VergiPntr = 2, BirimFiyati = 100, BrutTutar = 1000, Vergi = 200 };
        var dovizli = new TeklifCagirmaSatiri { TeklifGuid = Guid.NewGuid(), StokKodu = "B", Miktar = 5, DovizCinsi = 1 };

        // Callable lines only, each once.
        Assert.Equal(1, evrak.TeklifSatirlariniEkle(new List<TeklifCagirmaSatiri> { satir, dovizli, satir }));
        // A line already present, matched by its quotation Guid, is not added again.
        Assert.Equal(0, evrak.TeklifSatirlariniEkle(new List<TeklifCagirmaSatiri> { satir }));
        Assert.Equal(enum_KarsilamaKaynagi.Teklif, evrak.KarsilamaKaynagiTipi);
        // An unknown Guid gives an empty line with Guid.Empty instead of null.
        Assert.Equal(Guid.Empty, evrak.TeklifKaynakSatiriBul(Guid.NewGuid()).TeklifGuid);

        Stok a = Urun("A", 0, 0);
        // Applying the line sets the stock's amount to the open 7 and its gross price to 100.
        evrak.TeklifSatiriniStogaUygula(a, evrak.TeklifKaynakSatiriBul(g));
        Assert.Equal((7d, 100d), (a.ekleme_bilgileri.Miktar, a.ekleme_bilgileri.BirimFiyat.FiyatBrut));
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunEklendi, evrak.AddUrun(a, evrak.KaynakDepo));

        SIPARISLER s = evrak.GetSiparisler().Single();
        // The order line is linked by the quotation Guid, with 7 * 100 = 700 and 20% tax = 140.
        Assert.Equal((g, true, 7d, 700d, 140d), (s.sip_teklif_uid, s.TekliftenCagrildi, s.sip_miktar, s.sip_tutar, s.sip_vergi));
        Assert.True(evrak.TeklifBagliSatirVarMi());

        // Nothing is left open of the quotation now.
        Stok tekrar = Urun("A", 0, 0);
        // The order line now takes up all 7, so applying again leaves an amount of 0.
        evrak.TeklifSatiriniStogaUygula(tekrar, evrak.TeklifKaynakSatiriBul(g));
        Assert.Equal(0d, tekrar.ekleme_bilgileri.Miktar);
        tekrar.ekleme_bilgileri.Miktar = 1;
        // A hand-entered 1 is more than the 0 still open, so the item is rejected and the document
        // keeps a single line.
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunMiktariSiparisMiktarindanFazla, evrak.AddUrun(tekrar, evrak.KaynakDepo));
        Assert.Single(evrak.GetSiparisler());
    }

    [Fact]
    public void Sepet_satirlari_evrakin_satirlarini_sirasiyla_gorunum_ayarlariyla_ve_renk_beden_metniyle_verir()
    {
        // EvrakVeri.Okuyucu is static; it is set here and reset in finally so that other tests
        // never see the proxy.
        EvrakVeri.Okuyucu = VeriOkuyucu.Kur();
        try
        {
            // "1" turns the basket's amount column on and "0" turns the total column off.
            var evrak = new Evrak(Param(("SepetMiktarGoster", "1"), ("SepetToplamTutarGoster", "0")), enum_GenelEvrakTipleri.SatisFaturasi);
            evrak.SetKaynakDepo(new Depo(1));
            Stok a = Urun("A", 100, 3);
            // Colour 3, size 2: cell (3 - 1) * 40 + 2.
            a.ekleme_bilgileri.renk_beden_hareketleri.Add(new BEDEN_HAREKETLERI { BdnHar_BedenNo = 82, BdnHar_HarGor = 3 });
            evrak.AddUrun(a, evrak.KaynakDepo);
            evrak.AddUrun(Urun("B", 50, 2), evrak.KaynakDepo);

            List<SepetListItem> sepet = evrak.GetSepetListItems();
            // ListePozisyonu is the zero-based order in which the items were added.
            Assert.Equal(new[] { ("A", 0), ("B", 1) }, sepet.Select(i => (i.Kodu, i.ListePozisyonu)));
            Assert.All(sepet, i => Assert.Equal(enum_SepetListItemType.StokHareketi, i.Type));
            Assert.Equal(("3 ADET", true, false), (sepet[0].MiktarText, sepet[0].MiktarGoster, sepet[0].ToplamTutarGoster));
            // B has no colour/size movements, so its text is empty.
            Assert.Equal(("3 Kırmızı M ", ""), (sepet[0].RenkBedenText, sepet[1].RenkBedenText));
        }
        finally
        {
            EvrakVeri.Sifirla();
        }
    }

    private static byte[] Gzip(byte[] veri)
    {
        var ms = new MemoryStream();
        // leaveOpen keeps ms usable, and disposing the GZipStream writes the gzip trailer before
        // ToArray runs.
        using (var gz = new GZipStream(ms, CompressionMode.Compress, true)) gz.Write(veri, 0, veri.Length);
        return ms.ToArray();
    }

    /// <summary>The host's data port as the basket needs it: stock cards and the colour/size names.</summary>
    public class VeriOkuyucu : DispatchProxy
    {
        /// <summary>
        /// Create returns an IEvrakVeriOkuyucu whose every call goes to Invoke below.
        /// </summary>
        public static IEvrakVeriOkuyucu Kur() => Create<IEvrakVeriOkuyucu, VeriOkuyucu>();

        /// <summary>
        /// Answers by method name only. Any other member gets the default of its return type, zero
        /// for value types and null for others, so calls the basket makes but the test does not
        /// need still return.
        /// </summary>
        protected override object? Invoke(MethodInfo? m, object?[]? a) => m!.Name switch
        {
            "GetStok" => new Stok { sto_kod = (string)a![0]!, sto_birim1_ad = "ADET", sto_beden_kodu = "B", sto_renk_kodu = "R" },
            "GetStokBedenTanimi" => new STOK_BEDEN_TANIMLARI { bdn_kodu = "B", bdn_beden2 = "M" },
            "GetStokRenkTanimi" => new STOK_RENK_TANIMLARI { rnk_kodu = "R", rnk_renk3 = "Kırmızı" },
            _ => m.ReturnType.IsValueType ? Activator.CreateInstance(m.ReturnType) : null,
        };
    }

    /// <summary>Local HTTP server: hands each request body to <see cref="Cevap"/> and returns its bytes.</summary>
    private sealed class YerelSunucu : IDisposable
    {
        private readonly HttpListener _dinleyici = new HttpListener();
        public Func<byte[], byte[]> Cevap;
        public string Adres { get; }

        public YerelSunucu(Func<byte[], byte[]> cevap)
        {
            Cevap = cevap;
            // Binding to port 0 lets the operating system pick a free port; the listener is
            // stopped at once so that HttpListener can take that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Adres is host:port with no scheme, the form the client takes.
            Adres = "127.0.0.1:" + port;
            _dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _dinleyici.Start();
            // Serves requests one by one until Dispose stops the listener; a stopped listener
            // makes GetContextAsync throw, which ends the loop.
            Task.Run(async () =>
            {
                while (_dinleyici.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await _dinleyici.GetContextAsync(); } catch { return; }
                    var govde = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(govde);
                    // Cevap is read for every request, so a test can swap the reply between calls.
                    byte[] cikti = Cevap(govde.ToArray());
                    ctx.Response.StatusCode = 200;
                    ctx.Response.ContentLength64 = cikti.Length;
                    ctx.Response.OutputStream.Write(cikti, 0, cikti.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => _dinleyici.Stop();
    }
}
