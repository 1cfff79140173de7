/*
 * Edits the promotion definitions stored in the firm database through a code list and a set of
 * pages. The loaded definition is kept in memory and written back only on an explicit save. Choice
 * boxes are bound to small ID and name tables whose IDs are the numbers stored in the definition.
 * Switching, adding, exporting and importing all ask first about unsaved edits, which
 * DegisiklikVar tracks. A definition can be exported as one flat parameter set and imported again
 * under a new code, with each parameter's main and sub group deciding where it lands.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Fenvelia.App.Win.Mikro.GenelFormlar;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Promosyon;

namespace Fenvelia.App.Win.Mikro.Ayarlar
{
    public partial class PromosyonTanimlariForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Promotion definitions of the firm database: the codes on the left, the chosen definition's
        /// settings on the pages; edits are kept in memory until "Değişiklikleri kaydet".
        /// </summary>
        public PromosyonTanimlariForm(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            // InitializeComponent must run first so the controls exist; the choice boxes get their
            // lists before anything is loaded into them, and the pages stay disabled until a code
            // is selected.
            InitializeComponent();
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            StartPosition = FormStartPosition.CenterScreen;

            DataSourceAyarla();
            tc_parametreler.Enabled = false;
            SablonlariListele();
        }

        /// <summary>Value lists of the choice boxes; each value is the stored number of its enum.</summary>
        private void DataSourceAyarla()
        {
            // Doldur numbers items from 0 in the order given, so each caption's position is its
            // stored value: Kasadan is 3, and inserting or reordering a caption changes the
            // meaning of saved definitions.
            Doldur(uygulanacak_evrak_kapala_sekli, "Hepsi", "Açık", "Kasa veya bankadan", "Kasadan", "Bankadan", "Kapalı olanlar için",
                "Kısmen karşılanacaklar için", "Tam karşılanacaklar için", "Tam veya kısmen karşılanacaklar için");
            Doldur(sart_tipi, "Bütün şartlar karşılanmalı", "Sadece tek şart yeterli");
            Doldur(evrak_bazli_yuzdesel_iskonto_uygulama_alani, "Şartı sağlayan satırlar", "Bütün evrak");
            foreach (ComboBox iskonto in new[] { evrak_bazli_yuzdesel_iskonto_alani, evrak_bazli_tutar_iskontosu_alani })
            {
                DataTable t = Tablo();
                // Discount fields are numbered from 1, not 0: İskonto 1 is stored as 1 and İskonto
                // 6 as 6.
                for (int i = 1; i <= 6; i++) t.Rows.Add(i, "İskonto " + i);
                Bagla(iskonto, t);
            }
            // The four product-condition boxes share one list with IDs 0 to 13, from Stok kodu to
            // Kategori kodu.
            foreach (ComboBox urunSartTipi in new[] { evrakbazli_sart_tipi, satir_bazli_sart_tipi, HedefSartTipi, evrakbazlibedelsiz_grup })
                Doldur(urunSartTipi, "Stok kodu", "Stok adı", "Stok kısa ismi", "Stok yabancı adı", "Ana grup kodu", "Alt grup kodu", "Üretici kodu",
                    "Reyon kodu", "Ambalaj kodu", "Marka kodu", "Sektör kodu", "Model kodu", "Yıl ve sezon kodu", "Kategori kodu");
            // Operators get IDs 0 to 5, with Eşittir as 0 and İle biter as 5.
            foreach (ComboBox op in new[] { sart_operator, satir_bazli_sart_operator, HedefOperator })
                Doldur(op, "Eşittir", "Eşit değildir", "İçerir", "İçermez", "İle başlar", "İle biter");
        }

        /// <summary>
        /// Bagla relies on the column names ID and Isim for ValueMember and DisplayMember.
        /// </summary>
        private static DataTable Tablo()
        {
            DataTable t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Isim", typeof(string));
            return t;
        }

        private static void Doldur(ComboBox cb, params string[] isimler)
        {
            DataTable t = Tablo();
            for (int i = 0; i < isimler.Length; i++) t.Rows.Add(i, isimler[i]);
            Bagla(cb, t);
        }

        private static void Bagla(ComboBox cb, DataTable t)
        {
            cb.DataSource = t;
            cb.ValueMember = "ID";
            cb.DisplayMember = "Isim";
        }

        /// <summary>
        /// Clears and reloads the codes from the database; the selection is lost, so callers that
        /// want one set SelectedItem afterwards.
        /// </summary>
        private void SablonlariListele()
        {
            lb_sablonlar.Items.Clear();
            foreach (string kod in PromosyonTanimiParametreData.PromosyonKodlariniGetir(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName))
                lb_sablonlar.Items.Add(kod);
        }

        /// <summary>Asks about unsaved edits; false when the user cancels.</summary>
        private bool DegisiklikleriSor()
        {
            // With no unsaved edits there is nothing to ask. Answering No returns true without
            // saving, so the caller goes on and the in-memory edits are dropped when something
            // else is loaded.
            if (!DegisiklikVar) return true;
            DialogResult yanit = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (yanit == DialogResult.Cancel) return false;
            if (yanit == DialogResult.Yes) PromosyonKaydet();
            return true;
        }

        private void PromosyonKaydet()
        {
            // Saves the whole in-memory definition and then clears the edit flag; if the save
            // throws, the flag stays set.
            PromosyonTanimiParametreData.SavePromosyonTanimiParametre(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _promosyontanimi);
            DegisiklikVar = false;
        }

        private void lb_sablonlar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lb_sablonlar.SelectedValue == null) return;
            string kod = lb_sablonlar.SelectedValue.ToString();
            // Returns early when the active code is chosen again; this also keeps the reset below
            // from prompting twice, because setting SelectedItem raises this event again with the
            // active code.
            if (kod == AktifPromosyonKodu) return;
            if (!DegisiklikleriSor())
            {
                lb_sablonlar.SelectedItem = AktifPromosyonKodu;
                return;
            }
            // The definition is reloaded from the database even if it was already open, and the
            // active condition and free-item keys are cleared so the pages start with no sub-entry
            // chosen.
            _promosyontanimi = PromosyonTanimiParametreData.GetPromosyonTanimiParametre(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, kod);
            AktifPromosyonKodu = kod;
            AktifEvrakBazliSart = "";
            AktifSatirBazliBedelsizUrun = "";
            tc_parametreler.Enabled = true;
            EkranBilgiGuncelle();
            // The flag is cleared after EkranBilgiGuncelle, so anything the refresh marks as
            // changed does not count as a user edit.
            DegisiklikVar = false;
        }

        private void degisiklikleriKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no active code there is no definition to save.
            if (AktifPromosyonKodu == "") return;
            PromosyonKaydet();
        }

        private void sablonEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!DegisiklikleriSor()) return;
            string kod = YeniKodSor();
            if (kod == null) return;
            // The new code is stored at once as an empty definition; selecting it in the reloaded
            // list then loads it through the selection handler.
            PromosyonTanimiParametreData.SavePromosyonTanimiParametre(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, new PromosyonTanimiParametre(kod));
            SablonlariListele();
            lb_sablonlar.SelectedItem = kod;
        }

        /// <summary>A new promotion code from the user; null when cancelled, empty or already used.</summary>
        private string YeniKodSor()
        {
            using (TextSor sor = new TextSor("Promosyon kodu", "DEVAM"))
            {
                if (sor.ShowDialog() != DialogResult.OK) return null;
                string kod = sor.te_cevap.Text;
                if (kod == "")
                {
                    MessageBox.Show("Promosyon kodu girmelisiniz.");
                    return null;
                }
                // The comparison with the listed codes is ordinal and case-sensitive, so a code
                // that differs only in letter case passes.
                foreach (string item in lb_sablonlar.Items)
                {
                    if (item == kod)
                    {
                        MessageBox.Show("Bu promosyon kodu daha önce kullanılmış. İşlem tamamlanamadı!");
                        return null;
                    }
                }
                return kod;
            }
        }

        private void sablonSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lb_sablonlar.SelectedValue == null) return;
            string kod = lb_sablonlar.SelectedValue.ToString();
            if (MessageBox.Show(kod + " promosyonunu silmek istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletes from the database right away; the in-memory definition is replaced by an
            // empty one and the pages stay disabled until another code is chosen.
            PromosyonTanimiParametreData.PromosyonTanimiParametreSil(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, kod);
            _promosyontanimi = new PromosyonTanimiParametre();
            AktifPromosyonKodu = "";
            DegisiklikVar = false;
            tc_parametreler.Enabled = false;
            SablonlariListele();
        }

        /// <summary>
        /// Writes the definition as one parameter set (general settings, conditions and free-goods lines,
        /// told apart by their main and sub group).
        /// </summary>
        private void dosyayaYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AktifPromosyonKodu == "") return;
            if (!DegisiklikleriSor()) return;
            try
            {
                SaveFileDialog fsecim = new SaveFileDialog();
                fsecim.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
                if (fsecim.ShowDialog() == DialogResult.OK)
                {
                    Parametreler hepsi = new Parametreler { KullanimAlani = "PromosyonTanimlari" };
                    // General settings, conditions and free-item lines are appended into one flat
                    // list; each parameter keeps its main and sub group, and the reader uses them
                    // to split the list again.
                    hepsi.ParametreListesi.AddRange(_promosyontanimi.genelayarlar.ParametreListesi);
                    foreach (Parametreler p in _promosyontanimi.evrak_bazli_sartlar) hepsi.ParametreListesi.AddRange(p.ParametreListesi);
                    foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) hepsi.ParametreListesi.AddRange(p.ParametreListesi);
                    // FileMode.Create overwrites an existing file of the same name.
                    using (FileStream fs = new FileStream(fsecim.FileName, FileMode.Create))
                        Parametreler.WriteToStream(hepsi, fs, 2);
                }
            }
            catch (Exception)
            {
                // Any failure while choosing or writing the file ends in this single message and
                // leaves the definition unchanged.
                MessageBox.Show("Dosya oluşturulamadı!");
            }
        }

        /// <summary>Reads a written definition under a new promotion code and saves it.</summary>
        private void dosyadanOkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!DegisiklikleriSor()) return;
            OpenFileDialog fsecim = new OpenFileDialog();
            fsecim.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
            // The file is chosen before the code is asked for, and a cancel at either step changes
            // nothing.
            if (fsecim.ShowDialog() != DialogResult.OK) return;
            string kod = YeniKodSor();
            if (kod == null) return;
            Parametreler okunan;
            // FileShare.ReadWrite lets the file be read while another program has it open for
            // writing.
            using (FileStream fs = new FileStream(fsecim.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                okunan = Parametreler.ReadFromStream(fs);
            // The tag written by the export must match, or nothing is saved; at this point the new
            // code has been checked but not yet stored.
            if (okunan.KullanimAlani != "PromosyonTanimlari")
            {
                MessageBox.Show("Dosya uygun değil. İşlem tamamlanamadı!");
                return;
            }
            PromosyonTanimiParametre yeni = new PromosyonTanimiParametre(kod);
            foreach (Parametre p in okunan.ParametreListesi)
            {
                // The file's own code is skipped so the definition keeps the new code.
                if (p.ParametreAdi == "promosyon_kodu") continue;
                Parametreler hedef = null;
                // Parameters with any other main group leave hedef null and are dropped. For
                // condition and free-item lines the sub group names the entry: the first parameter
                // of sub group A adds entry A, and later ones find it.
                if (p.ParametreAnaGrubu == "GenelAyarlar") hedef = yeni.genelayarlar;
                else if (p.ParametreAnaGrubu == "EvrakBazliSart") hedef = Sart(yeni.evrak_bazli_sartlar, p.ParametreAltGrubu, () => yeni.evrak_bazli_sart_ekle(p.ParametreAltGrubu));
                else if (p.ParametreAnaGrubu == "SatirBazliBedelsizUrun") hedef = Sart(yeni.satir_bazli_bedelsiz_urunler, p.ParametreAltGrubu, () => yeni.satir_bazli_bedelisiz_urun_ekle(p.ParametreAltGrubu));
                if (hedef != null) hedef._GetParametre(p.ParametreAdi)._SetString = p.ParametreDegeri;
            }
            PromosyonTanimiParametreData.SavePromosyonTanimiParametre(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, yeni);
            SablonlariListele();
            lb_sablonlar.SelectedItem = kod;
        }

        /// <summary>
        /// Looks up the entry whose sart_ismi equals isim. When none exists, ekle must append
        /// exactly one entry to this same list, because the last element is returned as the new
        /// one.
        /// </summary>
        private static Parametreler Sart(System.Collections.Generic.List<Parametreler> liste, string isim, Action ekle)
        {
            Parametreler bulunan = liste.Find(x => x._GetParametre("sart_ismi")._GetString == isim);
            if (bulunan != null) return bulunan;
            ekle();
            return liste[liste.Count - 1];
        }
    }
}
