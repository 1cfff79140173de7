/*
 * Tests of the row-based collection entry screen. Each test seeds a firm database under its own
 * name, builds the screen on the settings from Bilgiler, and fills rows in one of three ways:
 * straight into the screen's private row list (reached by reflection), through the grid's editors
 * and key messages, or through the TXT and SQL import dialogs. It then presses the transfer button
 * through Aktar and checks three things: the status text, each row's transfer state, and the
 * account movements read back with Deger. Every action that can open a modal window runs inside a
 * Diyaloglar, which records message boxes and lets the test's answerer fill the import dialogs;
 * closing the screen goes through it too. The class fixture shares one SqlStandIn across these
 * tests, which keep apart by using a different firm database name each, and the assembly attribute
 * runs them one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import;
using IxmeTro;
using Xunit;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using static Fenvelia.App.Win.Mikro.Tests.EkranYardimcisi;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>The bulk collection-entry screen: selected rows are saved as one collection document through its transfer button.</summary>
    public class TahsilatEvrakGirisiTestleri : IClassFixture<SqlStandIn>
    {
        private readonly SqlStandIn _sql;

        public TahsilatEvrakGirisiTestleri(SqlStandIn sql) => _sql = sql;

        /// <summary>
        /// Rows are added to the screen's list in code here, so neither the grid nor the imports
        /// take part; only the transfer is under test.
        /// </summary>
        [Fact]
        public void Bir_carinin_iki_nakit_satiri_tek_tahsilat_evragi_olarak_cari_hareketlerine_yazilir()
        {
            // The firm name differs from every other test's, so the customers and movements seeded
            // or written here are never counted by another test.
            const string firma = "MikroDB_V16_H38TAHSILAT";
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.01", "Deneme Ticaret");
            // Bilgiler writes a connection file for this firm on the SqlStandIn's server and
            // builds the settings from it; the user number stays at its default of 1.
            var mub = Bilgiler(_sql, firma);
            // No answerer is needed here: Diyaloglar closes any other window it finds, and the
            // later Empty check on Mesajlar shows that no message box appeared during the
            // transfer.
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(mub, "h38tahsilat", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                // Lets the messages queued by Show be handled before the row list is read and
                // filled.
                Application.DoEvents();
                // The rows live in the _satirlar list of the screen's private _satirlar object;
                // AddNew below appends a row to it and returns that row for the test to fill.
                var satirlar = ((TahsilatEvrakSatirBaslik)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                // Both cash rows take sequence 7 and the same customer, so they form one document;
                // their amounts add up to the 350.5 checked at the end.
                foreach (double tutar in new[] { 100.0, 250.5 })
                {
                    TahsilatEvrakSatir s = satirlar.AddNew();
                    s.evraknosira = 7;
                    // The customer is looked up by code over the screen's own connection, taken
                    // from its private Db field, so the row holds the record the screen itself
                    // would load.
                    s.cari = CariData.GetCariByCariKod(((ZendeFen.Core.Data.Sql.SqlDB)typeof(SatirBazliTahsilatEvrakGirisi)
                        .GetField("Db", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran)).Connection, "120.01");
                    s.satir_cinsi = enum_tahsilat_cinsi.Nakit;
                    s.satir_kasa_banka_kodu = "K01";
                    s.satir_tutar = tutar;
                }
                // Aktar presses the transfer button and runs DoEvents until the status line reads
                // "İşlem tamam" or "Hata var.", or until 60 seconds pass; after a timeout it
                // returns whatever text is shown, so this equality fails.
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                Assert.Empty(d.Mesajlar);
                // After a successful transfer, each row's Aktar tick is cleared.
                Assert.All(satirlar, s => Assert.False(s.Aktar));
                // Closing runs inside Calistir, so a box the screen opens on close is found and
                // closed instead of blocking the test.
                d.Calistir(() => ekran.Close());
            }
            // The test never sets the series; 'AA' is what the transfer writes for these rows, and
            // sequence 7 is the one given to both rows.
            Assert.Equal(2L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0 AND cha_evrakno_seri = 'AA' AND cha_evrakno_sira = 7", "120.01")));
            // Both cash rows post with cha_tip 1: 100 + 250.5 = 350.5, compared to three decimal
            // places.
            Assert.Equal(350.5, Convert.ToDouble(Deger(_sql, firma, "SELECT SUM(cha_meblag) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0 AND cha_tip = 1", "120.01")), 3);
        }

        /// <summary>
        /// A row whose kind is picked as "Müşteri çeki" from the grid's kind list becomes a cheque (SENET) document and one
        /// picked as "Müşteri seneti" a note (BONO) document; each is transferred as the account movement the screen builds
        /// for it (payment credit for the cheque, collection debit for the note).
        /// </summary>
        [Fact]
        public void Cek_ve_senet_satirlari_kendi_evraklari_olarak_cari_hareketlerine_yazilir()
        {
            // Firm name unique to this test; its one customer, 120.30, is shared by both rows.
            const string firma = "MikroDB_V16_I30TAHSILAT";
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.30", "Otuz Ticaret");
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(Bilgiler(_sql, firma), "i30tahsilat", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                var satirlar = ((TahsilatEvrakSatirBaslik)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                // The kind column's lookup editor is bound to a DataTable; each of its rows pairs
                // a display name (Isim) with the ID stored in the cell.
                var cinsler = (System.Data.DataTable)((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("repositoryItemGridLookUpEdit_Satir_Cinsi", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran)).DataSource;
                // Sequences 3 and 4 keep the cheque and the note in separate documents, and the
                // queries below tell them apart by these numbers.
                foreach (var (sira, cinsi, tutar) in new[] { (3, "Müşteri çeki", 400.0), (4, "Müşteri seneti", 150.0) })
                {
                    TahsilatEvrakSatir s = satirlar.AddNew();
                    s.evraknosira = sira;
                    s.cari = CariData.GetCariByCariKod(((ZendeFen.Core.Data.Sql.SqlDB)typeof(SatirBazliTahsilatEvrakGirisi)
                        .GetField("Db", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran)).Connection, "120.30");
                    // Here the kind goes in through the grid rather than the row object: the ID of
                    // the entry named cinsi is written into the new row's kind cell (the last row,
                    // Count - 1). HucreyeYaz opens the cell's editor, sets its EditValue and ends
                    // the edit.
                    HucreyeYaz(ekran, "gridControl_evraklar", satirlar.Count - 1, "gc_satir_cinsi", cinsler.Select("Isim = '" + cinsi + "'")[0]["ID"]);
                    // The account code is set on the row directly; the query below checks it as
                    // cha_kasa_hizkod.
                    s.satir_kasa_banka_kodu = "P01";
                    s.satir_tutar = tutar;
                }
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                Assert.Empty(d.Mesajlar);
                // AKTARILDI on both rows shows that each document was accepted separately.
                Assert.All(satirlar, s => Assert.Equal(enum_GenelEvrakAktarimDurumu.AKTARILDI, s.AktarimDurumu));
                d.Calistir(() => ekran.Close());
            }
            // Shared by both checks; cha_satir_no = 0 expects each document to be written as a
            // single line.
            const string sorgu = "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = '120.30' AND cha_kasa_hizkod = 'P01' AND cha_satir_no = 0 " +
                "AND cha_evrakno_sira = @p0 AND cha_evrak_tip = @p1 AND cha_tip = @p2 AND cha_meblag = @p3";
            // Cheque row: sequence 3, document type 64, cha_tip 1, amount 400.
            Assert.Equal(1L, Convert.ToInt64(Deger(_sql, firma, sorgu, 3, 64, 1, 400.0)));
            // Note row: sequence 4, document type 1, cha_tip 0, amount 150.
            Assert.Equal(1L, Convert.ToInt64(Deger(_sql, firma, sorgu, 4, 1, 0, 150.0)));
            // The table holds exactly these two movements, so the transfer wrote nothing else.
            Assert.Equal(2L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI")));
        }

        /// <summary>
        /// A cash row and a cheque row with the same serial and sequence become two documents; with the document-number check
        /// on, the cheque document is rejected for a payment already carrying its number, and only the cheque row stays
        /// ticked with the rejection, while the cash row is shown as transferred.
        /// </summary>
        [Fact]
        public void Ayni_sira_nolu_nakit_ve_cek_evraklarinin_sonucu_kendi_satirlarina_yazilir()
        {
            const string firma = "MikroDB_V16_TAHSILATCINS";
            // An existing movement of document type 64 with document number B1; the number check
            // finds it when the cheque row carrying B1 is transferred. It has no cha_kod, so the
            // customer count at the end leaves it out.
            _sql.Calistir(firma, "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_belge_no) VALUES (@p0, 64, 'BB', 1, 'B1')", Guid.NewGuid());
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.60", "Altmis Ticaret");
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(Bilgiler(_sql, firma), "tahsilatcins", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                var satirlar = ((TahsilatEvrakSatirBaslik)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                // Two rows with the same sequence 5 and document number B1, one cash and one
                // cheque, all other fields equal.
                foreach (var cinsi in new[] { enum_tahsilat_cinsi.Nakit, enum_tahsilat_cinsi.CEK_TAHSILATI })
                {
                    TahsilatEvrakSatir s = satirlar.AddNew();
                    s.evraknosira = 5;
                    s.belgeno = "B1";
                    s.cari = CariData.GetCariByCariKod(((ZendeFen.Core.Data.Sql.SqlDB)typeof(SatirBazliTahsilatEvrakGirisi)
                        .GetField("Db", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran)).Connection, "120.60");
                    s.satir_cinsi = cinsi;
                    s.satir_kasa_banka_kodu = "K01";
                    s.satir_tutar = 100;
                }
                // The number check is switched on only now, after the rows are in, and before the
                // transfer reads it.
                Kontrol<CheckBox>(ekran, "cb_belgeno_kontrolu_yap").Checked = true;
                // The run still ends with "İşlem tamam" although the cheque document is rejected;
                // the outcome is read per row below.
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                // Row 0 (cash) was posted and unticked, while row 1 (cheque) keeps its tick with
                // the rejection state, so each result lands on its own row.
                Assert.Equal(enum_GenelEvrakAktarimDurumu.AKTARILDI, satirlar[0].AktarimDurumu);
                Assert.False(satirlar[0].Aktar);
                Assert.Equal(enum_GenelEvrakAktarimDurumu.YAZILIM_VERSIYON_HATALI, satirlar[1].AktarimDurumu);
                Assert.True(satirlar[1].Aktar);
                d.Calistir(() => ekran.Close());
            }
            // Only the cash movement carries customer 120.60; the cheque left nothing.
            Assert.Equal(1L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0", "120.60")));
        }

        /// <summary>
        /// Numbering with merging: a cash row without a number takes the number of the earlier cash row of the same document,
        /// even when a growth-account cheque row of that document, which is numbered in its own sequence, comes before it.
        /// </summary>
        [Fact]
        public void Birlestirilen_satir_diger_gruptan_satirdan_sonraki_ayni_grup_satirinin_numarasini_alir()
        {
            // Nothing is seeded: numbering reads only the rows in the list.
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(Bilgiler(_sql, "MikroDB_V16_TAHSILATBIRLESTIR"), "tahsilatbirlestir", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                var satirlar = ((TahsilatEvrakSatirBaslik)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                // Row order: growth-account cheque numbered 4, cash numbered 7, cash without a
                // number (0). No customer or amount is set, because only numbering runs.
                foreach (var (sira, cinsi) in new[] { (4, enum_tahsilat_cinsi.BuyumeCariCeki), (7, enum_tahsilat_cinsi.Nakit), (0, enum_tahsilat_cinsi.Nakit) })
                {
                    TahsilatEvrakSatir s = satirlar.AddNew();
                    s.evraknosira = sira;
                    s.satir_cinsi = cinsi;
                }
                // Menu searches the main menu's items at every depth for this name; the click runs
                // inside Calistir so any box it opens is closed.
                d.Calistir(() => Menu(ekran, "otomatikEvrakSiraNoVerToolStripMenuItem").PerformClick());
                // The unnumbered cash row takes 7 from the earlier cash row, not 4 from the cheque
                // row, which numbers in its own sequence.
                Assert.Equal(7, satirlar[2].evraknosira);
                d.Calistir(() => ekran.Close());
            }
        }

        /// <summary>
        /// A TXT row whose customer the template's default lookup finds by code gets its cash code typed in the grid as keys
        /// (a code then typed that is in no list is not taken) and shows the cash box's name in "Hesap adı"; a typed row
        /// without a customer stops the transfer until its customer's code is typed, whose name the row then shows in
        /// "Cari Adı"; then both are written.
        /// </summary>
        [Fact]
        public void Aktarilan_ve_elle_girilen_nakit_satirlari_yazilan_kasa_koduyla_aktarilir_carisiz_satir_reddedilir()
        {
            const string firma = "MikroDB_V16_H22TAHSILAT";
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.001", "Deneme Ticaret");
            // Cash box KS01 exists under the name checked later; KS99, typed below, matches no
            // cash box.
            _sql.Calistir(firma, "INSERT INTO KASALAR (kas_Guid, kas_kod, kas_isim) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "KS01", "Merkez Kasa");
            // TXT template "Deneme": ';' separates fields; fields 1, 2 and 3 hold sequence,
            // customer code and amount; the kind is fixed at 0. No fixed cash code is set, so the
            // imported row arrives without one.
            foreach (var (ad, deger) in new[] { ("ayrac_karakteri", ";"), ("ayrac_karakteri_kullan", "1"), ("evrak_sira_baslangic", "1"), ("cari_kod_baslangic", "2"),
                ("satir_tutar_baslangic", "3"), ("satir_cinsi_sabit_kullan", "1"), ("satir_cinsi_sabit_deger", "0") })
                _sql.Calistir(firma, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES ('TahsilatAktarim', '', 'TxtCsvAktarimSablon', 'Deneme', 0, @p0, @p1)", ad, deger);
            // A fresh temporary file name, so runs never read each other's file.
            string dosya = Path.Combine(Path.GetTempPath(), "h22tahsilat-" + Guid.NewGuid().ToString("N") + ".txt");
            // One line: sequence 7, customer 120.001, amount 40.
            File.WriteAllText(dosya, "7;120.001;40\r\n");
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(Bilgiler(_sql, firma), "h22tahsilat", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                // The button opens the import dialog modally; the answerer sets the file and the
                // template, then presses Tamam, and the rows are added while Calistir's timer is
                // still running.
                d.Calistir(() => Kontrol<SimpleButton>(ekran, "sb_TxtCsv_Al").PerformClick(), f =>
                {
                    var aktarim = (TxtCsvImport)f;
                    aktarim.te_dosyaadi.Text = dosya;
                    aktarim.cb_aktarimayarlari.SelectedItem = "Deneme";
                    aktarim.Controls.OfType<SimpleButton>().Single(b => b.Text == "Tamam").PerformClick();
                });
                // The code is sent as key messages to the focused control, so the cell's own key
                // and validation handling takes KS01 just as it would from a keyboard.
                HucreyeTusla(ekran, "gridControl_evraklar", 0, "gc_satir_HesapKodu", "KS01");
                // KS99 is typed over it and not taken; the cell keeps KS01, which the name check
                // and the final KS01 count confirm.
                HucreyeTusla(ekran, "gridControl_evraklar", 0, "gc_satir_HesapKodu", "KS99");
                // Row 1 is the grid's new row after the single imported row. Sequence 8, kind 0,
                // KS01 and amount 10 are set through the editors, but no customer is given.
                HucreyeYaz(ekran, "gridControl_evraklar", 1, "gc_evrak_EvrakSira", 8);
                HucreyeYaz(ekran, "gridControl_evraklar", 1, "gc_satir_cinsi", 0);
                HucreyeYaz(ekran, "gridControl_evraklar", 1, "gc_satir_HesapKodu", "KS01");
                HucreyeYaz(ekran, "gridControl_evraklar", 1, "gc_satir_tutar", 10m);
                var satirlar = ((TahsilatEvrakSatirBaslik)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;

                // The transfer stops because of the customer-less row, and nothing is written, not
                // even the complete imported row.
                Assert.Equal("Hata var.", Aktar(ekran, d));
                Assert.Equal(enum_GenelEvrakAktarimDurumu.CariKoduGirilmemis, satirlar[1].AktarimDurumu);
                Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI")));

                // The customer code is typed into row 1 as keys; this lets the transfer pass and
                // fills the customer name cell.
                HucreyeTusla(ekran, "gridControl_evraklar", 1, "gc_evrak_CariKodu", "120.001");
                // FormattedValue reads the cell as the grid shows it, the looked-up name rather
                // than the stored code.
                var tablo = Kontrol<GridControl>(ekran, "gridControl_evraklar").Controls.OfType<DataGridView>().Single();
                Assert.Equal("Deneme Ticaret", tablo["gc_evrak_CariAdi", 1].FormattedValue);
                Assert.Equal("Merkez Kasa", tablo["gc_satir_HesapAdi", 0].FormattedValue);
                // The second run writes both rows, and every tick is cleared.
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                Assert.All(satirlar, s => Assert.False(s.Aktar));
                d.Calistir(() => ekran.Close());
            }
            // Both movements, imported and typed, carry customer 120.001 and cash box KS01.
            Assert.Equal(2L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0 AND cha_kasa_hizkod = @p1", "120.001", "KS01")));
            // 40 from the file plus 10 typed = 50.
            Assert.Equal(50.0, Convert.ToDouble(Deger(_sql, firma, "SELECT SUM(cha_meblag) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0", "120.001")), 3);
        }

        /// <summary>
        /// A SQL import whose second row has no customer code: that row gets no customer (not the first row's), so the
        /// check stops the transfer and nothing is posted.
        /// </summary>
        [Fact]
        public void Sql_aktarimindaki_carisiz_satir_onceki_satirin_carisini_almaz()
        {
            const string firma = "MikroDB_V16_M45TAHSILAT";
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.45", "Kirk Bes Ticaret");
            // SQL template M45: it connects to the SqlStandIn's server and to this same firm
            // database. The query returns sequence 7 with customer 120.45 and amount 40, then
            // sequence 8 with an empty customer code and 10. Kind 0 and cash code K01 are fixed,
            // so only the customer is missing.
            foreach (var (ad, deger) in new[] { ("SqlServer", _sql.Sunucu), ("SqlUserName", "sa"), ("SqlPassword", "x"), ("DBName", firma),
                ("Query", "SELECT 7, '120.45', 40 UNION ALL SELECT 8, '', 10"), ("evrak_sira_baslangic", "1"), ("cari_kod_baslangic", "2"), ("satir_tutar_baslangic", "3"),
                ("satir_cinsi_sabit_kullan", "1"), ("satir_cinsi_sabit_deger", "0"), ("satir_hesap_kodu_nakit_sabit_kullan", "1"), ("satir_hesap_kodu_nakit_sabit_deger", "K01") })
                _sql.Calistir(firma, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES ('TahsilatAktarim', '', 'SqlAktarimSablon', 'M45', 0, @p0, @p1)", ad, deger);
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(Bilgiler(_sql, firma), "m45tahsilat", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                // sb_Sql_Al opens the SQL import dialog; the answerer chooses template M45 and
                // presses Tamam.
                d.Calistir(() => Kontrol<SimpleButton>(ekran, "sb_Sql_Al").PerformClick(), f =>
                {
                    var aktarim = (SqlImport)f;
                    aktarim.cb_aktarimayarlari.SelectedItem = "M45";
                    aktarim.Controls.OfType<SimpleButton>().Single(b => b.Text == "Tamam").PerformClick();
                });
                // The import shows no message box; the missing customer surfaces only when the
                // transfer is pressed.
                Assert.Empty(d.Mesajlar);
                Assert.Equal("Hata var.", Aktar(ekran, d));
                d.Calistir(() => ekran.Close());
            }
            // No movement at all: the row that has a customer is not posted either.
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI")));
        }

        /// <summary>The same for a TXT import: a line without a customer code does not take the line above's customer.</summary>
        [Fact]
        public void Txt_aktarimindaki_carisiz_satir_onceki_satirin_carisini_almaz()
        {
            const string firma = "MikroDB_V16_M45TXT";
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.46", "Kirk Alti Ticaret");
            // The same fields and fixed values as the SQL template above, read from a
            // ';'-separated file instead.
            foreach (var (ad, deger) in new[] { ("ayrac_karakteri", ";"), ("ayrac_karakteri_kullan", "1"), ("evrak_sira_baslangic", "1"), ("cari_kod_baslangic", "2"),
                ("satir_tutar_baslangic", "3"), ("satir_cinsi_sabit_kullan", "1"), ("satir_cinsi_sabit_deger", "0"), ("satir_hesap_kodu_nakit_sabit_kullan", "1"), ("satir_hesap_kodu_nakit_sabit_deger", "K01") })
                _sql.Calistir(firma, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES ('TahsilatAktarim', '', 'TxtCsvAktarimSablon', 'M45', 0, @p0, @p1)", ad, deger);
            string dosya = Path.Combine(Path.GetTempPath(), "m45tahsilat-" + Guid.NewGuid().ToString("N") + ".txt");
            // The second line's customer field is empty ("8;;10").
            File.WriteAllText(dosya, "7;120.46;40\r\n8;;10\r\n");
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(Bilgiler(_sql, firma), "m45txt", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                d.Calistir(() => Kontrol<SimpleButton>(ekran, "sb_TxtCsv_Al").PerformClick(), f =>
                {
                    var aktarim = (TxtCsvImport)f;
                    aktarim.te_dosyaadi.Text = dosya;
                    aktarim.cb_aktarimayarlari.SelectedItem = "M45";
                    aktarim.Controls.OfType<SimpleButton>().Single(b => b.Text == "Tamam").PerformClick();
                });
                Assert.Empty(d.Mesajlar);
                Assert.Equal("Hata var.", Aktar(ekran, d));
                d.Calistir(() => ekran.Close());
            }
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI")));
        }

        /// <summary>
        /// A SQL import whose first row has an empty sequence: every row is added, that row without a number (to be numbered
        /// later) and the next row with its own.
        /// </summary>
        [Fact]
        public void Sql_aktarimindaki_sira_nosu_bos_satir_sonraki_satirlarla_eklenir()
        {
            const string firma = "MikroDB_V16_SIRABOSSQL";
            // The query's first row has an empty sequence (''); only sequence (field 1) and amount
            // (field 2) are mapped, with no customer or kind.
            foreach (var (ad, deger) in new[] { ("SqlServer", _sql.Sunucu), ("SqlUserName", "sa"), ("SqlPassword", "x"), ("DBName", firma),
                ("Query", "SELECT '', 40 UNION ALL SELECT '8', 10"), ("evrak_sira_baslangic", "1"), ("satir_tutar_baslangic", "2") })
                _sql.Calistir(firma, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES ('TahsilatAktarim', '', 'SqlAktarimSablon', 'BOS', 0, @p0, @p1)", ad, deger);
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(Bilgiler(_sql, firma), "sirabossql", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                d.Calistir(() => Kontrol<SimpleButton>(ekran, "sb_Sql_Al").PerformClick(), f =>
                {
                    var aktarim = (SqlImport)f;
                    aktarim.cb_aktarimayarlari.SelectedItem = "BOS";
                    aktarim.Controls.OfType<SimpleButton>().Single(b => b.Text == "Tamam").PerformClick();
                });
                var satirlar = ((TahsilatEvrakSatirBaslik)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                Assert.Empty(d.Mesajlar);
                // The empty sequence is stored as 0, and the following row keeps its own 8; both
                // rows are present.
                Assert.Equal(new[] { 0, 8 }, satirlar.Select(s => s.evraknosira));
                d.Calistir(() => ekran.Close());
            }
        }

        /// <summary>The same for a TXT import: a line with an empty sequence does not end the import.</summary>
        [Fact]
        public void Txt_aktarimindaki_sira_nosu_bos_satir_sonraki_satirlarla_eklenir()
        {
            const string firma = "MikroDB_V16_SIRABOSTXT";
            foreach (var (ad, deger) in new[] { ("ayrac_karakteri", ";"), ("ayrac_karakteri_kullan", "1"), ("evrak_sira_baslangic", "1"), ("satir_tutar_baslangic", "2") })
                _sql.Calistir(firma, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES ('TahsilatAktarim', '', 'TxtCsvAktarimSablon', 'BOS', 0, @p0, @p1)", ad, deger);
            string dosya = Path.Combine(Path.GetTempPath(), "sirabos-" + Guid.NewGuid().ToString("N") + ".txt");
            // The first line's sequence field is empty (";40"); the second line carries 8.
            File.WriteAllText(dosya, ";40\r\n8;10\r\n");
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(Bilgiler(_sql, firma), "sirabostxt", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                d.Calistir(() => Kontrol<SimpleButton>(ekran, "sb_TxtCsv_Al").PerformClick(), f =>
                {
                    var aktarim = (TxtCsvImport)f;
                    aktarim.te_dosyaadi.Text = dosya;
                    aktarim.cb_aktarimayarlari.SelectedItem = "BOS";
                    aktarim.Controls.OfType<SimpleButton>().Single(b => b.Text == "Tamam").PerformClick();
                });
                var satirlar = ((TahsilatEvrakSatirBaslik)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                Assert.Empty(d.Mesajlar);
                // As with the SQL import, both lines are added, with sequences 0 and 8.
                Assert.Equal(new[] { 0, 8 }, satirlar.Select(s => s.evraknosira));
                d.Calistir(() => ekran.Close());
            }
        }
    }
}
