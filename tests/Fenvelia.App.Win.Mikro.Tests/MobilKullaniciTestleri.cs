/*
 * Drives the mobile user rights and parameters screen through its menu items and named controls.
 * It then checks the rows written under program 'akilli' in _FENVELIA_PARAMETRELER, one row per
 * parameter with the user name in ParametreUser. KullaniciEkle adds users through a TextSor
 * prompt, DosyaSec answers file dialogs by typing a path, and EvetleCalistir's timer answers the
 * delete confirmation. Each test uses its own firm database, while the main database's user list
 * is reset before every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fenvelia.App.Win.Mikro.FenveliaAndroid;
using Fenvelia.App.Win.Mikro.GenelFormlar;
using ZendeFen.Mikro.Utility;
using Xunit;
using static Fenvelia.App.Win.Mikro.Tests.EkranYardimcisi;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>
    /// The mobile user rights and parameters screen, driven through its menu and its controls against the
    /// SQL stand-in: a user is added, edited, saved and shown again, written to a file and read back under
    /// another name, and deleted.
    /// </summary>
    public class MobilKullaniciTestleri : IClassFixture<SqlStandIn>
    {
        /// <summary>
        /// Counts every parameter row a mobile user has; zero after deletion means none of that
        /// user's rows remain.
        /// </summary>
        private const string Sayi = "SELECT COUNT(*) FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram = 'akilli' AND ParametreUser = @p0";
        /// <summary>
        /// Reads one parameter's stored text for one user. Every value, numbers included, comes
        /// back as text.
        /// </summary>
        private const string DegerSorgusu = "SELECT ParametreDegeri FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram = 'akilli' AND ParametreUser = @p0 AND ParametreAdi = @p1";

        private readonly SqlStandIn _sql;

        public MobilKullaniciTestleri(SqlStandIn sql)
        {
            _sql = sql;
            // xUnit builds the class anew for each test, so the main database's user table is
            // emptied and refilled before every test. Users 1 and 3 are the choices the
            // MikroUserNo combo offers.
            _sql.Calistir("MikroDB_V16", "DELETE FROM KULLANICILAR");
            _sql.Calistir("MikroDB_V16", "INSERT INTO KULLANICILAR (User_no, User_name) VALUES (1, 'SRV'), (3, 'AHMET')");
        }

        [Fact]
        public void Eklenen_kullanicinin_degistirilen_parametreleri_kaydedilir_ve_yeniden_acilinca_gelir()
        {
            const string firma = "MikroDB_V16_H32KULLANICI";
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            using (var ekran = new FenveliaAndroidKullaniciDuzenleme(mub))
            {
                ekran.Show();
                Application.DoEvents();
                // A newly added user becomes the selected one: its name fills the name box and the
                // rights tab is enabled for editing.
                KullaniciEkle(d, ekran, "veli");
                var liste = Kontrol<ListBoxControl>(ekran, "lb_kullanicilar");
                Assert.Equal("veli", liste.SelectedItem);
                Assert.Equal("veli", Kontrol<TextEdit>(ekran, "te_kullanici_adi").Text);
                Assert.True(Kontrol<XtraTabControl>(ekran, "tc_parametrevehaklar").Enabled);

                Kontrol<CheckEdit>(ekran, "V2Kullanabilir").Checked = true;
                Kontrol<CheckEdit>(ekran, "GormeKaynakDepo").Checked = true;
                Kontrol<CheckEdit>(ekran, "Goster_AnaMenu_Alinan_Teklif").Checked = true;
                Kontrol<TextEdit>(ekran, "CariKodu").Text = "C-01";
                Kontrol<TextEdit>(ekran, "Sifre").Text = "gizli";
                Kontrol<SpinEdit>(ekran, "AlinanSiparisKaynakDepoNo").Value = 4;
                var mikroKullanici = Kontrol<ComboBox>(ekran, "MikroUserNo");
                // Choosing AHMET by its text stores that user's number, so MikroUserNo is expected
                // to read 3.
                mikroKullanici.SelectedIndex = mikroKullanici.FindStringExact("AHMET");
                // These two combos are set by value, and their values 2 and 3 are stored
                // unchanged.
                Kontrol<ComboBox>(ekran, "AlinanSiparisMaksimumIskontoStoktanOku").SelectedValue = 2;
                Kontrol<ComboBox>(ekran, "VerilenTeklifMaksimumIskontoStoktanOku").SelectedValue = 3;
                d.Calistir(() => Menu(ekran, "degisiklikleriKaydetToolStripMenuItem").PerformClick());
                ekran.Close();
            }
            Assert.Empty(d.Mesajlar);
            // The password is stored encrypted and compared with GenelUtility.EncryptText of the
            // same text. The reopened screen still shows it as typed.
            Assert.Equal(GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", "gizli", true), Deger(_sql, firma, DegerSorgusu, "veli", "Sifre"));
            Assert.Equal("4", Deger(_sql, firma, DegerSorgusu, "veli", "AlinanSiparisKaynakDepoNo"));
            Assert.Equal("3", Deger(_sql, firma, DegerSorgusu, "veli", "MikroUserNo"));
            Assert.Equal(("2", "3"), ((string)Deger(_sql, firma, DegerSorgusu, "veli", "AlinanSiparisMaksimumIskontoStoktanOku"), (string)Deger(_sql, firma, DegerSorgusu, "veli", "VerilenTeklifMaksimumIskontoStoktanOku")));

            using (var ekran = new FenveliaAndroidKullaniciDuzenleme(mub))
            {
                ekran.Show();
                Application.DoEvents();
                var liste = Kontrol<ListBoxControl>(ekran, "lb_kullanicilar");
                Assert.Equal(new[] { "veli" }, liste.Items.Cast<string>());
                // With no user selected, the rights tab is disabled. Selecting the saved user
                // loads its values into the controls.
                Assert.False(Kontrol<XtraTabControl>(ekran, "tc_parametrevehaklar").Enabled);
                liste.SelectedItem = "veli";
                Assert.True(Kontrol<CheckEdit>(ekran, "V2Kullanabilir").Checked);
                Assert.True(Kontrol<CheckEdit>(ekran, "GormeKaynakDepo").Checked);
                Assert.True(Kontrol<CheckEdit>(ekran, "Goster_AnaMenu_Alinan_Teklif").Checked);
                // V3Kullanabilir was never touched, so it must come back unchecked.
                Assert.False(Kontrol<CheckEdit>(ekran, "V3Kullanabilir").Checked);
                Assert.Equal("C-01", Kontrol<TextEdit>(ekran, "CariKodu").Text);
                Assert.Equal("gizli", Kontrol<TextEdit>(ekran, "Sifre").Text);
                Assert.Equal(4m, Kontrol<SpinEdit>(ekran, "AlinanSiparisKaynakDepoNo").Value);
                Assert.Equal("AHMET", Kontrol<ComboBox>(ekran, "MikroUserNo").Text);
                ekran.Close();
            }
        }

        [Fact]
        public void Dosyaya_yazilan_kullanici_dosyadan_baska_adla_okunur_ve_kullanici_silinir()
        {
            const string firma = "MikroDB_V16_H32DOSYA";
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            string dosya = Path.Combine(Path.GetTempPath(), "fenvelia-mobil-" + Guid.NewGuid().ToString("N") + ".fpt");
            // Mono's file dialog opens in the folder it last used or on the desktop, and stops on a message when that folder is missing (a fresh machine).
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
            using (var ekran = new FenveliaAndroidKullaniciDuzenleme(mub))
            {
                ekran.Show();
                Application.DoEvents();
                KullaniciEkle(d, ekran, "ayse");
                Kontrol<CheckEdit>(ekran, "V3Kullanabilir").Checked = true;
                Kontrol<TextEdit>(ekran, "StokKodu").Text = "S-9";
                // Saving first puts this user's rows in the database before the file is written.
                d.Calistir(() => Menu(ekran, "degisiklikleriKaydetToolStripMenuItem").PerformClick());
                // Writing opens a file dialog, which gets the temp path; the file must exist
                // afterwards.
                d.Calistir(() => Menu(ekran, "dosyayaYazToolStripMenuItem").PerformClick(), f => DosyaSec(f, dosya));
                Assert.True(File.Exists(dosya));

                // Reading opens both a file dialog and a name prompt. The lambda tells them apart
                // by type and supplies the file or the new name. The copy then appears as a second
                // user, selected, with the rights and stock code from the file.
                d.Calistir(() => Menu(ekran, "dosyadanOkuToolStripMenuItem").PerformClick(), f =>
                {
                    if (f is TextSor ts)
                    {
                        ts.te_cevap.Text = "fatma";
                        ((IButtonControl)ts.AcceptButton).PerformClick();
                    }
                    else DosyaSec(f, dosya);
                });
                var liste = Kontrol<ListBoxControl>(ekran, "lb_kullanicilar");
                Assert.Equal(new[] { "ayse", "fatma" }, liste.Items.Cast<string>());
                Assert.Equal("fatma", liste.SelectedItem);
                Assert.True(Kontrol<CheckEdit>(ekran, "V3Kullanabilir").Checked);
                Assert.Equal("S-9", Kontrol<TextEdit>(ekran, "StokKodu").Text);

                liste.SelectedItem = "ayse";
                // Deleting asks for confirmation in a modal box, which EvetleCalistir answers Yes.
                EvetleCalistir(() => Menu(ekran, "kullanıcıSilToolStripMenuItem").PerformClick());
                Assert.Equal(new[] { "fatma" }, liste.Items.Cast<string>());
                ekran.Close();
            }
            File.Delete(dosya);
            Assert.Empty(d.Mesajlar);
            // No parameter row of the deleted user remains. The copy read from the file was stored
            // with the stock code S-9.
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, Sayi, "ayse")));
            Assert.Equal("S-9", Deger(_sql, firma, DegerSorgusu, "fatma", "StokKodu"));
        }

        /// <summary>
        /// Adds a user through the add menu: the name goes into the prompt that opens, and the
        /// prompt's accept button is pressed.
        /// </summary>
        private static void KullaniciEkle(Diyaloglar d, Form ekran, string kullanici)
            => d.Calistir(() => Menu(ekran, "kullaniciEkleToolStripMenuItem").PerformClick(), f =>
            {
                var ts = (TextSor)f;
                ts.te_cevap.Text = kullanici;
                ((IButtonControl)ts.AcceptButton).PerformClick();
            });

        /// <summary>Runs an action whose question box is answered Yes.</summary>
        private static void EvetleCalistir(Action eylem)
        {
            // A WinForms timer ticks on the UI thread, so it fires inside the modal box's own
            // message loop. That lets it press the button while eylem is still waiting on the box.
            using (var t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only modal windows are touched, so the screen under test stays open. A
                        // modal window without a Yes button is closed instead.
                        if (!f.Modal) continue;
                        // A Yes button is recognised either by its DialogResult or by its text
                        // with the mnemonic ampersand removed.
                        var evet = f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                        if (evet != null) evet.PerformClick();
                        else f.Close();
                    }
                };
                t.Start();
                // The using block stops and disposes the timer once eylem returns, so the timer
                // cannot act on later windows.
                eylem();
            }
        }

        /// <summary>Answers a file dialog: the file name is typed into its name box and its accept button pressed.</summary>
        private static void DosyaSec(Form f, string dosya)
        {
            // The file name box is the only editable plain ComboBox. The exact type check skips
            // subclasses, and DropDownList combos are left out.
            f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = dosya;
            ((IButtonControl)f.AcceptButton).PerformClick();
        }
    }
}
