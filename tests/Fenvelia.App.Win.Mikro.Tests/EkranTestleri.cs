/*
 * Drives five screens end to end through their own buttons, menus and text boxes, each test
 * against its own firm database that is seeded with _sql.Calistir and read back with Deger. Every
 * test shows a form and pumps Application.DoEvents so its load handlers run. Each click that may
 * open a window or a message goes through Diyaloglar.Calistir, whose lambda fills in the window
 * that opens. The windows and messages it recorded are checked after the form closes, so those
 * assertions cover the whole test. Saved settings are checked by opening a second instance of the
 * same form and reading its controls.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fenvelia.App.Win.Mikro.FenveliaAndroid;
using Fenvelia.App.Win.Mikro.GenelFormlar;
using Fenvelia.App.Win.Mikro.Senkronizasyon;
using Fenvelia.App.Win.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;
using Xunit;
using static Fenvelia.App.Win.Mikro.Tests.EkranYardimcisi;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>
    /// The sync target settings, sync run, lot card, visit-report login and mobile report screens, driven
    /// through their own buttons and menus against the SQL stand-in (one firm database per test).
    /// </summary>
    public class EkranTestleri : IClassFixture<SqlStandIn>
    {
        private const string ParametreEkle =
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES (@p0, @p1, '', '', 0, @p2, @p3)";

        private readonly SqlStandIn _sql;

        public EkranTestleri(SqlStandIn sql) => _sql = sql;

        [Fact]
        public void Senkronizasyon_hedefi_tablosuyla_eklenir_kaydedilir_ve_yeniden_okunur()
        {
            // A firm name that no other test uses keeps this test's settings rows apart from the
            // others sharing the fixture.
            const string firma = "MikroDB_V16_H30SENK";
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            string guidAlani;
            using (var ekran = new MSSqlSenkronizasyonAyarlariForm(mub))
            {
                ekran.Show();
                Application.DoEvents();
                // Adding a target asks for its name in a TextSor. The lambda types the name and
                // presses the box's accept button, and the target list must then hold just that
                // name.
                d.Calistir(() => Menu(ekran, "ekleToolStripMenuItem").PerformClick(), f =>
                {
                    var ts = (TextSor)f;
                    ts.te_cevap.Text = "Merkez";
                    ((IButtonControl)ts.AcceptButton).PerformClick();
                });
                Assert.Equal(new[] { "Merkez" }, Kontrol<ListBoxControl>(ekran, "lb_hedefler").Items.Cast<string>());
                Kontrol<TextEdit>(ekran, "te_hedef_adresi").Text = "http://127.0.0.1:1600";
                Kontrol<TextEdit>(ekran, "te_key").Text = "anahtar";

                // The table dialog has one list of table names and one button. Choosing STOKLAR
                // fills the field box with that table's columns, so sto_kod must be among the
                // comma-separated names.
                d.Calistir(() => Kontrol<SimpleButton>(ekran, "sb_tablo_ekle").PerformClick(), f =>
                {
                    var liste = f.Controls.OfType<ListBoxControl>().Single();
                    liste.SelectedItem = "STOKLAR";
                    f.Controls.OfType<SimpleButton>().Single().PerformClick();
                });
                Assert.Contains("sto_kod", Kontrol<TextEdit>(ekran, "te_cekilecek_alanlar").Text.Split(','));
                // The GUID column name is whatever the form filled in. It is kept here to compare
                // with what the reopened form loads.
                guidAlani = Kontrol<TextEdit>(ekran, "te_guid_adi").Text;
                Kontrol<TextEdit>(ekran, "te_kontroller_if").Text = "sto_pasif_fl=0";
                // Saving also runs under Calistir, but nothing should appear: the message list is
                // asserted empty after the form closes.
                d.Calistir(() => Menu(ekran, "kaydetToolStripMenuItem").PerformClick());
                ekran.Close();
            }
            // Exactly two windows opened, in this order: the name prompt, then the table dialog.
            Assert.Equal(new[] { typeof(TextSor), typeof(TabloEkle) }, d.AcilanPencereler);
            Assert.Empty(d.Mesajlar);

            // A fresh form reads everything back from the database. Selecting the target loads its
            // address, key and table list, and selecting the table loads its filter, fields and
            // GUID column.
            using (var ekran = new MSSqlSenkronizasyonAyarlariForm(mub))
            {
                ekran.Show();
                Application.DoEvents();
                Kontrol<ListBoxControl>(ekran, "lb_hedefler").SelectedItem = "Merkez";
                Assert.Equal("http://127.0.0.1:1600", Kontrol<TextEdit>(ekran, "te_hedef_adresi").Text);
                Assert.Equal("anahtar", Kontrol<TextEdit>(ekran, "te_key").Text);
                var tablolar = Kontrol<ListBoxControl>(ekran, "lbc_tablolar");
                Assert.Equal(new[] { "STOKLAR" }, tablolar.Items.Cast<string>());
                tablolar.SelectedItem = "STOKLAR";
                Assert.Equal("sto_pasif_fl=0", Kontrol<TextEdit>(ekran, "te_kontroller_if").Text);
                // sto_isim was never typed, so finding it shows that the whole saved column list
                // came back, not only sto_kod.
                Assert.Contains("sto_isim", Kontrol<TextEdit>(ekran, "te_cekilecek_alanlar").Text.Split(','));
                Assert.Equal(guidAlani, Kontrol<TextEdit>(ekran, "te_guid_adi").Text);
                ekran.Close();
            }
        }

        [Fact]
        public void Sql_senkronizasyonu_arka_planda_calisir_ve_bildirdiklerini_hatasiyla_listeler()
        {
            const string kod = "H23SENK";
            const string firma = "MikroDB_V16_" + kod;
            var mub = Bilgiler(_sql, firma);
            // Registering the firm code in VERI_TABANLARI of the main database makes the run list
            // this firm. The expected 'Veritabanları' line carries the full name built from the
            // same code.
            _sql.Calistir("MikroDB_V16", "INSERT INTO VERI_TABANLARI (DB_kod, DB_isim) VALUES (@p0, 'Ekran')", kod);
            // The target's address is a port of this machine where nothing listens.
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            // Binding to port 0 lets the system pick a free port. Stopping the listener right away
            // leaves that port closed, so the send fails with no reply.
            dinleyici.Start();
            string adres = "127.0.0.1:" + ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            // Settings rows for one target named MERKEZ. The general group holds its name,
            // address, database id and key. The Tablo group, with the table name as sub group,
            // holds the table's name, GUID column, last-update column and field list.
            const string ayar = "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreAdi, ParametreDegeri) " +
                                "VALUES ('MSSqlSenkronizasyonAyarlari', 'MERKEZ', @p0, @p1, @p2, @p3)";
            foreach (var (ana, alt, ad, deger) in new[]
                     {
                         ("GenelAyarlar", "", "HedefAdi", "MERKEZ"), ("GenelAyarlar", "", "HedefAdresi", adres),
                         ("GenelAyarlar", "", "VeritabaniID", "1"), ("GenelAyarlar", "", "Key", "anahtar"),
                         ("Tablo", "CARI_HESAPLAR", "Isim", "CARI_HESAPLAR"), ("Tablo", "CARI_HESAPLAR", "GuidAlanAdi", "cari_Guid"),
                         ("Tablo", "CARI_HESAPLAR", "LastupdateAlanAdi", "cari_lastup_date"), ("Tablo", "CARI_HESAPLAR", "Fieldlar", "cari_Guid, cari_kod"),
                     })
                _sql.Calistir(firma, ayar, ana, alt, ad, deger);
            // One customer row gives the run a record to send, so the table step reaches the send
            // and its error.
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod) VALUES (@p0, 'C1')", Guid.NewGuid());

            using (var ekran = new MSSqlGuncellemeForm(mub))
            {
                ekran.Show();
                Application.DoEvents();
                var baslat = Kontrol<SimpleButton>(ekran, "sb_baslat");
                var olaylar = Kontrol<ListBoxControl>(ekran, "lb_olaylar").Items;
                // The click starts the work and disables the button at once. The loop pumps
                // messages every 20 ms so that progress lines posted to the form get added. It
                // ends when the button is enabled again or after 60 seconds.
                baslat.PerformClick();
                Assert.False(baslat.Enabled);
                for (var son = DateTime.UtcNow.AddSeconds(60); !baslat.Enabled && DateTime.UtcNow < son; Thread.Sleep(20))
                    Application.DoEvents();

                // The assertions fix only the first eight lines, the single HATA line and the last
                // two lines. The HATA line names the target, the table and the send that got no
                // answer.
                var satirlar = olaylar.Cast<string>().ToList();
                Assert.Equal(new[] { "Güncelleme başladı...", "Veritabanları : " + firma, "Veritabanı : " + firma, "Hedefler : MERKEZ", "Hedef : MERKEZ",
                    "MERKEZ senkronizasyonu başladı...", "Tablolar : CARI_HESAPLAR", "Tablo : CARI_HESAPLAR" }, satirlar.Take(8));
                Assert.StartsWith("HATA : MERKEZ -> CARI_HESAPLAR Kayıtlar gönderilemedi! Hata : Cevap alınamadı", satirlar.Single(s => s.StartsWith("HATA")));
                Assert.Equal(new[] { "MERKEZ senkronizasyonu bitti...", "Güncelleme bitti." }, satirlar.Skip(satirlar.Count - 2));
                ekran.Close();
            }
        }

        [Fact]
        public void Barkod_olusturma_yeni_parti_kodunu_bulur_ve_parti_lot_kartini_bir_kez_acar()
        {
            const string firma = "MikroDB_V16_H30PARTI";
            // Prefix PX with a four-digit counter makes PX0000 the first new code. Once that
            // code's lot card exists, the next new code is PX0001.
            _sql.Calistir(firma, ParametreEkle, "IxmeTro", "", "BarkodOlusturmaPartiKoduBasi", "PX");
            _sql.Calistir(firma, ParametreEkle, "IxmeTro", "", "BarkodOlusturmaPartiKoduRakamSayisi", "4");
            _sql.Calistir(firma, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES (@p0, @p1)", "S1", "Vida");
            // The third argument is the value checked at the end as the lot card row's
            // pl_create_user, 3.
            var mub = Bilgiler(_sql, firma, 3);
            var d = new Diyaloglar();
            using (var ekran = new BarkodOlusturmaForm(mub))
            {
                ekran.Show();
                Application.DoEvents();
                // The stock picker is a composite control. Its first TextBox takes the code, and
                // pressing Enter makes the picker look the stock up before any lot code is made.
                var stokKodu = Kontrol<Control>(ekran, "stokSecimi1").Controls.OfType<TextBox>().First();
                stokKodu.Text = "S1";
                TusaBas(stokKodu, Keys.Enter);
                var yeni = Kontrol<Button>(ekran, "b_yeni_parti_kodu");
                var ac = Kontrol<Button>(ekran, "b_parti_lot_karti_ac");
                var partiKodu = Kontrol<TextEdit>(ekran, "parti_kodu");

                yeni.PerformClick();
                Assert.Equal("PX0000", partiKodu.Text);
                // The lot card is opened twice. The first click writes the PARTILOT row and
                // reports it; the second finds that row and reports it was already opened. Exactly
                // one row for PX0000 and S1 remains.
                d.Calistir(() => ac.PerformClick());
                d.Calistir(() => ac.PerformClick());
                // With PX0000 now used, the next new code is one higher.
                yeni.PerformClick();
                Assert.Equal("PX0001", partiKodu.Text);
                ekran.Close();
            }
            Assert.Equal(new[] { "Parti kartı açıldı!", "Parti kartı daha önce açılmış!" }, d.Mesajlar);
            Assert.Equal(1L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM PARTILOT WHERE pl_partikodu = @p0 AND pl_stokkodu = @p1 AND pl_create_user = 3", "PX0000", "S1")));
        }

        [Fact]
        public void Ziyaret_raporu_girisi_yanlis_sifreyi_reddeder_dogru_sifreyle_gorebildigi_ziyaretleri_acar()
        {
            const string firma = "MikroDB_V16_H30ZIYARET";
            // The password is stored as GenelUtility.EncryptText output, not as typed text. The
            // screen must still accept the plain text typed below.
            _sql.Calistir(firma, ParametreEkle, "akilli", "ali", "Sifre", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", "gizli", true));
            // The user may see only representative T1. Of the two visits below, only the T1 visit
            // for C1 may reach the report.
            _sql.Calistir(firma, ParametreEkle, "akilli", "ali", "GorebilecegiTemsilciler", "T1");
            const string ziyaret = "INSERT INTO _ZIYARET_HAREKETLERI (zyrt_Temsilci_Kodu, zyrt_Cari_Kodu, zyrt_Cari_Adres_No, zyrt_Tamamlandi, zyrt_Lastup_Date) VALUES (@p0, @p1, 0, 1, @p2)";
            _sql.Calistir(firma, ziyaret, "T1", "C1", DateTime.Today.AddHours(10));
            _sql.Calistir(firma, ziyaret, "T2", "C2", DateTime.Today.AddHours(11));
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            string[] gorulenCariler = null;
            using (var ekran = new ZiyaretRaporuGiris(mub))
            {
                ekran.Show();
                Application.DoEvents();
                Kontrol<TextEdit>(ekran, "te_kullaniciadi").Text = "ali";
                var sifre = Kontrol<TextEdit>(ekran, "te_giris_sifresi");
                var giris = Kontrol<SimpleButton>(ekran, "sb_giris");
                sifre.Text = "yanlis";
                // A wrong password adds a single message and opens no window.
                d.Calistir(() => giris.PerformClick());
                sifre.Text = "gizli";
                // The right password opens ZiyaretRaporu. The lambda reads the customer codes from
                // the table bound to its visit grid, then closes the window so the login form
                // regains control.
                d.Calistir(() => giris.PerformClick(), f =>
                {
                    var tablo = (DataTable)Kontrol<GridControl>(f, "gc_ziyaretler").DataSource;
                    gorulenCariler = tablo.Rows.Cast<DataRow>().Select(r => (string)r["Cari kodu"]).ToArray();
                    f.Close();
                });
                ekran.Close();
            }
            Assert.Equal(new[] { "Hatalı giriş. Tekrar deneyiniz." }, d.Mesajlar);
            Assert.Equal(new[] { typeof(ZiyaretRaporu) }, d.AcilanPencereler);
            Assert.Equal(new[] { "C1" }, gorulenCariler);
        }

        [Fact]
        public void Mobil_rapor_eklemede_kayitli_kod_reddedilir_yeni_kod_kabul_edilir()
        {
            const string firma = "MikroDB_V16_H30MOBILRAPOR";
            // An existing report is stored with code R1 in the user column, which is what makes R1
            // taken.
            _sql.Calistir(firma, ParametreEkle, "MobilRaporStokSatis", "R1", "RaporAdi", "Günlük satış");
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            using (var ekran = new MobilRaporStokSatisEkle(mub))
            {
                ekran.Show();
                Application.DoEvents();
                var kod = Kontrol<TextEdit>(ekran, "te_rapor_kodu");
                var ekle = Kontrol<SimpleButton>(ekran, "sb_kullanici_ekle");
                Kontrol<TextEdit>(ekran, "te_rapor_adi").Text = "Haftalık satış";
                kod.Text = "R1";
                // A taken code leaves DialogResult at None, so the form stays open with the typed
                // values, and a message is shown.
                d.Calistir(() => ekle.PerformClick());
                Assert.Equal(DialogResult.None, ekran.DialogResult);
                kod.Text = "R2";
                // A new code sets DialogResult to OK. The form's fields then expose that code and
                // the name typed earlier.
                d.Calistir(() => ekle.PerformClick());
                Assert.Equal(DialogResult.OK, ekran.DialogResult);
                Assert.Equal("R2", ekran._RaporKodu);
                Assert.Equal("Haftalık satış", ekran._RaporAdi);
            }
            // Only the rejected code raises a message; the accepted code adds none.
            Assert.Single(d.Mesajlar);
            Assert.StartsWith("Bu rapor kodu sistemde kayıtlı.", d.Mesajlar[0]);
        }
    }
}
