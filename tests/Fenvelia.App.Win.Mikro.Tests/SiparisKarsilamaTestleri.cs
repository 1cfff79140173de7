/*
 * UI tests for the warehouse order-picking screen and for the screen that turns a saved picking
 * into a dispatch note. Both screens are opened over the database, message log and mail capture
 * that SiparisKarsilamaOrtami provides. Each test enters an order series and number, reads
 * barcodes and presses buttons, then checks grids, logged messages and table rows. A picking moves
 * from the grid into one row of _SIPARIS_KARSILAMA_ARA_TABLO that holds the serialized document.
 * The dispatch screen reads that row, writes stock movements, raises delivered quantities and
 * marks the row as transferred. Saving needs a print first, and the dispatch step needs a saved
 * picking.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Fenvelia.App.Win.Mikro.DepoSiparisKarsilama;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using Xunit;
using static Fenvelia.App.Win.Mikro.Tests.SiparisKarsilamaOrtami;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>Warehouse order picking and the dispatch note made from a saved picking, through the screens against the SQL stand-in.</summary>
    public class SiparisKarsilamaTestleri
    {
        [Fact]
        public void Siparis_barkodla_karsilanir_miktar_sifreyle_duzeltilir_ve_ara_tabloya_saklanir()
        {
            // The using statements release in reverse order, so the screen is disposed before the
            // environment and never outlives its database.
            using (var o = new SiparisKarsilamaOrtami())
            using (var ekran = Ac(new SiparisKarsilama(o.Mub, enum_GenelEvrakTipleri.Satis_Irsaliyesi)))
            {
                // Order S-5 loads once its number is entered after the series; the customer labels
                // and the two order lines asserted next come from it.
                Bul(ekran, "textEdit_SiparisSeri").Text = "S";
                Gir(ekran, "textEdit_SiparisSira", "5");
                Assert.Equal(("C1", "Ada Gıda Ltd.", "Atatürk Cd. Gül Sk. 34000 Kadıköy İstanbul"),
                    (Metin(ekran, "label_cari_kod"), Metin(ekran, "label_cari_unvan"), Metin(ekran, "label_cari_adres")));
                var siparis = Gorunum(ekran, "gridControl_Siparisler");
                var irsaliye = Gorunum(ekran, "gridControl_Irsaliye");
                Assert.Equal(2, siparis.RowCount);

                // A barcode nobody knows adds nothing; the box barcode adds 12 pieces of A, shown as 1 box and delivered on the order line.
                Gir(ekran, "textEdit_barkod", "YOK");
                Assert.Equal(0, irsaliye.RowCount);
                Gir(ekran, "textEdit_barkod", "KOLI-A");
                // The row object is kept, so the later asserts see this same line change in place
                // when its quantity is edited.
                var satir = (STOK_HAREKETLERI)irsaliye.GetRow(0);
                // sth_miktar counts pieces, while GosterMiktar and GosterBirimAdi show the scanned
                // unit: 12 pieces read as 1 box.
                Assert.Equal((1, 12.0, 1.0, "Koli"), (irsaliye.RowCount, satir.sth_miktar, satir.GosterMiktar, satir.GosterBirimAdi));
                // The first order line is for 24 pieces, so 12 delivered leaves 12 open.
                Assert.Equal((12.0, 12.0), (((SIPARISLER)siparis.GetRow(0)).GosterTeslimMiktar, ((SIPARISLER)siparis.GetRow(0)).GosterKalanMiktar));

                // Two boxes with a wrong password are refused; with the user's password the line becomes 24 pieces.
                o.MiktarGirisi = ("2", "0000");
                Tikla(ekran, "simpleButton_MiktarDuzenle");
                // Single also proves that the unknown barcode logged no message.
                Assert.Equal("HATA: Şifre Hatalı.", o.Mesajlar.Single());
                Assert.Equal(12.0, satir.sth_miktar);
                o.MiktarGirisi = ("2", Sifre);
                Tikla(ekran, "simpleButton_MiktarDuzenle");
                // 2 boxes × 12 pieces = 24, which fills the 24-piece order line and leaves 0
                // outstanding.
                Assert.Equal((24.0, 0.0), (satir.sth_miktar, ((SIPARISLER)siparis.GetRow(0)).GosterKalanMiktar));

                // Printing (nothing reaches a printer here) allows saving: the picking goes to the staging table and the mail goes out.
                Assert.False(Bul(ekran, "simpleButton_Sakla").Enabled);
                Tikla(ekran, "simpleButton_Yazdir");
                Tikla(ekran, "simpleButton_Sakla");
                // The exact list shows that printing and saving add only the save message after
                // the earlier password error.
                Assert.Equal(new[] { "HATA: Şifre Hatalı.", "KAYIT: Evrak Kayıt Edildi." }, o.Mesajlar);
                var ara = o.Oku("SELECT RECno, SiparisSeriNo, SiparisSiraNo, MikroyaAktarildi, EvrakIcerik FROM _SIPARIS_KARSILAMA_ARA_TABLO").Single();
                Assert.Equal(("S", 5, false), ((string)ara["SiparisSeriNo"], (int)ara["SiparisSiraNo"], (bool)ara["MikroyaAktarildi"]));
                // EvrakIcerik holds the whole document as bytes. Reading it back shows that the
                // edited quantity was stored, not the scanned one, together with the link to order
                // line A.
                var saklanan = Evrak.ReadFromByteArray(new ZendeFen.Mikro.ParametreTanimlari.Parametreler(), (byte[])ara["EvrakIcerik"]);
                Assert.Equal(("A", 24.0, o.SiparisA), (saklanan.GetStokHareketleri().Single().sth_stok_kod,
                    saklanan.GetStokHareketleri().Single().sth_miktar, saklanan.GetStokHareketleri().Single().sth_sip_uid));
                Assert.Contains("To: depo@ornek.test", o.Posta.Iletiler.Single());

                // The saved order cannot be picked a second time while it waits for its dispatch note.
                Bul(ekran, "textEdit_SiparisSeri").Text = "S";
                Gir(ekran, "textEdit_SiparisSira", "5");
                // The refusal names the staging row's RECno, which points the user at the picking
                // already saved.
                Assert.Contains("Daha Önce " + ara["RECno"] + " Kayıt Numarası İle Kayıt Edilmiş", o.Mesajlar.Last());
                Assert.False(Bul(ekran, "textEdit_barkod").Enabled);
            }
        }

        [Fact]
        public void Posta_sunucusu_tanimsizken_karsilama_saklanir_ve_ekran_sifirlanir()
        {
            // posta: false builds the environment with no mail server defined.
            using (var o = new SiparisKarsilamaOrtami(posta: false))
            using (var ekran = Ac(new SiparisKarsilama(o.Mub, enum_GenelEvrakTipleri.Satis_Irsaliyesi)))
            {
                Bul(ekran, "textEdit_SiparisSeri").Text = "S";
                Gir(ekran, "textEdit_SiparisSira", "5");
                Gir(ekran, "textEdit_barkod", "KOLI-A");
                Tikla(ekran, "simpleButton_Yazdir");
                Tikla(ekran, "simpleButton_Sakla");

                // Only the save message appears: with no server defined, the mail step raises no
                // error.
                Assert.Equal("KAYIT: Evrak Kayıt Edildi.", o.Mesajlar.Single());
                Assert.Single(o.Oku("SELECT RECno FROM _SIPARIS_KARSILAMA_ARA_TABLO"));
                // After saving, the screen clears the order, customer and grid, and disables
                // saving again until the next print.
                Assert.Equal(("", "", 0, false), (Metin(ekran, "textEdit_SiparisSeri"), Metin(ekran, "label_cari_kod"),
                    Gorunum(ekran, "gridControl_Irsaliye").RowCount, Bul(ekran, "simpleButton_Sakla").Enabled));
            }
        }

        [Fact]
        public void Saklanmis_siparis_sorulunca_okutulan_koli_acik_siparise_islenir()
        {
            using (var o = new SiparisKarsilamaOrtami())
            {
                // A one-box picking for order S-5 is saved before any screen is opened here.
                o.KarsilaVeSakla(koli: 1);
                // Order S-6 is added straight into SIPARISLER as one open 12-piece line of stock A
                // for the same customer C1.
                o.Oku("INSERT INTO SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod, sip_miktar, " +
                      "sip_teslim_miktar, sip_birim_pntr, sip_depono, sip_adresno) VALUES (@p0, 0, 0, 'S', 6, 0, 'C1', 'A', 12, 0, 1, 1, 1)", Guid.NewGuid());
                using (var ekran = Ac(new SiparisKarsilama(o.Mub, enum_GenelEvrakTipleri.Satis_Irsaliyesi)))
                {
                    Bul(ekran, "textEdit_SiparisSeri").Text = "S";
                    // S-6 is opened first, and asking afterwards for the already saved S-5 must
                    // not replace it, so the box read next lands on S-6.
                    Gir(ekran, "textEdit_SiparisSira", "6");
                    Gir(ekran, "textEdit_SiparisSira", "5");
                    Gir(ekran, "textEdit_barkod", "KOLI-A");
                    // Row 0 is S-6's only line, and 12 delivered there shows the box went to the
                    // open order.
                    Assert.Equal(12.0, ((SIPARISLER)Gorunum(ekran, "gridControl_Siparisler").GetRow(0)).GosterTeslimMiktar);
                }
            }
        }

        [Fact]
        public void Posta_gonderilemeyince_karsilama_saklandi_denir_ve_bir_kez_saklanir()
        {
            using (var o = new SiparisKarsilamaOrtami())
            {
                // Disposing the mail capture before the save makes sending fail.
                o.Posta.Dispose();
                o.KarsilaVeSakla(koli: 1);
                Assert.Equal("KAYIT: Evrak Kayıt Edildi.", o.Mesajlar.Last());
                // The mail error comes first and the save message last, so the record stays saved
                // even though the mail failed.
                Assert.StartsWith("HATA: Mail Gönderilemedi!", o.Mesajlar.First());
                // There is exactly one staging row: the failure neither removes the saved picking
                // nor causes a second save.
                Assert.Single(o.Oku("SELECT RECno FROM _SIPARIS_KARSILAMA_ARA_TABLO"));
            }
        }

        [Fact]
        public void Saklanan_karsilama_siradaki_numarayla_irsaliye_olur_ve_siparisi_teslim_eder()
        {
            using (var o = new SiparisKarsilamaOrtami())
            {
                o.KarsilaVeSakla(koli: 1);
                Assert.Equal("KAYIT: Evrak Kayıt Edildi.", o.Mesajlar.Single());
                using (var ekran = Ac(new SiparisKarsilamaIrsaliyelestirme(o.Mub)))
                {
                    Bul(ekran, "textEdit_SiparisSeri").Text = "S";
                    Gir(ekran, "textEdit_SiparisSira", "5");
                    // The dispatch screen proposes series IRS with 2 as its next number.
                    Assert.Equal(("C1", "IRS", "2"), (Metin(ekran, "label_cari_kod"), Metin(ekran, "textEdit_IrsaliyeSeri"), Metin(ekran, "textEdit_IrsaliyeSira")));
                    // Line A has 24 − 12 = 12 remaining, and the untouched second line still has
                    // its 2 open.
                    Assert.Equal(new[] { 12.0, 2.0 }, Enumerable.Range(0, 2).Select(i => ((SIPARISLER)Gorunum(ekran, "gridControl_Siparisler").GetRow(i)).GosterKalanMiktar));

                    // Yes to printing what is still open: the print goes through the template and nothing reaches a printer.
                    Tikla(ekran, "simpleButton_Irsaliyelestir");
                    // Skip(1) drops the earlier save message. The dispatch save message comes
                    // before the question about printing unfilled lines.
                    Assert.Equal(new[] { "KAYIT BAŞARILI: Evrak Kayıt Edildi!", "ONAY: Karşılanmayan ürünlerin çıktısını almak istiyor musunuz?" }, o.Mesajlar.Skip(1));
                    Assert.Equal("", Metin(ekran, "textEdit_SiparisSeri"));
                }

                var hareket = o.Oku("SELECT sth_tip, sth_stok_kod, sth_miktar, sth_cari_kodu, sth_cikis_depo_no, sth_sip_uid, sth_tutar, sth_iskonto1, sth_har_doviz_cinsi, sth_har_doviz_kuru " +
                                    "FROM STOK_HAREKETLERI WHERE sth_evraktip = 1 AND sth_evrakno_seri = 'IRS' AND sth_evrakno_sira = 2").Single();
                Assert.Equal((1, "A", 12.0, "C1", 1, o.SiparisA), (Convert.ToInt32(hareket["sth_tip"]), (string)hareket["sth_stok_kod"], (double)hareket["sth_miktar"],
                    (string)hareket["sth_cari_kodu"], Convert.ToInt32(hareket["sth_cikis_depo_no"]), (Guid)hareket["sth_sip_uid"]));
                // The line carries its order line's price, discount and currency: 12 of 24 at 10, less 10%, in currency 1 at 32.5.
                Assert.Equal((120.0, 12.0, 1, 32.5), ((double)hareket["sth_tutar"], (double)hareket["sth_iskonto1"],
                    Convert.ToInt32(hareket["sth_har_doviz_cinsi"]), (double)hareket["sth_har_doviz_kuru"]));
                // Delivered quantities move only on the filled line: 12 on line A and 0 on the
                // second line.
                Assert.Equal(new[] { 12.0, 0.0 }, o.Oku("SELECT sip_teslim_miktar FROM SIPARISLER ORDER BY sip_satirno").Select(r => (double)r["sip_teslim_miktar"]));
                // The staging row now records that it was transferred, along with the series and
                // number of the dispatch note it became.
                var ara = o.Oku("SELECT MikroyaAktarildi, MikroSeriNo, MikroSiraNo FROM _SIPARIS_KARSILAMA_ARA_TABLO").Single();
                Assert.Equal((true, "IRS", 2), ((bool)ara["MikroyaAktarildi"], (string)ara["MikroSeriNo"], (int)ara["MikroSiraNo"]));
            }
        }
    }
}
