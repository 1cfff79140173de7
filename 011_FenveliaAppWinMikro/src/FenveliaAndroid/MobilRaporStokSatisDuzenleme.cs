/*
 * Manages mobile stock-sales report definitions stored as parameter sets. It can add a new report
 * from defaults, export the open report's parameters to a file, and import a file as a new report
 * under a typed code. Adding and exporting first offer to save pending edits through DegisiklikVar
 * and KullaniciParametreKaydet. New and imported reports take their sales or purchasing direction
 * from _satinalmaKipi. They are written with ParametreData.ParametreYaz, after which the list is
 * reloaded and the new code selected.
 */
using DevExpress.XtraEditors;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Rapor.StokSatis;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class MobilRaporStokSatisDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a fresh report from defaults for the entered code rather than copying the report
        /// currently open in the editor.
        /// </summary>
        private void raporEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DegisiklikVar)
            {
                DialogResult dr = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // No continues without saving, Yes saves first, and Cancel stops before the add
                // dialog opens.
                if (dr == DialogResult.No)
                {
                }
                else if (dr == DialogResult.Yes)
                {
                    KullaniciParametreKaydet();
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }

            // The dialog is disposed after it closes, whether or not the user confirmed.
            MobilRaporStokSatisEkle form = new MobilRaporStokSatisEkle(_mikrouygulamabilgileri);
            form.ShowDialog();
            if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                string raporKodu = form._RaporKodu;
                var parametreleri = ParametrelerDefault.MobilRaporStokSatis(raporKodu);
                parametreleri._GetParametre("RaporAdi")._SetString = form._RaporAdi;

                // Yeni raporun Json'u, satış/satınalma kipine göre varsayılan olarak ayarlanır.
                RaporStokSatisSecenekleri yeniIslemler = new RaporStokSatisSecenekleri();
                // Only the direction is set, so the JSON holds default options otherwise. With
                // _satinalmaKipi true it becomes satinalmayonu, otherwise satishareketleri.
                yeniIslemler.satis_satinalma = _satinalmaKipi ? ZendeFen.Mikro.Rapor.Genel.enum_rapor_satis_alis.satinalmayonu : ZendeFen.Mikro.Rapor.Genel.enum_rapor_satis_alis.satishareketleri;
                parametreleri._GetParametre("RaporJson")._SetString = Newtonsoft.Json.JsonConvert.SerializeObject(yeniIslemler);

                ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri,
                     _mikrouygulamabilgileri.MikroFirmaDBName, parametreleri);
                // The list is reloaded before selecting so that the newly written code is among
                // its items.
                KullanicilariListele();
                lb_kullanicilar.SelectedItem = form._RaporKodu;
            }
            form.Dispose();
            form = null;
        }

        /// <summary>
        /// Saves the open report's parameters to a user-chosen file after the same unsaved-changes
        /// prompt used when adding.
        /// </summary>
        private void dosyayaYazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DegisiklikVar)
            {
                DialogResult dr = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                }
                else if (dr == DialogResult.Yes)
                {
                    KullaniciParametreKaydet();
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            try
            {
                SaveFileDialog sd = new SaveFileDialog();
                sd.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
                if (sd.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create replaces an existing file of the same name.
                    FileStream fs = new FileStream(sd.FileName, FileMode.Create);
                    // Stamping the usage area lets the import path accept this file, since it
                    // checks KullanimAlani for this exact value.
                    _raporparametreleri.KullanimAlani = "MobilRaporStokSatis";
                    Parametreler.WriteToStream(_raporparametreleri, fs, 2);
                    fs.Close();
                    fs.Dispose();
                }
            }
            catch
            {
                // Errors from the dialog, file creation or writing all end here with one generic
                // message.
                MessageBox.Show("Dosya oluşturulamadı!");
            }
        }

        /// <summary>
        /// Rapor kodunun, satış ve satınalma yönlerinin ortak parametre havuzunda
        /// kullanılıp kullanılmadığını sorgular.
        /// </summary>
        private bool RaporKoduHavuzdaVarMi(string raporKodu)
        {
            bool varMi = false;
            // The filter matches on program and code only, not on direction, so a code used for
            // purchasing also blocks the same code for sales. TOP 1 suffices because only
            // existence matters, and ExecuteScalar yields null when no row matches.
            string sqlSorgu = "SELECT TOP 1 ParametreUser FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                              "WHERE ParametreProgram='MobilRaporStokSatis' AND ParametreUser=@ParametreUser";
            try
            {
                SqlDB sqlDB = new SqlDB();
                sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                using (var komut = sqlDB.Connection.CreateCommand())
                {
                    komut.CommandText = sqlSorgu;
                    komut.Parameters.AddWithValue("@ParametreUser", raporKodu);
                    varMi = komut.ExecuteScalar() != null;
                }
                sqlDB.ConnectionClose();
            }
            catch (Exception)
            {
                // Kontrol çalışmadıysa "kayıt var" kabul edilerek veri kaybı önlenir.
                varMi = true;
            }
            return varMi;
        }

        /// <summary>
        /// Parametrelerdeki rapor Json'unun satış/satınalma yönünü şu anki kipe çevirir.
        /// </summary>
        private void YonuKipeCevir(Parametreler parametreler)
        {
            // Reads the stored options so every setting except direction carries over into the
            // current mode.
            Parametre jsonParametre = parametreler._GetParametre("RaporJson");
            RaporStokSatisSecenekleri yeniIslemler = null;
            // An empty or whitespace JSON, or one that fails to parse, falls back to default
            // options, so the result is always a valid serialized object.
            if (!string.IsNullOrWhiteSpace(jsonParametre._GetString))
            {
                try
                {
                    yeniIslemler = Newtonsoft.Json.JsonConvert.DeserializeObject<RaporStokSatisSecenekleri>(jsonParametre._GetString);
                }
                catch (Exception)
                {
                    yeniIslemler = null;
                }
            }
            if (yeniIslemler == null)
            {
                yeniIslemler = new RaporStokSatisSecenekleri();
            }
            // Aktarım/kopyalama: seçili kip şu anki raporun kipi olur.
            yeniIslemler.satis_satinalma = _satinalmaKipi ? ZendeFen.Mikro.Rapor.Genel.enum_rapor_satis_alis.satinalmayonu : ZendeFen.Mikro.Rapor.Genel.enum_rapor_satis_alis.satishareketleri;
            // The caller's parameter set is changed in place, and nothing is written to the
            // database here.
            jsonParametre._SetString = Newtonsoft.Json.JsonConvert.SerializeObject(yeniIslemler);
        }

        /// <summary>
        /// Imports a parameter file as a new report under a code the user types, after checking
        /// that code against the shared pool.
        /// </summary>
        private void dosyadanOkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Fenvelia parametreler|*.fpt|Tüm dosyalar|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Rapor kodunun havuzda kullanılıp kullanılmadığı kontrol edilir.
                Fenvelia.App.Win.Mikro.GenelFormlar.TextSor textSor = new Fenvelia.App.Win.Mikro.GenelFormlar.TextSor("Rapor kodu", "DEVAM");
                // The code is asked for and checked before the file is opened, so a taken code
                // ends the import without reading anything.
                if (textSor.ShowDialog() == DialogResult.OK)
                {
                    string raporKodu = textSor.te_cevap.Text;
                    // A failed database check also counts as taken, so a connection error blocks
                    // the import.
                    if (RaporKoduHavuzdaVarMi(raporKodu))
                    {
                        MessageBox.Show("Bu rapor kodu daha önce kullanılmış. İşlem tamamlanamadı!" + Environment.NewLine
                                       + "Rapor kodları satış/satınalma yönlerinin ORTAK havuzundadır; karşı yönde aynı kodla bir tanım olabilir.");
                        return;
                    }

                    FileStream fs = null;
                    Parametreler parametreler;
                    try
                    {
                        // FileShare.ReadWrite allows opening a file that another process still
                        // holds open for writing.
                        fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        parametreler = Parametreler.ReadFromStream(fs);
                    }
                    catch
                    {
                        // Any read or parse error returns here, and the finally block still closes
                        // the stream.
                        MessageBox.Show("Dosya okunamadı!");
                        return;
                    }
                    finally
                    {
                        if (fs != null)
                        {
                            fs.Close();
                            fs.Dispose();
                        }
                    }
                    // Rejects files whose usage area is not MobilRaporStokSatis, such as parameter
                    // files saved from other screens.
                    if (parametreler.KullanimAlani != "MobilRaporStokSatis")
                    {
                        MessageBox.Show("Dosya uygun değil. İşlem tamamlanamadı!");
                        return;
                    }
                    // Raporun yönü şu anki kipe çevrilir.
                    YonuKipeCevir(parametreler);
                    // The imported report's name is set to the typed code, replacing whatever name
                    // the file carried.
                    parametreler._GetParametre("RaporAdi")._SetString = raporKodu;
                    // Dosyada eski ID'ler dolu gelir; bunların ID'lerini sıfırlıyoruz ki yeni rapor olarak eklenebilsin.
                    foreach (Parametre dosyaparametre in parametreler.ParametreListesi)
                    {
                        dosyaparametre.EskiID = 0;
                        dosyaparametre.IDGuid = null;
                        // Every parameter is reassigned to the new code, so the written rows
                        // belong to the new report, not to the one the file came from.
                        dosyaparametre.ParametreUser = raporKodu;
                    }
                    ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler);
                    KullanicilariListele();

                    // Selecting after the reload points the editor at the report just imported.
                    lb_kullanicilar.SelectedItem = raporKodu;
                }
            }
        }

        /// <summary>
        /// Frees the designer-created components when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
