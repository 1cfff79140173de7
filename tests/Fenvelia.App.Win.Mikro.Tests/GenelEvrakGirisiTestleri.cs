/*
 * Tests the row-based general document entry form against per-test firm databases. Rows are
 * entered in three ways: straight into the form's private row list reached by reflection, into
 * grid cells through HucreyeYaz, or from a TXT file through the import window. Each test then
 * calls Aktar, which returns the form's status text, and checks STOK_HAREKETLERI and
 * CARI_HESAP_HAREKETLERI with Deger. Windows and messages raised along the way, including any from
 * the form's Close, are handled by Diyaloglar.Calistir.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fenvelia.App.Mikro.TopluStokEkleme;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Import;
using IxmeTro;
using Xunit;
using ZendeFen.Mikro.Evraklar;
using static Fenvelia.App.Win.Mikro.Tests.EkranYardimcisi;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>The bulk general-document entry screen: typed and imported rows transfer; without a module licence only one document per session.</summary>
    public class GenelEvrakGirisiTestleri : IClassFixture<SqlStandIn>
    {
        private readonly SqlStandIn _sql;

        public GenelEvrakGirisiTestleri(SqlStandIn sql) => _sql = sql;

        [Fact]
        public void Lisanssiz_oturumda_ikinci_evrak_yazilmaz_ve_satir_lisans_hatasi_alir()
        {
            const string firma = "MikroDB_V16_H39GENEL";
            var mub = Bilgiler(_sql, firma);
            // Marks the session as having already transferred one document. Without a module
            // licence that is the limit, so the row below must not be written.
            mub.AktarilanEvrakSayisi = 1;
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliGenelEvrakGirisi(mub, "h39genel", "Satır Bazlı Genel Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                // The form keeps its rows behind the private _satirlar field. That object's own
                // _satirlar list takes new rows through AddNew.
                var satirlar = ((GenelEvrakSatirBaslik)typeof(SatirBazliGenelEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                GenelEvrakSatir s = satirlar.AddNew();
                s.evraknosira = 5;
                s.cari.cari_kod = "120.01";
                s.stokhizmetkodu = "STK01";
                s.miktar = 2;
                // The transfer still reports 'İşlem tamam'. The refusal shows only on the row,
                // which gets Lisans_Hatasi and keeps its Aktar flag set.
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                Assert.Equal(enum_GenelEvrakAktarimDurumu.Lisans_Hatasi, s.AktarimDurumu);
                Assert.True(s.Aktar);
                d.Calistir(() => ekran.Close());
            }
            // Neither a stock movement nor a customer movement may exist, so nothing of the
            // refused row was written.
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM STOK_HAREKETLERI")));
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI")));
        }

        /// <summary>A sales invoice typed into the grid is written with the unit price typed in its column (birimfiyat.FiyatBrut).</summary>
        [Fact]
        public void Elle_girilen_fatura_yazilan_birim_fiyatiyla_aktarilir()
        {
            const string firma = "MikroDB_V16_H22GENEL";
            // The customer, the stock card (unit ADET, factor 1) and warehouse 1 all exist
            // beforehand. The typed row therefore names only records that are already there.
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.001", "Deneme Ticaret");
            _sql.Calistir(firma, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_birim1_katsayi) VALUES (@p0, @p1, @p2, 'ADET', 1)", Guid.NewGuid(), "STK01", "Vida");
            _sql.Calistir(firma, "INSERT INTO DEPOLAR (dep_Guid, dep_no, dep_adi) VALUES (@p0, 1, @p1)", Guid.NewGuid(), "Merkez");
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliGenelEvrakGirisi(Bilgiler(_sql, firma), "h22genel", "Satır Bazlı Genel Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                // Values are written into grid row 0 one column at a time.
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_EvrakSira", 5);
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_EvrakTipi", (int)enum_GenelEvrakTipleri.SatisFaturasi);
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_CariKodu", "120.001");
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_DepoNo", 1);
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_satir_HesapKodu", "STK01");
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_miktar", 2m);
                // Quantity 2 at unit price 12.5 gives 25. That amount is expected both as the
                // stock movement's sth_tutar and as the customer movement's cha_meblag for
                // document order number 5.
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_birim_fiyat", 12.5m);
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                Assert.Empty(d.Mesajlar);
                d.Calistir(() => ekran.Close());
            }
            Assert.Equal(25.0, Convert.ToDouble(Deger(_sql, firma, "SELECT sth_tutar FROM STOK_HAREKETLERI WHERE sth_stok_kod = @p0 AND sth_evrakno_sira = 5", "STK01")), 3);
            Assert.Equal(25.0, Convert.ToDouble(Deger(_sql, firma, "SELECT cha_meblag FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0 AND cha_evrakno_sira = 5", "120.001")), 3);
        }

        /// <summary>
        /// A TXT import naming a customer and a stock card that do not exist: the template (ask for both) has the customer
        /// opened after a yes and the stock card through the bulk stock screen; the row, with the template's document
        /// type and warehouse, then transfers as it stands.
        /// </summary>
        [Fact]
        public void Aktarimdaki_yeni_cari_ve_stok_sorularak_acilir_ve_satir_oldugu_gibi_aktarilir()
        {
            const string firma = "MikroDB_V16_H22AKTARIM";
            _sql.Calistir(firma, "INSERT INTO DEPOLAR (dep_Guid, dep_no, dep_adi) VALUES (@p0, 1, @p1)", Guid.NewGuid(), "Merkez");
            // Template Deneme reads the document order number, customer code, stock code and
            // quantity from columns 1 to 4. It fixes the document type and warehouse to 1 and sets
            // option 2 for opening unknown customers and stocks.
            foreach (var (ad, deger) in new[] { ("evrak_sira_baslangic", "1"), ("cari_kod_baslangic", "2"), ("satir_stok_kodu_baslangic", "3"), ("satir_miktar_baslangic", "4"),
                ("evrak_tipi_sabit_kullan", "1"), ("evrak_tipi_sabit_deger", "1"), ("depo_sabit_kullan", "1"), ("depo_sabit_deger", "1"),
                ("otomatik_hesap_acma_secenek_cari", "2"), ("otomatik_hesap_acma_secenek_stok", "2") })
                _sql.Calistir(firma, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES ('GenelAktarim', '', 'TxtCsvAktarimSablon', 'Deneme', 0, @p0, @p1)", ad, deger);
            string dosya = Path.Combine(Path.GetTempPath(), "h22genel-" + Guid.NewGuid().ToString("N") + ".txt");
            // One line: order 9, customer 120.999 and stock STK99 (neither is in the database),
            // quantity 3.
            File.WriteAllText(dosya, "9;120.999;STK99;3\r\n");
            // Every message is answered Yes, including the one about the unknown customer 120.999.
            var d = new Diyaloglar { MesajCevabi = DialogResult.Yes };
            string gosterilenStok = null;
            using (var ekran = new SatirBazliGenelEvrakGirisi(Bilgiler(_sql, firma), "h22aktarim", "Satır Bazlı Genel Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                // The import button first opens the import window, which gets the file and the
                // template. The other window is the bulk stock window: its first grid cell is read
                // and its Kaydet button saves the new card.
                d.Calistir(() => Kontrol<SimpleButton>(ekran, "sb_TxtCsv_Al").PerformClick(), f =>
                {
                    if (f is TxtCsvImport aktarim)
                    {
                        aktarim.te_dosyaadi.Text = dosya;
                        aktarim.cb_aktarimayarlari.SelectedItem = "Deneme";
                        aktarim.Controls.OfType<SimpleButton>().Single(b => b.Text == "Tamam").PerformClick();
                    }
                    else
                    {
                        var tablo = f.Controls.OfType<GridControl>().Single().Controls.OfType<DataGridView>().Single();
                        gosterilenStok = tablo.ColumnCount > 0 && tablo.RowCount > 0 ? Convert.ToString(tablo[0, 0].FormattedValue) : null;
                        f.Controls.OfType<Panel>().Single().Controls.OfType<SimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                    }
                });
                // Both windows opened in that order, a message named the new customer, and the
                // stock window showed STK99.
                Assert.Equal(new[] { typeof(TxtCsvImport), typeof(TopluStokEkleme) }, d.AcilanPencereler);
                Assert.Contains(d.Mesajlar, m => m.Contains("120.999"));
                Assert.Equal("STK99", gosterilenStok);
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                d.Calistir(() => ekran.Close());
            }
            Assert.Equal(1L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAPLAR WHERE cari_kod = @p0", "120.999")));
            Assert.Equal(1L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM STOKLAR WHERE sto_kod = @p0", "STK99")));
            // The movement carries quantity 3 from the file and warehouse 1 from the template as
            // its exit warehouse.
            Assert.Equal(3.0, Convert.ToDouble(Deger(_sql, firma, "SELECT sth_miktar FROM STOK_HAREKETLERI WHERE sth_stok_kod = @p0 AND sth_cari_kodu = @p1 AND sth_cikis_depo_no = 1", "STK99", "120.999")), 3);
        }

        /// <summary>A stock code typed on a sales invoice without a waybill takes its unit price from the last sale, not the last purchase.</summary>
        [Fact]
        public void Irsaliyesiz_satis_faturasinda_stok_fiyati_satis_kaynagindan_gelir()
        {
            const string firma = "MikroDB_V16_M45GENEL";
            _sql.Calistir(firma, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_birim1_katsayi) VALUES (@p0, @p1, @p2, 'ADET', 1)", Guid.NewGuid(), "STK01", "Vida");
            // Two movements of the same stock: sth_tip 1, evraktip 4 at 15, and sth_tip 0,
            // evraktip 3 at 9. The expected price of 15 tells which of the two the screen used.
            foreach (var (tip, evraktip, tutar) in new[] { (1, 4, 15.0), (0, 3, 9.0) })
                _sql.Calistir(firma, "INSERT INTO STOK_HAREKETLERI (sth_stok_kod, sth_tip, sth_evraktip, sth_normal_iade, sth_miktar, sth_tutar) VALUES ('STK01', @p0, @p1, 0, 1, @p2)", tip, evraktip, tutar);
            using (var ekran = new SatirBazliGenelEvrakGirisi(Bilgiler(_sql, firma), "m45genel", "Satır Bazlı Genel Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                // The document type cell is written first, so the stock code goes onto a row that
                // is already a sales invoice without a waybill.
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_EvrakTipi", (int)enum_GenelEvrakTipleri.Fatura_Irsaliyesiz_Satis);
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_satir_HesapKodu", "STK01");
                var satirlar = ((GenelEvrakSatirBaslik)typeof(SatirBazliGenelEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                // The row's gross unit price must be 15, the sale amount, not 9.
                Assert.Equal(15.0, satirlar[0].birimfiyat.FiyatBrut, 3);
                // A fresh Diyaloglar handles whatever closing raises; this test has no windows or
                // messages to check.
                new Diyaloglar().Calistir(() => ekran.Close());
            }
        }
    }
}
