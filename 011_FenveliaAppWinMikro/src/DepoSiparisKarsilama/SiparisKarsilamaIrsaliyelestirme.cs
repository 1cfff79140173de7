/*
 * Loads one saved order-fulfilment record from _SIPARIS_KARSILAMA_ARA_TABLO, shows it, and saves
 * it as a dispatch document through EvrakData.EvrakKaydet. A typical pass runs SiparisAra, which
 * finds a record number from the typed series and sequence, then SiparisCagir, which rebuilds the
 * KarsilamaEvrak document from the row's stored bytes, fills the customer labels and both grids,
 * and then calls KarsilamaEvrakSiraNoBul to fetch the next dispatch sequence number. EvrakKaydet
 * writes the document, then marks the row as transferred along with the number it used. The state
 * these steps share is held in KarsilamaEvrak, AraTabloRECNo and Irsaliyelestirilmis, and Sifirla
 * returns all of it to an empty form. Word automation fills a template with the order lines that
 * still have a remaining quantity, then prints it or saves it, and timer1 runs once afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using ZendeFen.Mikro;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Core.Data.Sql;
using Microsoft.Data.SqlClient;
using Microsoft.Office.Interop.Word;
using ZendeFen.Mikro.MikroAPI;

namespace Fenvelia.App.Win.Mikro.DepoSiparisKarsilama
{
    public partial class SiparisKarsilamaIrsaliyelestirme : DevExpress.XtraEditors.XtraForm
    {
        //MIKRO UYGULAMASI BILGILERI
        private MikroUygulamaBilgileri _mikrouygulamabilgileri;

        //WORD DEGISKENLERI
        Microsoft.Office.Interop.Word.Application wordapp;
        /// <summary>
        /// Record number of the loaded row. The value -1 means no row is loaded. SiparisCagir sets
        /// it, EvrakKaydet's UPDATE and the delete button's DELETE both target it, and Sifirla sets
        /// it back to -1.
        /// </summary>
        public int AraTabloRECNo = -1;
        /// <summary>
        /// The order series and sequence read from the loaded row, which SiparisCagir copies back
        /// into the two search boxes.
        /// </summary>
        public string EvrakSeriNo = "";
        public int EvrakSiraNo;
        /// <summary>
        /// The series and sequence under which the row was already transferred. They appear only in
        /// the "already converted" warnings.
        /// </summary>
        private string MikroSeriNo = "";
        private int MikroSiraNo;
        /// <summary>
        /// Both dates start at construction time and are overwritten from the row when SiparisCagir
        /// finds one.
        /// </summary>
        public DateTime SiparisKarsilanmaTarihi = DateTime.Now;
        public DateTime IrsaliyeYapilmaTarihi = DateTime.Now;
        /// <summary>
        /// Read from the row's MikroyaAktarildi column. It decides whether saving asks for
        /// confirmation first, and whether the two "Kalan Ürünler" menu items are allowed to run.
        /// </summary>
        public bool Irsaliyelestirilmis;
        /// <summary>
        /// The document being worked on: customer, order lines and stock movements. Sifirla and the
        /// start of SiparisCagir replace it with a new empty sales-order Evrak, and a found row
        /// replaces it with its deserialized content.
        /// </summary>
        Evrak KarsilamaEvrak;
        /// <summary>
        /// Folder of the running executable. The Word template is loaded from its data subfolder.
        /// </summary>
        private string appPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

        /// <summary>
        /// Word interop methods take their optional arguments as ref objects, so these fields hold
        /// the values passed by reference in every Open, Execute, Close, Quit and SaveAs call.
        /// </summary>
        private object varMissing = System.Type.Missing;
        private object varTrueValue = true;
        private object varFalseValue = false;
        private object varFileName;
        /// <summary>
        /// The Word document currently open. KarsilanmayanSiparisEvrakHazirla leaves it null after
        /// a failure, and its callers stop when they see null.
        /// </summary>
        private Document varDoc;
        /// <summary>
        /// Passed as the Replace argument of Find.Execute, so each placeholder is replaced at every
        /// place it occurs in the document, not only the first.
        /// </summary>
        private object replaceAll = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
        private object Background = true;
        private object PrintToFile = false;
        /// <summary>
        /// Moment just before Word is started. timer1_Tick compares process start times against it.
        /// </summary>
        private DateTime wordBaslangic = DateTime.Now;

        /// <summary>
        /// Takes the connection and user-parameter bundle that every database call and the default
        /// dispatch series rely on.
        /// </summary>
        public SiparisKarsilamaIrsaliyelestirme(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            InitializeComponent();
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            // Must run after InitializeComponent, because Sifirla writes to the controls that call
            // creates.
            Sifirla();
            textEdit_SiparisSeri.Focus();
        }

        /// <summary>
        /// Clears the customer labels, the search boxes and both grids, unlocks the order search
        /// inputs, and discards the loaded document, so the next record starts from nothing.
        /// </summary>
        private void Sifirla()
        {
            AraTabloRECNo = -1;
            label_cari_kod.Text = "";
            label_cari_unvan.Text = "";
            label_cari_adres.Text = "";
            label_cari_telefon.Text = "";
            textEdit_SiparisSeri.Text = "";
            textEdit_SiparisSira.Text = "";
            textEdit_SiparisSeri.Enabled = true;
            textEdit_SiparisSira.Enabled = true;
            simpleButton_SiparisCagir.Enabled = true;
            simpleButton_SiparisAra.Enabled = true;
            // The save and delete buttons stay disabled until SiparisCagir actually finds a row.
            simpleButton_Irsaliyelestir.Enabled = false;
            simpleButton_EvrakSil.Enabled = false;
            KarsilamaEvrak = new Evrak(new ZendeFen.Mikro.ParametreTanimlari.Parametreler(), enum_GenelEvrakTipleri.SATIS_SIPARISI);
            // Setting DataSource to null, followed by RefreshData, empties each grid.
            gridControl_Siparisler.DataSource = null;
            gridView_Siparisler.RefreshData();
            gridControl_Irsaliye.DataSource = null;
            gridView_Irsaliye.RefreshData();
            textEdit_SiparisSeri.Focus();
        }

        private void textEdit_SiparisSeri_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the series box only moves focus. The search starts from the
            // sequence box.
            if (e.KeyCode == Keys.Enter)
            {
                textEdit_SiparisSira.Focus();
            }
        }

        private void textEdit_SiparisSira_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty sequence box is ignored, so Enter does nothing until a number has been
            // typed.
            if (e.KeyCode == Keys.Enter && textEdit_SiparisSira.Text != "")
            {
                this.SiparisAra();
            }
        }

        /// <summary>
        /// Finds the record number for the typed series and sequence, then always hands it on to
        /// SiparisCagir. When nothing matches, the value passed is -1.
        /// </summary>
        private void SiparisAra()
        {
            int AraRECNo = -1;
            SqlDB db = new SqlDB();
            db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            // In SQL Server a bit column sorts false before true, so ORDER BY MikroyaAktarildi
            // puts a not-yet-transferred row for the same order ahead of transferred ones, and
            // only that first row is read.
            SqlCommand cmd = new SqlCommand("SELECT * FROM _SIPARIS_KARSILAMA_ARA_TABLO WHERE SiparisSeriNo=@SiparisSeriNo AND SiparisSiraNo=@SiparisSiraNo ORDER BY MikroyaAktarildi", db.Connection);
            cmd.Parameters.AddWithValue("@SiparisSeriNo", textEdit_SiparisSeri.Text);
            int siraNo;
            // The numeric mask limits what can be typed, but the text can still fail to parse. In
            // that case the connection is closed and the order is reported as not found, without
            // running the query.
            if (!int.TryParse(textEdit_SiparisSira.Text, out siraNo))
            {
                db.ConnectionClose();
                MessageBox.Show("Sipariş bulunamadı", "HATA");
                return;
            }
            cmd.Parameters.AddWithValue("@SiparisSiraNo", siraNo);
            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.HasRows)
            {
                rd.Read();
                // The record number is taken from the first column of the selected row.
                AraRECNo = int.Parse(rd[0].ToString());
            }
            db.ConnectionClose();
            SiparisCagir(AraRECNo);

        }

        /// <summary>
        /// Loads the row with the given record number into the form's fields and KarsilamaEvrak. It
        /// is reached from SiparisAra, and also directly from the lookup dialog with the RECno that
        /// dialog chose.
        /// </summary>
        private void SiparisCagir(int RECno)
        {
            try
            {
                KarsilamaEvrak = new Evrak(new ZendeFen.Mikro.ParametreTanimlari.Parametreler(), enum_GenelEvrakTipleri.SATIS_SIPARISI);
                SqlDB db = new SqlDB();
                db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                SqlCommand cmd = new SqlCommand("SELECT * FROM _SIPARIS_KARSILAMA_ARA_TABLO WHERE RECno=@RECno", db.Connection);
                cmd.Parameters.AddWithValue("@RECno", RECno);
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.HasRows)
                {
                    rd.Read();
                    AraTabloRECNo = int.Parse(rd["RECno"].ToString());
                    EvrakSeriNo = rd["SiparisSeriNo"].ToString();
                    EvrakSiraNo = int.Parse(rd["SiparisSiraNo"].ToString());
                    MikroSeriNo = rd["MikroSeriNo"].ToString();
                    MikroSiraNo = int.Parse(rd["MikroSiraNo"].ToString());
                    // The flag and both dates are parsed from their text form. For example a bit
                    // value prints as "True", which bool.Parse accepts.
                    Irsaliyelestirilmis = bool.Parse(rd["MikroyaAktarildi"].ToString());
                    SiparisKarsilanmaTarihi = DateTime.Parse(rd["SiparisKarsilanmaTarihi"].ToString());
                    IrsaliyeYapilmaTarihi = DateTime.Parse(rd["MikroyaAktarilmaTarihi"].ToString());

                    // Column 9 of the row holds the serialized document, and
                    // Evrak.ReadFromByteArray rebuilds the full document from those bytes.
                    KarsilamaEvrak = Evrak.ReadFromByteArray(new ZendeFen.Mikro.ParametreTanimlari.Parametreler(), rd.GetSqlBinary(9).Value);
                    simpleButton_Irsaliyelestir.Enabled = true;
                    simpleButton_EvrakSil.Enabled = true;
                }
                db.ConnectionClose();
                // An empty customer code is treated as "no such order", and the form is reset
                // instead of showing a half-empty record.
                if (KarsilamaEvrak.cari.cari_kod == "")
                {
                    MessageBox.Show("Sipariş bulunamadı", "HATA");
                    Sifirla();
                    return;
                }
                // An already transferred row is only warned about and still loads, so the user can
                // decide to save it again. The save button then asks for a second confirmation.
                if (Irsaliyelestirilmis)
                {
                    MessageBox.Show("Sipariş " + IrsaliyeYapilmaTarihi.ToString() + " Tarihinde " + MikroSeriNo + "-" + MikroSiraNo.ToString() + " Seri-Sıra Nosu İle İrsaliyeleştirilmiş!", "HATA");
                }
                if (KarsilamaEvrak.cari.cari_kod == "")
                {
                    MessageBox.Show("Sipariş bulunamadı", "HATA");
                    return;
                }

                textEdit_SiparisSeri.Text = EvrakSeriNo;
                textEdit_SiparisSira.Text = EvrakSiraNo.ToString();
                label_cari_kod.Text = KarsilamaEvrak.cari.cari_kod;
                label_cari_unvan.Text = KarsilamaEvrak.cari.cari_unvan1+" "+KarsilamaEvrak.cari.cari_unvan2;

                // The address labels are filled only when the customer has addresses. SevkAdresNo
                // counts from 1, so a SevkAdresNo of 1 selects list element 0.
                if (KarsilamaEvrak.cari.CariAdresleri.Count > 0)
                {
                    CariAdres adres = KarsilamaEvrak.cari.CariAdresleri[KarsilamaEvrak.SevkAdresNo - 1];
                    label_cari_adres.Text = adres.adr_cadde + " " + adres.adr_sokak + " " + adres.adr_posta_kodu + " " + adres.adr_ilce + " " + adres.adr_il;
                    label_cari_telefon.Text = adres.adr_tel_bolge_kodu + " " + adres.adr_tel_no1;
                }

                // The left grid shows the order lines and the right grid shows the stock movements
                // that the dispatch document will contain.
                gridControl_Siparisler.DataSource = KarsilamaEvrak.GetSiparisler();
                gridControl_Irsaliye.DataSource = KarsilamaEvrak.GetStokHareketleri();

                // Locks the search inputs so a different order cannot be loaded over this one.
                // YENİ EVRAK, which calls Sifirla, unlocks them again.
                textEdit_SiparisSeri.Enabled = false;
                textEdit_SiparisSira.Enabled = false;
                simpleButton_SiparisCagir.Enabled = false;
                simpleButton_SiparisAra.Enabled = false;

                // The next dispatch number is fetched for the series currently typed in
                // textEdit_IrsaliyeSeri, which the form's Load handler pre-fills.
                KarsilamaEvrakSiraNoBul();
                textEdit_IrsaliyeSeri.Focus();
            }
            catch (Exception)
            {
                // Any exception while loading ends here with a single message, including a bad
                // column value or a failing query.
                MessageBox.Show("Sipariş Çağrılamadı!", "HATA");
            }
        }


        private void simpleButton_SiparisAra_Click(object sender, EventArgs e)
        {
            // Opens a lookup dialog filtered by the typed series. When the user confirms, the
            // chosen record number goes straight to SiparisCagir, so SiparisAra is skipped.
            IxmeTro.Win.Form.DevEx.F10.F10_Siparis_Cagirma_Onayli siparisler = new IxmeTro.Win.Form.DevEx.F10.F10_Siparis_Cagirma_Onayli(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, textEdit_SiparisSeri.Text);
            if (siparisler.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.SiparisCagir(siparisler._RECno);
            }
            siparisler.Dispose();
        }

        private void simpleButton_SiparisCagir_Click(object sender, EventArgs e)
        {
            // Same empty-sequence guard as the Enter key in the sequence box.
            if (textEdit_SiparisSira.Text != "")
            {
                this.SiparisAra();
            }
        }

        /// <summary>
        /// Colours each order row from the display text of its remaining and delivered quantities.
        /// Remaining 0 gives green, remaining 5 with 3 delivered gives yellow, and remaining 5 with
        /// 0 delivered gives salmon.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles do not belong to data rows, so they keep their default look.
            if (e.RowHandle >= 0)
            {
                double KalanMiktar = 0;
                double TeslimMiktar = 0;
                try
                {
                    // A value that cannot be parsed leaves the quantity at 0. An unreadable
                    // remaining quantity therefore colours the row green.
                    KalanMiktar = double.Parse(View.GetRowCellDisplayText(e.RowHandle, View.Columns["GosterKalanMiktar"]));
                }
                catch
                {
                }
                try
                {
                    TeslimMiktar = double.Parse(View.GetRowCellDisplayText(e.RowHandle, View.Columns["GosterTeslimMiktar"]));
                }
                catch
                {
                }

                if (KalanMiktar == 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightGreen;
                }
                else
                {
                    if (TeslimMiktar > 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        e.Appearance.BackColor2 = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Salmon;
                        e.Appearance.BackColor2 = System.Drawing.Color.Salmon;
                    }
                }
            }
        }

        /// <summary>
        /// The SiparislerData call runs before any search can start. It is followed by loading the
        /// default dispatch series from the user parameter
        /// DepoYonetimiSiparisKarsilamaIrsaliyeSeri.
        /// </summary>
        private void SiparisKarsilama_Load(object sender, EventArgs e)
        {
            SiparislerData.SiparisKarsilamaAraTabloOlustur(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            textEdit_IrsaliyeSeri.Text = _mikrouygulamabilgileri.KullaniciParametreleri._GetParametre("DepoYonetimiSiparisKarsilamaIrsaliyeSeri")._GetString;
            textEdit_SiparisSeri.Focus();
        }

        /// <summary>
        /// Puts the typed series on the document first, because YeniSeriNoBul receives the document
        /// itself. It then writes the number it gets back to both the document and the sequence
        /// box. The transaction is committed as soon as the number comes back.
        /// </summary>
        private void KarsilamaEvrakSiraNoBul()
        {
            KarsilamaEvrak.EvrakNoSeri = textEdit_IrsaliyeSeri.Text;
            // Yeni Evrak Sıra Numarasını Bul
            SqlDB db = new SqlDB();
            db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            SqlTransaction TRS = db.Connection.BeginTransaction();
            int EvrakNoSira = EvrakData.YeniSeriNoBul(db.Connection, TRS, _mikrouygulamabilgileri.MikroFirmaDBName, KarsilamaEvrak);
            TRS.Commit();
            TRS.Dispose();
            db.ConnectionClose();
            KarsilamaEvrak.EvrakNoSira = EvrakNoSira;
            textEdit_IrsaliyeSira.Text = EvrakNoSira.ToString();
        }

        #region DevExpress (Skin)
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the selected skin name to every DevExpress control in the application
            // through the default look-and-feel.
            UserLookAndFeel.Default.SetSkinStyle(this.comboBoxEdit1.SelectedText);
        }
        #endregion

        private void simpleButton_YeniEvrak_Click(object sender, EventArgs e)
        {
            // Same reset as after a successful save. It also unlocks the order search inputs.
            Sifirla();
            textEdit_SiparisSeri.Focus();
        }

        private void simpleButton_Kapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saving needs at least one stock movement. An already transferred record is saved again
        /// only after the user answers Yes to a warning that names the earlier number.
        /// </summary>
        private void simpleButton_Irsaliyelestir_Click(object sender, EventArgs e)
        {
            if (KarsilamaEvrak.GetStokHareketleri().Count > 0)
            {
                if (Irsaliyelestirilmis)
                {
                    if (MessageBox.Show("Sipariş " + IrsaliyeYapilmaTarihi.ToString() + " Tarihinde " + MikroSeriNo + "-" + MikroSiraNo.ToString() + " Seri-Sıra Nosu İle İrsaliyeleştirilmiş! Eski kaydın Mikro'dan silindiğinden emin olunuz. İşleme devam edilsin mi?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        EvrakKaydet();
                    }
                }
                else
                {
                    EvrakKaydet();
                }
            }
            else
            {
                MessageBox.Show("Irsaliyeleştirilecek Stok Yok.","HATA");
            }
        }

        /// <summary>
        /// Saves the document under the series and sequence from the two dispatch boxes, with both
        /// dates set to now. The return value decides what happens next: -2 means the number is
        /// taken, -1 means the save failed, and any other value records the transfer in the
        /// intermediate row.
        /// </summary>
        private void EvrakKaydet()
        {
            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                SqlTransaction TRS = db.Connection.BeginTransaction();

                KarsilamaEvrak.EvrakNoSeri = textEdit_IrsaliyeSeri.Text;
                // A sequence box that is not an integer throws here, and the catch below shows the
                // generic save error.
                KarsilamaEvrak.EvrakNoSira = int.Parse(textEdit_IrsaliyeSira.Text);
                KarsilamaEvrak.EvrakTarihi = DateTime.Now;
                KarsilamaEvrak.BelgeTarihi = DateTime.Now;
                int ret = EvrakData.EvrakKaydet(db.Connection, TRS, _mikrouygulamabilgileri.MikroFirmaDBName, KarsilamaEvrak, false, false, false, new MikroApiBilgileri());
                // The commit happens right after EvrakKaydet returns, whatever value it returned.
                TRS.Commit();
                if (ret == -2)
                {
                    MessageBox.Show(KarsilamaEvrak.EvrakNoSira + " Numaralı Evrak Daha Önce Kayıt Edilmiş. Lütfen Başka Bir Sıra Numarası Giriniz!", "HATA");
                }
                else if(ret==-1)
                {
                    MessageBox.Show("Evrak Kayıt Edilemedi!", "HATA");
                }
                else
                {
                    // Marks the intermediate row as transferred, with the series and sequence
                    // actually used and the database server's current time from getdate().
                    SqlCommand cmdAra = new SqlCommand("UPDATE _SIPARIS_KARSILAMA_ARA_TABLO SET MikroyaAktarildi=@MikroyaAktarildi, MikroSeriNo=@MikroSeriNo, MikroSiraNo=@MikroSiraNo, MikroyaAktarilmaTarihi=getdate() WHERE RECno=@RECno", db.Connection);
                    cmdAra.Parameters.AddWithValue("@RECno", AraTabloRECNo);
                    cmdAra.Parameters.AddWithValue("@MikroyaAktarildi", true);
                    cmdAra.Parameters.AddWithValue("@MikroSeriNo", KarsilamaEvrak.EvrakNoSeri);
                    cmdAra.Parameters.AddWithValue("@MikroSiraNo", KarsilamaEvrak.EvrakNoSira);
                    cmdAra.ExecuteScalar();
                    db.ConnectionClose();
                    MessageBox.Show("Evrak Kayıt Edildi!", "KAYIT BAŞARILI");
                    // The printout is offered before Sifirla runs, because printing reads
                    // KarsilamaEvrak and Sifirla replaces it with an empty document.
                    if (MessageBox.Show("Karşılanmayan ürünlerin çıktısını almak istiyor musunuz?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        KarsilanmayanSiparisYazdir();
                    }
                    Sifirla();
                }
            }
            catch
            {
                MessageBox.Show("Evrak Kayıt Edilemedi!", "HATA");
            }

        }

        private void textEdit_IrsaliyeSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Changing the series invalidates the sequence shown, so pressing Enter recomputes
                // it for the new series before moving on.
                KarsilamaEvrakSiraNoBul();
                textEdit_IrsaliyeSira.Focus();
            }
        }

        private void textEdit_IrsaliyeSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter only moves focus to the save button. The save is not started from the
                // keyboard here.
                simpleButton_Irsaliyelestir.Focus();
            }
        }

        private void simpleButton_EvrakSil_Click(object sender, EventArgs e)
        {
            // Deletes only the intermediate row for AraTabloRECNo after confirmation, then clears
            // the form.
            DialogResult res=MessageBox.Show("Evrak Silinecek. Emin misiniz?", "Evrak Silme", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                SqlCommand cmd = new SqlCommand("DELETE FROM _SIPARIS_KARSILAMA_ARA_TABLO WHERE RECno=@RECno", db.Connection);
                cmd.Parameters.AddWithValue("@RECno", AraTabloRECNo);
                cmd.ExecuteScalar();
                db.ConnectionClose();
                Sifirla();
            }
        }

        /// <summary>
        /// Opens the template from the data folder with ReadOnly false, replaces the header
        /// placeholders, and fills the last table with the order lines that still have a remaining
        /// quantity. On success the document stays open in varDoc for the caller to print or save.
        /// On error Word is closed, varDoc becomes null, and a message is shown.
        /// </summary>
        private void KarsilanmayanSiparisEvrakHazirla()
        {
            varDoc = null;
            wordapp = null;
            // Recorded before Word starts, so any process Word starts has a later start time than
            // this value.
            wordBaslangic = DateTime.Now;
            try
            {
                varFileName = appPath + "\\data\\sablon_siparis_bekleyen.docx";
                wordapp = new Microsoft.Office.Interop.Word.Application();
                varDoc = wordapp.Documents.Open(ref varFileName, ref varMissing, ref varFalseValue, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
                varDoc.Activate();

                // One Find object is reused for every placeholder. Only Text and Replacement.Text
                // change between the Execute calls.
                Microsoft.Office.Interop.Word.Find find = wordapp.Selection.Find;
                find.ClearFormatting();
                find.Replacement.ClearFormatting();

                //CARI BILGILERI
                find.Text = "[cari_unvan1]";
                find.Replacement.Text = KarsilamaEvrak.cari.cari_unvan1;
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[cari_unvan2]";
                find.Replacement.Text = KarsilamaEvrak.cari.cari_unvan2;
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[cari_kod]";
                find.Replacement.Text = KarsilamaEvrak.cari.cari_kod;
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                CariAdres adres = KarsilamaEvrak.cari.CariAdresleri[KarsilamaEvrak.SevkAdresNo - 1];
                find.Text = "[cari_adres1]";
                find.Replacement.Text = adres.adr_cadde + " " + adres.adr_sokak;
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[cari_adres2]";
                find.Replacement.Text = adres.adr_posta_kodu + " " + adres.adr_ilce + " " + adres.adr_il;
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[cari_tel]";
                find.Replacement.Text = adres.adr_tel_bolge_kodu + " " + adres.adr_tel_no1;
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[sip_seri]";
                // The order number, date and currency all come from the first order line, so there
                // must be at least one order line.
                find.Replacement.Text = KarsilamaEvrak.GetSiparisler()[0].sip_evrakno_seri;
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[sip_sira]";
                find.Replacement.Text = KarsilamaEvrak.GetSiparisler()[0].sip_evrakno_sira.ToString();
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[sip_tarihi]";
                find.Replacement.Text = KarsilamaEvrak.GetSiparisler()[0].sip_tarih.ToString("dd.MM.yyyy");
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[irsaliye_no]";
                find.Replacement.Text = KarsilamaEvrak.EvrakNoSeri + "-" + KarsilamaEvrak.EvrakNoSira.ToString();
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                find.Text = "[tarih]";
                find.Replacement.Text = KarsilamaEvrak.EvrakTarihi.ToString("dd.MM.yyyy");
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                // Word collections start at 1, so Tables[TableCount] is the last table in the
                // document, and that table receives the item rows.
                int TableCount = varDoc.Tables.Count;
                Table t = varDoc.Tables[TableCount];
                Microsoft.Office.Interop.Word.Range range = t.Range;

                DovizCinsiTanimlari dTanim = new DovizCinsiTanimlari();

                // The row just before the table's last row is the template row. Its cells hold the
                // placeholders that decide which value goes into each column.
                int rowNo = t.Rows.Count - 1;
                List<string> columns = new List<string>();
                for (int i = 1; i < t.Rows[rowNo].Cells.Count + 1; i++)
                {
                    string a = t.Rows[rowNo].Cells[i].Range.Text;
                    // Keeps only the text from "[" to "]" inclusive. For the cell text "x[tutar]"
                    // the start is 1 and the end is 7, so Substring(1, 7) returns "[tutar]".
                    a = a.Substring(a.IndexOf("["), a.IndexOf("]") - a.IndexOf("[") + 1);
                    columns.Add(a);
                }

                int DovizCins = KarsilamaEvrak.GetSiparisler()[0].sip_doviz_cinsi;
                double TabloTutar = 0;
                bool ilksatir = true;
                foreach (ZendeFen.Mikro.Siparis.SIPARISLER EvrakTableItem in KarsilamaEvrak.GetSiparisler())
                {
                    // Only lines with something still to deliver are written. Fully met lines add
                    // nothing to the table or to the total.
                    if (EvrakTableItem.KalanMiktar > 0)
                    {
                        // The first written line fills the template row itself. Each later line
                        // copies the filled row, adds a new row before the table's last row, and
                        // pastes the copy there. Values are always written to the row at
                        // Rows.Count - 1.
                        if (ilksatir == false)
                        {
                            range.Start = t.Rows[t.Rows.Count - 1].Cells[1].Range.Start;
                            range.End = t.Rows[t.Rows.Count - 1].Cells[t.Rows[t.Rows.Count - 1].Cells.Count].Range.End;
                            range.Copy();
                            object sonSatir = t.Rows[t.Rows.Count];
                            t.Rows.Add(ref sonSatir);
                            range.Start = t.Rows[t.Rows.Count - 1].Cells[1].Range.Start;
                            range.End = range.Start;
                            range.Paste();
                        }
                        ilksatir = false;
                        string sKod = EvrakTableItem.sip_stok_kod;
                        string sAd = EvrakTableItem.sto_isim;
                        // The unit-1 quantity is always shown, rounded to two decimals, so 12.3456
                        // becomes "12.35" followed by the unit-1 name. Units 2 and 3 show "-"
                        // unless the order line uses that unit and its converted quantity is not
                        // zero.
                        string KalanMiktar = Math.Round(EvrakTableItem.KalanMiktarFarkliBirim(1), 2).ToString() + " " + EvrakTableItem.sto_birim1_ad;
                        string cKalanMiktar = "-";
                        if (EvrakTableItem.sip_birim_pntr == 2 && EvrakTableItem.KalanMiktarFarkliBirim(2) != 0)
                        {
                            cKalanMiktar = Math.Round(EvrakTableItem.KalanMiktarFarkliBirim(2), 2).ToString() + " " + EvrakTableItem.sto_birim2_ad;
                        }
                        string dKalanMiktar = "-";
                        if (EvrakTableItem.sip_birim_pntr == 3 && EvrakTableItem.KalanMiktarFarkliBirim(3) != 0)
                        {
                            dKalanMiktar = Math.Round(EvrakTableItem.KalanMiktarFarkliBirim(3), 2).ToString() + " " + EvrakTableItem.sto_birim3_ad;
                        }

                        // Shows the absolute value of the unit-2 factor in unit-1 terms. A factor
                        // of -24 prints as "24" plus the unit-1 name.
                        string BirimKatsayi = Math.Round(Math.Abs(EvrakTableItem.sto_birim2_katsayi), 2).ToString() + " " + EvrakTableItem.sto_birim1_ad;

                        // Running total of remaining amounts. It later replaces [sip_toplam] with
                        // the same currency symbol as the line amounts.
                        TabloTutar = TabloTutar + EvrakTableItem.GosterKalanTutar;
                        string tutar = Math.Round(EvrakTableItem.GosterKalanTutar, 2).ToString() + " " + dTanim.GetDovizCinsiTanimi(DovizCins).Kur_sembol;

                        // i is the 1-based cell index and advances together with the columns list.
                        // A placeholder that the switch does not recognise leaves its cell
                        // unchanged.
                        int i = 1;
                        foreach (string s in columns)
                        {
                            switch (s)
                            {
                                case "[sto_kod]":
                                    {
                                        t.Rows[t.Rows.Count - 1].Cells[i].Range.Text = sKod;
                                        break;
                                    }
                                case "[sto_isim]":
                                    {
                                        t.Rows[t.Rows.Count - 1].Cells[i].Range.Text = sAd;
                                        break;
                                    }
                                case "[brm2mik]":
                                    {
                                        t.Rows[t.Rows.Count - 1].Cells[i].Range.Text = cKalanMiktar;
                                        break;
                                    }
                                case "[brm3mik]":
                                    {
                                        t.Rows[t.Rows.Count - 1].Cells[i].Range.Text = dKalanMiktar;
                                        break;
                                    }
                                case "[brm2kat]":
                                    {
                                        t.Rows[t.Rows.Count - 1].Cells[i].Range.Text = BirimKatsayi;
                                        break;
                                    }
                                case "[brm1mik]":
                                    {
                                        t.Rows[t.Rows.Count - 1].Cells[i].Range.Text = KalanMiktar;
                                        break;
                                    }
                                case "[tutar]":
                                    {
                                        t.Rows[t.Rows.Count - 1].Cells[i].Range.Text = tutar;
                                        break;
                                    }
                            }
                            i++;
                        }
                    }
                }

                find.Text = "[sip_toplam]";
                find.Replacement.Text = Math.Round(TabloTutar, 2).ToString() + " " + dTanim.GetDovizCinsiTanimi(DovizCins).Kur_sembol;
                find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            }
            catch(Exception ex)
            {
                // After a failure the document is closed without saving and Word is quit. varDoc
                // is set to null so the print and save paths stop.
                if (varDoc != null)
                {
                    varDoc.Close(ref varFalseValue, ref varMissing, ref varMissing);
                    varDoc = null;
                }
                if (wordapp != null)
                {
                    wordapp.Quit(ref varMissing, ref varMissing, ref varMissing);
                    wordapp = null;
                }
                MessageBox.Show("Hata: Microsoft Word programının yüklü olduğundan emin olunuz.\n"+ex.Message, "Hata Mesajı");
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Once started after a print or save, this runs once and kills the rundll32 processes
            // of this session that started after Word was opened for the document.
            timer1.Stop();
            int oturum = Process.GetCurrentProcess().SessionId;
            foreach (Process proc in Process.GetProcessesByName("rundll32"))
            {
                if (proc.SessionId == oturum && proc.StartTime >= wordBaslangic)
                {
                    proc.Kill();
                }
            }
        }

        private void KarsilanmayanSiparisYazdir()
        {
            // When preparation failed, the error message has already been shown, so this method
            // just returns.
            KarsilanmayanSiparisEvrakHazirla();
            if (varDoc == null)
            {
                return;
            }
            Dialog dialog = varDoc.Application.Dialogs[WdWordDialog.wdDialogFilePrint];

            // The form is minimized while Word's print dialog is open and restored once Show
            // returns. The document is then closed without saving changes to the template and Word
            // is quit.
            WindowState = FormWindowState.Minimized;
            // Show the dialog box to the user so that the user can change print options before printing. 
            dialog.Show(ref varMissing);
            WindowState = FormWindowState.Normal;
            varDoc.Close(ref varFalseValue, ref varMissing, ref varMissing);
            wordapp.Quit(ref varMissing, ref varMissing, ref varMissing);

            // Starts the one-shot cleanup that runs one second later, as timer1.Interval sets.
            timer1.Start();
        }

        private void KarsilanmayanSiparisWordOlustur()
        {
            // The target path is chosen first. If the user cancels the dialog, Word is never
            // started.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = System.Convert.ToString(Environment.SpecialFolder.MyDocuments);
            saveFileDialog.Filter = "Word Dosyası (*.docx)|*.docx";
            saveFileDialog.FilterIndex = 1;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                object fileName = saveFileDialog.FileName;
                KarsilanmayanSiparisEvrakHazirla();
                if (varDoc == null)
                {
                    return;
                }
                // Saves the filled copy under the chosen name, then closes it without further
                // saving and quits Word.
                varDoc.SaveAs(ref fileName, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing);

                varDoc.Close(ref varFalseValue, ref varMissing, ref varMissing);
                wordapp.Quit(ref varMissing, ref varMissing, ref varMissing);

                timer1.Start();
            }
        }

        private void yazdirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both report menu items run only when the loaded record is marked as transferred.
            // Otherwise an error message is shown instead.
            if (Irsaliyelestirilmis)
            {
                KarsilanmayanSiparisYazdir();
            }
            else
            {
                MessageBox.Show("Yazdırma işleminden önce İrsaliye oluşturulması lazım!", "HATA");
            }
        }

        private void wordDosyasiOlusturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Irsaliyelestirilmis)
            {
                KarsilanmayanSiparisWordOlustur();
            }
            else
            {
                MessageBox.Show("Word dosyası oluşturulmadan önce İrsaliye oluşturulması lazım!", "HATA");
            }
        }
    }
}
