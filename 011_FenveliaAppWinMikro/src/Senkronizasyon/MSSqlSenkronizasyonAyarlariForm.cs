/*
 * Edits MS SQL synchronization settings, which are stored per named target in the firm database.
 * Each target has general settings (address, database ID, key) and a list of table entries (GUID
 * field, last-update field and check flag, field list, IF condition). Picking a target loads its
 * settings object into _hedefparametreleri, and EkranBilgiGuncelle and TabloGuncelle paint the
 * editors from it. Editor change events write straight back into that in-memory object, while key
 * and mouse events set DegisiklikVar. Nothing reaches the database until a save, add, delete or
 * import, and leaving a target with pending edits asks Yes/No/Cancel first. Targets can also be
 * exported to and imported from .fpt files.
 */
using ZendeFen.Mikro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.Mikro.Senkronizasyon
{
    public class MSSqlSenkronizasyonAyarlariForm : Form
    {
        /// <summary>
        /// Supplies the connection details and firm database name passed to every data-layer call
        /// on this form.
        /// </summary>
        private MikroUygulamaBilgileri _mikrouygulamabilgileri;
        /// <summary>
        /// Settings of the target being edited. It is null before the first selection and after a
        /// delete, and every editor handler that writes into it returns early while it is null.
        /// </summary>
        private ZendeFen.Mikro.MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari _hedefparametreleri;

        /// <summary>
        /// Names from the last HedefleriListele call; they are used only to fill lb_hedefler.
        /// </summary>
        private List<string> _Hedefler;

        /// <summary>
        /// The window is a fixed, centered dialog with no minimize or maximize buttons.
        /// </summary>
        public MSSqlSenkronizasyonAyarlariForm(ZendeFen.Mikro.MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The target list is filled on load, but nothing is selected yet, so the editors stay
        /// empty until the user picks a target.
        /// </summary>
        private void SenkronizasyonAyarlari_Load(object sender, System.EventArgs e)
        {
            HedefleriListele();
        }

        /// <summary>
        /// Set only by key and mouse handlers, never by the EditValueChanged handlers, so
        /// programmatic fills of the editors do not mark the form as changed. Load, save and delete
        /// clear it.
        /// </summary>
        private bool DegisiklikVar;
        /// <summary>
        /// Name of the target whose settings are loaded. Used to skip reloading when the same
        /// target is picked again and to restore the selection after Cancel.
        /// </summary>
        private string AktifHedef;
        /// <summary>
        /// Table entry name that the table editors write into. The edit handlers match it against
        /// each entry's "Isim" parameter.
        /// </summary>
        private string AktifTablo;

        private void ParametreTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        /// <summary>
        /// Only a mouse click on the checkbox sets the flag; the checkbox value itself is stored by
        /// cb_LastupdateKontrolEt_CheckedChanged.
        /// </summary>
        private void ParametreCheckEditMouseClick(object sender, MouseEventArgs e)
        {
            DegisiklikVar = true;
        }

        /// <summary>
        /// Rebuilds the target list from the database. The current selection and loaded settings
        /// are left as they are.
        /// </summary>
        private void HedefleriListele()
        {
            lb_hedefler.Items.Clear();
            _Hedefler = ZendeFen.Mikro.Data.Sql.MSSqlSenkronizasyonData.HedefIsimleriniGetir(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            foreach (string s in _Hedefler)
            {
                lb_hedefler.Items.Add(s);
            }
        }

        /// <summary>
        /// Loads the chosen target, guarding unsaved edits. Example: with edits pending on A, the
        /// user picks B. Yes saves A's object, No drops it, and both then load B. Cancel resets the
        /// selection to A. The re-entered call sees AktifHedef equal to the selection and does
        /// nothing more.
        /// </summary>
        private void lb_hedefler_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lb_hedefler.SelectedValue == null) return;

            bool ShowMessage = true;
            if (DegisiklikVar && AktifHedef != lb_hedefler.SelectedValue.ToString())
            {
                switch (MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // At this point _hedefparametreleri still holds the previous target's
                        // settings, so those are what get saved before being replaced below.
                        KullaniciParametreKaydet();
                        ShowMessage = true;
                        break;

                    case DialogResult.No:
                        ShowMessage = true;
                        break;

                    case DialogResult.Cancel:
                        ShowMessage = false;
                        break;
                }
            }

            // Reselecting the active target never reloads it, so in-memory edits survive.
            if (AktifHedef == lb_hedefler.SelectedValue.ToString()) ShowMessage = false;
            if (ShowMessage)
            {
                AktifHedef = lb_hedefler.SelectedValue.ToString();
                _hedefparametreleri = MSSqlSenkronizasyonData.GetSenkronizasyonAyarlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, lb_hedefler.SelectedValue.ToString());
                EkranBilgiGuncelle();
                // Cleared after painting, because EkranBilgiGuncelle's writes pass through the
                // edit handlers but do not count as user changes.
                DegisiklikVar = false;
            }
            else lb_hedefler.SelectedItem = AktifHedef;
        }

        /// <summary>
        /// Paints the general editors and the table name list from _hedefparametreleri. Setting
        /// each Text raises its EditValueChanged handler, which writes the same value back. The
        /// per-table editors are cleared only when the target has no tables; otherwise they keep
        /// their text until a table is selected.
        /// </summary>
        private void EkranBilgiGuncelle()
        {
            te_hedef_adi.Text = AktifHedef;
            te_hedef_adresi.Text = _hedefparametreleri.genelayarlar._GetParametre("HedefAdresi")._GetString;
            te_veritabaniID.Text = _hedefparametreleri.genelayarlar._GetParametre("VeritabaniID")._GetString;
            te_key.Text = _hedefparametreleri.genelayarlar._GetParametre("Key")._GetString;
            lbc_tablolar.Items.Clear();
            foreach (Parametreler dr in _hedefparametreleri.tablolar)
            {
                lbc_tablolar.Items.Add(dr._GetParametre("Isim")._GetString);
            }
            if (lbc_tablolar.Items.Count == 0)
            {
                te_tablo_adi.Text = "";
                te_guid_adi.Text = "";
                te_lastupdate_alanadi.Text = "";
                te_cekilecek_alanlar.Text = "";
                te_kontroller_if.Text = "";
            }
        }

        /// <summary>
        /// Saves the loaded settings, then reads them back using the current list selection and
        /// repaints, so the form shows what was stored. Does nothing if no target is loaded.
        /// </summary>
        private void KullaniciParametreKaydet()
        {
            if (_hedefparametreleri == null) return;
            MSSqlSenkronizasyonData.SaveSenkronizasyonAyarlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _hedefparametreleri);
            _hedefparametreleri = MSSqlSenkronizasyonData.GetSenkronizasyonAyarlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, lb_hedefler.SelectedValue.ToString());
            EkranBilgiGuncelle();
            DegisiklikVar = false;
        }

        /// <summary>
        /// Adds a new empty target. Cancel on the save prompt aborts the add. If the user answers
        /// No, DegisiklikVar stays set, so the selection change at the end asks again.
        /// </summary>
        private void ekleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DegisiklikVar)
            {
                switch (MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        KullaniciParametreKaydet();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }

            Fenvelia.App.Win.Mikro.GenelFormlar.TextSor ts = new Fenvelia.App.Win.Mikro.GenelFormlar.TextSor("Hedef adı", "DEVAM");
            if (ts.ShowDialog() == DialogResult.OK)
            {
                foreach (var o in lb_hedefler.Items)
                {
                    // The comparison is exact and case-sensitive against the listed names, so
                    // "Hedef" and "hedef" count as different targets.
                    if ((string)o == ts.te_cevap.Text)
                    {
                        MessageBox.Show("Bu hedef adı daha önce kullanılmış. İşlem tamamlanamadı!");
                        return;
                    }
                }
                // The new target is saved to the database at once, with only its HedefAdi set.
                ZendeFen.Mikro.MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari kulpar = new ZendeFen.Mikro.MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari(ts.te_cevap.Text);
                kulpar.genelayarlar._GetParametre("HedefAdi")._SetString = ts.te_cevap.Text;
                MSSqlSenkronizasyonData.SaveSenkronizasyonAyarlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, kulpar);
                HedefleriListele();
                // Selecting the new name lets the selection handler load and paint it.
                lb_hedefler.SelectedItem = ts.te_cevap.Text;
            }
        }

        /// <summary>
        /// Saves only when a target is selected; KullaniciParametreKaydet needs the selection to
        /// reload.
        /// </summary>
        private void kaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lb_hedefler.SelectedValue == null) return;
            KullaniciParametreKaydet();
        }

        /// <summary>
        /// Deletes the selected target after an optional save and a Yes/No confirmation. Cancel on
        /// the save prompt skips the delete entirely.
        /// </summary>
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lb_hedefler.SelectedValue == null) return;
            bool ShowMessage = true;
            if (DegisiklikVar)
            {
                switch (MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        KullaniciParametreKaydet();
                        ShowMessage = true;
                        break;

                    case DialogResult.No:
                        ShowMessage = true;
                        break;

                    case DialogResult.Cancel:
                        ShowMessage = false;
                        break;
                }
            }

            string SilinecekHedef = lb_hedefler.SelectedValue.ToString();
            if (ShowMessage)
            {
                DialogResult dr = MessageBox.Show(SilinecekHedef + " hedefini silmek istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr != DialogResult.Yes)
                    return;

                MSSqlSenkronizasyonData.SenkronizasyonHedefiSil(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, SilinecekHedef);
                HedefleriListele();
                // Clearing the loaded settings and AktifHedef makes the edit handlers stop
                // writing. It also means the next selection always loads fresh settings.
                _hedefparametreleri = null;
                AktifHedef = null;
                DegisiklikVar = false;
            }
        }

        /// <summary>
        /// Adds a table chosen in TabloEkle to the in-memory settings and fills default values from
        /// the table's columns. A name already present in tablolar is rejected with an error
        /// message. The change is saved only by a later save.
        /// </summary>
        private void sb_tablo_ekle_Click(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            TabloEkle te = new TabloEkle(_mikrouygulamabilgileri);
            te.ShowDialog();
            if (te.DialogResult == DialogResult.OK)
            {
                string tablo = te.SelectedTabloAdi;
                bool tabloEklenmis = false;
                foreach (Parametreler dr in _hedefparametreleri.tablolar)
                {
                    if (dr._GetParametre("Isim")._GetString == tablo)
                    {
                        tabloEklenmis = true;
                        break;
                    }
                }
                if (!tabloEklenmis)
                {
                    _hedefparametreleri.tabloekle(tablo);
                    DegisiklikVar = true;
                    EkranBilgiGuncelle();
                    // The default values assigned below reach the new entry through the
                    // EditValueChanged handlers. They do so only while AktifTablo names that
                    // entry, and AktifTablo is set by the table list's selection handler.
                    lbc_tablolar.SelectedValue = tablo;
                    te_tablo_adi.Text = tablo;

                    // "sto_plu_no" is taken out of the column list if present; List.Remove removes
                    // its first occurrence and does nothing when it is absent.
                    List<string> Fieldlar = VeritabaniData.GetFieldIsimleri(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, tablo);
                    Fieldlar.Remove("sto_plu_no");

                    // The first remaining column is proposed as the GUID field.
                    te_guid_adi.Text = Fieldlar[0];

                    // The column at index 12, the thirteenth, is proposed as the last-update field
                    // only when at least 13 columns remain. Otherwise the editor keeps whatever
                    // text it had.
                    if (Fieldlar.Count > 12)
                    {
                        te_lastupdate_alanadi.Text = Fieldlar[12];
                    }

                    // Joins all columns with commas without a trailing one; for example, columns
                    // a, b, c give "a,b,c".
                    string son = "";
                    for (int i = 0; i < Fieldlar.Count; i++)
                    {
                        if (i == 0)
                        {
                            son = son + Fieldlar[i];
                        }
                        else
                        {
                            son = son + "," + Fieldlar[i];
                        }
                    }
                    te_cekilecek_alanlar.Text = son;
                    te_kontroller_if.Text = "";
                }
                else
                {
                    MessageBox.Show("Tablo eklenmiş. Lütfen başka bir tablo seçiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The dialog is disposed whether or not a table was added.
            te.Dispose();
            te = null;
        }

        /// <summary>
        /// Removes the selected table from the in-memory settings after confirmation and marks the
        /// form changed. The database keeps the table until the next save.
        /// </summary>
        private void sb_tablo_sil_Click(object sender, EventArgs e)
        {
            if (lbc_tablolar.SelectedValue == null) return;
            string tablo = lbc_tablolar.SelectedValue.ToString();
            DialogResult dr = MessageBox.Show(tablo + " alanını silmek istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
                return;

            _hedefparametreleri.tablosil(tablo);
            DegisiklikVar = true;
            EkranBilgiGuncelle();
        }

        /// <summary>
        /// Records the chosen table, then fills the table editors from its entry.
        /// </summary>
        private void lbc_tablolar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lbc_tablolar.SelectedValue == null) return;
            AktifTablo = lbc_tablolar.SelectedValue.ToString();
            TabloGuncelle();
        }

        /// <summary>
        /// Finds the entry whose "Isim" equals AktifTablo and fills the table editors from it. If
        /// there is no match, the editors are left unchanged. Each assignment raises the matching
        /// change handler, which writes the same value back.
        /// </summary>
        private void TabloGuncelle()
        {
            foreach (Parametreler dr in _hedefparametreleri.tablolar)
            {
                if (dr._GetParametre("Isim")._GetString == AktifTablo)
                {
                    te_tablo_adi.Text = AktifTablo;
                    te_guid_adi.Text = dr._GetParametre("GuidAlanAdi")._GetString;
                    te_lastupdate_alanadi.Text = dr._GetParametre("LastupdateAlanAdi")._GetString;
                    cb_LastupdateKontrolEt.Checked = dr._GetParametre("LastupdateKontrolEt")._GetBoolean;
                    te_cekilecek_alanlar.Text = dr._GetParametre("Fieldlar")._GetString;
                    te_kontroller_if.Text = dr._GetParametre("KontrollerIf")._GetString;
                }
            }
        }

        /// <summary>
        /// Copies the GUID field name into every table entry named AktifTablo. The same pattern is
        /// used by the field-list, IF-condition, last-update and checkbox handlers below.
        /// </summary>
        private void te_guid_adi_EditValueChanged(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            foreach (Parametreler dr in _hedefparametreleri.tablolar)
            {
                if (dr._GetParametre("Isim")._GetString == AktifTablo)
                {
                    dr._GetParametre("GuidAlanAdi")._SetString = te_guid_adi.Text;
                }
            }
        }

        private void te_cekilecek_alanlar_EditValueChanged(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            foreach (Parametreler dr in _hedefparametreleri.tablolar)
            {
                if (dr._GetParametre("Isim")._GetString == AktifTablo)
                {
                    dr._GetParametre("Fieldlar")._SetString = te_cekilecek_alanlar.Text;
                }
            }
        }

        private void te_kontroller_if_EditValueChanged(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            foreach (Parametreler dr in _hedefparametreleri.tablolar)
            {
                if (dr._GetParametre("Isim")._GetString == AktifTablo)
                {
                    dr._GetParametre("KontrollerIf")._SetString = te_kontroller_if.Text;
                }
            }
        }

        /// <summary>
        /// Exports the loaded target's settings to a file chosen by the user, after offering to
        /// save pending edits. Cancel on that prompt aborts the export.
        /// </summary>
        private void dosyayaYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DegisiklikVar)
            {
                switch (MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        KullaniciParametreKaydet();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }

            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = @"Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.CreateNew throws if the file already exists. The catch below
                    // reports that, like any other failure in this block, as the file not being
                    // created.
                    var file = new System.IO.FileStream(sfd.FileName, System.IO.FileMode.CreateNew);
                    ZendeFen.Mikro.MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari.WriteToStream(_hedefparametreleri, file, 1);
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
        /// Imports settings from a file as a new target under a name the user enters. The name must
        /// not already be listed.
        /// </summary>
        private void dosyadanOkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = @"Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Fenvelia.App.Win.Mikro.GenelFormlar.TextSor ts = new Fenvelia.App.Win.Mikro.GenelFormlar.TextSor("Hedef adı", "DEVAM");
                if (ts.ShowDialog() == DialogResult.OK)
                {
                    foreach (var o in lb_hedefler.Items)
                    {
                        if ((string)o == ts.te_cevap.Text)
                        {
                            MessageBox.Show("Bu hedef adı daha önce kullanılmış. İşlem tamamlanamadı!");
                            return;
                        }
                    }

                    ZendeFen.Mikro.MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari hedefler;
                    // FileShare.ReadWrite lets the file be read even while another process has it
                    // open for writing.
                    var file = new System.IO.FileStream(ofd.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                    try
                    {
                        // A read failure shows a message and returns; the finally block still
                        // closes the stream.
                        hedefler = ZendeFen.Mikro.MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari.ReadFromStream(file);
                    }
                    catch
                    {
                        MessageBox.Show("Dosya okunamadı!");
                        return;
                    }
                    finally
                    {
                        file.Close();
                        file.Dispose();
                    }

                    // The imported settings take the new name instead of the one stored in the
                    // file.
                    hedefler.genelayarlar._GetParametre("HedefAdi")._SetString = ts.te_cevap.Text;

                    // Every general and table parameter gets EskiID 0, IDGuid null and the new
                    // target name as ParametreUser before saving.
                    foreach (Parametre parametre in hedefler.genelayarlar.ParametreListesi)
                    {
                        parametre.EskiID = 0;
                        parametre.IDGuid = null;
                        parametre.ParametreUser = ts.te_cevap.Text;
                    }
                    foreach (Parametreler tabloparams in hedefler.tablolar)
                    {
                        foreach (Parametre parametre in tabloparams.ParametreListesi)
                        {
                            parametre.EskiID = 0;
                            parametre.IDGuid = null;
                            parametre.ParametreUser = ts.te_cevap.Text;
                        }
                    }

                    // Saving, refreshing and selecting the name lets the selection handler load
                    // the imported target from the database.
                    MSSqlSenkronizasyonData.SaveSenkronizasyonAyarlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, hedefler);
                    HedefleriListele();
                    lb_hedefler.SelectedItem = ts.te_cevap.Text;
                }
            }
        }

        /// <summary>
        /// Writes the database ID into the general settings; this and the key and address handlers
        /// return early while no target is loaded.
        /// </summary>
        private void te_veritabaniID_EditValueChanged(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            _hedefparametreleri.genelayarlar._GetParametre("VeritabaniID")._SetString = te_veritabaniID.Text;
        }

        private void te_key_EditValueChanged(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            _hedefparametreleri.genelayarlar._GetParametre("Key")._SetString = te_key.Text;
        }

        /// <summary>
        /// Typing in a general or table editor marks the form changed. The edit handlers store the
        /// value itself.
        /// </summary>
        private void te_veritabaniID_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void te_key_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void te_hedef_adresi_EditValueChanged(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            _hedefparametreleri.genelayarlar._GetParametre("HedefAdresi")._SetString = te_hedef_adresi.Text;
        }

        private void te_hedef_adresi_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void te_guid_adi_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        /// <summary>
        /// Wired to the last-update field editor's KeyDown event.
        /// </summary>
        private void textEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void te_cekilecek_alanlar_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void te_lastupdate_alanadi_EditValueChanged(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            foreach (Parametreler dr in _hedefparametreleri.tablolar)
            {
                if (dr._GetParametre("Isim")._GetString == AktifTablo)
                {
                    dr._GetParametre("LastupdateAlanAdi")._SetString = te_lastupdate_alanadi.Text;
                }
            }
        }

        /// <summary>
        /// Runs on programmatic changes too, such as TabloGuncelle setting Checked, and then writes
        /// the same value back.
        /// </summary>
        private void cb_LastupdateKontrolEt_CheckedChanged(object sender, EventArgs e)
        {
            if (_hedefparametreleri == null) return;
            foreach (Parametreler dr in _hedefparametreleri.tablolar)
            {
                if (dr._GetParametre("Isim")._GetString == AktifTablo)
                {
                    dr._GetParametre("LastupdateKontrolEt")._SetBoolean = cb_LastupdateKontrolEt.Checked;
                }
            }
        }

        private void te_kontroller_if_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects each editor's EditValueChanged and KeyDown handlers, the
        /// checkbox's CheckedChanged and MouseClick handlers, the list selection handlers and the
        /// Dosya menu items.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_hedefler = new DevExpress.XtraEditors.ListBoxControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dosyaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kaydetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ekleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dosyayaYazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dosyadanOkuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.te_hedef_adi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sb_tablo_sil = new DevExpress.XtraEditors.SimpleButton();
            this.sb_tablo_ekle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lbc_tablolar = new DevExpress.XtraEditors.ListBoxControl();
            this.te_hedef_adresi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.te_tablo_adi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.te_cekilecek_alanlar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.te_guid_adi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.te_veritabaniID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.te_key = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.te_lastupdate_alanadi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cb_LastupdateKontrolEt = new System.Windows.Forms.CheckBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.te_kontroller_if = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lb_hedefler)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_hedef_adi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbc_tablolar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_hedef_adresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_tablo_adi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_cekilecek_alanlar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_guid_adi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_veritabaniID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_lastupdate_alanadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_kontroller_if.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_hedefler
            // 
            this.lb_hedefler.Location = new System.Drawing.Point(12, 27);
            this.lb_hedefler.Name = "lb_hedefler";
            this.lb_hedefler.Size = new System.Drawing.Size(153, 474);
            this.lb_hedefler.TabIndex = 6;
            this.lb_hedefler.SelectedValueChanged += new System.EventHandler(this.lb_hedefler_SelectedValueChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.dosyaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 22);
            // 
            // dosyaToolStripMenuItem
            // 
            this.dosyaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kaydetToolStripMenuItem,
            this.ekleToolStripMenuItem,
            this.silToolStripMenuItem,
            this.toolStripSeparator1,
            this.dosyayaYazToolStripMenuItem,
            this.dosyadanOkuToolStripMenuItem});
            this.dosyaToolStripMenuItem.Name = "dosyaToolStripMenuItem";
            this.dosyaToolStripMenuItem.Size = new System.Drawing.Size(51, 22);
            this.dosyaToolStripMenuItem.Text = "Dosya";
            // 
            // kaydetToolStripMenuItem
            // 
            this.kaydetToolStripMenuItem.Name = "kaydetToolStripMenuItem";
            this.kaydetToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.kaydetToolStripMenuItem.Text = "Kaydet";
            this.kaydetToolStripMenuItem.Click += new System.EventHandler(this.kaydetToolStripMenuItem_Click);
            // 
            // ekleToolStripMenuItem
            // 
            this.ekleToolStripMenuItem.Name = "ekleToolStripMenuItem";
            this.ekleToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.ekleToolStripMenuItem.Text = "Ekle";
            this.ekleToolStripMenuItem.Click += new System.EventHandler(this.ekleToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
            // 
            // dosyayaYazToolStripMenuItem
            // 
            this.dosyayaYazToolStripMenuItem.Name = "dosyayaYazToolStripMenuItem";
            this.dosyayaYazToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.dosyayaYazToolStripMenuItem.Text = "Dosyaya yaz";
            this.dosyayaYazToolStripMenuItem.Click += new System.EventHandler(this.dosyayaYazToolStripMenuItem_Click);
            // 
            // dosyadanOkuToolStripMenuItem
            // 
            this.dosyadanOkuToolStripMenuItem.Name = "dosyadanOkuToolStripMenuItem";
            this.dosyadanOkuToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.dosyadanOkuToolStripMenuItem.Text = "Dosyadan oku";
            this.dosyadanOkuToolStripMenuItem.Click += new System.EventHandler(this.dosyadanOkuToolStripMenuItem_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(207, 37);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(153, 19);
            this.labelControl20.TabIndex = 112;
            this.labelControl20.Text = "Genel parametreler";
            // 
            // te_hedef_adi
            // 
            this.te_hedef_adi.Enabled = false;
            this.te_hedef_adi.Location = new System.Drawing.Point(292, 62);
            this.te_hedef_adi.Name = "te_hedef_adi";
            this.te_hedef_adi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_hedef_adi.Properties.Appearance.Options.UseForeColor = true;
            this.te_hedef_adi.Size = new System.Drawing.Size(211, 20);
            this.te_hedef_adi.TabIndex = 111;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(169, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(117, 13);
            this.labelControl1.TabIndex = 110;
            this.labelControl1.Text = "Hedef adı :";
            // 
            // sb_tablo_sil
            // 
            this.sb_tablo_sil.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.sb_tablo_sil.Appearance.Options.UseFont = true;
            this.sb_tablo_sil.Location = new System.Drawing.Point(171, 461);
            this.sb_tablo_sil.Name = "sb_tablo_sil";
            this.sb_tablo_sil.Size = new System.Drawing.Size(215, 23);
            this.sb_tablo_sil.TabIndex = 124;
            this.sb_tablo_sil.Text = "Tablo Sil";
            this.sb_tablo_sil.Click += new System.EventHandler(this.sb_tablo_sil_Click);
            // 
            // sb_tablo_ekle
            // 
            this.sb_tablo_ekle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.sb_tablo_ekle.Appearance.Options.UseFont = true;
            this.sb_tablo_ekle.Location = new System.Drawing.Point(171, 432);
            this.sb_tablo_ekle.Name = "sb_tablo_ekle";
            this.sb_tablo_ekle.Size = new System.Drawing.Size(215, 23);
            this.sb_tablo_ekle.TabIndex = 121;
            this.sb_tablo_ekle.Text = "Tablo Ekle";
            this.sb_tablo_ekle.Click += new System.EventHandler(this.sb_tablo_ekle_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(171, 179);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(215, 19);
            this.labelControl21.TabIndex = 120;
            this.labelControl21.Text = "Tablolar";
            // 
            // lbc_tablolar
            // 
            this.lbc_tablolar.Location = new System.Drawing.Point(171, 204);
            this.lbc_tablolar.Name = "lbc_tablolar";
            this.lbc_tablolar.Size = new System.Drawing.Size(215, 221);
            this.lbc_tablolar.TabIndex = 119;
            this.lbc_tablolar.SelectedValueChanged += new System.EventHandler(this.lbc_tablolar_SelectedValueChanged);
            // 
            // te_hedef_adresi
            // 
            this.te_hedef_adresi.Location = new System.Drawing.Point(292, 88);
            this.te_hedef_adresi.Name = "te_hedef_adresi";
            this.te_hedef_adresi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_hedef_adresi.Properties.Appearance.Options.UseForeColor = true;
            this.te_hedef_adresi.Size = new System.Drawing.Size(211, 20);
            this.te_hedef_adresi.TabIndex = 126;
            this.te_hedef_adresi.EditValueChanged += new System.EventHandler(this.te_hedef_adresi_EditValueChanged);
            this.te_hedef_adresi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.te_hedef_adresi_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(169, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(117, 13);
            this.labelControl2.TabIndex = 125;
            this.labelControl2.Text = "Hedef adresi :";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(509, 91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(172, 13);
            this.labelControl3.TabIndex = 127;
            this.labelControl3.Text = "Örn : 203.0.113.23:1600";
            // 
            // te_tablo_adi
            // 
            this.te_tablo_adi.Enabled = false;
            this.te_tablo_adi.Location = new System.Drawing.Point(517, 210);
            this.te_tablo_adi.Name = "te_tablo_adi";
            this.te_tablo_adi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_tablo_adi.Properties.Appearance.Options.UseForeColor = true;
            this.te_tablo_adi.Size = new System.Drawing.Size(197, 20);
            this.te_tablo_adi.TabIndex = 129;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(435, 213);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(76, 12);
            this.labelControl10.TabIndex = 128;
            this.labelControl10.Text = "Tablo adı :";
            // 
            // te_cekilecek_alanlar
            // 
            this.te_cekilecek_alanlar.Location = new System.Drawing.Point(517, 305);
            this.te_cekilecek_alanlar.Name = "te_cekilecek_alanlar";
            this.te_cekilecek_alanlar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_cekilecek_alanlar.Properties.Appearance.Options.UseForeColor = true;
            this.te_cekilecek_alanlar.Size = new System.Drawing.Size(273, 20);
            this.te_cekilecek_alanlar.TabIndex = 139;
            this.te_cekilecek_alanlar.EditValueChanged += new System.EventHandler(this.te_cekilecek_alanlar_EditValueChanged);
            this.te_cekilecek_alanlar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.te_cekilecek_alanlar_KeyDown);
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.Location = new System.Drawing.Point(416, 308);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(95, 12);
            this.labelControl32.TabIndex = 138;
            this.labelControl32.Text = "Çekilecek alanlar :";
            // 
            // te_guid_adi
            // 
            this.te_guid_adi.Location = new System.Drawing.Point(517, 233);
            this.te_guid_adi.Name = "te_guid_adi";
            this.te_guid_adi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_guid_adi.Properties.Appearance.Options.UseForeColor = true;
            this.te_guid_adi.Size = new System.Drawing.Size(197, 20);
            this.te_guid_adi.TabIndex = 137;
            this.te_guid_adi.EditValueChanged += new System.EventHandler(this.te_guid_adi_EditValueChanged);
            this.te_guid_adi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.te_guid_adi_KeyDown);
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.Location = new System.Drawing.Point(435, 237);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(76, 12);
            this.labelControl33.TabIndex = 136;
            this.labelControl33.Text = "Guid alan adı :";
            // 
            // te_veritabaniID
            // 
            this.te_veritabaniID.Location = new System.Drawing.Point(292, 112);
            this.te_veritabaniID.Name = "te_veritabaniID";
            this.te_veritabaniID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_veritabaniID.Properties.Appearance.Options.UseForeColor = true;
            this.te_veritabaniID.Size = new System.Drawing.Size(211, 20);
            this.te_veritabaniID.TabIndex = 141;
            this.te_veritabaniID.EditValueChanged += new System.EventHandler(this.te_veritabaniID_EditValueChanged);
            this.te_veritabaniID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.te_veritabaniID_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(169, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(117, 13);
            this.labelControl4.TabIndex = 140;
            this.labelControl4.Text = "Veritabanı ID :";
            // 
            // te_key
            // 
            this.te_key.Location = new System.Drawing.Point(292, 137);
            this.te_key.Name = "te_key";
            this.te_key.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_key.Properties.Appearance.Options.UseForeColor = true;
            this.te_key.Size = new System.Drawing.Size(211, 20);
            this.te_key.TabIndex = 143;
            this.te_key.EditValueChanged += new System.EventHandler(this.te_key_EditValueChanged);
            this.te_key.KeyDown += new System.Windows.Forms.KeyEventHandler(this.te_key_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(169, 140);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(117, 13);
            this.labelControl5.TabIndex = 142;
            this.labelControl5.Text = "Key :";
            // 
            // te_lastupdate_alanadi
            // 
            this.te_lastupdate_alanadi.Location = new System.Drawing.Point(517, 257);
            this.te_lastupdate_alanadi.Name = "te_lastupdate_alanadi";
            this.te_lastupdate_alanadi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_lastupdate_alanadi.Properties.Appearance.Options.UseForeColor = true;
            this.te_lastupdate_alanadi.Size = new System.Drawing.Size(197, 20);
            this.te_lastupdate_alanadi.TabIndex = 145;
            this.te_lastupdate_alanadi.EditValueChanged += new System.EventHandler(this.te_lastupdate_alanadi_EditValueChanged);
            this.te_lastupdate_alanadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit3_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(403, 260);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(107, 12);
            this.labelControl6.TabIndex = 144;
            this.labelControl6.Text = "Lastupdate alan adı :";
            // 
            // cb_LastupdateKontrolEt
            // 
            this.cb_LastupdateKontrolEt.AutoSize = true;
            this.cb_LastupdateKontrolEt.Location = new System.Drawing.Point(517, 280);
            this.cb_LastupdateKontrolEt.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cb_LastupdateKontrolEt.Name = "cb_LastupdateKontrolEt";
            this.cb_LastupdateKontrolEt.Size = new System.Drawing.Size(140, 17);
            this.cb_LastupdateKontrolEt.TabIndex = 146;
            this.cb_LastupdateKontrolEt.Text = "Lastupdate kontrolü yap";
            this.cb_LastupdateKontrolEt.UseVisualStyleBackColor = true;
            this.cb_LastupdateKontrolEt.CheckedChanged += new System.EventHandler(this.cb_LastupdateKontrolEt_CheckedChanged);
            this.cb_LastupdateKontrolEt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(391, 339);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(79, 19);
            this.labelControl7.TabIndex = 147;
            this.labelControl7.Text = "Kontroller";
            // 
            // te_kontroller_if
            // 
            this.te_kontroller_if.Location = new System.Drawing.Point(422, 364);
            this.te_kontroller_if.Name = "te_kontroller_if";
            this.te_kontroller_if.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.te_kontroller_if.Properties.Appearance.Options.UseForeColor = true;
            this.te_kontroller_if.Size = new System.Drawing.Size(368, 20);
            this.te_kontroller_if.TabIndex = 148;
            this.te_kontroller_if.EditValueChanged += new System.EventHandler(this.te_kontroller_if_EditValueChanged);
            this.te_kontroller_if.KeyDown += new System.Windows.Forms.KeyEventHandler(this.te_kontroller_if_KeyDown);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(398, 367);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(19, 12);
            this.labelControl8.TabIndex = 170;
            this.labelControl8.Text = "IF ";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(422, 388);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(368, 18);
            this.labelControl9.TabIndex = 171;
            this.labelControl9.Text = "Örn : @cha_tip in (6,9,11) AND @cha_evrakno_seri='X'";
            // 
            // MSSqlSenkronizasyonAyarlariForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 513);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.te_kontroller_if);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.cb_LastupdateKontrolEt);
            this.Controls.Add(this.te_lastupdate_alanadi);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.te_key);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.te_veritabaniID);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.te_cekilecek_alanlar);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.te_guid_adi);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.te_tablo_adi);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.te_hedef_adresi);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sb_tablo_sil);
            this.Controls.Add(this.sb_tablo_ekle);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.lbc_tablolar);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.te_hedef_adi);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lb_hedefler);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MSSqlSenkronizasyonAyarlariForm";
            this.Text = "Sql Senkronizasyon ayarları";
            this.Load += new System.EventHandler(this.SenkronizasyonAyarlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lb_hedefler)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_hedef_adi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbc_tablolar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_hedef_adresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_tablo_adi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_cekilecek_alanlar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_guid_adi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_veritabaniID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_lastupdate_alanadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_kontroller_if.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Target name list; its selection change drives loading of each target's settings.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lb_hedefler;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dosyaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kaydetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ekleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Disabled editor showing the active target name; it has no change handler, so it cannot
        /// rename a target.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_hedef_adi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_tablo_sil;
        private DevExpress.XtraEditors.SimpleButton sb_tablo_ekle;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Table name list of the loaded target; its selection sets AktifTablo.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lbc_tablolar;
        private DevExpress.XtraEditors.TextEdit te_hedef_adresi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Disabled editor showing the selected table name; renaming tables is not possible from
        /// this form.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_tablo_adi;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit te_cekilecek_alanlar;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit te_guid_adi;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem dosyayaYazToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dosyadanOkuToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit te_veritabaniID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit te_key;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit te_lastupdate_alanadi;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// A standard WinForms CheckBox among editor-library controls, so it uses CheckedChanged
        /// instead of EditValueChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_LastupdateKontrolEt;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit te_kontroller_if;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
