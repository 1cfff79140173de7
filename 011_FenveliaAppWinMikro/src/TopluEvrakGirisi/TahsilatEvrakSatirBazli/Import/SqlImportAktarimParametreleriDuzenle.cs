/*
 * Handles the user actions of a form that edits named SQL import templates for collection transfer
 * parameters, which are kept per template name in the company database. Picking a name in
 * lb_kullanicilar loads that template into _aktarimparametreleri through
 * ParametreData.ParametreOku and refreshes the screen. Menu items save, delete, add, export to
 * file and import from file. The handlers share AktifKullanici (the loaded template),
 * _aktarimparametreleri and the DegisiklikVar unsaved-changes flag. Switching, deleting, adding
 * and exporting first offer to save pending edits, and Cancel stops the action.
 */
using Fenvelia.App.Win.Mikro.GenelFormlar;
using ZendeFen.Mikro;
using ZendeFen.Mikro.ParametreTanimlari;
using System;
using System.IO;
using System.Windows.Forms;
using ZendeFen.Mikro.Data.Sql;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import
{
    public partial class SqlImportAktarimParametreleriDuzenle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clears KriterListesi before refilling it with the criterion names read from the company
        /// database, so repeated calls don't duplicate entries.
        /// </summary>
        private void AktarimKriterSablonlariOlustur()
        {
            KriterListesi.Items.Clear();
            var kriterler = Kriter.TahsilatEvrakKriterParametreleri.GetKriterAdlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            foreach (string item in kriterler)
	        {
                KriterListesi.Items.Add(item);                                
	        }
        }
        /// <summary>
        /// Example: with "A" loaded and edited, clicking "B" asks first. Yes saves A and loads B,
        /// No drops the edits and loads B, and Cancel keeps A and puts the list selection back on
        /// it.
        /// </summary>
        private void lb_kullanicilar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lb_kullanicilar.SelectedValue == null)
            {
                return;
            }

            bool devamet = true;

            // The prompt appears only when there are unsaved edits and the new selection differs
            // from the loaded template.
            if (DegisiklikVar && AktifKullanici != lb_kullanicilar.SelectedValue.ToString())
            {
                DialogResult soru = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (soru)
                {
                    case DialogResult.Yes:
                        KullaniciParametreKaydet();
                        devamet = true;
                        break;
                    case DialogResult.No:
                        devamet = true;
                        break;
                    case DialogResult.Cancel:
                        devamet = false;
                        break;
                }
            }

            // Reselecting the loaded template never reloads it, so edits on screen are not
            // overwritten by stored values.
            if (AktifKullanici == lb_kullanicilar.SelectedValue.ToString())
            {
                devamet = false;
            }

            if (devamet)
            {
                // The settings tabs become usable only once a template has been loaded.
                tc_ayarlar.Enabled = true;

                AktifKullanici = lb_kullanicilar.SelectedValue.ToString();
                // Builds a fresh default parameter set for the name and hands it to ParametreOku
                // with AktifKullanici, so the screen refresh below works from that set.
                _aktarimparametreleri = ParametrelerDefault.TahsilatAktarimSqlSablon(AktifKullanici);

                ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _aktarimparametreleri, "TahsilatAktarim", "", "SqlAktarimSablon", AktifKullanici);
                EkranBilgiGuncelle();
                // The screen now matches what was read, so the unsaved-changes flag is cleared.
                DegisiklikVar = false;
            }
            else
            {
                // On Cancel, or on reselecting the same template, the list goes back to the loaded
                // name so the list and the edited parameters stay matched.
                lb_kullanicilar.SelectedItem = AktifKullanici;
            }
        }

        /// <summary>
        /// Saves straight away without a prompt, and does nothing when no template is selected.
        /// </summary>
        private void degisiklikleriKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lb_kullanicilar.SelectedValue == null)
            {
                return;
            }
            KullaniciParametreKaydet();                        
        }

        /// <summary>
        /// Yes and No on the unsaved-changes prompt both lead on to a second, separate confirmation
        /// of the delete. Cancel ends with nothing deleted.
        /// </summary>
        private void sablonSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lb_kullanicilar.SelectedValue == null)
            {
                return;
            }
            bool devamet = true;

            if (DegisiklikVar)
            {
                DialogResult soru = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (soru)
                {
                    case DialogResult.Yes:
                        KullaniciParametreKaydet();
                        devamet = true;
                        break;
                    case DialogResult.No:
                        devamet = true;
                        break;
                    case DialogResult.Cancel:
                        devamet = false;
                        break;
                }
            }

            // The name to delete is taken from the current list selection.
            string SilinenKullanici = lb_kullanicilar.SelectedValue.ToString();
            if (devamet)
            {
                DialogResult soru = MessageBox.Show(SilinenKullanici + " parametrelerini silmek istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (soru != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                // After the delete, the list is rebuilt from the database.
                SqlImportAktarimParametreleri.ParametreSil(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, SilinenKullanici);
                KullanicilariListele();
            }
        }

        /// <summary>
        /// Creates a default template under a name the user types in. The name is rejected if it
        /// matches an existing list entry exactly, and this check is case sensitive.
        /// </summary>
        private void sablonEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DegisiklikVar)
            {
                DialogResult soru = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (soru)
                {
                    case DialogResult.Yes:
                        KullaniciParametreKaydet();
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            TextSor yenisablon = new TextSor("Şablon adı", "DEVAM");
            if (yenisablon.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                foreach (string item in lb_kullanicilar.Items)
                {
                    if (item == yenisablon.te_cevap.Text)
                    {
                        MessageBox.Show("Bu şablon adı daha önce kullanılmış. İşlem tamamlanamadı!");
                        return;
                    }
                }
                var SablonParametreleri = ParametrelerDefault.TahsilatAktarimSqlSablon(yenisablon.te_cevap.Text);
                // The typed name is also stored in the SablonAdi parameter before the set is
                // written.
                SablonParametreleri._GetParametre("SablonAdi")._SetString = yenisablon.te_cevap.Text;
                ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, SablonParametreleri);
                KullanicilariListele();
                // Selecting the new name goes through lb_kullanicilar_SelectedValueChanged, which
                // loads the template that was just written.
                lb_kullanicilar.SelectedItem = yenisablon.te_cevap.Text;
            }
        }

        /// <summary>
        /// Exports the loaded template to a .fpt file. If the user saves first, the export holds
        /// the saved state. Any exception from the dialog, the stream or the write gives only one
        /// generic message.
        /// </summary>
        private void dosyayaYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DegisiklikVar)
            {
                DialogResult soru = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (soru)
                {
                    case DialogResult.Yes:
                        KullaniciParametreKaydet();
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }

            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FileStream file = new FileStream(dialog.FileName, FileMode.Create);
                    // Tags the set with a usage area that the import handler checks before it
                    // accepts a file.
                    _aktarimparametreleri.KullanimAlani = "TahsilatSqlImportParametreleri";
                    Parametreler.WriteToStream(_aktarimparametreleri, file, 2);
                    file.Close();
                    file.Dispose();
                }
            }
            catch
            {
                MessageBox.Show("Dosya oluşturulamadı!");
            }

        }

        /// <summary>
        /// Imports a template from a file under a new, unused name. Unlike the other actions, it
        /// does not ask about unsaved edits first.
        /// </summary>
        private void dosyadanOkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TextSor yenisablon = new TextSor("Şablon adı", "DEVAM");
                if (yenisablon.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (string item in lb_kullanicilar.Items)
                    {
                        if (item == yenisablon.te_cevap.Text)
                        {
                            MessageBox.Show("Bu şablon adı daha önce kullanılmış. İşlem tamamlanamadı!");
                            return;
                        }
                    }
                    Parametreler _acilanparametreler;
                    // The file is opened outside the try. The finally block closes it whether the
                    // read succeeds or fails, including after the return in the catch.
                    FileStream file = new FileStream(dialog.FileName, FileMode.Open);
                    try
                    {
                        _acilanparametreler = Parametreler.ReadFromStream(file);
                    }
                    catch
                    {
                        MessageBox.Show("Dosya uygun değil. İşlem tamamlanamadı!");
                        return;
                    }
                    finally
                    {
                        file.Close();
                        file.Dispose();
                    }
                    // Rejects a file that reads correctly but was not written as a collection SQL
                    // import template.
                    if (_acilanparametreler.KullanimAlani != "TahsilatSqlImportParametreleri")
                    {
                        MessageBox.Show("Dosya uygun değil. İşlem tamamlanamadı!");
                        return;
                    }

                    _acilanparametreler._GetParametre("SablonAdi")._SetString = yenisablon.te_cevap.Text;

                    // Clearing EskiID and IDGuid and setting ParametreAltGrubu to the new name
                    // means the written entries carry no identifiers from the file and are grouped
                    // under the new template.
                    foreach (var item in _acilanparametreler.ParametreListesi)
                    {
                        item.EskiID = 0;
                        item.IDGuid = null;
                        item.ParametreAltGrubu = yenisablon.te_cevap.Text;
                    }

                    ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _acilanparametreler);
                    KullanicilariListele();
                    // As after adding, selecting the new name loads the imported template through
                    // the selection handler.
                    lb_kullanicilar.SelectedItem = yenisablon.te_cevap.Text;
                }

            }
        }

        /// <summary>
        /// Releases the form's component container when disposing is true, then lets the base form
        /// finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
