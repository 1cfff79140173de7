/*
 * Checks that Evrak keeps its totals, flags and row numbering as lines are added, resized and
 * deleted. It also covers how order fulfilment limits additions and how a document survives a
 * binary round trip. Every row type is filled by reflection with a distinct non-empty value in
 * each column. Each is written with its static WriteToBinaryWriter and read back with
 * ReadFromBinaryReader, which must consume the stream exactly. TekYanitSunucusu is a loopback HTTP
 * listener that builds each response body from the current Govde delegate, so a test sets Govde
 * before each client call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.SatinalmaTalepleri;
using ZendeFen.Mikro.SayimSonuclari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokSerino;

namespace Fenvelia.Tests.Mikro;

/// <summary>Evrak: satır satır kurulan belgenin tutarları ve bayrakları, ikili biçimi ve satır tiplerinin tel biçimi.</summary>
public class EvrakTestleri
{
    private static Parametreler KdvYirmi() => new Parametreler
    {
        ParametreListesi = { new Parametre("ixmetro", "u", "", "", 1, "Vergi2Yuzde", "20") }
    };

    /// <summary>
    /// The default pointer 2 selects the 20 percent tax entry in KdvYirmi.
    /// </summary>
    private static Stok Urun(string kod, double fiyat, double miktar, int vergiPntr = 2)
    {
        var s = new Stok { sto_kod = kod, sto_isim = kod + " adı", sto_birim1_ad = "ADET" };
        s.ekleme_bilgileri.Miktar = miktar;
        s.ekleme_bilgileri.vergi_pntr = vergiPntr;
        s.ekleme_bilgileri.BirimFiyat.FiyatBrut = fiyat;
        return s;
    }

    [Fact]
    public void Satis_faturasi_satir_satir_kurulunca_iskonto_masraf_kdv_ve_yekun_kurala_uyar()
    {
        var evrak = new Evrak(KdvYirmi(), enum_GenelEvrakTipleri.SatisFaturasi);
        // Depot 3 becomes the exit depot on the lines, as asserted below.
        evrak.SetKaynakDepo(new Depo(3));

        // 3 × 100: %10 of gross (30), then %10 of the running amount (27), then 5 per unit expense (15).
        Stok a = Urun("A", 100, 3);
        a.ekleme_bilgileri.BirimFiyat.Iskonto_1_UygulamaSekli = 0;
        a.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = 10;
        a.ekleme_bilgileri.BirimFiyat.Iskonto_2_UygulamaSekli = 1;
        a.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = 10;
        a.ekleme_bilgileri.BirimFiyat.Masraf_1_UygulamaSekli = 2;
        a.ekleme_bilgileri.BirimFiyat.Masraf_1_YuzdeVeyaMiktar = 5;
        // Line A tax: (300 − 30 − 27 + 15) × 20% = 258 × 0.2 = 51.6. The net unit price is 258 / 3
        // = 86.
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunEklendi, evrak.AddUrun(a, evrak.KaynakDepo));
        // Line B is 100 with tax 20. Together the lines give total tax 51.6 + 20 = 71.6 and yekun
        // 358 + 71.6 = 429.6.
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunEklendi, evrak.AddUrun(Urun("B", 50, 2), evrak.KaynakDepo));
        // A zero quantity is rejected and adds no line, so the line count stays 2.
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.MiktarSifirOlamaz, evrak.AddUrun(Urun("C", 10, 0), evrak.KaynakDepo));

        STOK_HAREKETLERI h = evrak.GetStokHareketleri()[0];
        Assert.Equal((300d, 30d, 27d, 15d, 51.6), (h.sth_tutar, h.sth_iskonto1, h.sth_iskonto2, h.sth_masraf1, Math.Round(h.sth_vergi, 6)));
        Assert.Equal(86, h.KdvHaricNetFiyatBirim, 6);
        // A sales invoice line is an exit with exit-invoice type, from depot 3, at row number 0.
        Assert.Equal((enum_sth_tip.Cikis, enum_sth_evraktip.CikisFaturasi, 3, 0), (h.sth_tip, h.sth_evraktip, h.sth_cikis_depo_no, h.sth_satirno));
        Assert.Equal(2, evrak.GetKalemSayisi());
        Assert.Equal(71.6, evrak.GetKdvTutari(), 6);
        Assert.Equal(429.6, evrak.GetYekun(), 6);

        // Doubling the first line scales its amounts; deleting the second renumbers nothing before it.
        Assert.Equal(enum_evrak_satir_miktar_duzenleme_sonuc.MiktarDuzenlendi, evrak.SetSatirMiktar(0, 6));
        // Six units of A give 516 + 103.2 tax = 619.2. Adding B's 120 makes 739.2.
        Assert.Equal(739.2, evrak.GetYekun(), 6);
        Assert.Equal(enum_evrak_satir_miktar_duzenleme_sonuc.MiktarUygunDegil, evrak.SetSatirMiktar(1, -1));
        // After index 0 is deleted, B moves to index 0 with row number 0. The total is left at 100
        // + 20 = 120.
        evrak.DeleteSatir(0);
        Assert.Equal(1, evrak.GetKalemSayisi());
        Assert.Equal(("B", 0), (evrak.GetStokKodu(0), evrak.GetStokHareketleri()[0].sth_satirno));
        Assert.Equal(120, evrak.GetYekun(), 6);
    }

    [Fact]
    public void Siparis_karsilamada_urun_sipariste_olmali_ve_kalani_asmamali()
    {
        var evrak = new Evrak(KdvYirmi(), enum_GenelEvrakTipleri.SatisIrsaliyesi, isSiparisKarsilamaMi: true);
        Guid siparis = Guid.NewGuid();
        // The order for A has quantity 5 with 1 delivered, leaving 4.
        evrak.GetSiparisler().Add(new SIPARISLER { sip_Guid = siparis, sip_stok_kod = "A", sip_miktar = 5, sip_teslim_miktar = 1 });

        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunSiparisteYok, evrak.AddUrun(Urun("B", 10, 1), evrak.KaynakDepo));
        // B is not in the order, and 5 exceeds the 4 remaining. A quantity of 3 fits and links the
        // line to the order Guid.
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunMiktariSiparisMiktarindanFazla, evrak.AddUrun(Urun("A", 10, 5), evrak.KaynakDepo));
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunEklendi, evrak.AddUrun(Urun("A", 10, 3), evrak.KaynakDepo));
        Assert.Equal(siparis, evrak.GetStokHareketleri().Single().sth_sip_uid);
        // Remaining after the line: 5 − 1 − 3 = 1.
        Assert.Equal(1, evrak.KarsilanmasiGerekenMiktarBul(Urun("A", 10, 0)));
    }

    [Fact]
    public void Evrak_ikili_bicime_yazilip_okununca_ayni_evrak_cikar()
    {
        var evrak = new Evrak(KdvYirmi(), enum_GenelEvrakTipleri.SatisFaturasi);
        evrak.SetCari(new Cari { cari_kod = "120.01", cari_unvan1 = "Müşteri A.Ş." });
        evrak.SetKaynakDepo(new Depo(2));
        evrak.EvrakNoSeri = "ABC";
        evrak.EvrakNoSira = 42;
        evrak.Aciklama3 = "üçüncü";
        evrak.OfflineGuid = Guid.NewGuid();
        evrak.SetEIrsaliyeAracPlakasi("34 XY 1");
        Stok a = Urun("A", 12.5, 4);
        a.ekleme_bilgileri.renk_beden_hareketleri.Add(new BEDEN_HAREKETLERI { BdnHar_BedenNo = 7, BdnHar_HarGor = 4 });
        a.ekleme_bilgileri.serino_tanimlari.Add(new STOK_SERINO_TANIMLARI { chz_serino = "SN1", chz_stok_kodu = "A" });
        evrak.AddUrun(a, evrak.KaynakDepo);
        evrak.AddMuhurPalet("P-1");

        byte[] yazilan = Evrak.WriteToByteArray(evrak, 999);
        Evrak okunan = Evrak.ReadFromByteArray(KdvYirmi(), yazilan);

        // Writing the read document again must give identical bytes, so no written field is lost
        // on reading.
        Assert.Equal(yazilan, Evrak.WriteToByteArray(okunan, 999));
        Assert.Equal(("120.01", "ABC", 42, "üçüncü", 2, "34 XY 1"),
            (okunan.cari.cari_kod, okunan.EvrakNoSeri, okunan.EvrakNoSira, okunan.Aciklama3, okunan.KaynakDepo.dep_no, okunan.GetEIrsaliyeDetaylari().eir_arac_plakasi));
        STOK_HAREKETLERI h = okunan.GetStokHareketleri().Single();
        Assert.Equal((7, "SN1"), (h.renk_beden_hareketleri.Single().BdnHar_BedenNo, h.stok_serinolari.Single().chz_serino));
        Assert.Equal(evrak.GetYekun(), okunan.GetYekun());
    }

    /// <summary>
    /// Every row type with static binary write/read methods. Each one feeds one run of the theory.
    /// </summary>
    public static IEnumerable<object[]> SatirTipleri() => new[]
    {
        typeof(STOK_HAREKETLERI), typeof(SIPARISLER), typeof(CARI_HESAP_HAREKETLERI), typeof(BEDEN_HAREKETLERI), typeof(IADE_TALEPLERI),
        typeof(SATINALMA_TALEPLERI), typeof(SAYIM_SONUCLARI), typeof(DEPOLAR_ARASI_SIPARISLER), typeof(MUHUR_PALETLERI), typeof(IadeTalepleriListItem),
    }.Select(t => new object[] { t });

    [Theory]
    [MemberData(nameof(SatirTipleri))]
    public void Satir_tipi_yazilip_okununca_her_kolonu_ayni_cikar(Type tip)
    {
        object satir = Doldur(tip);
        using var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        // The static methods are found by name through reflection and called with the row, the
        // writer and 1.
        tip.GetMethod("WriteToBinaryWriter")!.Invoke(null, new[] { satir, w, 1 });
        ms.Position = 0;
        object okunan = tip.GetMethod("ReadFromBinaryReader")!.Invoke(null, new object[] { new BinaryReader(ms) })!;

        // The reader must stop exactly at the end of what the writer produced.
        Assert.Equal(ms.Length, ms.Position);
        foreach (PropertyInfo p in Kolonlar(tip))
            Assert.True(Equals(p.GetValue(satir), p.GetValue(okunan)) || (p.GetValue(satir) is System.Collections.IEnumerable a
                && p.GetValue(okunan) is System.Collections.IEnumerable b && a.Cast<object>().SequenceEqual(b.Cast<object>())), tip.Name + "." + p.Name);
    }

    [Fact]
    public async Task Iade_talebi_ve_palet_istemcileri_yazicinin_yazdigini_okur()
    {
        var talep = (IADE_TALEPLERI)Doldur(typeof(IADE_TALEPLERI));
        var palet = (MUHUR_PALETLERI)Doldur(typeof(MUHUR_PALETLERI));
        using var sunucu = new TekYanitSunucusu();

        // The body is a count of 1 followed by one row written the same way the row theory does.
        sunucu.Govde = w => { w.Write(1); IADE_TALEPLERI.WriteToBinaryWriter(talep, w, 1); };
        // The client call returns a list directly, so Task.Run keeps it off the test thread while
        // the listener answers.
        List<IADE_TALEPLERI?> satirlar = await Task.Run(() => IadeTalepleriRestclient.GetIadeTalepSatirlari(sunucu.Adres, "1", "u", "p", "A", 5));
        Assert.Equal(talep.itlp_stok_kodu, satirlar.Single()!.itlp_stok_kodu);
        Assert.Equal(talep.itlp_tutar, satirlar.Single()!.itlp_tutar);

        // The count is 2, and the same pallet is written twice.
        sunucu.Govde = w => { w.Write(2); MUHUR_PALETLERI.WriteToBinaryWriter(palet, w, 1); MUHUR_PALETLERI.WriteToBinaryWriter(palet, w, 1); };
        List<MUHUR_PALETLERI> paletler = await Task.Run(() => EvdebexPaletlerRestClient.GetEvdebexPaletler(sunucu.Adres, "1", "u", "p", "M-1"));
        Assert.Equal(2, paletler.Count);
        Assert.Equal((palet.PaletKodu, palet.Okutuldu), (paletler[1].PaletKodu, paletler[1].Okutuldu));
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, this picks readable and writable non-List
    /// properties, plus writable List&lt;string&gt; and List&lt;double&gt; properties.
    /// </summary>
    private static IEnumerable<PropertyInfo> Kolonlar(Type tip)
        => tip.GetProperties().Where(p => p.CanRead && p.CanWrite && !p.PropertyType.Name.StartsWith("List`")
            || p.CanWrite && (p.PropertyType == typeof(List<string>) || p.PropertyType == typeof(List<double>)));

    /// <summary>Her kolona tipine göre ayrı, boş olmayan bir değer yazar.</summary>
    private static object Doldur(Type tip)
    {
        // The row type needs a public parameterless constructor.
        object satir = Activator.CreateInstance(tip)!;
        // i is raised before use, so the first column gets 2 and every column gets a different
        // value.
        int i = 1;
        foreach (PropertyInfo p in Kolonlar(tip))
        {
            i++;
            Type t = p.PropertyType;
            // Booleans alternate, and enums pick the value at i modulo the value count. A column
            // of any other type throws with its name, so a new column type fails the test until
            // this helper supports it.
            object deger = t == typeof(string) ? "d" + i + "ğ"
                : t == typeof(int) ? i
                : t == typeof(double) ? i + 0.25
                : t == typeof(bool) ? i % 2 == 0
                : t == typeof(DateTime) ? new DateTime(2024, 1, 1).AddDays(i)
                : t == typeof(Guid) ? Guid.NewGuid()
                : t.IsEnum ? Enum.GetValues(t).GetValue(i % Enum.GetValues(t).Length)!
                : t == typeof(List<string>) ? new List<string> { "b" + i }
                : t == typeof(List<double>) ? (object)new List<double> { i }
                : throw new InvalidOperationException(tip.Name + "." + p.Name);
            p.SetValue(satir, deger);
        }
        return satir;
    }

    /// <summary>Her isteğe, <see cref="Govde"/> ile yazılan ikili gövdeyi dönen yerel HTTP sunucusu.</summary>
    private sealed class TekYanitSunucusu : IDisposable
    {
        /// <summary>
        /// The listener runs until Dispose stops it, which ends the serving loop.
        /// </summary>
        private readonly HttpListener _dinleyici = new HttpListener();
        public Action<BinaryWriter> Govde = _ => { };
        public string Adres { get; }

        public TekYanitSunucusu()
        {
            // Binding to port 0 gets a free loopback port from the system, and the HttpListener
            // then reuses that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Adres = "127.0.0.1:" + port;
            _dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _dinleyici.Start();
            // The background loop serves requests one at a time. It returns when GetContextAsync
            // throws after Stop.
            Task.Run(async () =>
            {
                while (_dinleyici.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await _dinleyici.GetContextAsync(); } catch { return; }
                    using var ms = new MemoryStream();
                    // Govde is read on each request, so a test can change the body between client
                    // calls.
                    Govde(new BinaryWriter(ms));
                    ctx.Response.StatusCode = 200;
                    // The length is set from the buffer before the body is written.
                    ctx.Response.ContentLength64 = ms.Length;
                    ctx.Response.OutputStream.Write(ms.ToArray(), 0, (int)ms.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => _dinleyici.Stop();
    }
}
