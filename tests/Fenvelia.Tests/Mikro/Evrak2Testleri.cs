/*
 * Exercises document-level features of Evrak through xUnit facts: applying and cancelling a
 * promotion, writing collection lines, repricing lines, rendering fixed-width dot-matrix text,
 * merging size and variant movements, and parsing a stock-list request. Shared helpers build
 * documents whose only parameter is the 20 percent tax entry. They also build products that carry
 * price and quantity in ekleme_bilgileri. The promotion fact swaps the static
 * AppBase._PromosyonTanimlari list and restores it in finally. Any other test reading that list
 * while this fact runs would see the swapped value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Promosyon;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Tahsilatlar;
using ZendeFen.Mikro.Yazdirma;

namespace Fenvelia.Tests.Mikro;

/// <summary>Promosyon uygulama/iptal, tahsilat satırı, yeniden fiyatlama, nokta vuruşlu metin, varyant birleşimi, stok listesi isteği.</summary>
public class Evrak2Testleri
{
    /// <summary>
    /// The tests get 20 percent tax from this entry through vergi_pntr 2. For example, a net of 900
    /// gives 180 tax.
    /// </summary>
    private static Parametreler KdvYirmi() => new Parametreler
    {
        ParametreListesi = { new Parametre("ixmetro", "u", "", "", 1, "Vergi2Yuzde", "20") }
    };

    /// <summary>
    /// AddUrun reads quantity, tax pointer and gross unit price from ekleme_bilgileri when it turns
    /// the product into a line.
    /// </summary>
    private static Stok Urun(string kod, double fiyat, double miktar)
    {
        var s = new Stok { sto_kod = kod, sto_isim = kod + " adı", sto_birim1_ad = "ADET" };
        s.ekleme_bilgileri.Miktar = miktar;
        s.ekleme_bilgileri.vergi_pntr = 2;
        s.ekleme_bilgileri.BirimFiyat.FiyatBrut = fiyat;
        return s;
    }

    private static Evrak IkiSatirliFatura()
    {
        var evrak = new Evrak(KdvYirmi(), enum_GenelEvrakTipleri.SatisFaturasi);
        evrak.SetKaynakDepo(new Depo(1));
        var a = Urun("A", 100, 10);
        // Mode 0 is a percentage of gross. After the cancel step the test expects sth_iskonto1 to
        // be 50 on 10 × 100.
        a.ekleme_bilgileri.BirimFiyat.Iskonto_1_UygulamaSekli = 0;
        a.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = 5;
        // The helper asserts each add, so a rejected product fails here rather than as a wrong
        // line count later.
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunEklendi, evrak.AddUrun(a, evrak.KaynakDepo));
        Assert.Equal(enum_evrak_siparis_ekleme_sonuc.UrunEklendi, evrak.AddUrun(Urun("B", 50, 4), evrak.KaynakDepo));
        return evrak;
    }

    [Fact]
    public async Task Promosyon_uygulaninca_iskonto_ve_bedelsiz_satir_eklenir_iptalde_evrak_eski_haline_doner()
    {
        // Starting state: line A has amount 1000 and discount 1 of 50. Line B has amount 200 and
        // no discount.
        var evrak = IkiSatirliFatura();
        var tanim = new PromosyonTanimiParametre("P1");
        var g = tanim.genelayarlar;
        // These settings drop discount 1 and apply a document-wide 10 percent into discount field
        // 2 across the whole document.
        g._GetParametre("iskonto_1_sil")._SetBoolean = true;
        g._GetParametre("evrak_bazli_yuzdesel_iskonto_uygula")._SetBoolean = true;
        g._GetParametre("evrak_bazli_yuzdesel_iskonto_alani")._SetInt = 2;
        g._GetParametre("evrak_bazli_yuzdesel_iskonto_uygulama_alani")._SetInt = (int)enum_promosyon_evrak_bazli_yuzdesel_iskonto_uygulama_sekli.butunevrak;
        g._GetParametre("evrak_bazli_yuzdesel_iskonto_yuzdesi")._SetDouble = 10;
        tanim.satir_bazli_bedelisiz_urun_ekle("S1");
        var promosyon = new PromosyonTanimi(tanim);
        // Uygunluk denetiminin yazdığı sonuç: bütün koşullar uygun, birinci satır 2 bedelsiz kazandı.
        foreach (var p in typeof(PromosyonTanimi).GetProperties().Where(p => p.Name.EndsWith("_uygun") && p.CanWrite))
            p.SetValue(promosyon, true);
        // The single free-item rule is marked as met: line index 0 earns 2 units of free product
        // index 0.
        var sart = promosyon.satir_bazli_bedelsiz_urunler.Single();
        sart.sart_uygun = true;
        sart.uygun_indexler = new List<int> { 0 };
        sart.uygun_bedelsiz_miktarlar = new List<double> { 2 };
        sart.uygun_indexler_bedelsiz_urun_indexi = new List<int> { 0 };

        // The global list is saved so finally can restore it even when an assertion throws.
        var onceki = AppBase._PromosyonTanimlari;
        AppBase._PromosyonTanimlari = new List<PromosyonTanimi> { promosyon };
        try
        {
            // The total is captured before the promotion, so the cancel step can be checked
            // against it exactly.
            double yekunOnce = evrak.GetYekun();
            Assert.Equal("P1", promosyon.promosyon_kodu);
            Assert.True(promosyon.promosyon_uygun);

            await evrak.PromosyonUygulaAsync("P1");

            // h is read again after cancel, so the later checks rely on the first line object
            // being restored in place.
            var h = evrak.GetStokHareketleri();
            Assert.Equal(3, h.Count);
            // iskonto_1_sil zeroed the 50 that discount 1 held.
            Assert.Equal(0, h[0].sth_iskonto1, 6);
            Assert.Equal(100, h[0].sth_iskonto2, 6);          // %10 × 1000
            Assert.Equal(20, h[1].sth_iskonto2, 6);           // %10 × 200
            Assert.Equal(180, h[0].sth_vergi, 6);             // (1000 - 100) × %20
            Assert.Equal("P1", h[2].mf_promosyon_kodu);
            Assert.Equal("A", h[2].sth_stok_kod);
            Assert.Equal(2, h[2].sth_miktar);
            // The added free line is discounted by its full amount and carries no tax.
            Assert.Equal(h[2].sth_tutar, h[2].sth_iskonto1);
            Assert.Equal(0, h[2].sth_vergi);
            Assert.True(evrak.IsPromosyonUygulanmis());
            // Once a promotion is applied, adding lines is refused with the localized message.
            Assert.Equal(MikroLocalizationResource.evrakgirisi_promosyonlu_evrak_degistirilemez, evrak.SatirEklemeEngeli());

            // Cancelling removes the free line. Discount 1 goes back to 50 and discount 2 to 0, so
            // the total matches yekunOnce.
            evrak.PromosyonIptalEt("P1");

            Assert.Equal(2, evrak.GetStokHareketleri().Count);
            Assert.Equal(50, h[0].sth_iskonto1, 6);
            Assert.Equal(0, h[0].sth_iskonto2, 6);
            Assert.Equal(yekunOnce, evrak.GetYekun(), 6);
            Assert.False(evrak.IsPromosyonUygulanmis());

            // Uygun olmayan promosyon evrağı değiştirmez.
            promosyon.evrak_tipi_uygun = false;
            // This is the same code as before, but with evrak_tipi_uygun now false.
            await evrak.PromosyonUygulaAsync("P1");
            Assert.Equal(2, evrak.GetStokHareketleri().Count);
            Assert.False(evrak.IsPromosyonUygulanmis());
        }
        finally
        {
            AppBase._PromosyonTanimlari = onceki;
        }
    }

    [Fact]
    public void Tahsilat_satiri_carinin_alacagina_vadesi_ve_cek_bilgisiyle_yazilir()
    {
        // A collection document gets one customer cheque and one cash entry. The document number
        // is set, but only the rows are asserted.
        var evrak = new Evrak(KdvYirmi(), enum_GenelEvrakTipleri.Tahsilat);
        evrak.EvrakNoSeri = "T";
        evrak.EvrakNoSira = 7;
        evrak.AddTahsilat(new Tahsilat { cinsi = enum_tahsilat_cinsi.MusteriCeki, tutar = 500, vadesi = new DateTime(2024, 3, 15), sck_no = "C-1", kasa_banka_kodu = "P" });
        evrak.AddTahsilat(new Tahsilat { cinsi = enum_tahsilat_cinsi.Nakit, tutar = 250, kasa_banka_kodu = "K1" });

        var h = evrak.GetTahsilatHareketleri();
        Assert.Equal(2, h.Count);
        Assert.Equal(enum_cha_cinsi.MusteriCeki, h[0].cha_cinsi);
        Assert.Equal(enum_cha_tip.Alacak, h[0].cha_tip);
        Assert.Equal(enum_cha_evrak_tip.TahsilatMakbuzu, h[0].cha_evrak_tip);
        // The due date is stored as a yyyyMMdd integer, so 2024-03-15 becomes 20240315. The cash
        // entry has no vadesi and gets 0.
        Assert.Equal(20240315, h[0].cha_vade);
        Assert.Equal("C-1", h[0].sck_no);
        Assert.Equal(enum_cha_kasa_hizmet.Kasamiz, h[1].cha_kasa_hizmet);
        Assert.Equal(0, h[1].cha_vade);
        // Row numbers start at 0, so the second entry is 1.
        Assert.Equal(1, h[1].cha_satir_no);
        // The total is the sum of the entries: 500 + 250 = 750.
        Assert.Equal(750, evrak.GetYekun(), 6);
    }

    [Fact]
    public void Yeniden_fiyatlama_bedelsiz_satiri_atlar_yeni_fiyati_satirin_miktari_ve_vergisiyle_yazar()
    {
        var evrak = IkiSatirliFatura();
        // Marking line B as a promotion line makes the repricing pass skip it.
        evrak.GetStokHareketleri()[1].mf_promosyon_kodu = "P";

        // Returns the indexes of lines to reprice, and reports through atlanan how many were
        // skipped.
        var satirlar = evrak.YenidenFiyatlanacakSatirlar(out int atlanan);
        Assert.Equal(new[] { 0 }, satirlar);
        Assert.Equal(1, atlanan);
        // The check matches both stock code and quantity: 10 matches line A, 9 does not.
        Assert.True(evrak.YenidenFiyatlamaSatiriAyniMi(0, "A", 10));
        Assert.False(evrak.YenidenFiyatlamaSatiriAyniMi(0, "A", 9));

        var yeni = Urun("A", 0, 10);
        // New price: 10 × 120 = 1200, 10 percent discount = 120, tax (1200 − 120) × 20% = 216.
        yeni.ekleme_bilgileri.BirimFiyat = new FiyatTanimlamasi { FiyatBrut = 120, Iskonto_1_UygulamaSekli = 0, Iskonto_1_YuzdeVeyaMiktar = 10 };
        evrak.SatirFiyatlariniYenidenYaz(new List<(int, Stok)> { (0, yeni) });

        var h = evrak.GetStokHareketleri()[0];
        Assert.Equal(1200, h.sth_tutar, 6);
        Assert.Equal(120, h.sth_iskonto1, 6);
        Assert.Equal(216, h.sth_vergi, 6);
        // Index 5 is past the last line and throws, even with a valid entry first in the list.
        Assert.Throws<ArgumentOutOfRangeException>(() => evrak.SatirFiyatlariniYenidenYaz(new List<(int, Stok)> { (0, yeni), (5, yeni) }));
    }

    [Fact]
    public void Nokta_vuruslu_metin_baslik_satir_ve_alt_baslik_alanlarini_yerine_yazar()
    {
        // The header is series A, number 5. There are two detail lines: 2 × 10 and 1.5 × 1000.
        var genel = new GenelEvrak { evrakno_seri = "A", evrakno_sira = 5 };
        genel.cari.cari_unvan1 = "ÇINAR LTD";
        genel.satirlar.Add(new GenelEvrakSatirlari { hesap_kodu = "S1", miktar = 2, birim_fiyat_brut = 10 });
        genel.satirlar.Add(new GenelEvrakSatirlari { hesap_kodu = "S2", miktar = 1.5, birim_fiyat_brut = 1000 });

        var ayar = new YaziciAyarlari("FIS");
        // Genel adds one general printer setting. Alan registers a field with its region, row,
        // column and width.
        void Genel(string ad, string deger) => ayar.genelayarlar.ParametreListesi.Add(new Parametre("YaziciAyarlari", "FIS", "GenelAyarlar", "", 0, ad, deger));
        void Alan(string isim, enum_Yazdirma_BasilacakAlan bolge, int satir, int kolon, int genislik)
        {
            ayar.alanekle(isim);
            var p = ayar.alanlar.Last().ParametreListesi;
            p.Add(new Parametre("YaziciAyarlari", "FIS", "Alan", isim, 0, "BasilacakAlan", ((int)bolge).ToString()));
            p.Add(new Parametre("YaziciAyarlari", "FIS", "Alan", isim, 0, "Satir", satir.ToString()));
            p.Add(new Parametre("YaziciAyarlari", "FIS", "Alan", isim, 0, "Kolon", kolon.ToString()));
            p.Add(new Parametre("YaziciAyarlari", "FIS", "Alan", isim, 0, "Genislik", genislik.ToString()));
        }
        // The page is 30 columns wide. The footer is set to follow where the details end.
        Genel("SayfaKolonSayisi", "30");
        Genel("DetayBaslangicSatiri", "2");
        Genel("DetayinBittigiYereKaydir", "1");
        // Series takes column 1 with width 2, and number takes column 4 with width 3,
        // right-aligned. Together they give "A" followed by four spaces and "5".
        Alan("evrakno_seri", enum_Yazdirma_BasilacakAlan.UstBaslik, 1, 1, 2);
        Alan("evrakno_sira", enum_Yazdirma_BasilacakAlan.UstBaslik, 1, 4, 3);
        // Width 6 cuts "ÇINAR LTD" to "ÇINAR ", and the expected line has no trailing space.
        Alan("cari.cari_unvan1", enum_Yazdirma_BasilacakAlan.UstBaslik, 2, 1, 6);
        Alan("hesap_kodu", enum_Yazdirma_BasilacakAlan.Satir, 1, 1, 4);
        Alan("miktar", enum_Yazdirma_BasilacakAlan.Satir, 1, 5, 8);
        // Footer rows count from the end of the details, so row 2 falls after one blank line. The
        // total, 20 + 1500 = 1520, is right-aligned in 10 columns. The _KOPYA1 field prints the
        // same value again at column 12.
        Alan("yekun", enum_Yazdirma_BasilacakAlan.AltBaslik, 2, 1, 10);
        Alan("yekun_KOPYA1", enum_Yazdirma_BasilacakAlan.AltBaslik, 2, 12, 10);

        // Empty tax and currency definitions are passed, so the total has no tax added.
        var metin = genel.GetDotMatrixText(ayar, new List<ZendeFen.Mikro.Vergiler.VergiTanimi>(), new ZendeFen.Mikro.Dovizler.DovizCinsiTanimlari());

        Assert.Equal(new[]
        {
            "A    5",
            "ÇINAR",
            "S1      2,00",
            "S2      1,50",
            "",
            "  1.520,00   1.520,00",
        }, metin);
    }

    [Fact]
    public void Varyant_birlesiminde_ayni_beden_ve_varyant_tek_satirda_toplanir()
    {
        var evrak = new Evrak(KdvYirmi(), enum_GenelEvrakTipleri.SatisFaturasi);
        var varyant = Guid.NewGuid();
        var a = Urun("A", 10, 6);
        // Two movements share size 1 and the same variant Guid. The size 2 movement has no
        // variant.
        a.ekleme_bilgileri.renk_beden_hareketleri = new List<BEDEN_HAREKETLERI>
        {
            new() { BdnHar_BedenNo = 1, BdnHar_VarBaglantiUId1 = varyant, BdnHar_HarGor = 2, BdnHar_Tutar = 20 },
            new() { BdnHar_BedenNo = 2, BdnHar_HarGor = 1, BdnHar_Tutar = 10 },
            new() { BdnHar_BedenNo = 1, BdnHar_VarBaglantiUId1 = varyant, BdnHar_HarGor = 3, BdnHar_Tutar = 36 },
        };
        evrak.AddUrun(a, evrak.KaynakDepo);

        // The shared movements merge: quantity 2 + 3 = 5, amount 20 + 36 = 56, unit price 56 / 5 =
        // 11.2.
        evrak.BedenHareketleriVaryantBirlestir();

        var b = evrak.GetStokHareketleri()[0].renk_beden_hareketleri;
        Assert.Equal(2, b.Count);
        Assert.Equal(5, b[0].BdnHar_HarGor);
        Assert.Equal(56, b[0].BdnHar_Tutar);
        Assert.Equal(11.2, b[0].BdnHar_BirimFiyat, 6);
        Assert.Equal(2, b[1].BdnHar_BedenNo);
    }

    [Fact]
    public void Stok_listeleme_istegi_sorgudan_cozulur_bilinmeyen_secenek_tum_stoklardir()
    {
        var q = new Dictionary<string, string> { ["secenek"] = "marka", ["aktifGrup"] = "M1", ["imlec"] = "100", ["arama"] = "vida" };
        // Coz reads values through the lookup delegate, and missing keys come back as an empty
        // string.
        var istek = StokListelemeIstegi.Coz(ad => q.TryGetValue(ad, out var v) ? v : "");
        Assert.Equal(enum_StokListelemeSecenekleri.Marka, istek.Secenek);
        Assert.Equal("M1", istek.AktifGrup);
        Assert.Equal(100, istek.Imlec);
        Assert.Equal("vida", istek.Arama);
        // No page size is given, so the default applies.
        Assert.Equal(StokListeSayfalayici.VarsayilanSayfaBoyutu, istek.SayfaBoyutu);

        // The unknown option "99" falls back to TumStoklar. This check uses
        // StokSayfaVerileriIstegi.
        Assert.Equal(enum_StokListelemeSecenekleri.TumStoklar, StokSayfaVerileriIstegi.Coz(ad => ad == "secenek" ? "99" : "").Secenek);
    }
}
