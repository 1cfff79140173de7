/*
 * Builds and fills the thermal printer settings tab of the Android user editing form.
 * TermalYaziciSekmesiKur creates the tab's controls only on its first call, wires them to set
 * DegisiklikVar, and adds the tab to tc_parametrevehaklar. On every call it then reads the stored
 * user parameters from _kullaniciparametreleri and writes them into the controls. The handlers
 * listen only to user-driven events (Click, SelectionChangeCommitted, KeyDown), so loading values
 * into the controls does not mark the form as changed. The option lists, and the conversion from
 * stored integers to display text, come from the EscPos option classes through Secenekler and
 * DegerdenMetin.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZendeFen.Mikro.ParametreTanimlari;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#nullable disable
namespace Fenvelia.App.Win.Mikro.FenveliaAndroid;

public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
{
    /// <summary>
    /// Stays null until the first call builds the tab. The null check on it is the only thing that
    /// keeps the controls from being created and added twice.
    /// </summary>
    private XtraTabPage _escposTabPage;
    private CheckBox _escposKullanChk;
    /// <summary>
    /// Holds one of "58", "80" or "112". Because the style is DropDownList, the user cannot type
    /// any other width.
    /// </summary>
    private ComboBox _escposKagitGenisligi;
    private CheckBox _escposKesmeChk;
    private CheckBox _escposFirmaLogoBasChk;
    private CheckBox _escposLogoBasChk;
    private CheckBox _escposQrChk;
    private TextBox _escposEArsivIbaresi;
    /// <summary>
    /// This field and the next three are created by the local KonumCombo helper. Index 0 or 1 maps
    /// to a stored boolean false or true.
    /// </summary>
    private ComboBox _escposFirmaLogoKonum;
    private ComboBox _escposEBelgeLogoKonum;
    private ComboBox _escposQrKonum;
    private ComboBox _escposQrIcerik;
    /// <summary>
    /// Uses an editable DropDown style, so the user can type a code page number that is not in the
    /// list. Its value is therefore set through Text, not SelectedItem.
    /// </summary>
    private ComboBox _escposKodSayfasiNo;
    /// <summary>
    /// Despite its name, this single ToolTip instance serves the code page, font, image command and
    /// printer language combos and their labels.
    /// </summary>
    private ToolTip _escposKodSayfasiIpucu;
    private ComboBox _escposFontNo;
    private ComboBox _escposGorselKomutu;
    private ComboBox _escposYaziciDili;
    private SpinEdit YazdirmaTextEncoder;

    /// <summary>ESC/POS sekmesi — okunan değerler bayrak açılmadan atanır, değişince
    /// inceleniyor bildirimi çıkarmaz.</summary>
    private void TermalYaziciSekmesiKur()
    {
        // Build-once guard. Later calls skip to the value-loading block below, so reopening the
        // tab refreshes values without duplicating controls or handlers.
        if (_escposTabPage == null)
        {
            // The page is filled with all its child controls first and added to
            // tc_parametrevehaklar only at the end of this block.
            _escposTabPage = new XtraTabPage
            {
                Text = "Termal Yazıcı (ESC/POS)",
                Name = "escposTabPage"
            };
            _escposKullanChk = new CheckBox
            {
                Text = "ESC/POS termal yazdırmayı kullan (kapalıyken mevcut nokta vuruşlu yazdırma geçerlidir)",
                AutoSize = true,
                Location = new Point(16, 16)
            };
            // Controls use fixed pixel positions on the tab page rather than a layout panel.
            // Moving one control may require shifting the others at the same row offsets.
            _escposTabPage.Controls.Add(_escposKullanChk);

            var tanimEtiketi = new Label
            {
                Text = "Kağıt genişliği (mm) :",
                AutoSize = true,
                Location = new Point(16, 52)
            };
            _escposTabPage.Controls.Add(tanimEtiketi);
            // The list is restricted to the three items added below. The loader later clamps any
            // stored value to one of them.
            _escposKagitGenisligi = new ComboBox
            {
                Location = new Point(160, 48),
                Width = 80,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            _escposKagitGenisligi.Items.Add("58");
            _escposKagitGenisligi.Items.Add("80");
            _escposKagitGenisligi.Items.Add("112");
            _escposTabPage.Controls.Add(_escposKagitGenisligi);

            var tanimEtiketi2 = new Label
            {
                Text = "Kod sayfası (ESC t n) :",
                AutoSize = true,
                Location = new Point(300, 52)
            };
            _escposTabPage.Controls.Add(tanimEtiketi2);
            // Editable, so the KeyDown handler further down is needed to notice typed values.
            // SelectionChangeCommitted alone only fires for list picks.
            _escposKodSayfasiNo = new ComboBox
            {
                Location = new Point(452, 48),
                Width = 204,
                DropDownStyle = ComboBoxStyle.DropDown
            };
            // Only the Etiket labels go into the list. The saved integer is turned back into a
            // label by DegerdenMetin during loading, so both must come from the same option set.
            foreach (var secenek in ZendeFen.Mikro.Yazdirma.EscPos.EscPosKodSayfasiSecenekleri.Secenekler)
            {
                _escposKodSayfasiNo.Items.Add(secenek.Etiket);
            }
            _escposTabPage.Controls.Add(_escposKodSayfasiNo);
            // AutoPopDelay of 32000 ms keeps the long help texts on screen for about 32 seconds,
            // and they appear after a 400 ms hover.
            _escposKodSayfasiIpucu = new ToolTip
            {
                AutoPopDelay = 32000,
                InitialDelay = 400,
                ReshowDelay = 200
            };
            _escposKodSayfasiIpucu.SetToolTip(_escposKodSayfasiNo,
                "ESC/POS'ta kod sayfası numarası YAZICIYA ÖZELDİR: .NET encoder değerinden (857) " +
                "türetilemez. CP857 Epson'da 13, Zjiang POS-5890/8360 · Netum · PBM ailesinde 61, " +
                "Bixolon'da 37, Rongta'da 29, YHDAA'da 24, Star/HP'de 12, Citizen/Fujitsu'da 8'dir; " +
                "klonların çoğunda 11-15 aralığı TANIMSIZ olduğu için 'Otomatik' o cihazlarda Türkçe " +
                "karakterleri BOŞ bastırır.\r\n\r\nXPRINTER NOTU: Xprinter cihazların bir kısmı " +
                "Zjiang OEM'idir (61 çalışır), bir kısmı kendi 0-33 tablosunu kullanır ve CP857'yi " +
                "HİÇ içermez — mutlaka tanı fişi ya da self-test ile doğrulayın.\r\n\r\nDoğru " +
                "numarayı yazıcının SELF-TEST fişinden okuyun (kağıt besleme tuşu basılı tutulurken " +
                "cihazı açın) ya da mobilde 'Yazıcı Tanılama' ekranından kod sayfası tanı fişini " +
                "bastırın.\r\n\r\n⚠️ ENCODER UYUMU: 25/32/48/91 numaraları WPC1254 sayfasıdır — " +
                "bunlardan birini seçerseniz YazdirmaTextEncoder de 1254 OLMALIDIR, aksi halde " +
                "çıktı bozulur. Ancak CP1254 kutu-çizim karakterlerini encode edemez; çerçeveli " +
                "şablonlarda 857 + CP857 numarası (13/61/8/12/24/29/37/39) tercih edin.\r\n\r\n'Gönderme' " +
                "seçeneği nokta vuruşlu (legacy) yoldaki davranışın birebir aynısıdır: yazıcı kendi " +
                "kalıcı ayarında kalır. Listede olmayan bir numarayı doğrudan yazabilirsiniz.");
            // The label gets the combo's tooltip by reading it back with GetToolTip, so each help
            // text is written only once.
            _escposKodSayfasiIpucu.SetToolTip(tanimEtiketi2, _escposKodSayfasiIpucu.GetToolTip(_escposKodSayfasiNo));
            var fontEtiketi = new Label
            {
                Text = "Font (ESC M n) :",
                AutoSize = true,
                Location = new Point(300, 88)
            };
            _escposTabPage.Controls.Add(fontEtiketi);
            // Also editable, so the user can type a font number that is not listed. It follows the
            // same Text-based loading as the code page combo.
            _escposFontNo = new ComboBox
            {
                Location = new Point(452, 84),
                Width = 204,
                DropDownStyle = ComboBoxStyle.DropDown
            };
            foreach (var secenek in ZendeFen.Mikro.Yazdirma.EscPos.EscPosFontSecenekleri.Secenekler)
            {
                _escposFontNo.Items.Add(secenek.Etiket);
            }
            _escposTabPage.Controls.Add(_escposFontNo);
            _escposKodSayfasiIpucu.SetToolTip(_escposFontNo,
                "ESC/POS çıktısında font AÇIKÇA seçilir (ESC M 0 = Font A), çünkü ESC @ yazıcıyı CİHAZIN " +
                "KENDİ varsayılan fontuna döndürür; memory-switch'i Font B'ye çekilmiş bir cihazda kolon/mm " +
                "hesabı (12 dot = 1,5 mm) ve satır aralığı varsayımı çökerdi.\r\n\r\n⚠️ ANCAK bu açık seçim, " +
                "kod sayfası tuzağının İKİZİDİR: bazı klon firmware'lerde genişletilmiş karakter bankı FONT " +
                "BAŞINA saklanır — yanlış fonta geçilirse ASCII basılır ama Türkçe karakterler BOŞ çıkar. " +
                "Mobil 'Yazıcı Tanılama' fişindeki kontrol blokları hangisinin suçlu olduğunu ayrıştırır:\r\n" +
                "  K1 (kod sayfası komutu YOK, font komutu VAR) doğru → suçlu kod sayfasıdır.\r\n" +
                "  K2 (hiçbir komut yok) doğru + K1 bozuk → suçlu FONT komutudur ⇒ 'Gönderme' seçin.\r\n" +
                "  K4 (Font B) doğru + K1 bozuk → cihazın Türkçesi Font B'de ⇒ '1 — Font B' seçin.\r\n\r\n" +
                "Satır aralığı BU AYARDAN türer (Font A/C = 24 dot, Font B = 17 dot): ESC 3 değeri fontun " +
                "glif yüksekliğidir, ikisi ayrışırsa kutu-çizim çerçeveleri kopuk çıkar.\r\n\r\n⚠️ Font B'ye " +
                "geçmek KOLON SAYISINI DEĞİŞTİRİR (80 mm'de 48 → 64 kolon): şablonun SayfaKolonSayisi " +
                "değerini de güncelleyin, aksi halde satırlar sağdan boş kalır.\r\n\r\n'Gönderme' " +
                "seçeneği nokta vuruşlu (legacy) yoldaki davranışın birebir aynısıdır: ne " +
                "ESC M ne ESC 3 gönderilir, cihaz kendi ayarında kalır.");
            // As with the code page, the label shares the font combo's help text.
            _escposKodSayfasiIpucu.SetToolTip(fontEtiketi, _escposKodSayfasiIpucu.GetToolTip(_escposFontNo));

            _escposKesmeChk = new CheckBox
            {
                Text = "İş sonunda kağıdı kes (kesicisiz yazıcı komutu yok sayar)",
                AutoSize = true,
                Location = new Point(16, 84)
            };
            _escposTabPage.Controls.Add(_escposKesmeChk);

            _escposFirmaLogoBasChk = new CheckBox
            {
                Text = "Firma logosunu bas (yalnız firma-geneli logo yüklüyse etkilidir)",
                AutoSize = true,
                Location = new Point(16, 116)
            };
            _escposTabPage.Controls.Add(_escposFirmaLogoBasChk);

            _escposLogoBasChk = new CheckBox
            {
                Text = "e-Belge evrakında (e-Fatura / e-Arşiv / e-İrsaliye) çıktının başına logo/başlık bas",
                AutoSize = true,
                Location = new Point(16, 148)
            };
            _escposTabPage.Controls.Add(_escposLogoBasChk);

            _escposQrChk = new CheckBox
            {
                Text = "e-Belge evrakında ETTN'i QR kod olarak bas (⚠ eski/ucuz yazıcılar QR bilmez ve içeriği düz metin basar — önce yazıcıda deneyin)",
                AutoSize = true,
                Location = new Point(16, 180)
            };
            _escposTabPage.Controls.Add(_escposQrChk);

            var tanimEtiketi3 = new Label
            {
                Text = "e-Arşiv çıktısı alt ibaresi (boş = basılmaz) :",
                AutoSize = true,
                Location = new Point(16, 212)
            };
            _escposTabPage.Controls.Add(tanimEtiketi3);
            // Free text. During loading, a missing parameter becomes an empty string, which the
            // label above describes as meaning the footer is not printed.
            _escposEArsivIbaresi = new TextBox
            {
                Location = new Point(16, 236),
                Width = 520
            };
            _escposTabPage.Controls.Add(_escposEArsivIbaresi);

            var gorselEtiketi = new Label
            {
                Text = "Görsel komutu (logo / imza) :",
                AutoSize = true,
                Location = new Point(560, 212)
            };
            _escposTabPage.Controls.Add(gorselEtiketi);
            // DropDownList style, so the loader must assign a string that exactly matches one of
            // the Etiket labels for a selection to appear.
            _escposGorselKomutu = new ComboBox
            {
                Location = new Point(560, 236),
                Width = 220,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            foreach (var secenek in ZendeFen.Mikro.Yazdirma.EscPos.EscPosGorselKomutuSecenekleri.Secenekler)
            {
                _escposGorselKomutu.Items.Add(secenek.Etiket);
            }
            _escposTabPage.Controls.Add(_escposGorselKomutu);
            _escposKodSayfasiIpucu.SetToolTip(_escposGorselKomutu,
                "Logo / imza görselinin yazıcıya gönderildiği komut.\r\n\r\n" +
                "0 — GS v 0 şeritli (önerilen): görsel 24 satırlık parçalar hâlinde gider. Tek " +
                "parçalı büyük görseli işleyemeyen ucuz yazıcılar da basar; çıktı aynıdır.\r\n" +
                "1 — GS v 0 tek parça: 2026-10-10 öncesi davranış. Yalnız şeritli çıktıda sorun " +
                "gören yazıcıda seçin.\r\n" +
                "2 — ESC * 24 nokta: GS v 0 komutunu hiç tanımayan eski/klon yazıcılar için.\r\n\r\n" +
                "Belirti: fatura yerine sayfalarca anlamsız karakter (Ç α ≡ └ ° ? ■) çıkıyorsa " +
                "yazıcı görsel komutunu işlemiyordur. Mobil 'Yazıcı Tanılama' fişinin GÖRSEL " +
                "bölümünde deseni düzgün çıkan GORSEL=n değerini buraya seçin; hiçbiri çıkmıyorsa " +
                "logoları kapatın (e-belge logosu / firma logosu kutuları).");
            _escposKodSayfasiIpucu.SetToolTip(gorselEtiketi, _escposKodSayfasiIpucu.GetToolTip(_escposGorselKomutu));

            var bilgiEtiketi = new Label
            {
                Text = "Not: Yazıcı/şablon seçimi mevcut \"Yazdırma ayarları\"ndan gelir; ESC/POS aynı şablon metnini\ntermal çerçeveyle basar. Türkçe karakter için metin kodlaması (Yazdırma ayarları → TextEncoder)\n857 önerilir; yazıcının kod sayfası tablosu self-test çıktısından doğrulanabilir.",
                AutoSize = true,
                Location = new Point(16, 268)
            };
            _escposTabPage.Controls.Add(bilgiEtiketi);

            // Görsel konumu seçenekleri: 0 = Üstte, 1 = Altta.
            void KonumEtiket(int sol, int ust, string metin)
            {
                _escposTabPage.Controls.Add(new Label
                {
                    Text = metin,
                    AutoSize = true,
                    Location = new Point(sol, ust + 4)
                });
            }
            // Local helper that creates a fixed 130-pixel list-only combo, fills it with the given
            // options, hooks the change flag and places it on the tab. It returns the combo so the
            // caller can keep it in a field.
            ComboBox KonumCombo(int sol, int ust, string[] secenekler)
            {
                var cb = new ComboBox
                {
                    Location = new Point(sol, ust),
                    Width = 130,
                    DropDownStyle = ComboBoxStyle.DropDownList
                };
                cb.Items.AddRange(secenekler);
                // Elle değişimde inceleniyor bildirimi için (programatik atama tetiklemez).
                cb.SelectionChangeCommitted += (s, e) => DegisiklikVar = true;
                _escposTabPage.Controls.Add(cb);
                return cb;
            }

            // Each label and combo pair shares one ust value: 324 for the first row and 356 for
            // the second, with left columns at 16/160 and 310/462.
            KonumEtiket(16, 324, "Firma logosu konumu :");
            _escposFirmaLogoKonum = KonumCombo(160, 324, new[] { "Üstte", "Altta" });
            KonumEtiket(310, 324, "E-belge logosu konumu :");
            _escposEBelgeLogoKonum = KonumCombo(462, 324, new[] { "Üstte", "Altta" });
            KonumEtiket(16, 356, "QR kod konumu :");
            _escposQrKonum = KonumCombo(160, 356, new[] { "Üstte", "Altta" });
            KonumEtiket(310, 356, "QR içeriği :");
            // The first option sits at index 0 and is stored as false; the second sits at index 1
            // and is stored as true. The same index-to-boolean rule applies to the three
            // Üstte/Altta combos.
            _escposQrIcerik = KonumCombo(462, 356, new[] { "Yalnız ETTN", "GİB Karekod JSON" });

            var dilEtiketi = new Label
            {
                Text = "Yazıcı dili :",
                AutoSize = true,
                Location = new Point(620, 328)
            };
            _escposTabPage.Controls.Add(dilEtiketi);
            // Placed at x 620, to the right of the position grid. Its label sits at y 328, just
            // above the combo at 352.
            _escposYaziciDili = new ComboBox
            {
                Location = new Point(620, 352),
                Width = 220,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            foreach (var secenek in ZendeFen.Mikro.Yazdirma.EscPos.EscPosYaziciDiliSecenekleri.Secenekler)
            {
                _escposYaziciDili.Items.Add(secenek.Etiket);
            }
            _escposTabPage.Controls.Add(_escposYaziciDili);
            _escposKodSayfasiIpucu.SetToolTip(_escposYaziciDili,
                "Termal yazdırmanın yazıcıya hangi dilde gideceği.\r\n\r\n" +
                "0 — ESC/POS: piyasadaki termal fiş yazıcılarının çoğu (önerilen değer budur, bugünkü " +
                "davranış).\r\n" +
                "1 — Zebra (CPCL): Zebra mobil yazıcılar (ZQ310/ZQ320, ZQ5xx, ZQ6xx, QLn, iMZ) " +
                "ESC/POS BİLMEZ. Logo Zebra'nın kendi görsel komutuyla basılır, ESC/POS komutu hiç " +
                "gönderilmez. Türkçe: Ç Ö Ü doğru, Ğ İ Ş noktasız/çengelsiz (G I S) çıkar.\r\n" +
                "2 — Zebra (CPCL), satır içi görsel: 1 seçildiğinde logo basılmıyorsa denenir.\r\n\r\n" +
                "Belirti: Zebra'da logo yerine yoğun anlamsız karakter (ÿÿÿ … v00 …) ve Türkçe harfler " +
                "boş çıkıyorsa 1'i seçin. Mobil 'Yazıcı Tanılama' (bu değer 1 ya da 2 iken) iki biçimi " +
                "yan yana basar: deseni düzgün çıkan ZEBRA=n değerini seçin. QR kod (açıksa) Zebra'nın " +
                "kendi QR komutuyla basılır.");
            _escposKodSayfasiIpucu.SetToolTip(dilEtiketi, _escposKodSayfasiIpucu.GetToolTip(_escposYaziciDili));

            // Called inside the build-once block, so it runs a single time, after the printer
            // language controls exist and before the tab is added to the tab control.
            EscPosLogoGrubuKur();

            // Click is used instead of CheckedChanged because the programmatic Checked assignments
            // in the loading block do not raise Click. Loading therefore leaves DegisiklikVar
            // untouched.
            _escposKullanChk.Click += (s, e) => DegisiklikVar = true;
            _escposKesmeChk.Click += (s, e) => DegisiklikVar = true;
            _escposFirmaLogoBasChk.Click += (s, e) => DegisiklikVar = true;
            _escposLogoBasChk.Click += (s, e) => DegisiklikVar = true;
            _escposQrChk.Click += (s, e) => DegisiklikVar = true;
            _escposKagitGenisligi.SelectionChangeCommitted += (s, e) => DegisiklikVar = true;
            // Any key press in the text box sets the flag, including navigation keys that do not
            // change the text.
            _escposEArsivIbaresi.KeyDown += (s, e) => DegisiklikVar = true;
            _escposKodSayfasiNo.SelectionChangeCommitted += (s, e) => DegisiklikVar = true;
            // Catches typed code page numbers, which do not raise SelectionChangeCommitted.
            _escposKodSayfasiNo.KeyDown += (s, e) => DegisiklikVar = true;
            _escposFontNo.SelectionChangeCommitted += (s, e) => DegisiklikVar = true;
            _escposFontNo.KeyDown += (s, e) => DegisiklikVar = true;
            _escposGorselKomutu.SelectionChangeCommitted += (s, e) => DegisiklikVar = true;
            _escposYaziciDili.SelectionChangeCommitted += (s, e) => DegisiklikVar = true;

            // Adding the page here, inside the guard, makes it appear in the tab control exactly
            // once.
            tc_parametrevehaklar.TabPages.Add(_escposTabPage);
        }

        // ESC/POS — bayrak açılmadan okuyup atıyoruz, değişince inceleniyor bildirimi çıkmaz.
        _escposKullanChk.Checked = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosKullan")?._GetBoolean) == true;
        // A missing parameter defaults to "80".
        var kagitGenisligi = _kullaniciparametreleri._GetParametre("YazdirmaEscPosKagitGenisligi")?._GetString ?? "80";
        // Any value other than "58" or "112" falls back to "80". For example, a stored "76" shows
        // as 80, so the DropDownList always gets a valid item.
        _escposKagitGenisligi.SelectedItem = kagitGenisligi == "58" || kagitGenisligi == "112" ? kagitGenisligi : "80";
        // Compares with != false, so a missing parameter yields null != false, which is true.
        // Cutting and the two logo options below therefore default to on.
        _escposKesmeChk.Checked = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosKesme")?._GetBoolean) != false;
        _escposFirmaLogoBasChk.Checked = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosFirmaLogoBas")?._GetBoolean) != false;
        _escposLogoBasChk.Checked = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosLogoBas")?._GetBoolean) != false;
        // With == true, QR printing stays off unless it is explicitly stored as true.
        _escposQrChk.Checked = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosQrKod")?._GetBoolean) == true;
        _escposEArsivIbaresi.Text = _kullaniciparametreleri._GetParametre("YazdirmaEscPosEArsivIbaresi")?._GetString ?? "";
        // A stored true selects index 1 ("Altta"). False or missing selects index 0 ("Üstte").
        _escposFirmaLogoKonum.SelectedIndex = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosFirmaLogoKonum")?._GetBoolean) == true ? 1 : 0;
        _escposEBelgeLogoKonum.SelectedIndex = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosEBelgeLogoKonum")?._GetBoolean) == true ? 1 : 0;
        // Unlike the other position combos, this uses != false, so a missing parameter selects
        // index 1 and the QR code defaults to the bottom.
        _escposQrKonum.SelectedIndex = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosQrKonum")?._GetBoolean) != false ? 1 : 0;
        // Only an explicit true selects "GİB Karekod JSON". Otherwise the QR content is the ETTN
        // alone.
        _escposQrIcerik.SelectedIndex = (_kullaniciparametreleri._GetParametre("YazdirmaEscPosQrIcerik")?._GetBoolean) == true ? 1 : 0;
        // A missing parameter passes -1 to DegerdenMetin, and whatever text it returns for -1 is
        // shown. Text is assigned so that numbers outside the list can still be displayed.
        _escposKodSayfasiNo.Text = ZendeFen.Mikro.Yazdirma.EscPos.EscPosKodSayfasiSecenekleri.DegerdenMetin(
            _kullaniciparametreleri._GetParametre("YazdirmaEscPosKodSayfasiNo")?._GetInt ?? -1);
        // Uses the same -1 default and Text assignment as the code page, since the font combo is
        // also editable.
        _escposFontNo.Text = ZendeFen.Mikro.Yazdirma.EscPos.EscPosFontSecenekleri.DegerdenMetin(
            _kullaniciparametreleri._GetParametre("YazdirmaEscPosFontNo")?._GetInt ?? -1);
        // A missing parameter defaults to 0. SelectedItem only takes effect when DegerdenMetin
        // returns a string equal to one of the combo's Etiket items.
        _escposGorselKomutu.SelectedItem = ZendeFen.Mikro.Yazdirma.EscPos.EscPosGorselKomutuSecenekleri.DegerdenMetin(
            _kullaniciparametreleri._GetParametre("YazdirmaEscPosGorselKomutu")?._GetInt ?? 0);
        // Same pattern as the image command: a missing value becomes 0, and the returned label
        // must match an item for it to be selected.
        _escposYaziciDili.SelectedItem = ZendeFen.Mikro.Yazdirma.EscPos.EscPosYaziciDiliSecenekleri.DegerdenMetin(
            _kullaniciparametreleri._GetParametre("YazdirmaEscPosYaziciDili")?._GetInt ?? 0);
        // Runs on every call after all values are loaded, so the logo-related state is refreshed
        // from the freshly assigned settings.
        EscPosLogoDurumlariniTazele();
    }
}
