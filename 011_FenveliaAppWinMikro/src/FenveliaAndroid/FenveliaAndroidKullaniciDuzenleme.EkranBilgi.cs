/*
 * Loads a mobile user's parameters onto this editing form and writes them back. EkranBilgiGuncelle
 * first builds the boxes made in code. It then walks every named input control found by
 * ParametreKontrolleri and fills it from _kullaniciparametreleri by its Name.
 * KullaniciParametreKaydet walks the same controls the other way, creating missing rows through
 * ParametreAl, and saves the whole set with ParametreData.ParametreYaz. The password is stored
 * encrypted under SifreAnahtari and is rewritten only when it differs from _okunanSifre. Edit
 * events set DegisiklikVar and a successful save clears it; the add, delete, export and import
 * actions call KaydedilmemisDegisiklikleriSor first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fenvelia.App.Win.Mikro.GenelFormlar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Menu;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Yazdirma.EscPos;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        /// <summary>Program name of the mobile users' parameters in _FENVELIA_PARAMETRELER.</summary>
        private const string ParametreProgrami = "akilli";

        /// <summary>The key the service's login (KullaniciKontrolu) and the visit-report login read "Sifre" with.</summary>
        private const string SifreAnahtari = "ENCRYPTION_KEY_PLACEHOLDER";

        private XtraTabPage _yzTabPage;
        /// <summary>
        /// Stays null until the AI tab is built. Saving tests only this field for null and then
        /// also reads _yzToolListesi, so both must be set together.
        /// </summary>
        private CheckBox _yzKullanabilirChk;
        private CheckedListBox _yzToolListesi;
        private XtraTabPage _konsinyeTabPage;
        private bool _tahsilatSenetNoKuruldu;
        private bool _kameraUpcaKuruldu;
        private bool _ttAdetKoduKuruldu;
        private bool _teklifOnaylamaKutusuKuruldu;
        private bool _teklifCagirmaKutusuKuruldu;
        private bool _adayCariKutusuKuruldu;
        private bool _alinanTeklifCagirKutusuKuruldu;

        /// <summary>The password as shown after loading; "Sifre" is written again only when it changes.</summary>
        private string _okunanSifre = "";

        /// <summary>An AI tool in the tool list of the AI tab.</summary>
        private sealed class YZToolItem
        {
            public YZToolItem(YZToolYetkileri.ToolYetki yetki) => Yetki = yetki;

            public YZToolYetkileri.ToolYetki Yetki { get; }

            /// <summary>
            /// A CheckedListBox shows its items through ToString, so the list shows the tool name
            /// while saving reads Yetki.ParametreAdi from the same item.
            /// </summary>
            public override string ToString() => Yetki.ToolAdi;
        }

        /// <summary>The tabs the mobile customer and stock detail screens may open on ("CariDetayAcilisEkrani", "StokDetayAcilisEkrani").</summary>
        private static class DetayAcilisSekmesi
        {
            /// <summary>
            /// Each entry pairs a number with the label shown for it; both lists number their tabs
            /// 0, 1 and 2.
            /// </summary>
            public static readonly (int Id, string Isim)[] CariSecenekleri =
            {
                (0, "Genel bilgiler"),
                (1, "Bakiye ve risk"),
                (2, "Ekstre"),
            };

            public static readonly (int Id, string Isim)[] StokSecenekleri =
            {
                (0, "Genel bilgiler"),
                (1, "Fiyatlar"),
                (2, "Depo miktarları"),
            };
        }

        /// <summary>
        /// Shows the selected user's parameters: every input control whose Name is a parameter name takes
        /// its value (a missing parameter shows empty), then the tabs built in code are filled.
        /// </summary>
        private void EkranBilgiGuncelle()
        {
            // These run before the walk below, so any control they add under this form with a
            // parameter name is then filled like a designer control.
            TahsilatSenetNoKutusuKur();
            KameraUpcaKutusuKur();
            TTAdetKoduKutusuKur();
            TeklifOnaylamaKutusuKur();
            TeklifCagirmaKutusuKur();
            AdayCariKutusuKur();
            AlinanTeklifCagirKutusuKur();
            AlinanTeklifGirisKutulariniKur();
            MiktarOnayKutusuKur();

            te_kullanici_adi.Text = AktifKullanici;
            // Each control's Name is the parameter name, so adding a correctly named editor
            // anywhere on the form is enough to load and save it.
            foreach (Control kontrol in ParametreKontrolleri(this))
            {
                Parametre p = _kullaniciparametreleri._GetParametre(kontrol.Name);
                // In DevExpress, SpinEdit and ColorPickEdit derive from TextEdit, so they must be
                // tested before the TextEdit branch. Otherwise they would be treated as plain
                // text.
                if (kontrol is CheckEdit ce)
                {
                    ce.Checked = p._GetBoolean;
                }
                else if (kontrol is SpinEdit se)
                {
                    // A value saved by SayiMetni, such as "2.5", is read back as 2.5.
                    se.Value = (decimal)p._GetDouble;
                }
                else if (kontrol is ColorPickEdit cp)
                {
                    // An empty value keeps the colour the designer gave.
                    if (p._GetString != "")
                    {
                        // The stored int is the full ARGB value written by ToArgb on save, alpha
                        // included; for example, opaque red is stored as -65536 and reads back
                        // unchanged.
                        cp.EditValue = Color.FromArgb(p._GetInt);
                    }
                }
                else if (kontrol is TextEdit te)
                {
                    // Only the password is decrypted for display; every other text is shown as
                    // stored.
                    te.Text = kontrol == Sifre ? SifreCoz(p._GetString) : p._GetString;
                }
                else if (kontrol is ComboBox cb)
                {
                    ComboDegeriAta(cb, p._GetString);
                }
            }
            // Taken after decryption, so saving can tell whether the user actually changed the
            // password.
            _okunanSifre = Sifre.Text;

            // The tabs built in code read their own parameters after the generic walk and are not
            // touched by it.
            MenuYapisiSecicileriKur();
            YapayZekaSekmesiKur();
            KonsinyeSekmesiKur();
            TermalYaziciSekmesiKur();
            UretimToleransAlaniniTazele();
        }

        /// <summary>
        /// Writes the screen back into the user's parameters and saves them: the input controls by Name
        /// (a name with no row yet gets one), the password encrypted, and the tabs built in code.
        /// </summary>
        private void KullaniciParametreKaydet()
        {
            // With no user selected there is nothing to write, and ParametreAl would otherwise add
            // rows under an empty user name.
            if (string.IsNullOrEmpty(AktifKullanici))
            {
                return;
            }
            foreach (Control kontrol in ParametreKontrolleri(this))
            {
                if (kontrol == Sifre)
                {
                    // An unchanged password keeps the stored ciphertext as it is. A stored value
                    // that did not decrypt, and so shows empty, is kept rather than overwritten
                    // with an empty password.
                    if (Sifre.Text != _okunanSifre)
                    {
                        ParametreAl(kontrol.Name)._SetString = GenelUtility.EncryptText(SifreAnahtari, Sifre.Text, true);
                    }
                    continue;
                }
                Parametre p = ParametreAl(kontrol.Name);
                if (kontrol is CheckEdit ce)
                {
                    p._SetBoolean = ce.Checked;
                }
                else if (kontrol is SpinEdit se)
                {
                    // For example, 5.00 is stored as "5" and 2.50 as "2.5".
                    p._SetString = SayiMetni(se.Value);
                }
                else if (kontrol is ColorPickEdit cp)
                {
                    if (cp.EditValue is Color renk)
                    {
                        p._SetInt = renk.ToArgb();
                        // The readers of the order-picking colours take its parts.
                        ParametreAl(kontrol.Name + "Red")._SetInt = renk.R;
                        ParametreAl(kontrol.Name + "Green")._SetInt = renk.G;
                        ParametreAl(kontrol.Name + "Blue")._SetInt = renk.B;
                    }
                }
                else if (kontrol is TextEdit te)
                {
                    p._SetString = te.Text;
                }
                else if (kontrol is ComboBox cb)
                {
                    // A bound list stores its selected ID in the invariant culture, and an empty
                    // selection stores an empty string. An unbound list stores its visible text.
                    p._SetString = cb.DataSource != null
                        ? Convert.ToString(cb.SelectedValue, CultureInfo.InvariantCulture) ?? ""
                        : cb.Text;
                }
            }

            // Only the mobile selector is tested for null; the web selector is read with it, so
            // the two are built together.
            if (_menuYapisiMobil != null)
            {
                ParametreAl("MenuYapisiMobil")._SetString = MenuYapisiSecenekleri.MetindenDeger(_menuYapisiMobil.SelectedItem as string);
                ParametreAl("MenuYapisiWeb")._SetString = MenuYapisiSecenekleri.MetindenDeger(_menuYapisiWeb.SelectedItem as string);
            }
            if (_yzKullanabilirChk != null)
            {
                ParametreAl("YapayZekaKullanabilir")._SetBoolean = _yzKullanabilirChk.Checked;
                // Item i and its check state share the index, so each tool's checkbox is written
                // to that tool's own parameter name.
                for (int i = 0; i < _yzToolListesi.Items.Count; i++)
                {
                    ParametreAl(((YZToolItem)_yzToolListesi.Items[i]).Yetki.ParametreAdi)._SetBoolean = _yzToolListesi.GetItemChecked(i);
                }
            }
            KonsinyeParametreleriniYaz();
            if (_escposTabPage != null)
            {
                ParametreAl("YazdirmaEscPosKullan")._SetBoolean = _escposKullanChk.Checked;
                // When no paper width is selected, "80" is stored.
                ParametreAl("YazdirmaEscPosKagitGenisligi")._SetString = _escposKagitGenisligi.SelectedItem as string ?? "80";
                ParametreAl("YazdirmaEscPosKesme")._SetBoolean = _escposKesmeChk.Checked;
                ParametreAl("YazdirmaEscPosFirmaLogoBas")._SetBoolean = _escposFirmaLogoBasChk.Checked;
                ParametreAl("YazdirmaEscPosLogoBas")._SetBoolean = _escposLogoBasChk.Checked;
                ParametreAl("YazdirmaEscPosQrKod")._SetBoolean = _escposQrChk.Checked;
                ParametreAl("YazdirmaEscPosEArsivIbaresi")._SetString = _escposEArsivIbaresi.Text;
                // The position and content choices are stored as booleans. Index 1 gives true;
                // index 0 or no selection (-1) gives false.
                ParametreAl("YazdirmaEscPosFirmaLogoKonum")._SetBoolean = _escposFirmaLogoKonum.SelectedIndex == 1;
                ParametreAl("YazdirmaEscPosEBelgeLogoKonum")._SetBoolean = _escposEBelgeLogoKonum.SelectedIndex == 1;
                ParametreAl("YazdirmaEscPosQrKonum")._SetBoolean = _escposQrKonum.SelectedIndex == 1;
                ParametreAl("YazdirmaEscPosQrIcerik")._SetBoolean = _escposQrIcerik.SelectedIndex == 1;
                // Code page and font are read from the editor text, because a number may be typed
                // there, and fall back to -1. Image command and printer language are taken from
                // the selected item and fall back to 0.
                ParametreAl("YazdirmaEscPosKodSayfasiNo")._SetInt = EscPosDegeri(EscPosKodSayfasiSecenekleri.Secenekler, _escposKodSayfasiNo.Text, -1);
                ParametreAl("YazdirmaEscPosFontNo")._SetInt = EscPosDegeri(EscPosFontSecenekleri.Secenekler, _escposFontNo.Text, -1);
                ParametreAl("YazdirmaEscPosGorselKomutu")._SetInt = EscPosDegeri(EscPosGorselKomutuSecenekleri.Secenekler, _escposGorselKomutu.SelectedItem as string, 0);
                ParametreAl("YazdirmaEscPosYaziciDili")._SetInt = EscPosDegeri(EscPosYaziciDiliSecenekleri.Secenekler, _escposYaziciDili.SelectedItem as string, 0);
            }

            // On failure the changes stay in memory, and DegisiklikVar and _okunanSifre keep their
            // values, so saving can be tried again.
            if (!ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _kullaniciparametreleri))
            {
                MessageBox.Show("Değişiklikler kaydedilemedi!");
                return;
            }
            // The stored password now matches the screen, so the next save will not encrypt it
            // again.
            _okunanSifre = Sifre.Text;
            DegisiklikVar = false;
        }

        /// <summary>
        /// The input controls that hold a parameter: editors and lists named after it. Names starting with
        /// "te_" are the screen's own fields (the user name shown, examples).
        /// </summary>
        private static IEnumerable<Control> ParametreKontrolleri(Control ust)
        {
            foreach (Control c in ust.Controls)
            {
                // Empty names and names starting with "te_" are skipped; such editors are neither
                // yielded nor searched for children.
                if ((c is CheckEdit || c is TextEdit || c is ComboBox) && !string.IsNullOrEmpty(c.Name) && !c.Name.StartsWith("te_", StringComparison.Ordinal))
                {
                    yield return c;
                    continue;
                }
                // Any other DevExpress editor is a leaf: its child controls are its own internals,
                // not parameter fields.
                if (c is BaseEdit)
                {
                    continue;
                }
                // Containers such as tab pages and panels are searched depth-first in Controls
                // order, so nested editors are found at any depth.
                foreach (Control alt in ParametreKontrolleri(c))
                {
                    yield return alt;
                }
            }
        }

        /// <summary>The user's parameter of this name; a name not in the set yet is added under the user's keys.</summary>
        private Parametre ParametreAl(string ad)
        {
            // An exact, case-sensitive name match in a linear search; null entries in the list are
            // skipped.
            Parametre p = _kullaniciparametreleri.ParametreListesi.Find(x => x != null && x.ParametreAdi == ad);
            if (p == null)
            {
                // The new row carries the mobile program name and the active user, with empty or
                // zero values in the other fields. It is added to the set so that
                // ParametreData.ParametreYaz writes it.
                p = new Parametre(ParametreProgrami, AktifKullanici, "", "", 0, ad, "");
                _kullaniciparametreleri.ParametreListesi.Add(p);
            }
            return p;
        }

        /// <summary>
        /// Selects a stored value: by the bound ID column's type when the list has a data source, otherwise
        /// by text. A value the list does not hold leaves nothing selected.
        /// </summary>
        private static void ComboDegeriAta(ComboBox cb, string deger)
        {
            // When ValueMember is not a column of the bound table, the text path below is used
            // instead.
            if (cb.DataSource is DataTable tablo && tablo.Columns.Contains(cb.ValueMember))
            {
                // The selection is cleared first so that an empty or unconvertible value leaves
                // nothing selected rather than the previous row.
                cb.SelectedIndex = -1;
                if (deger == "")
                {
                    return;
                }
                try
                {
                    // The text is converted to the ID column's type; for example, "3" becomes the
                    // Int32 3 for an Int32 column. Only FormatException is caught, so text such as
                    // "abc" leaves the list unselected.
                    cb.SelectedValue = Convert.ChangeType(deger, tablo.Columns[cb.ValueMember].DataType, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                }
                return;
            }
            if (cb.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // IndexOf returns -1 for a value the list does not hold, which clears the
                // selection.
                cb.SelectedIndex = cb.Items.IndexOf(deger);
            }
            else
            {
                // An editable list takes any text, even a value not among its items.
                cb.Text = deger;
            }
        }

        /// <summary>
        /// The stored number of an ESC/POS choice: the option with this label, or a typed text starting with
        /// a number ("61", "61 — …"); <paramref name="varsayilan"/> when neither.
        /// </summary>
        private static int EscPosDegeri(IReadOnlyList<EscPosSecenek> secenekler, string metin, int varsayilan)
        {
            metin = (metin ?? "").Trim();
            // A typed text that matches an option label exactly takes that option's number.
            foreach (EscPosSecenek s in secenekler)
            {
                if (s.Etiket == metin)
                {
                    return s.Deger;
                }
            }
            // Counts the leading digits, allowing a minus sign only at the start. "61 — x" stops
            // at the space, giving "61"; "-1" gives "-1"; "abc" gives "".
            int son = 0;
            while (son < metin.Length && (char.IsDigit(metin[son]) || (son == 0 && metin[son] == '-')))
            {
                son++;
            }
            // An empty or sign-only prefix fails TryParse and returns the default; for example,
            // "abc" with default -1 gives -1.
            return int.TryParse(metin.Substring(0, son), NumberStyles.Integer, CultureInfo.InvariantCulture, out int sayi) ? sayi : varsayilan;
        }

        /// <summary>A whole number without decimals ("5"), otherwise with a dot ("2.5"), so that integer readers read it.</summary>
        private static string SayiMetni(decimal sayi)
            => sayi == decimal.Truncate(sayi)
                ? decimal.Truncate(sayi).ToString(CultureInfo.InvariantCulture)
                : sayi.ToString("0.############", CultureInfo.InvariantCulture);

        /// <summary>The stored password in plain text; a value that does not decrypt shows empty.</summary>
        private static string SifreCoz(string sifreli)
        {
            // An empty stored value is shown as empty without trying to decrypt it.
            if (sifreli == "")
            {
                return "";
            }
            try
            {
                return GenelUtility.DecryptText(SifreAnahtari, sifreli, true);
            }
            catch (FormatException)
            {
                return "";
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return "";
            }
        }

        /// <summary>
        /// Any key, navigation keys included, marks the form as changed.
        /// </summary>
        private void ParametreTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void ParametreCheckEditMouseClick(object sender, MouseEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
        }

        private void b_hepsini_sec_Click(object sender, EventArgs e)
        {
            SenkronizasyonKutulariniIsaretle(true);
        }

        private void b_hepsini_kaldir_Click(object sender, EventArgs e)
        {
            SenkronizasyonKutulariniIsaretle(false);
        }

        /// <summary>Ticks or clears every table box (SenkronizeEt_*) on the sync page.</summary>
        private void SenkronizasyonKutulariniIsaretle(bool isaretli)
        {
            // Only direct children of the sync page are searched; a box inside a nested container
            // is not reached.
            foreach (Control c in xtraTabPage41.Controls)
            {
                if (c is CheckEdit ce && ce.Name.StartsWith("SenkronizeEt_", StringComparison.Ordinal))
                {
                    ce.Checked = isaretli;
                }
            }
            // Set even when no box changed state, so the prompt will ask about saving.
            DegisiklikVar = true;
        }

        /// <summary>Yes saves, No goes on without saving, Cancel stops; true when the action may go on.</summary>
        private bool KaydedilmemisDegisiklikleriSor()
        {
            if (!DegisiklikVar)
            {
                return true;
            }
            DialogResult dr = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                KullaniciParametreKaydet();
            }
            // Both Yes and No let the action continue; only Cancel stops it.
            return dr != DialogResult.Cancel;
        }

        private void degisiklikleriKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KullaniciParametreKaydet();
        }

        private void kullanıcıSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pending edits are settled before the user is deleted, so they are not lost without
            // asking.
            if (string.IsNullOrEmpty(AktifKullanici) || !KaydedilmemisDegisiklikleriSor())
            {
                return;
            }
            if (MessageBox.Show(AktifKullanici + " kullanıcısını silmek istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            AndroidKullaniciData.KullaniciSil(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, AktifKullanici);
            // With no active user and the parameter tabs disabled, nothing can be edited or saved
            // until another user is chosen from the refreshed list.
            AktifKullanici = null;
            DegisiklikVar = false;
            tc_parametrevehaklar.Enabled = false;
            KullanicilariListele();
        }

        private void kullaniciEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!KaydedilmemisDegisiklikleriSor())
            {
                return;
            }
            using (TextSor textSor = new TextSor("Kullanıcı adı", "EKLE"))
            {
                if (textSor.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string kullanici = textSor.te_cevap.Text.Trim();
                if (kullanici == "")
                {
                    return;
                }
                // Items.Contains compares names exactly, so a name that differs only in letter
                // case is accepted.
                if (lb_kullanicilar.Items.Contains(kullanici))
                {
                    MessageBox.Show("Bu kullanıcı adı daha önce kullanılmış. İşlem tamamlanamadı!");
                    return;
                }
                // The new user starts from the default mobile parameter set; it is then listed and
                // selected.
                ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, ParametrelerDefault.MobilKullanici(kullanici));
                KullanicilariListele();
                lb_kullanicilar.SelectedItem = kullanici;
            }
        }

        private void dosyayaYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(AktifKullanici) || !KaydedilmemisDegisiklikleriSor())
            {
                return;
            }
            using (SaveFileDialog sd = new SaveFileDialog())
            {
                sd.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
                if (sd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    using (FileStream fs = new FileStream(sd.FileName, FileMode.Create))
                    {
                        // The usage area marks the file as a mobile user's, which reading it back checks.
                        _kullaniciparametreleri.KullanimAlani = ParametreProgrami;
                        // Writes the whole in-memory set, including the usage area set just above.
                        Parametreler.WriteToStream(_kullaniciparametreleri, fs, 2);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Dosya oluşturulamadı!");
                }
            }
        }

        private void dosyadanOkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!KaydedilmemisDegisiklikleriSor())
            {
                return;
            }
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                using (TextSor textSor = new TextSor("Kullanıcı adı", "DEVAM"))
                {
                    if (textSor.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // The file is read only after a free user name is given, so an invalid file is
                    // reported after that prompt.
                    string kullanici = textSor.te_cevap.Text.Trim();
                    if (kullanici == "")
                    {
                        return;
                    }
                    if (lb_kullanicilar.Items.Contains(kullanici))
                    {
                        MessageBox.Show("Bu kullanıcı adı daha önce kullanılmış. İşlem tamamlanamadı!");
                        return;
                    }
                    Parametreler parametreler;
                    using (FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read))
                    {
                        parametreler = Parametreler.ReadFromStream(fs);
                    }
                    // A file whose usage area is not the mobile program name is rejected before
                    // anything is written.
                    if (parametreler.KullanimAlani != ParametreProgrami)
                    {
                        MessageBox.Show("Dosya uygun değil. İşlem tamamlanamadı!");
                        return;
                    }
                    // The file's rows become the new user's: their old keys are dropped so that they are added.
                    foreach (Parametre dosyaparametre in parametreler.ParametreListesi)
                    {
                        dosyaparametre.EskiID = 0;
                        dosyaparametre.IDGuid = null;
                        dosyaparametre.ParametreUser = kullanici;
                    }
                    // The file's rows are written as the new user's parameters; the user is then
                    // listed and selected.
                    ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler);
                    KullanicilariListele();
                    lb_kullanicilar.SelectedItem = kullanici;
                }
            }
        }
    }
}
