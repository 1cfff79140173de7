/*
 * Adds parameter controls to the user-editing form at run time: two purchase-quote check boxes on
 * xtraTabPage66, a quantity-confirmation check box on xtraTabPage35, and mobile and web
 * menu-structure selectors with help text on xtraTabPage24. Each builder runs its creation step
 * once, guarded by a flag or by the selector still being null. New controls are positioned by
 * scaling design coordinates with the ratio between an existing control's current Left or Top and
 * its design value, so they line up with controls that have already been scaled. The menu
 * selectors reload their selection from _kullaniciparametreleri on every call, and a user choice
 * sets DegisiklikVar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZendeFen.Mikro.Menu;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        /// <summary>
        /// Help text shared by one ToolTip across both selector labels, both combo boxes and the
        /// summary label.
        /// </summary>
        private const string MenuYapisiAciklama =
            "Ana menünün kaç basamakla gösterileceği — mobil ve web ayrı ayrı seçilir.\r\n\r\n"
            + "0 — Otomatik (önerilen): kullanıcının gördüğü işlem sayısına göre karar verilir. Diğer hariç en fazla 8 işlem varsa grup başlıkları kalkar, işlemler tek liste olur; 8'den kalabalık bir grup Kartlar · Evraklar · Operasyonlar · Raporlar alt başlıklarına bölünür.\r\n"
            + "1 — Tek basamak: grup başlığı yok, bütün işlemler tek liste (yalnız birkaç işlem yapan kullanıcılar için).\r\n"
            + "2 — İki basamak: grup → işlem (önceki sürümlerin menüsü).\r\n"
            + "3 — Üç basamak: grup → Kartlar / Evraklar / Operasyonlar / Raporlar → işlem.\r\n\r\n"
            + "Diğer grubu her seçenekte en sonda grup olarak kalır. Mobilde değişiklik bir sonraki senkronda menüye yansır.";

        /// <summary>
        /// These existing check boxes serve only as anchors: their Left, Top, Right and Size place
        /// and size the controls added below.
        /// </summary>
        private CheckEdit VerilenSiparisSerinoAktif;
        private CheckEdit StokEklemeMiktarFocus;
        private CheckEdit VerilenSiparisKaynakDepoDegistirebilir;

        /// <summary>
        /// Null until MenuYapisiSecicileriKur first runs; that null check is what guards the
        /// one-time construction.
        /// </summary>
        private ComboBox _menuYapisiMobil;
        private ComboBox _menuYapisiWeb;
        private ToolTip _menuYapisiIpucu;

        private void AlinanTeklifGirisKutulariniKur()
        {
            // Guards against adding the controls and subscribing the handlers a second time when
            // setup is called again.
            if (_alinanTeklifGirisKutulariKuruldu)
            {
                return;
            }

            _alinanTeklifGirisKutulariKuruldu = true;

            // Scale factor from the anchor's design Left of 19. For example, a current Left of 38
            // gives kat 2, so the 16-pixel gap below becomes 32. A non-positive Left falls back to
            // 1 so positions never collapse to zero.
            float kat = VerilenSiparisSerinoAktif.Left > 0 ? VerilenSiparisSerinoAktif.Left / 19f : 1f;

            Goster_AnaMenu_Alinan_Teklif.Name = "Goster_AnaMenu_Alinan_Teklif";
            Goster_AnaMenu_Alinan_Teklif.Properties.Caption = "Alınan teklif girişi";
            Goster_AnaMenu_Alinan_Teklif.ToolTip = "Satın alma menüsünde \"Alınan teklif\" açılır: tedarikçiden gelen teklif, bir teklif tanımı (talep) seçilerek ya da Fenvelia'da "
                + "açılarak verilen sipariş ekranıyla girilir ve Mikro'nun Alınan Teklifler tablosuna yazılır (sipariş OLUŞMAZ). Yalnız "
                + "TL ve stok satırı; Mikro V15, Mikro API ile gönderen kullanıcı ve alınan teklif kademeli onayı açık firma desteklenmez. "
                + "Sunucu da yetkiyi bu parametreden denetler.";
            // Sits to the right of EvrakGirisiVerilenSiparisAlinanTeklifCagir, on the same top
            // edge.
            Goster_AnaMenu_Alinan_Teklif.Location = new Point(
                EvrakGirisiVerilenSiparisAlinanTeklifCagir.Right + (int)Math.Round(16f * kat), EvrakGirisiVerilenSiparisAlinanTeklifCagir.Top);
            Goster_AnaMenu_Alinan_Teklif.Size = VerilenSiparisSerinoAktif.Size;
            // Uses the same key and mouse handlers as the form's other parameter controls, so
            // these boxes behave like them.
            Goster_AnaMenu_Alinan_Teklif.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Alinan_Teklif.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage66.Controls.Add(Goster_AnaMenu_Alinan_Teklif);

            EvrakGirisiAlinanTeklifOnayliDogsun.Name = "EvrakGirisiAlinanTeklifOnayliDogsun";
            EvrakGirisiAlinanTeklifOnayliDogsun.Properties.Caption = "Alınan teklif onaylı doğsun";
            EvrakGirisiAlinanTeklifOnayliDogsun.ToolTip = "İşaretliyse Fenvelia'dan girilen alınan teklif Mikro'daki gibi ONAYLANDI durumunda kaydedilir ve hemen siparişe "
                + "çevrilebilir; işaretsizse BEKLEMEDE kaydedilir, merkez onaylar (Mikro 023045 ya da Fenvelia'nın alınan teklif onaylama "
                + "ekranı). Varsayılan: işaretli.";
            // Shares the first box's column and the row of VerilenSiparisKaynakDepoDegistirebilir.
            EvrakGirisiAlinanTeklifOnayliDogsun.Location = new Point(Goster_AnaMenu_Alinan_Teklif.Left, VerilenSiparisKaynakDepoDegistirebilir.Top);
            EvrakGirisiAlinanTeklifOnayliDogsun.Size = VerilenSiparisSerinoAktif.Size;
            EvrakGirisiAlinanTeklifOnayliDogsun.KeyDown += ParametreTextEdit_KeyDown;
            EvrakGirisiAlinanTeklifOnayliDogsun.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage66.Controls.Add(EvrakGirisiAlinanTeklifOnayliDogsun);
        }

        /// <summary>
        /// One-time setup flags, each set before its controls are built.
        /// </summary>
        private bool _alinanTeklifGirisKutulariKuruldu;
        private bool _miktarOnayKutusuKuruldu;

        private void MiktarOnayKutusuKur()
        {
            if (_miktarOnayKutusuKuruldu)
            {
                return;
            }

            _miktarOnayKutusuKuruldu = true;

            // Here the anchor's design Left is 29, so a current Left of 58 gives kat 2, a 20-pixel
            // gap and a 500-pixel width.
            float kat = StokEklemeMiktarFocus.Left > 0 ? StokEklemeMiktarFocus.Left / 29f : 1f;

            StokEklemeMiktarOnayindaSepeteEkle.Name = "StokEklemeMiktarOnayindaSepeteEkle";
            StokEklemeMiktarOnayindaSepeteEkle.Properties.Caption = "Miktar onaylanınca sepete ekle";
            StokEklemeMiktarOnayindaSepeteEkle.ToolTip = "Stok ekleme ve raf transferi ekranında miktar girilip klavyenin "
                + "Tamam/Enter tuşuna basılınca satır \"Sepete ekle\" düğmesine basılmadan eklenir. Kapalıyken "
                + "Tamam yalnız klavyeyi kapatır.";
            StokEklemeMiktarOnayindaSepeteEkle.Location = new Point(StokEklemeMiktarFocus.Right + (int)Math.Round(10f * kat), StokEklemeMiktarFocus.Top);
            StokEklemeMiktarOnayindaSepeteEkle.Size = new Size((int)Math.Round(250f * kat), StokEklemeMiktarFocus.Height);
            StokEklemeMiktarOnayindaSepeteEkle.KeyDown += ParametreTextEdit_KeyDown;
            StokEklemeMiktarOnayindaSepeteEkle.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage35.Controls.Add(StokEklemeMiktarOnayindaSepeteEkle);
        }

        private XtraTabPage xtraTabPage24;
        private XtraTabPage xtraTabPage35;
        private XtraTabPage xtraTabPage66;

        /// <summary>
        /// Builds a two-column string table with one row per option, in input order; duplicates are
        /// kept, and empty input gives columns with no rows. Invariant culture keeps the ID text as
        /// plain digits whatever the locale.
        /// </summary>
        private static DataTable AcilisSekmesiTablosu(IEnumerable<(int Id, string Isim)> secenekler)
        {
            DataTable tablo = new();
            tablo.Columns.Add("ID", typeof(string));
            tablo.Columns.Add("Isim", typeof(string));
            foreach ((int id, string isim) in secenekler)
            {
                tablo.Rows.Add(id.ToString(CultureInfo.InvariantCulture), isim);
            }

            return tablo;
        }

        private ComboBox AnaSayfaGosterimSirasi;

        private void MenuYapisiSecicileriKur()
        {
            if (_menuYapisiMobil == null)
            {
                // kx and ky compare the reference combo's current position with its design
                // position (475, 95); Konum applies them, so with Left 950, Konum(336, 214) gets x
                // 672.
                float kx = AnaSayfaGosterimSirasi.Left > 0 ? AnaSayfaGosterimSirasi.Left / 475f : 1f;
                float ky = AnaSayfaGosterimSirasi.Top > 0 ? AnaSayfaGosterimSirasi.Top / 95f : 1f;
                Point Konum(int x, int y) => new((int)Math.Round(x * kx), (int)Math.Round(y * ky));

                // Delays are in milliseconds; the long AutoPopDelay keeps the multi-line help open
                // long enough to read.
                _menuYapisiIpucu = new ToolTip { AutoPopDelay = 32000, InitialDelay = 400, ReshowDelay = 200 };
                // The ToolTip must exist before MenuYapisiSatiriEkle runs, because that method
                // registers tips on it.
                _menuYapisiMobil = MenuYapisiSatiriEkle("Mobil menü yapısı :", Konum(336, 214), Konum(475, 211));
                _menuYapisiWeb = MenuYapisiSatiriEkle("Web menü yapısı :", Konum(336, 243), Konum(475, 240));

                Label aciklama = new Label
                {
                    Text = "Otomatik: en fazla 8 işlem ⇒ tek liste · 8'den kalabalık grup Kartlar / Evraklar / Operasyonlar / Raporlar'a bölünür.",
                    AutoSize = false,
                    Size = new Size((int)Math.Round(450f * kx), (int)Math.Round(30f * ky)),
                    Location = Konum(336, 268),
                    ForeColor = SystemColors.GrayText
                };
                xtraTabPage24.Controls.Add(aciklama);
                _menuYapisiIpucu.SetToolTip(aciklama, MenuYapisiAciklama);
            }

            // Runs on every call, not only the first, so the selectors always show the stored
            // parameters; a missing parameter passes an empty string to DegerdenMetin.
            _menuYapisiMobil.SelectedItem =
                MenuYapisiSecenekleri.DegerdenMetin(_kullaniciparametreleri._GetParametre("MenuYapisiMobil")?._GetString ?? "");
            _menuYapisiWeb.SelectedItem =
                MenuYapisiSecenekleri.DegerdenMetin(_kullaniciparametreleri._GetParametre("MenuYapisiWeb")?._GetString ?? "");
        }

        /// <summary>
        /// Adds a label and a drop-down to xtraTabPage24, fills the drop-down with option labels in
        /// Secenekler order, and attaches the shared help text to both. It needs _menuYapisiIpucu
        /// to be set already.
        /// </summary>
        private ComboBox MenuYapisiSatiriEkle(string etiket, Point etiketKonumu, Point seciciKonumu)
        {
            Label label = new Label { Text = etiket, AutoSize = true, Location = etiketKonumu };
            xtraTabPage24.Controls.Add(label);

            // DropDownList allows no free text, so only listed option labels can be chosen; the
            // width matches the reference combo.
            ComboBox secici = new ComboBox
            {
                Location = seciciKonumu,
                Width = AnaSayfaGosterimSirasi.Width,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            foreach (MenuYapisiSecenekleri.Secenek secenek in MenuYapisiSecenekleri.Secenekler)
            {
                secici.Items.Add(secenek.Etiket);
            }
            // SelectionChangeCommitted fires for user choices but not for the programmatic
            // SelectedItem assignments above, so loading stored values does not mark the form as
            // changed.
            secici.SelectionChangeCommitted += (s, e) => DegisiklikVar = true;
            xtraTabPage24.Controls.Add(secici);

            _menuYapisiIpucu.SetToolTip(label, MenuYapisiAciklama);
            _menuYapisiIpucu.SetToolTip(secici, MenuYapisiAciklama);
            return secici;
        }
    }
}
