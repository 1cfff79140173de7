/*
 * Keeps named TXT/CSV collection-import templates in the Mikro company database and edits them on
 * this form. The template list lb_kullanicilar drives which template is loaded into
 * _aktarimparametreleri, and AktifKullanici and DegisiklikVar record which template is open and
 * whether it has unsaved edits. Menu handlers add, delete, save, export to .fpt files and import
 * from them. Before switching, deleting, adding or exporting, unsaved edits trigger a
 * Yes/No/Cancel prompt, where Yes saves first and Cancel stops the action. A separate button
 * previews the output of an XSL transform applied to the chosen data file.
 */
using DevExpress.XtraEditors.Repository;
using Fenvelia.App.Win.Mikro.GenelFormlar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using System;
using System.IO;
using System.Windows.Forms;
using static ZendeFen.Mikro.ParametreTanimlari.ParametrelerDefault;
using System.Xml.Xsl;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Kriter;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import
{
    using ZendeFen.Mikro;
    using ZendeFen.Mikro.ParametreTanimlari;
    using ParametreTanimlari = ZendeFen.Mikro.ParametreTanimlari;

    public partial class TxtCsvImportAktarimParametreleriDuzenle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds KriterListesi from the criterion names stored in the company database; clearing
        /// first keeps repeated calls from adding the same names twice.
        /// </summary>
        void AktarimKriterSablonlariOlustur()
        {
            KriterListesi.Items.Clear();
            var kriterler = TahsilatEvrakKriterParametreleri.GetKriterAdlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            foreach (var item in kriterler)
            {
                KriterListesi.Items.Add(item);
            }
        }

        /// <summary>
        /// Loads the newly selected template into the editor, using yazdir to decide between
        /// loading it and going back to the one already open.
        /// </summary>
        private void lb_kullanicilar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lb_kullanicilar.SelectedValue == null) return;

            bool yazdir = true;

            // Only a move to a different template with unsaved edits needs the prompt; reselecting
            // the open template skips it.
            if (DegisiklikVar && AktifKullanici != lb_kullanicilar.SelectedValue.ToString())
            {
                var yanit = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (yanit == DialogResult.Yes)
                {
                    KullaniciParametreKaydet();
                    yazdir = true;
                }
                else if (yanit == DialogResult.No)
                {
                    yazdir = true;
                }
                else if (yanit == DialogResult.Cancel)
                {
                    // Cancel keeps yazdir false, so the else branch puts the selection back on
                    // AktifKullanici and the unsaved edits stay on screen.
                    yazdir = false;
                }
            }

            // Selecting the template that is already open never reloads it, which would throw away
            // edits made since it was loaded.
            if (AktifKullanici == lb_kullanicilar.SelectedValue.ToString()) yazdir = false;

            if (yazdir)
            {
                tc_ayarlar.Enabled = true;
                AktifKullanici = lb_kullanicilar.SelectedValue.ToString();
                // The default parameter set for this name is built first and then passed to
                // ParametreOku, which fills it from the rows stored for
                // "TahsilatAktarim"/"TxtCsvAktarimSablon" under the template name.
                _aktarimparametreleri = TahsilatAktarimTxtCsvSablon(AktifKullanici);
                ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _aktarimparametreleri, "TahsilatAktarim", "", "TxtCsvAktarimSablon", AktifKullanici);
                EkranBilgiGuncelle();
                // Cleared after the screen refresh so the freshly loaded template starts out
                // marked as unchanged.
                DegisiklikVar = false;
            }
            else
            {
                lb_kullanicilar.SelectedItem = AktifKullanici;
            }
        }

        private void sb_xsl_dosyasi_sec_Click(object sender, EventArgs e)
        {
            OpenFileDialog fsecim = new OpenFileDialog();
            fsecim.Filter = "XSL Dosyaları|*.xsl|Tüm dosyalar|*.*";
            fsecim.FileName = "";
            fsecim.ShowDialog();
            // The dialog result is not checked; an empty FileName, as set just before the dialog
            // opens, means no file was picked, and the text box keeps its old path.
            if (fsecim.FileName != "")
            {
                XslDosyaAdi.Text = fsecim.FileName;
            }
        }

        private void sb_ornek_donusumu_goruntule_Click(object sender, EventArgs e)
        {
            # region kontroller
            // Both paths must be filled in and point to existing files before the transform runs;
            // each failed check shows its own message and returns.
            if (DosyaAdi.Text == "")
            {
                MessageBox.Show("Dosya adı seçilmek zorunda. Lütfen dosya adını seçiniz.");
                return;
            }
            if (File.Exists(DosyaAdi.Text) == false)
            {
                MessageBox.Show(DosyaAdi.Text + " dosyası bulunamadı. Lütfen kontrol ediniz.");
                return;
            }
            if (XslDosyaAdi.Text == "")
            {
                MessageBox.Show("Xsl dosya adı seçilmek zorunda. Lütfen xsl dosya adını seçiniz.");
                return;
            }
            if (File.Exists(XslDosyaAdi.Text) == false)
            {
                MessageBox.Show(XslDosyaAdi.Text + " dosyası bulunamadı. Lütfen kontrol ediniz.");
                return;
            }
            #endregion
            // The transform writes to a fresh temporary file, whose text is then shown in
            // tb_ornek_donusum; any load or transform error is shown as a message instead.
            string TempDosyaAdi = Path.GetTempFileName();
            try
            {
                XslTransform myXslTransform = new XslTransform();
                myXslTransform.Load(XslDosyaAdi.Text);
                myXslTransform.Transform(DosyaAdi.Text, TempDosyaAdi);
                tb_ornek_donusum.Text = File.ReadAllText(TempDosyaAdi);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Dönüşüm yapılamadı: " + ex.Message);
            }
            // The temporary file is deleted whether or not the transform worked, and a failed
            // delete is ignored.
            try
            {
                File.Delete(TempDosyaAdi);
            }
            catch { }
        }

        private void degisiklikleriKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is saved when no template is selected.
            if (lb_kullanicilar.SelectedValue == null) return;
            KullaniciParametreKaydet();
        }

        private void şablonSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lb_kullanicilar.SelectedValue == null) return;

            bool yazdir = true;

            // Yes saves and No discards, and both go on to the delete prompt; Cancel skips the
            // delete completely.
            if (DegisiklikVar)
            {
                var yanit = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (yanit == DialogResult.Yes)
                {
                    KullaniciParametreKaydet();
                    yazdir = true;
                }
                else if (yanit == DialogResult.No)
                {
                    yazdir = true;
                }
                else if (yanit == DialogResult.Cancel)
                {
                    yazdir = false;
                }
            }

            // The name is read before the confirmation, and the list is reloaded after the delete
            // so the removed template disappears from it.
            string SilinecekSablon = lb_kullanicilar.SelectedValue.ToString();

            if (yazdir)
            {
                DialogResult soru = MessageBox.Show(SilinecekSablon + " parametrelerini silmek istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (soru != DialogResult.Yes) return;
                TxtCsvImportAktarimParametreleri.ParametreSil(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, SilinecekSablon);
                KullanicilariListele();
            }
        }

        private void sablonEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Yes saves and then continues, Cancel returns, and No continues without saving.
            if (DegisiklikVar)
            {
                var yanit = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (yanit == DialogResult.Yes)
                {
                    KullaniciParametreKaydet();
                }
                else if (yanit == DialogResult.Cancel)
                {
                    return;
                }
            }
            var sablon = new TextSor("Şablon adı", "DEVAM");
            if (sablon.ShowDialog() == DialogResult.OK)
            {
                // Names are compared with ordinal string equality, so a name differing only in
                // letter case counts as new.
                foreach (string item in lb_kullanicilar.Items)
                {
                    if (item == sablon.te_cevap.Text)
                    {
                        MessageBox.Show("Bu şablon adı daha önce kullanılmış. İşlem tamamlanamadı!");
                        return;
                    }
                }
                // A default template is created under the new name, its SablonAdi parameter is set
                // to that name, and it is written to the database. After the list is reloaded,
                // selecting the name leaves loading it to the selection-change handler.
                var aktarimparametreleri = ParametrelerDefault.TahsilatAktarimTxtCsvSablon(sablon.te_cevap.Text);
                aktarimparametreleri._GetParametre("SablonAdi")._SetString = sablon.te_cevap.Text;
                ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, aktarimparametreleri);
                KullanicilariListele();
                lb_kullanicilar.SelectedItem = sablon.te_cevap.Text;
            }

        }

        private void dosyayaYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DegisiklikVar)
            {
                var yanit = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (yanit == DialogResult.Yes)
                {
                    KullaniciParametreKaydet();
                }
                else if (yanit == DialogResult.Cancel)
                {
                    return;
                }
            }

            try
            {
                SaveFileDialog fsecim = new SaveFileDialog();
                fsecim.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
                if (fsecim.ShowDialog() == DialogResult.OK)
                {
                    FileStream fs = new FileStream(fsecim.FileName, System.IO.FileMode.Create);
                    // The usage tag is set before writing so the import handler can reject files
                    // that hold other kinds of parameters.
                    _aktarimparametreleri.KullanimAlani = "TahsilatTxtImportParametreleri";
                    // Any failure while creating or writing the file ends up in the catch below
                    // with a single generic message.
                    ParametreTanimlari.Parametreler.WriteToStream(_aktarimparametreleri, fs, 2);
                    fs.Close();
                    fs.Dispose();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Dosya oluşturulamadı!");
            }

        }

        private void dosyadanOkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fsecim = new OpenFileDialog();
            fsecim.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
            if (fsecim.ShowDialog() == DialogResult.OK)
            {
                // The imported parameters are stored under a new name typed by the user, which
                // must not already be in the list, so an existing template is never overwritten.
                var sablon = new TextSor("Şablon adı", "DEVAM");
                if (sablon.ShowDialog() == DialogResult.OK)
                {
                    foreach (string item in lb_kullanicilar.Items)
                    {
                        if (item == sablon.te_cevap.Text)
                        {
                            MessageBox.Show("Bu şablon adı daha önce kullanılmış. İşlem tamamlanamadı!");
                            return;
                        }
                    }
                    ParametreTanimlari.Parametreler aktarimparametreleri;
                    FileStream fs = new FileStream(fsecim.FileName, System.IO.FileMode.Open);
                    try
                    {
                        // Any exception while reading is reported as an unsuitable file, and the
                        // finally block still closes the stream.
                        aktarimparametreleri = ParametreTanimlari.Parametreler.ReadFromStream(fs);
                    }
                    catch
                    {
                        MessageBox.Show("Dosya uygun değil. İşlem tamamlanamadı!");
                        return;
                    }
                    finally
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                    // A file that reads correctly but carries a different usage tag is refused
                    // too.
                    if (aktarimparametreleri.KullanimAlani != "TahsilatTxtImportParametreleri")
                    {
                        MessageBox.Show("Dosya uygun değil. İşlem tamamlanamadı!");
                        return;
                    }
                    aktarimparametreleri._GetParametre("SablonAdi")._SetString = sablon.te_cevap.Text;
                    // Each parameter's EskiID and IDGuid are cleared and its ParametreAltGrubu is
                    // set to the new name, so ParametreYaz gets the rows without the identifiers
                    // they had in the file and files them under the new template.
                    foreach (Parametre item in aktarimparametreleri.ParametreListesi)
                    {
                        item.EskiID = 0;
                        item.IDGuid = null;
                        item.ParametreAltGrubu = sablon.te_cevap.Text;
                    }
                    ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, aktarimparametreleri);
                    KullanicilariListele();
                    lb_kullanicilar.SelectedItem = sablon.te_cevap.Text;

                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The usual form disposal: the designer's components container is released only on an
            // explicit dispose, and the base form always cleans up its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
