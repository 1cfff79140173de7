using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Import;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        /// <summary>
        /// Reads the file line by line, splits each line at the template's separator and adds one row per line,
        /// each field taken from the column the template names (GenelAktarimSablonlari). The first
        /// "bilgilerin_baslangic_satiri" lines are skipped, and so are empty lines.
        /// </summary>
        private void TxtCsvImport(string DosyaAdi, string AktarimAyarlariAdi)
        {
            Parametreler parametreler = GenelAktarimSablonlari.TxtCsv(AktarimAyarlariAdi);
            ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler, GenelAktarimSablonlari.Program, "", GenelAktarimSablonlari.TxtCsvAnaGrup, AktarimAyarlariAdi);
            string ayrac = parametreler._GetParametre("ayrac_karakteri")._GetString;
            int atla = parametreler._GetParametre("bilgilerin_baslangic_satiri")._GetInt;
            int sira = 0;
            try
            {
                foreach (string satir in File.ReadAllLines(DosyaAdi))
                {
                    sira++;
                    if (sira <= atla || satir.Trim() == "") continue;
                    string[] alanlar = ayrac == "" ? new[] { satir } : satir.Split(ayrac[0]);
                    SatirEkle(parametreler, no => no <= alanlar.Length ? alanlar[no - 1].Trim() : "");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(sira + ". satırda hata: " + ex.Message);
            }
            gridControl_evraklar.RefreshDataSource();
        }

        private void sb_Sql_Al_Click(object sender, EventArgs e)
        {
            SqlImport aktarimsecenekleri = new SqlImport(_mikrouygulamabilgileri);
            if (aktarimsecenekleri.ShowDialog() == DialogResult.OK)
            {
                SqlImport(aktarimsecenekleri.cb_aktarimayarlari.SelectedValue.ToString(), aktarimsecenekleri.dateEdit_baslangic_tarihi.DateTime, aktarimsecenekleri.dateEdit_bitis_tarihi.DateTime);
            }
        }

        /// <summary>
        /// Runs the template's query on the firm database, with the dialog's dates as @baslangic_tarihi and
        /// @bitis_tarihi, and adds one row per result row, each field taken from the column the template names.
        /// </summary>
        private void SqlImport(string AktarimAyarlariAdi, DateTime baslangic_tarihi, DateTime bitis_tarihi)
        {
            Parametreler parametreler = GenelAktarimSablonlari.Sql(AktarimAyarlariAdi);
            ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler, GenelAktarimSablonlari.Program, "", GenelAktarimSablonlari.SqlAnaGrup, AktarimAyarlariAdi);
            if (Db.Connection.State != ConnectionState.Open)
            {
                Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            }
            try
            {
                var tablo = new DataTable();
                using (var command = Db.Connection.CreateCommand())
                {
                    command.CommandText = parametreler._GetParametre("Query")._GetString;
                    command.Parameters.AddWithValue("@baslangic_tarihi", baslangic_tarihi.Date);
                    command.Parameters.AddWithValue("@bitis_tarihi", bitis_tarihi.Date);
                    using (var reader = command.ExecuteReader())
                        tablo.Load(reader);
                }
                foreach (DataRow r in tablo.Rows)
                    SatirEkle(parametreler, no => no <= tablo.Columns.Count && r[no - 1] != DBNull.Value ? Convert.ToString(r[no - 1], CultureInfo.CurrentCulture).Trim() : "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            gridControl_evraklar.RefreshDataSource();
        }

        /// <summary>
        /// Adds one row (through AddNew, so the screen's new-row defaults apply) and fills the fields whose column is
        /// set in the template; <paramref name="kolon"/> gives the text of a 1-based column.
        /// </summary>
        private void SatirEkle(Parametreler parametreler, Func<int, string> kolon)
        {
            string Oku(string ad)
            {
                int no = parametreler._GetParametre(ad)._GetInt;
                return no > 0 ? kolon(no) : null;
            }

            IxmeTro.GenelEvrakSatir s = _satirlar._satirlar.AddNew();
            s.DBCno = parametreler._GetParametre("dbc_no")._GetInt;
            string deger;
            if ((deger = Oku("evrak_seri_baslangic")) != null) s.evraknoseri = deger;
            if ((deger = Oku("evrak_sira_baslangic")) != null) s.evraknosira = int.TryParse(deger, out int evraksira) ? evraksira : 0;
            if ((deger = Oku("evrak_tarihi_baslangic")) != null && DateTime.TryParse(deger, out DateTime tarih)) s.evraktarih = s.belgetarih = s.sevkteslimtarihi = tarih;
            if ((deger = Oku("belge_no_baslangic")) != null) s.belgeno = deger;
            if ((deger = Oku("cari_kod_baslangic")) != null)
            {
                s.cari = CariData.GetCariByCariKod(Db.Connection, deger) ?? new ZendeFen.Mikro.CariHesaplar.Cari();
                if (string.IsNullOrEmpty(s.cari.cari_kod)) s.cari.cari_kod = deger;
            }
            if ((deger = Oku("satir_stok_kodu_baslangic")) != null) s.stokhizmetkodu = deger;
            if ((deger = Oku("satir_miktar_baslangic")) != null) s.miktar = double.TryParse(deger, out double miktar) ? miktar : 0;
            if ((deger = Oku("satir_birim_fiyat_baslangic")) != null) s.birimfiyat.FiyatBrut = double.TryParse(deger, out double fiyat) ? fiyat : 0;
            if ((deger = Oku("aciklama1_baslangic")) != null) s.aciklama1 = deger;
            _satirlar._satirlar.EndNew(_satirlar._satirlar.Count - 1);
        }
    }
}
