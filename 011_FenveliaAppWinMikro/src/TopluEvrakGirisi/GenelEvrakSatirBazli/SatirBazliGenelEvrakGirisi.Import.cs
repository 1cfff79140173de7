/*
 * Fills the row-based document grid from a text/CSV file or from an SQL query, each driven by a
 * named import template stored in the firm database. Both import paths first load the template's
 * parameters. They then hand each source row to SatirEkle as a function that maps a 1-based column
 * number to text, so one routine fills grid rows whatever the source. SatirEkle gathers customer
 * and stock codes the database lacks into two lists shared across the loop. After the loop the
 * grid is refreshed and YeniHesaplariAc saves or offers those accounts as the template says.
 * SqlImport opens Db.Connection when it is not open, and SatirEkle's lookups use that connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Import;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;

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
            // Fills the parameter set with the values stored under this template name in the
            // TxtCsv group; every _GetParametre call below reads from it, so this has to run
            // first.
            ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler, GenelAktarimSablonlari.Program, "", GenelAktarimSablonlari.TxtCsvAnaGrup, AktarimAyarlariAdi);
            string ayrac = parametreler._GetParametre("ayrac_karakteri")._GetString;
            int atla = parametreler._GetParametre("bilgilerin_baslangic_satiri")._GetInt;
            int sira = 0;
            var yeni_cariler = new List<Cari>();
            var yeni_stoklar = new BindingList<Stok>();
            try
            {
                foreach (string satir in File.ReadAllLines(DosyaAdi))
                {
                    sira++;
                    if (sira <= atla || satir.Trim() == "") continue;
                    // Only the first character of the separator is used, and an empty separator
                    // makes the whole line field 1; "A;B;C" with ";" gives three fields, and
                    // column 2 reads "B".
                    string[] alanlar = ayrac == "" ? new[] { satir } : satir.Split(ayrac[0]);
                    // A column past the last field yields "" rather than null, so SatirEkle still
                    // sets that field; column 4 of a three-field line gives "" and a numeric field
                    // then becomes 0.
                    SatirEkle(parametreler, no => no <= alanlar.Length ? alanlar[no - 1].Trim() : "", yeni_cariler, yeni_stoklar);
                }
            }
            catch (Exception ex)
            {
                // An exception stops reading at that line, but rows already added stay in the
                // grid, and the refresh and new-account handling below still run.
                MessageBox.Show(sira + ". satırda hata: " + ex.Message);
            }
            gridControl_evraklar.RefreshDataSource();
            YeniHesaplariAc(parametreler, yeni_cariler, yeni_stoklar);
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
            var yeni_cariler = new List<Cari>();
            var yeni_stoklar = new BindingList<Stok>();
            try
            {
                var tablo = new DataTable();
                using (var command = Db.Connection.CreateCommand())
                {
                    command.CommandText = parametreler._GetParametre("Query")._GetString;
                    // Date drops the time part, so the query receives midnight values for both
                    // bounds.
                    command.Parameters.AddWithValue("@baslangic_tarihi", baslangic_tarihi.Date);
                    command.Parameters.AddWithValue("@bitis_tarihi", bitis_tarihi.Date);
                    // The whole result is loaded into the table first, so the reader is closed
                    // before SatirEkle runs its own lookups over the same Db.Connection.
                    using (var reader = command.ExecuteReader())
                        tablo.Load(reader);
                }
                foreach (DataRow r in tablo.Rows)
                    SatirEkle(parametreler, no => no <= tablo.Columns.Count && r[no - 1] != DBNull.Value ? Convert.ToString(r[no - 1], CultureInfo.CurrentCulture).Trim() : "", yeni_cariler, yeni_stoklar);
            }
            catch (Exception ex)
            {
                // Unlike the text import, no row number is reported; rows added before the failure
                // remain.
                MessageBox.Show(ex.Message);
            }
            gridControl_evraklar.RefreshDataSource();
            YeniHesaplariAc(parametreler, yeni_cariler, yeni_stoklar);
        }

        /// <summary>
        /// Adds one row (through AddNew, so the screen's new-row defaults apply) and fills the fields whose column is
        /// set in the template, then the template's fixed document type and warehouse; <paramref name="kolon"/> gives
        /// the text of a 1-based column. Customer and stock codes not in the database are added to the two lists, each once.
        /// </summary>
        private void SatirEkle(Parametreler parametreler, Func<int, string> kolon, List<Cari> yeni_cariler, BindingList<Stok> yeni_stoklar)
        {
            // A template column of 0 or less means "not mapped" and returns null, so that field
            // keeps the value AddNew gave it.
            string Oku(string ad)
            {
                int no = parametreler._GetParametre(ad)._GetInt;
                return no > 0 ? kolon(no) : null;
            }

            // The row is created before any field is set and stays pending until EndNew at the end
            // of this method.
            IxmeTro.GenelEvrakSatir s = _satirlar._satirlar.AddNew();
            s.DBCno = parametreler._GetParametre("dbc_no")._GetInt;
            string deger;
            if ((deger = Oku("evrak_seri_baslangic")) != null) s.evraknoseri = deger;
            // Text that does not parse gives 0, which OtomatikEvrakSiraNoVer treats as a row still
            // waiting for a number.
            if ((deger = Oku("evrak_sira_baslangic")) != null) s.evraknosira = int.TryParse(deger, out int evraksira) ? evraksira : 0;
            // One parsed date sets all three date fields; an unparsable date leaves all three
            // unchanged.
            if ((deger = Oku("evrak_tarihi_baslangic")) != null && DateTime.TryParse(deger, out DateTime tarih)) s.evraktarih = s.belgetarih = s.sevkteslimtarihi = tarih;
            if ((deger = Oku("belge_no_baslangic")) != null) s.belgeno = deger;
            if ((deger = Oku("cari_kod_baslangic")) != null)
            {
                // An empty cari_kod after the lookup is taken as "not found". The code is then set
                // on a blank Cari, and the list is keyed by code, so only the first row's object
                // for a given code is listed.
                s.cari = CariData.GetCariByCariKod(Db.Connection, deger) ?? new ZendeFen.Mikro.CariHesaplar.Cari();
                if (string.IsNullOrEmpty(s.cari.cari_kod))
                {
                    s.cari.cari_kod = deger;
                    if (!yeni_cariler.Exists(c => c.cari_kod == deger)) yeni_cariler.Add(s.cari);
                }
            }
            if ((deger = Oku("satir_stok_kodu_baslangic")) != null)
            {
                s.stokhizmetkodu = deger;
                // The row always keeps the code. A missing stock is listed once, as a new card
                // that carries only the code.
                if (StokData.GetStok(Db.Connection, deger) == null && !yeni_stoklar.Any(st => st.sto_kod == deger)) yeni_stoklar.Add(new Stok { sto_kod = deger });
            }
            if ((deger = Oku("satir_miktar_baslangic")) != null) s.miktar = double.TryParse(deger, out double miktar) ? miktar : 0;
            if ((deger = Oku("satir_birim_fiyat_baslangic")) != null) s.birimfiyat.FiyatBrut = double.TryParse(deger, out double fiyat) ? fiyat : 0;
            if ((deger = Oku("aciklama1_baslangic")) != null) s.aciklama1 = deger;
            // Fixed values are applied after the column values, so they override anything read for
            // the document type or warehouse.
            if (parametreler._GetParametre("evrak_tipi_sabit_kullan")._GetBoolean) s.evraktipi = (enum_GenelEvrakTipleri)parametreler._GetParametre("evrak_tipi_sabit_deger")._GetInt;
            if (parametreler._GetParametre("depo_sabit_kullan")._GetBoolean) EvrakDepoDegistir(s, parametreler._GetParametre("depo_sabit_deger")._GetInt);
            // AddNew appends at the end, so Count - 1 is the index of the row added above.
            _satirlar._satirlar.EndNew(_satirlar._satirlar.Count - 1);
        }

        /// <summary>
        /// After an import, as the collection screen does: the template's otomatik_hesap_acma_secenek_cari / _stok
        /// 1 opens the customers / stock cards the import named and the database lacks, 2 asks first (the stock cards
        /// through the bulk stock screen), 0 leaves them.
        /// </summary>
        private void YeniHesaplariAc(Parametreler parametreler, List<Cari> yeni_cariler, BindingList<Stok> yeni_stoklar)
        {
            // Any option value other than 1 or 2 leaves the collected accounts unsaved.
            if (yeni_cariler.Count > 0)
            {
                switch (parametreler._GetParametre("otomatik_hesap_acma_secenek_cari")._GetInt)
                {
                    case 1:
                        // Every account is saved first, then the lookup lists are reloaded once so
                        // the grid editors offer the new codes.
                        foreach (Cari yeni_cari in yeni_cariler)
                            yeni_cari.KaydetYeniCari(Db.Connection, _mikrouygulamabilgileri.MikroFirmaDBName, _mikrouygulamabilgileri.mikrokullanici.User_no);
                        RepositoryItemlarinLookupTablelariniGuncelle();
                        break;
                    case 2:
                        YeniCarileriSorVeAc(yeni_cariler);
                        break;
                }
            }
            if (yeni_stoklar.Count > 0)
            {
                switch (parametreler._GetParametre("otomatik_hesap_acma_secenek_stok")._GetInt)
                {
                    case 1:
                        // Stock cards are saved with the connection details rather than
                        // Db.Connection.
                        foreach (Stok yeni_stok in yeni_stoklar)
                            StokData.YeniStokKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, yeni_stok, _mikrouygulamabilgileri.mikrokullanici.User_no);
                        RepositoryItemlarinLookupTablelariniGuncelle();
                        break;
                    case 2:
                        YeniStoklariSorVeAc(yeni_stoklar);
                        break;
                }
            }
        }
    }
}
