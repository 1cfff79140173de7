/*
 * All four tests share one SqlStandIn through the class fixture, and each test names its own firm
 * database so their rows stay apart. Every test follows the same order. Bilgiler builds the
 * program info for that firm, the screen is shown, and a new entry is named through a dialog
 * answered inside d.Calistir. Controls are then set, the save menu item is clicked and the screen
 * is disposed. Finally a new screen is opened, so the values can only come back from the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenvelia.App.Win.Mikro.Ayarlar;
using Fenvelia.App.Win.Mikro.FenveliaAndroid;
using Fenvelia.App.Win.Mikro.GenelFormlar;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import;
using Xunit;
using static Fenvelia.App.Win.Mikro.Tests.EkranYardimcisi;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>
    /// The promotion definition screen, the collection-import template editors and the mobile stock sales
    /// report definitions, driven through their own
    /// menus, lists and editors against the SQL stand-in: a definition or template is added, edited, saved and
    /// read back by a new screen.
    /// </summary>
    public class AyarTestleri : IClassFixture<SqlStandIn>
    {
        private readonly SqlStandIn _sql;

        /// <summary>
        /// xUnit creates the fixture once and passes the same instance to every test in the class.
        /// </summary>
        public AyarTestleri(SqlStandIn sql) => _sql = sql;

        /// <summary>
        /// Builds the handler for a name prompt. The opened form must be a TextSor, or the cast
        /// throws. The answer is typed into te_cevap and the form's AcceptButton is clicked, as a
        /// user would.
        /// </summary>
        private static Action<Form> Cevap(string metin) => f =>
        {
            var ts = (TextSor)f;
            ts.te_cevap.Text = metin;
            ((IButtonControl)ts.AcceptButton).PerformClick();
        };

        [Fact]
        public void Promosyon_tanimi_sartlari_ve_bedelsiz_urunleriyle_kaydedilir_ve_yeniden_okunur()
        {
            const string firma = "MikroDB_V16_H33PROMO";
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            using (var ekran = new PromosyonTanimlariForm(mub))
            {
                ekran.Show();
                Application.DoEvents();
                // The name given at the prompt becomes the promotion code shown in promosyon_kodu.
                d.Calistir(() => Menu(ekran, "sablonEkleToolStripMenuItem").PerformClick(), Cevap("YAZ24"));
                Assert.Equal("YAZ24", Kontrol<TextEdit>(ekran, "promosyon_kodu").Text);
                Kontrol<TextEdit>(ekran, "promosyon_adi").Text = "Yaz kampanyası";
                Kontrol<SpinEdit>(ekran, "promosyon_sirasi").Value = 3;
                Kontrol<CheckEdit>(ekran, "satis_faturasinda_uygula").Checked = true;
                // Setting SelectedValue picks the item by its value, not by its position in the
                // list.
                Kontrol<ComboBox>(ekran, "uygulanacak_evrak_kapala_sekli").SelectedValue = 3;
                Kontrol<DateTimePicker>(ekran, "promosyon_baslangic_tarihi").Value = new DateTime(2024, 6, 1);
                Kontrol<TextEdit>(ekran, "evrakbazlibedelsiz_bedelsiz_stokkodu5").Text = "STK5";
                Kontrol<TextEdit>(ekran, "HedefPromosyonMesaji").Text = "Hedefe az kaldı";

                Kontrol<TextEdit>(ekran, "te_eklenecek_alan").Text = "Grup şartı";
                // The button adds a condition named from te_eklenecek_alan. Selecting it in
                // lbc_alanlar next makes the three fields below edit that condition, so the order
                // of these steps matters.
                Kontrol<SimpleButton>(ekran, "sb_alan_ekle").PerformClick();
                Kontrol<ListBoxControl>(ekran, "lbc_alanlar").SelectedValue = "Grup şartı";
                Kontrol<ComboBox>(ekran, "evrakbazli_sart_tipi").SelectedValue = 4;
                Kontrol<TextEdit>(ekran, "sart_deger").Text = "GRP";
                Kontrol<SpinEdit>(ekran, "sart_toplam_minimum_miktar").Value = 10;

                Kontrol<TextEdit>(ekran, "te_eklenecek_satir_bazli").Text = "12+1";
                // The row-based list follows the same pattern. simpleButton2 adds the "12+1"
                // entry, and selecting it makes the miktar and bedelsiz fields apply to it.
                Kontrol<SimpleButton>(ekran, "simpleButton2").PerformClick();
                Kontrol<ListBoxControl>(ekran, "lbc_satir_bazli").SelectedValue = "12+1";
                Kontrol<SpinEdit>(ekran, "satir_bazli_sart_2_miktar").Value = 12;
                Kontrol<SpinEdit>(ekran, "satir_bazli_sart_2_bedelsiz").Value = 1;

                d.Calistir(() => Menu(ekran, "degisiklikleriKaydetToolStripMenuItem").PerformClick());
            }
            // Mesajlar gathers the messages from both Calistir calls, so an empty list means
            // neither adding nor saving showed a message.
            Assert.Empty(d.Mesajlar);

            using (var ekran = new PromosyonTanimlariForm(mub))
            {
                ekran.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "YAZ24" }, Kontrol<ListBoxControl>(ekran, "lb_sablonlar").Items.Cast<string>());
                Kontrol<ListBoxControl>(ekran, "lb_sablonlar").SelectedItem = "YAZ24";
                Assert.Equal("Yaz kampanyası", Kontrol<TextEdit>(ekran, "promosyon_adi").Text);
                Assert.Equal(3m, Kontrol<SpinEdit>(ekran, "promosyon_sirasi").Value);
                Assert.True(Kontrol<CheckEdit>(ekran, "satis_faturasinda_uygula").Checked);
                // alinan_sipariste_uygula was never touched, so its unchecked default must also
                // survive the save.
                Assert.False(Kontrol<CheckEdit>(ekran, "alinan_sipariste_uygula").Checked);
                Assert.Equal(3, Kontrol<ComboBox>(ekran, "uygulanacak_evrak_kapala_sekli").SelectedValue);
                // .Date drops any time of day the picker holds, so only the day is compared.
                Assert.Equal(new DateTime(2024, 6, 1), Kontrol<DateTimePicker>(ekran, "promosyon_baslangic_tarihi").Value.Date);
                Assert.Equal("STK5", Kontrol<TextEdit>(ekran, "evrakbazlibedelsiz_bedelsiz_stokkodu5").Text);
                Assert.Equal("Hedefe az kaldı", Kontrol<TextEdit>(ekran, "HedefPromosyonMesaji").Text);

                // An entry's values appear only once it is selected. That is why selection comes
                // before the asserts for the condition and for the row-based entry.
                Kontrol<ListBoxControl>(ekran, "lbc_alanlar").SelectedValue = "Grup şartı";
                Assert.Equal(4, Kontrol<ComboBox>(ekran, "evrakbazli_sart_tipi").SelectedValue);
                Assert.Equal("GRP", Kontrol<TextEdit>(ekran, "sart_deger").Text);
                Assert.Equal(10m, Kontrol<SpinEdit>(ekran, "sart_toplam_minimum_miktar").Value);

                Kontrol<ListBoxControl>(ekran, "lbc_satir_bazli").SelectedValue = "12+1";
                Assert.Equal(12m, Kontrol<SpinEdit>(ekran, "satir_bazli_sart_2_miktar").Value);
                Assert.Equal(1m, Kontrol<SpinEdit>(ekran, "satir_bazli_sart_2_bedelsiz").Value);
            }
        }

        [Fact]
        public void Txt_csv_aktarim_sablonu_kriteriyle_kaydedilir_ve_yeniden_okunur()
        {
            const string firma = "MikroDB_V16_H33TXT";
            var mub = Bilgiler(_sql, firma);
            // Seeds a criterion for the screen to offer in KriterListesi. It uses
            // ParametreAnaGrubu 'Kriter' and puts its name in both ParametreAltGrubu and the
            // value.
            _sql.Calistir(firma, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES ('TahsilatAktarim', '', 'Kriter', @p0, 1, 'kriter_adi', @p0)", "Banka kriteri");
            var d = new Diyaloglar();
            using (var ekran = new TxtCsvImportAktarimParametreleriDuzenle(mub))
            {
                ekran.Show();
                Application.DoEvents();
                // The prompt answer "Banka ekstresi" is the template's name. It is used again to
                // query the stored row and to select the template on reload.
                d.Calistir(() => Menu(ekran, "sablonEkleToolStripMenuItem").PerformClick(), Cevap("Banka ekstresi"));
                Kontrol<TextEdit>(ekran, "ayrac_karakteri").Text = ";";
                Kontrol<CheckEdit>(ekran, "ayrac_karakteri_kullan").Checked = true;
                Kontrol<SpinEdit>(ekran, "cari_kod_baslangic").Value = 3;
                Kontrol<ComboBox>(ekran, "cari_doviz_cinsi").SelectedValue = 2;
                Kontrol<TextEdit>(ekran, "XslDosyaAdi").Text = "/tmp/banka.xsl";
                var kriterler = Kontrol<CheckedListBox>(ekran, "KriterListesi");
                // IndexOf returns -1 if the seeded criterion is not listed, and SetItemChecked
                // then throws ArgumentOutOfRangeException, failing the test here.
                kriterler.SetItemChecked(kriterler.Items.IndexOf("Banka kriteri"), true);
                d.Calistir(() => Menu(ekran, "degisiklikleriKaydetToolStripMenuItem").PerformClick());
            }
            // Checks the stored row directly. The checked criteria are saved under
            // ParametreAnaGrubu 'TxtCsvAktarimSablon', with the template name as ParametreAltGrubu
            // and 'KriterListesi' as ParametreAdi. With one criterion checked, the value is just
            // its name.
            Assert.Equal("Banka kriteri", Deger(_sql, firma, "SELECT ParametreDegeri FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram='TahsilatAktarim' AND ParametreAnaGrubu='TxtCsvAktarimSablon' AND ParametreAltGrubu=@p0 AND ParametreAdi='KriterListesi'", "Banka ekstresi"));

            using (var ekran = new TxtCsvImportAktarimParametreleriDuzenle(mub))
            {
                ekran.Show();
                Application.DoEvents();
                // Selecting the template in lb_kullanicilar loads its saved fields into the
                // editors asserted below.
                Kontrol<ListBoxControl>(ekran, "lb_kullanicilar").SelectedItem = "Banka ekstresi";
                Assert.Equal(";", Kontrol<TextEdit>(ekran, "ayrac_karakteri").Text);
                Assert.True(Kontrol<CheckEdit>(ekran, "ayrac_karakteri_kullan").Checked);
                Assert.Equal(3m, Kontrol<SpinEdit>(ekran, "cari_kod_baslangic").Value);
                Assert.Equal(2, Kontrol<ComboBox>(ekran, "cari_doviz_cinsi").SelectedValue);
                Assert.Equal("/tmp/banka.xsl", Kontrol<TextEdit>(ekran, "XslDosyaAdi").Text);
                // CheckedItems holds only the checked entries, so this also shows that no other
                // criterion was checked.
                Assert.Equal(new object[] { "Banka kriteri" }, Kontrol<CheckedListBox>(ekran, "KriterListesi").CheckedItems.Cast<object>());
            }
        }

        [Fact]
        public void Sql_aktarim_sablonu_kaydedilir_ve_yeniden_okunur()
        {
            const string firma = "MikroDB_V16_H33SQL";
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            using (var ekran = new SqlImportAktarimParametreleriDuzenle(mub))
            {
                ekran.Show();
                Application.DoEvents();
                d.Calistir(() => Menu(ekran, "sablonEkleToolStripMenuItem").PerformClick(), Cevap("Dış kasa"));
                Kontrol<TextEdit>(ekran, "SqlServer").Text = "10.0.0.5";
                // The query spans two lines, which checks that the \r\n break survives the save
                // and reload unchanged.
                Kontrol<MemoEdit>(ekran, "Query").Text = "SELECT tarih, tutar\r\nFROM TAHSILAT";
                Kontrol<SpinEdit>(ekran, "firma_no").Value = 2;
                Kontrol<CheckEdit>(ekran, "satir_cinsi_sabit_kullan").Checked = true;
                Kontrol<ComboBox>(ekran, "satir_cinsi_sabit_deger").SelectedValue = 4;
                d.Calistir(() => Menu(ekran, "degisiklikleriKaydetToolStripMenuItem").PerformClick());
            }

            using (var ekran = new SqlImportAktarimParametreleriDuzenle(mub))
            {
                ekran.Show();
                Application.DoEvents();
                var liste = Kontrol<ListBoxControl>(ekran, "lb_kullanicilar");
                // Exactly one template is expected, which holds because this test has a firm
                // database of its own.
                Assert.Equal(new[] { "Dış kasa" }, liste.Items.Cast<string>());
                liste.SelectedItem = "Dış kasa";
                Assert.Equal("10.0.0.5", Kontrol<TextEdit>(ekran, "SqlServer").Text);
                Assert.Equal("SELECT tarih, tutar\r\nFROM TAHSILAT", Kontrol<MemoEdit>(ekran, "Query").Text);
                Assert.Equal(2m, Kontrol<SpinEdit>(ekran, "firma_no").Value);
                Assert.True(Kontrol<CheckEdit>(ekran, "satir_cinsi_sabit_kullan").Checked);
                Assert.Equal(4, Kontrol<ComboBox>(ekran, "satir_cinsi_sabit_deger").SelectedValue);
            }
        }

        [Fact]
        public void Mobil_stok_satis_raporu_eklenir_secenekleri_kaydedilir_ve_yeniden_okunur()
        {
            const string firma = "MikroDB_V16_H33MOBILRAPOR";
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            using (var ekran = new MobilRaporStokSatisDuzenleme(mub))
            {
                ekran.Show();
                Application.DoEvents();
                // Adding a report opens its own dialog, not a TextSor. The handler fills in the
                // code and name there and confirms with sb_kullanici_ekle.
                d.Calistir(() => Menu(ekran, "raporEkleToolStripMenuItem").PerformClick(), f =>
                {
                    Kontrol<TextEdit>(f, "te_rapor_kodu").Text = "R7";
                    Kontrol<TextEdit>(f, "te_rapor_adi").Text = "Aylık satış";
                    Kontrol<SimpleButton>(f, "sb_kullanici_ekle").PerformClick();
                });
                // After the dialog, the screen shows the new report's name, so the edits below
                // apply to that report.
                Assert.Equal("Aylık satış", Kontrol<TextEdit>(ekran, "te_rapor_adi").Text);
                Kontrol<ComboBox>(ekran, "gruplandirma").SelectedValue = 0;
                Kontrol<ComboBox>(ekran, "tutar2").SelectedItem = "NetKarTutari";
                // Renaming after the add shows that the save writes the edited name rather than
                // the one given in the dialog.
                Kontrol<TextEdit>(ekran, "te_rapor_adi").Text = "Aylık satış ve kâr";
                d.Calistir(() => Menu(ekran, "degisiklikleriKaydetToolStripMenuItem").PerformClick());
            }

            using (var ekran = new MobilRaporStokSatisDuzenleme(mub))
            {
                ekran.Show();
                Application.DoEvents();
                var liste = Kontrol<ListBoxControl>(ekran, "lb_kullanicilar");
                // The list shows report codes, so it holds "R7" rather than the report's name.
                Assert.Equal(new[] { "R7" }, liste.Items.Cast<string>());
                liste.SelectedItem = "R7";
                Assert.Equal("Aylık satış ve kâr", Kontrol<TextEdit>(ekran, "te_rapor_adi").Text);
                Assert.Equal(0, Kontrol<ComboBox>(ekran, "gruplandirma").SelectedValue);
                Assert.Equal("NetKarTutari", Kontrol<ComboBox>(ekran, "tutar2").SelectedItem);
                // tutar1 was never set, so "NetTutar" is the value the screen gives a new report,
                // saved and read back with the rest.
                Assert.Equal("NetTutar", Kontrol<ComboBox>(ekran, "tutar1").SelectedItem);
            }
        }
    }
}
