/*
 * Runs a warehouse screen where the user loads a sales order by series and sequence number, then
 * fulfils it by scanning product barcodes into one shipping document held in KarsilamaEvrak. The
 * order lines and stock movements of that document are bound to the two grids. Sifirla puts the
 * form into its empty state. SiparisCagir replaces the document with the loaded order, unless the
 * intermediate table already holds an untransferred row for that order. Each scan adds a product,
 * and the first successful one locks order entry until the movement grid is emptied again.
 * Printing or saving a shipped-items list fills a Word template through COM using the shared
 * wordapp, varDoc and wordBaslangic fields, and timer1 then kills rundll32 processes of this
 * session; EvrakKaydet stores the serialized document, sends a mail and resets the form.
 */
using IxmeTro.Win.Form.DevEx.F10;
using IxmeTro.Utility;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Microsoft.Data.SqlClient;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.DepoSiparisKarsilama;

public class SiparisKarsilama : XtraForm
{
    /// <summary>
    /// The shipping document being built. Sifirla replaces it with an empty one and SiparisCagir
    /// with the loaded order. Every scan, edit, delete, print and save works on whichever instance
    /// is held here at that moment.
    /// </summary>
    private Evrak KarsilamaEvrak;

    /// <summary>
    /// Holds the connection settings, the firm database name and the user parameters that every
    /// database call, mail and password check in this form reads.
    /// </summary>
    private MikroUygulamaBilgileri _mikrouygulamabilgileri;

    /// <summary>
    /// Document type passed in by the caller. It is given to each new empty document and written
    /// over the type of a loaded order, which is read as a SIPARIS document.
    /// </summary>
    private enum_GenelEvrakTipleri _EvrakTipi;

    /// <summary>
    /// Folder of the running executable; the Word template is opened from its data subfolder.
    /// </summary>
    private string appPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

    /// <summary>
    /// Word instance started for one template fill. It is quit after printing or saving, and set to
    /// null when preparation fails.
    /// </summary>
    private global::Microsoft.Office.Interop.Word.Application wordapp;

    /// <summary>
    /// The filled template, or null after a failed preparation. Both print and save paths check it
    /// before going on, and it decides whether the save button is enabled. After a successful print
    /// it stays non-null even though the document has been closed.
    /// </summary>
    private Microsoft.Office.Interop.Word.Document varDoc;

    /// <summary>
    /// Time taken when preparation starts; timer1_Tick only kills rundll32 processes whose start
    /// time is at or after it.
    /// </summary>
    private DateTime wordBaslangic;

    /// <summary>
    /// Template path kept as an object because the Word interop Open call takes its arguments by
    /// ref.
    /// </summary>
    private object varFileName;

    /// <summary>
    /// Boxed flags and Type.Missing are kept in fields so they can be passed by ref to Word interop
    /// methods. varFalseValue serves both as the ReadOnly flag on Open and as the save-changes flag
    /// on every Close.
    /// </summary>
    private object varFalseValue = false;

    private object varTrueValue = true;

    private object varMissing = Type.Missing;

    /// <summary>
    /// Replace mode passed to Find.Execute, so each placeholder is replaced throughout the document
    /// and not only at its first hit.
    /// </summary>
    private object replaceAll = WdReplace.wdReplaceAll;

    private object Background = true;

    private object PrintToFile = false;

    /// <summary>
    /// timer1 is created with this container, so Dispose releases it together with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraGrid.GridControl gridControl_Siparisler;

    private DevExpress.XtraGrid.Views.Grid.GridView gridView_Siparisler;

    private TextEdit textEdit_SiparisSeri;

    private System.Windows.Forms.Label label1;

    private System.Windows.Forms.Label label2;

    private TextEdit textEdit_SiparisSira;

    private SimpleButton simpleButton_SiparisAra;

    private SimpleButton simpleButton_SiparisCagir;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_sto_kod;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_sto_isim;

    private System.Windows.Forms.Label label3;

    private System.Windows.Forms.Label label4;

    private System.Windows.Forms.Label label5;

    private System.Windows.Forms.Label label_cari_kod;

    private System.Windows.Forms.Label label_cari_unvan;

    private System.Windows.Forms.Label label_cari_adres;

    private System.Windows.Forms.Label label6;

    private System.Windows.Forms.Label label_cari_telefon;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_miktar;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_birim;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_teslimmiktari;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_kalanmiktar;

    private System.Windows.Forms.Label label8;

    private TextEdit textEdit_barkod;

    private DevExpress.XtraGrid.GridControl gridControl_Irsaliye;

    private DevExpress.XtraGrid.Views.Grid.GridView gridView_Irsaliye;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

    private LabelControl labelControl1;

    private LabelControl labelControl2;

    private ComboBoxEdit comboBoxEdit1;

    private SimpleButton simpleButton_Yazdir;

    private SimpleButton simpleButton_MiktarDuzenle;

    private SimpleButton simpleButton_SatirSil;

    private SimpleButton simpleButton_YeniEvrak;

    private SimpleButton simpleButton_Kapat;

    private System.Windows.Forms.Timer timer1;

    private System.Windows.Forms.MenuStrip menuStrip1;

    private System.Windows.Forms.ToolStripMenuItem dosyaToolStripMenuItem;

    private System.Windows.Forms.ToolStripMenuItem sevkEdilenUrunlerToolStripMenuItem;

    private System.Windows.Forms.ToolStripMenuItem yazdirToolStripMenuItem;

    private System.Windows.Forms.ToolStripMenuItem wordDosyasıOlusturToolStripMenuItem;

    private SimpleButton simpleButton_Sakla;

    /// <summary>
    /// _EvrakTipi must be stored before Sifirla, which creates the first empty document with it.
    /// InitializeComponent must run before Sifirla because Sifirla writes to the controls.
    /// </summary>
    public SiparisKarsilama(MikroUygulamaBilgileri mikrouygulamabilgileri, enum_GenelEvrakTipleri EvrakTipi)
    {
        _mikrouygulamabilgileri = mikrouygulamabilgileri;
        _EvrakTipi = EvrakTipi;
        InitializeComponent();
        Sifirla();
        ((Control)textEdit_SiparisSeri).Focus();
    }

    /// <summary>
    /// Returns the form to its starting state: customer labels and order numbers are cleared, order
    /// entry is enabled, barcode entry and the save button are disabled, a fresh empty document is
    /// created and both grids are unbound. It is called from the constructor, from the new-document
    /// button and after a successful save, so any unsaved scans are discarded.
    /// </summary>
    private void Sifirla()
    {
        label_cari_kod.Text = "";
        label_cari_unvan.Text = "";
        label_cari_adres.Text = "";
        label_cari_telefon.Text = "";
        textEdit_SiparisSeri.Text = "";
        textEdit_SiparisSira.Text = "";
        SiparisCagirmaAktif();
        // Barcode input stays disabled until SiparisCagir loads an order, so no scan can reach the
        // empty document.
        textEdit_barkod.Enabled = false;
        // Save stays disabled until a print has been prepared for the new document.
        simpleButton_Sakla.Enabled = false;
        KarsilamaEvrak = new Evrak(new Parametreler(), _EvrakTipi, isSiparisKarsilamaMi: true);
        // Setting DataSource to null unbinds the grids from the previous document's lists before
        // the new empty document is used.
        gridControl_Siparisler.DataSource = null;
        gridView_Siparisler.RefreshData();
        gridControl_Irsaliye.DataSource = null;
        gridView_Irsaliye.RefreshData();
        ((Control)textEdit_SiparisSeri).Focus();
    }

    private void textEdit_SiparisSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Enter in the series box moves focus to the sequence box, so both fields can be filled
        // from the keyboard in turn.
        if (e.KeyCode == Keys.Return)
        {
            ((Control)textEdit_SiparisSira).Focus();
        }
    }

    private void textEdit_SiparisSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Enter with an empty sequence box does nothing; otherwise the text is parsed as an int
        // and the order is loaded.
        if (e.KeyCode == Keys.Return && textEdit_SiparisSira.Text != "")
        {
            SiparisCagir(textEdit_SiparisSeri.Text, int.Parse(textEdit_SiparisSira.Text));
        }
    }

    /// <summary>
    /// Loads a firm sales order and turns it into the current shipping document, refusing orders
    /// that are already waiting in the intermediate table. The database is opened twice: once for
    /// GetEvrak and once for the pending-row check. Any exception raised inside is shown in a
    /// message box, and the form stays as it was at that point.
    /// </summary>
    private void SiparisCagir(string SiparisSeri, int SiparisSira)
    {
        try
        {
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            // The current document is kept so it can be put back if the order turns out to be
            // already saved.
            Evrak evrak = KarsilamaEvrak;
            KarsilamaEvrak = EvrakData.GetEvrak(new Parametreler(), sqlDB.Connection, SiparisSeri, SiparisSira, enum_GenelEvrakTipleri.SIPARIS, 0, enum_sip_cins.FIRMA_SIPARIS_FISI, enum_sth_cins.SIPARIS_FISI);
            sqlDB.ConnectionClose();
            // The order is read as a SIPARIS document. These calls retype it to this form's
            // document type and mark it as a new, unlocked fulfilment document, so scans can be
            // added and it is saved as a new record.
            KarsilamaEvrak.evraktipi = _EvrakTipi;
            KarsilamaEvrak.SetSiparisKarsilamaMi(degerAta: true);
            KarsilamaEvrak.SetYeniKayit(degerAta: true);
            KarsilamaEvrak.SetEvrakKilitli(degerAta: false);
            // An empty customer code is treated as order not found, and the method stops before
            // the labels and grids are updated.
            if (KarsilamaEvrak.cari.cari_kod == "")
            {
                MessageBox.Show("Sipariş bulunamadı", "HATA");
                return;
            }
            // Looks for a row for the same order that is saved but not yet transferred
            // (MikroyaAktarildi=0). The parameters use the loaded document's own series and
            // sequence, not the text typed by the user.
            string cmdText = "SELECT RECno FROM _SIPARIS_KARSILAMA_ARA_TABLO WHERE SiparisSeriNo=@SiparisSeriNo AND SiparisSiraNo=@SiparisSiraNo AND MikroyaAktarildi=0";
            sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            SqlCommand sqlCommand = new SqlCommand(cmdText, sqlDB.Connection);
            sqlCommand.Parameters.AddWithValue("@SiparisSeriNo", KarsilamaEvrak.EvrakNoSeri);
            sqlCommand.Parameters.AddWithValue("@SiparisSiraNo", KarsilamaEvrak.EvrakNoSira);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            // "-1" means no pending row; only the first matching row's RECno is read.
            string kayitNo = "-1";
            if (sqlDataReader.HasRows)
            {
                sqlDataReader.Read();
                kayitNo = sqlDataReader[0].ToString();
            }
            sqlDB.ConnectionClose();
            if (kayitNo != "-1")
            {
                MessageBox.Show("Sipariş Mikro'ya Aktarılmak Üzere Daha Önce " + kayitNo + " Kayıt Numarası İle Kayıt Edilmiş! ", "HATA");
                // Puts the previous document back, so the grids, which still show it, and later
                // scans keep pointing at the same object.
                KarsilamaEvrak = evrak;
                return;
            }
            label_cari_kod.Text = KarsilamaEvrak.cari.cari_kod;
            label_cari_unvan.Text = KarsilamaEvrak.cari.cari_unvan1 + " " + KarsilamaEvrak.cari.cari_unvan2;
            // The address and phone labels are only filled when the customer has addresses; with
            // none, they keep the empty text set by Sifirla.
            if (KarsilamaEvrak.cari.CariAdresleri.Count > 0)
            {
                CariAdres cariAdres;
                // SevkAdresNo is taken as 1-based, with 0 falling back to the first address. For
                // example, SevkAdresNo 2 picks CariAdresleri[1], and 0 picks CariAdresleri[0].
                if (KarsilamaEvrak.SevkAdresNo != 0)
                {
                    cariAdres = KarsilamaEvrak.cari.CariAdresleri[KarsilamaEvrak.SevkAdresNo - 1];
                }
                else
                {
                    cariAdres = KarsilamaEvrak.cari.CariAdresleri[0];
                }
                label_cari_adres.Text = cariAdres.adr_cadde + " " + cariAdres.adr_sokak + " " + cariAdres.adr_posta_kodu + " " + cariAdres.adr_ilce + " " + cariAdres.adr_il;
                label_cari_telefon.Text = cariAdres.adr_tel_bolge_kodu + " " + cariAdres.adr_tel_no1;
            }
            // The grids are bound to the lists the document returns. Later scans, edits and
            // deletes change the document and only call RefreshData to show the new contents.
            gridControl_Siparisler.DataSource = KarsilamaEvrak.GetSiparisler();
            gridControl_Irsaliye.DataSource = KarsilamaEvrak.GetStokHareketleri();
            // The boxes are rewritten with the loaded values, so an order picked through the
            // search dialog also shows its numbers.
            textEdit_SiparisSeri.Text = SiparisSeri;
            textEdit_SiparisSira.Text = SiparisSira.ToString();
            // Barcode scanning is opened only here, after every check has passed.
            textEdit_barkod.Enabled = true;
            ((Control)textEdit_barkod).Focus();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Sipariş Çağrılamadı!Hata:" + ex.ToString(), "HATA");
        }
    }

    /// <summary>
    /// Opens the order search dialog for firm sales orders, prefilled with the current series text,
    /// and loads the order the user picks. The dialog is disposed whether or not one was chosen.
    /// </summary>
    private void simpleButton_SiparisAra_Click(object sender, EventArgs e)
    {
        F10_Siparis_Cagirma f10_Siparis_Cagirma = new F10_Siparis_Cagirma(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, enum_sip_tip.Satis, enum_sip_cins.FIRMA_SIPARIS_FISI, textEdit_SiparisSeri.Text, "");
        if (f10_Siparis_Cagirma.ShowDialog() == DialogResult.OK)
        {
            SiparisCagir(f10_Siparis_Cagirma._SiparisSeri, f10_Siparis_Cagirma._SiparisSira);
        }
        f10_Siparis_Cagirma.Dispose();
    }

    private void simpleButton_SiparisCagir_Click(object sender, EventArgs e)
    {
        // Same rule as pressing Enter in the sequence box: an empty sequence is ignored.
        if (textEdit_SiparisSira.Text != "")
        {
            SiparisCagir(textEdit_SiparisSeri.Text, int.Parse(textEdit_SiparisSira.Text));
        }
    }

    /// <summary>
    /// Colours each data row of the order grid by progress: green when nothing remains, yellow when
    /// part has been delivered, salmon when nothing has been delivered. For example, remaining 0
    /// gives green, remaining 3 with delivered 2 gives yellow, and remaining 5 with delivered 0
    /// gives salmon.
    /// </summary>
    private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
        DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
        // Negative row handles are not data rows and keep their default style.
        if (e.RowHandle >= 0)
        {
            // Values are parsed from the displayed cell text. A failed parse leaves the value at
            // 0, so an unreadable remaining amount colours the row green.
            double kalanMiktar = 0.0;
            try
            {
                kalanMiktar = double.Parse(gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["GosterKalanMiktar"]));
            }
            catch
            {
            }
            double teslimMiktar = 0.0;
            try
            {
                teslimMiktar = double.Parse(gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["GosterTeslimMiktar"]));
            }
            catch
            {
            }
            // The remaining amount is checked first, so a fully delivered row is green even though
            // its delivered amount is above zero.
            if (kalanMiktar == 0.0)
            {
                e.Appearance.BackColor = Color.LightGreen;
                e.Appearance.BackColor2 = Color.LightGreen;
            }
            else if (teslimMiktar > 0.0)
            {
                e.Appearance.BackColor = Color.Yellow;
                e.Appearance.BackColor2 = Color.Yellow;
            }
            else
            {
                e.Appearance.BackColor = Color.Salmon;
                e.Appearance.BackColor2 = Color.Salmon;
            }
        }
    }

    /// <summary>
    /// Locks order selection after the first successful scan, so the order cannot be swapped while
    /// the document holds movements for it.
    /// </summary>
    private void SiparisCagirmaPasif()
    {
        textEdit_SiparisSeri.Enabled = false;
        textEdit_SiparisSira.Enabled = false;
        simpleButton_SiparisCagir.Enabled = false;
        simpleButton_SiparisAra.Enabled = false;
    }

    /// <summary>
    /// Unlocks order selection; used on reset and when the last movement line is deleted.
    /// </summary>
    private void SiparisCagirmaAktif()
    {
        textEdit_SiparisSeri.Enabled = true;
        textEdit_SiparisSira.Enabled = true;
        simpleButton_SiparisCagir.Enabled = true;
        simpleButton_SiparisAra.Enabled = true;
    }

    /// <summary>
    /// Handles one scanned barcode on Enter: resolves it to a stock item and unit, turns one
    /// scanned unit into a quantity, and adds it to the document. It then plays a sound for the
    /// result, refreshes both grids and, when every order line is fully delivered, offers to print.
    /// </summary>
    private void textEdit_barkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Return)
        {
            return;
        }
        Barkod barkodBilgisi = BarkodData.GetBarkodBilgisi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, textEdit_barkod.Text);
        Stok stok = StokData.GetStok(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, barkodBilgisi.bar_stokkodu);
        double miktar = 1.0;
        // The unit pointer comes from the barcode, so two barcodes of the same item can record
        // different units.
        stok.ekleme_bilgileri.sth_birim_pntr = barkodBilgisi.bar_birimpntr;
        // Pointers 1 to 4 select the item's unit factors; any other pointer uses a factor of 1.
        double katsayi = stok.ekleme_bilgileri.sth_birim_pntr switch
        {
            1 => stok.sto_birim1_katsayi,
            2 => stok.sto_birim2_katsayi,
            3 => stok.sto_birim3_katsayi,
            4 => stok.sto_birim4_katsayi,
            _ => 1.0,
        };
        // A zero factor is treated as 1, so the quantity stays 1 and no division by zero happens.
        if (katsayi == 0.0)
        {
            katsayi = 1.0;
        }
        // A positive factor divides and a negative one multiplies by its absolute value. With a
        // factor of 12 the quantity becomes 1 / 12, about 0.0833; with -12 it becomes 12; with 1
        // it stays 1.
        if (katsayi > 0.0)
        {
            miktar /= Math.Abs(katsayi);
        }
        else
        {
            miktar *= Math.Abs(katsayi);
        }
        stok.ekleme_bilgileri.Miktar = miktar;
        // Products are added from the document's source depot, and the returned result picks the
        // sound below.
        enum_evrak_siparis_ekleme_sonuc enum_evrak_siparis_ekleme_sonuc = KarsilamaEvrak.AddUrun(stok, KarsilamaEvrak.KaynakDepo);
        // Both sound files are opened by relative path on every scan.
        System.Media.SoundPlayer soundPlayer = new System.Media.SoundPlayer("beep_ok.wav");
        System.Media.SoundPlayer soundPlayer2 = new System.Media.SoundPlayer("beep_error.wav");
        // Only Basarili plays the success sound and locks order selection; every other result,
        // listed or not, plays the error sound.
        switch (enum_evrak_siparis_ekleme_sonuc)
        {
            case enum_evrak_siparis_ekleme_sonuc.Basarili:
                soundPlayer.Play();
                SiparisCagirmaPasif();
                break;
            case enum_evrak_siparis_ekleme_sonuc.Stok_Yok:
            case enum_evrak_siparis_ekleme_sonuc.Siparis_Yok:
            case enum_evrak_siparis_ekleme_sonuc.Cari_Yok:
            case enum_evrak_siparis_ekleme_sonuc.Kayitli_Degil:
            case enum_evrak_siparis_ekleme_sonuc.Cari_Eslesmiyor:
            case enum_evrak_siparis_ekleme_sonuc.AciklamaFormulHatas_:
            default:
                soundPlayer2.Play();
                break;
        }
        // The box is cleared for the next scan whatever the result.
        textEdit_barkod.Text = "";
        gridView_Siparisler.RefreshData();
        gridView_Irsaliye.RefreshData();
        // The order counts as fulfilled only when every line's ordered amount equals its delivered
        // amount exactly, compared as double values. The first short line ends the check.
        bool siparisKarsilandi = true;
        foreach (SIPARISLER siparisleri in KarsilamaEvrak.GetSiparisler())
        {
            if (siparisleri.sip_miktar != siparisleri.sip_teslim_miktar)
            {
                siparisKarsilandi = false;
                break;
            }
        }
        // The prompt also needs at least one movement line, so an order whose lines were all
        // delivered before any scan here does not trigger it. Afterwards the save button is
        // enabled only if the Word document was prepared.
        if (siparisKarsilandi && KarsilamaEvrak.GetStokHareketleri().Count > 0 && MessageBox.Show("Bütün Sipariş Karşılandı. Evrak Yazdırılsın Mı?", "Sipariş Karşılandı", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            SevkEdilenUrunYazdir();
            simpleButton_Sakla.Enabled = varDoc != null;
        }
    }

    /// <summary>
    /// Saves the current document to the intermediate table as a pending row, then notifies by
    /// mail. The row holds MikroyaAktarildi false, "-" and 0 as Mikro series and sequence, a
    /// transfer date ten years before now, and the document serialized by Evrak.WriteToByteArray.
    /// SiparisCagir refuses the same order while such a row stays untransferred. A failure before
    /// the mail step shows the generic error without resetting, so the scanned document can be
    /// saved again.
    /// </summary>
    private void EvrakKaydet()
    {
        try
        {
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            new SqlCommand("INSERT INTO _SIPARIS_KARSILAMA_ARA_TABLO (SiparisSeriNo,SiparisSiraNo,SiparisKarsilanmaTarihi,MikroyaAktarildi,EvrakTipi,MikroSeriNo,MikroSiraNo,MikroyaAktarilmaTarihi,EvrakIcerik) VALUES (@SiparisSeriNo,@SiparisSiraNo,GETDATE(),@MikroyaAktarildi,@EvrakTipi,@MikroSeriNo,@MikroSiraNo,@MikroyaAktarilmaTarihi,@EvrakIcerik) ", sqlDB.Connection)
            {
                Parameters = 
                {
                    new SqlParameter("@SiparisSeriNo", KarsilamaEvrak.EvrakNoSeri),
                    new SqlParameter("@SiparisSiraNo", KarsilamaEvrak.EvrakNoSira),
                    new SqlParameter("@MikroyaAktarildi", value: false),
                    new SqlParameter("@EvrakTipi", GenelUtilityWin.EnumToString(KarsilamaEvrak.evraktipi)),
                    new SqlParameter("@MikroSeriNo", "-"),
                    new SqlParameter("@MikroSiraNo", value: 0),
                    new SqlParameter("@MikroyaAktarilmaTarihi", DateTime.Now.AddYears(-10)),
                    new SqlParameter("@EvrakIcerik", Evrak.WriteToByteArray(KarsilamaEvrak))
                }
            }.ExecuteNonQuery();
            sqlDB.ConnectionClose();
            // Subject and body are built from the document's series and sequence and the customer
            // title; the date line in the body is the time of saving.
            string mailSubject = KarsilamaEvrak.EvrakNoSeri + "-" + KarsilamaEvrak.EvrakNoSira + "' Nolu Sipariş Sevkiyata Hazırdır. (" + KarsilamaEvrak.cari.cari_unvan1 + " " + KarsilamaEvrak.cari.cari_unvan2 + ")";
            string mailBody = "Sipariş No : " + KarsilamaEvrak.EvrakNoSeri + "-" + KarsilamaEvrak.EvrakNoSira + Environment.NewLine;
            mailBody = mailBody + "Sipariş Tarihi : " + DateTime.Now.ToString() + Environment.NewLine;
            mailBody = mailBody + "Müşteri : " + KarsilamaEvrak.cari.cari_unvan1 + " " + KarsilamaEvrak.cari.cari_unvan2 + Environment.NewLine;
            // The mail is sent after the insert has succeeded. A failure while sending is shown on
            // its own, so the saved row is still reported as saved and the form is reset.
            try
            {
                // Sender, password, SMTP host and port are read from user parameters on each save.
                GenelUtilityWin.SendMail(new MailBilgileri
                {
                    FromAddress = _mikrouygulamabilgileri.KullaniciParametreleri._GetParametre("DepoYonetimiSiparisKarsilamaFromAddress")._GetString,
                    FromPassWord = _mikrouygulamabilgileri.KullaniciParametreleri._GetParametre("DepoYonetimiSiparisKarsilamaFromPassWord")._GetString,
                    SmtpAddress = _mikrouygulamabilgileri.KullaniciParametreleri._GetParametre("DepoYonetimiSiparisKarsilamaSmtpAddress")._GetString,
                    SmtpPort = _mikrouygulamabilgileri.KullaniciParametreleri._GetParametre("DepoYonetimiSiparisKarsilamaSmtpPort")._GetInt
                }, mailSubject, mailBody);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Mail Gönderilemedi!Hata:" + ex.Message, "HATA");
            }
            MessageBox.Show("Evrak Kayıt Edildi.", "KAYIT");
            // The reset clears the saved document and disables the save button until a new print
            // is prepared.
            Sifirla();
            ((Control)textEdit_SiparisSeri).Focus();
        }
        catch
        {
            MessageBox.Show("Evrak Kayıt Edilemedi!", "HATA");
        }
    }

    /// <summary>
    /// Runs when the form loads, before the user can look up an order. It passes the same
    /// connection settings and firm database that this form's intermediate-table queries use.
    /// </summary>
    private void SiparisKarsilama_Load(object sender, EventArgs e)
    {
        SiparislerData.SiparisKarsilamaAraTabloOlustur(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
        ((Control)textEdit_SiparisSeri).Focus();
    }

    private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Applies the combo's SelectedText as the application-wide default skin; the combo is
        // created hidden.
        UserLookAndFeel.Default.SetSkinStyle(comboBoxEdit1.SelectedText);
    }

    /// <summary>
    /// Changes the quantity of one movement line after checking the password typed in the dialog
    /// against the DepoYonetimiSiparisKarsilamaMiktarDegistirmeSifresi user parameter. Only the
    /// first selected row is edited.
    /// </summary>
    private void simpleButton_MiktarDuzenle_Click(object sender, EventArgs e)
    {
        if (KarsilamaEvrak.GetStokHareketleri().Count == 0)
        {
            MessageBox.Show("Lütfen Düzenlenecek Satırı Seçiniz.", "HATA");
            return;
        }
        if (gridView_Irsaliye.SelectedRowsCount > 0)
        {
            // The selected row handle is mapped to its index in the movement list, so sorting the
            // grid does not change which line is edited.
            int num = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView_Irsaliye).GetDataSourceRowIndex(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView_Irsaliye).GetSelectedRows()[0]);
            // The dialog gets the movement line at that index, and the new quantity is applied
            // only through SetSatirMiktar after the password check.
            MiktarDuzenleme miktarDuzenleme = new MiktarDuzenleme(KarsilamaEvrak.GetStokHareketleri()[num])
            {
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false,
                MinimizeBox = false,
                StartPosition = FormStartPosition.CenterScreen
            };
            DialogResult dialogResult = miktarDuzenleme.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // The password is compared as plain text with exact case.
                if (miktarDuzenleme.Sifre == _mikrouygulamabilgileri.KullaniciParametreleri._GetParametre("DepoYonetimiSiparisKarsilamaMiktarDegistirmeSifresi")._GetString)
                {
                    // Yetersiz_Miktar is the only result that gets a message. After a correct
                    // password the grids are refreshed in every case.
                    if (KarsilamaEvrak.SetSatirMiktar(num, miktarDuzenleme.YeniMiktar) == enum_evrak_satir_miktar_duzenleme_sonuc.Yetersiz_Miktar)
                    {
                        MessageBox.Show("Miktar Değiştirilmedi.", "HATA");
                    }
                    gridView_Siparisler.RefreshData();
                    gridView_Irsaliye.RefreshData();
                }
                else
                {
                    MessageBox.Show("Şifre Hatalı.", "HATA");
                }
            }
        }
        else
        {
            MessageBox.Show("Lütfen Düzenlenecek Satırı Seçiniz.", "HATA");
        }
        ((Control)textEdit_barkod).Focus();
    }

    /// <summary>
    /// Deletes the first selected movement line from the document, mapped to its list index the
    /// same way as in the quantity edit.
    /// </summary>
    private void simpleButton_SatirSil_Click(object sender, EventArgs e)
    {
        if (KarsilamaEvrak.GetStokHareketleri().Count == 0)
        {
            MessageBox.Show("Lütfen Düzenlenecek Satırı Seçiniz.", "HATA");
            return;
        }
        if (gridView_Irsaliye.SelectedRowsCount > 0)
        {
            int num = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView_Irsaliye).GetDataSourceRowIndex(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView_Irsaliye).GetSelectedRows()[0]);
            // The second argument is the boolean user parameter
            // PaketIleEklenenUrunSilinincePaketiSil, read from AppBase.KullaniciParametreleri and
            // not from this form's _mikrouygulamabilgileri.
            KarsilamaEvrak.DeleteSatir(num, AppBase.KullaniciParametreleri._GetParametre("PaketIleEklenenUrunSilinincePaketiSil")._GetBoolean);
            gridView_Siparisler.RefreshData();
            gridView_Irsaliye.RefreshData();
        }
        else
        {
            MessageBox.Show("Lütfen Silinecek Satırı Seçiniz.", "HATA");
        }
        // Once the movement grid is empty, order selection is unlocked so a different order can be
        // loaded. This check also runs when no row was selected.
        if (gridView_Irsaliye.RowCount == 0)
        {
            SiparisCagirmaAktif();
        }
        ((Control)textEdit_barkod).Focus();
    }

    /// <summary>
    /// Starts over without saving; scans in the current document are discarded.
    /// </summary>
    private void simpleButton_YeniEvrak_Click(object sender, EventArgs e)
    {
        Sifirla();
        ((Control)textEdit_SiparisSeri).Focus();
    }

    private void simpleButton_Kapat_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Opens data\sablon_siparis_sevkedilen.docx in a new Word instance and fills it for the
    /// current document. Customer and order placeholders are replaced everywhere, one table row is
    /// written per movement line, and unit totals are filled in. On any exception Word is closed
    /// without saving and quit, and varDoc and wordapp are left null, which callers test before
    /// going on.
    /// </summary>
    private void SevkEdilenUrunEvrakHazirla()
    {
        // Both are reset first, so a failure below leaves varDoc null and no earlier Word objects
        // are reused.
        varDoc = null;
        wordapp = null;
        wordBaslangic = DateTime.Now;
        try
        {
            varFileName = appPath + "\\data\\sablon_siparis_sevkedilen.docx";
            wordapp = new global::Microsoft.Office.Interop.Word.Application();
            // The third argument is Open's ReadOnly flag, set false. The template is never written
            // back, because every Close here passes false for saving changes.
            varDoc = wordapp.Documents.Open(ref varFileName, ref varMissing, ref varFalseValue, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            varDoc.Activate();
            // All replacements run through the application's Selection.Find with ReplaceAll, so
            // each placeholder is replaced wherever it appears in the active document.
            Find find = wordapp.Selection.Find;
            find.ClearFormatting();
            find.Replacement.ClearFormatting();
            find.Text = "[cari_unvan1]";
            find.Replacement.Text = KarsilamaEvrak.cari.cari_unvan1;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[cari_unvan2]";
            find.Replacement.Text = KarsilamaEvrak.cari.cari_unvan2;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[cari_kod]";
            find.Replacement.Text = KarsilamaEvrak.cari.cari_kod;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            // Same address choice as SiparisCagir, but the customer must have at least one
            // address: with an empty list the indexer throws and the catch abandons the document.
            CariAdres cariAdres;
            if (KarsilamaEvrak.SevkAdresNo != 0)
            {
                cariAdres = KarsilamaEvrak.cari.CariAdresleri[KarsilamaEvrak.SevkAdresNo - 1];
            }
            else
            {
                cariAdres = KarsilamaEvrak.cari.CariAdresleri[0];
            }
            find.Text = "[cari_adres1]";
            find.Replacement.Text = cariAdres.adr_cadde + " " + cariAdres.adr_sokak;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[cari_adres2]";
            find.Replacement.Text = cariAdres.adr_posta_kodu + " " + cariAdres.adr_ilce + " " + cariAdres.adr_il;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[cari_tel]";
            find.Replacement.Text = cariAdres.adr_tel_bolge_kodu + " " + cariAdres.adr_tel_no1;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[sip_seri]";
            // Order series, sequence and date come from the first order line; the date is
            // formatted as day.month.year.
            find.Replacement.Text = KarsilamaEvrak.GetSiparisler()[0].sip_evrakno_seri;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[sip_sira]";
            find.Replacement.Text = KarsilamaEvrak.GetSiparisler()[0].sip_evrakno_sira.ToString();
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[sip_tarihi]";
            find.Replacement.Text = KarsilamaEvrak.GetSiparisler()[0].sip_tarih.ToString("dd.MM.yyyy");
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            // The item table is the last table in the document; Word collections are 1-based, so
            // Tables[Count] is the last one.
            int key = varDoc.Tables.Count;
            Table table = varDoc.Tables[key];
            Microsoft.Office.Interop.Word.Range range = table.Range;
            // Word rows are 1-based, so Rows.Count - 1 is the row just above the last row. That
            // row holds the item tags, and each item is written into it, with earlier items pushed
            // up as new rows are inserted before the last row.
            int index = table.Rows.Count - 1;
            List<string> list = new List<string>();
            // Each cell of the tag row must contain a bracketed tag. The text from the first "["
            // to the first "]" is kept, so a cell reading "[sto_kod]" followed by Word's
            // end-of-cell marks yields "[sto_kod]". A cell without brackets makes Substring throw
            // and the catch abandons the document.
            for (int i = 1; i < table.Rows[index].Cells.Count + 1; i++)
            {
                string etiket = table.Rows[index].Cells[i].Range.Text;
                etiket = etiket.Substring(etiket.IndexOf("["), etiket.IndexOf("]") - etiket.IndexOf("[") + 1);
                list.Add(etiket);
            }
            // The unit-1 total sums every movement; the unit-2 and unit-3 totals only sum
            // movements recorded in that unit.
            double birim2Toplam = 0.0;
            double birim3Toplam = 0.0;
            double birim1Toplam = 0.0;
            bool ilkSatir = true;
            foreach (STOK_HAREKETLERI stokHareketleri in KarsilamaEvrak.GetStokHareketleri())
            {
                // For the second and later movements, the filled item row is copied, a new row is
                // inserted before the last row, and the copy is pasted into it. The newest item
                // row is therefore again Rows.Count - 1.
                if (!ilkSatir)
                {
                    range.Start = table.Rows[table.Rows.Count - 1].Cells[1].Range.Start;
                    range.End = table.Rows[table.Rows.Count - 1].Cells[table.Rows[table.Rows.Count - 1].Cells.Count].Range.End;
                    range.Copy();
                    Microsoft.Office.Interop.Word.Rows rows = table.Rows;
                    object item = table.Rows[table.Rows.Count];
                    rows.Add(ref item);
                    range.Start = table.Rows[table.Rows.Count - 1].Cells[1].Range.Start;
                    range.End = range.Start;
                    range.Paste();
                }
                ilkSatir = false;
                string sth_stok_kod = stokHareketleri.sth_stok_kod;
                string sto_isim = stokHareketleri.sto_isim;
                // Quantities are rounded to two decimals and followed by the unit name.
                string birim1Miktar = Math.Round(stokHareketleri.MiktarFarkliBirim(1), 2) + " " + stokHareketleri.sto_birim1_ad;
                string birim2Miktar = "-";
                // Unit-2 and unit-3 cells show "-" unless the movement was recorded in that unit
                // with a non-zero amount. For example, a movement with sth_birim_pntr 2 and
                // MiktarFarkliBirim(2) of 3 shows "3" plus the unit-2 name under [brm2mik], "-"
                // under [brm3mik], and adds 3 to the unit-2 total.
                if (stokHareketleri.sth_birim_pntr == 2)
                {
                    if (stokHareketleri.MiktarFarkliBirim(2) != 0.0)
                    {
                        birim2Miktar = Math.Round(stokHareketleri.MiktarFarkliBirim(2), 2) + " " + stokHareketleri.sto_birim2_ad;
                    }
                    birim2Toplam += stokHareketleri.MiktarFarkliBirim(2);
                }
                string birim3Miktar = "-";
                if (stokHareketleri.sth_birim_pntr == 3)
                {
                    if (stokHareketleri.MiktarFarkliBirim(3) != 0.0)
                    {
                        birim3Miktar = Math.Round(stokHareketleri.MiktarFarkliBirim(3), 2) + " " + stokHareketleri.sto_birim3_ad;
                    }
                    birim3Toplam += stokHareketleri.MiktarFarkliBirim(3);
                }
                // The unit-2 factor is shown without its sign and labelled with the unit-1 name.
                string birim2Katsayi = Math.Round(Math.Abs(stokHareketleri.sto_birim2_katsayi), 2) + " " + stokHareketleri.sto_birim1_ad;
                birim1Toplam += stokHareketleri.MiktarFarkliBirim(1);
                int hucreNo = 1;
                // hucreNo follows the tag list, so each value goes into the cell whose tag it
                // matched. A tag not handled here leaves that cell's text unchanged.
                foreach (string item2 in list)
                {
                    switch (item2)
                    {
                        case "[sto_kod]":
                            table.Rows[table.Rows.Count - 1].Cells[hucreNo].Range.Text = sth_stok_kod;
                            break;
                        case "[sto_isim]":
                            table.Rows[table.Rows.Count - 1].Cells[hucreNo].Range.Text = sto_isim;
                            break;
                        case "[brm2mik]":
                            table.Rows[table.Rows.Count - 1].Cells[hucreNo].Range.Text = birim2Miktar;
                            break;
                        case "[brm3mik]":
                            table.Rows[table.Rows.Count - 1].Cells[hucreNo].Range.Text = birim3Miktar;
                            break;
                        case "[brm2kat]":
                            table.Rows[table.Rows.Count - 1].Cells[hucreNo].Range.Text = birim2Katsayi;
                            break;
                        case "[brm1mik]":
                            table.Rows[table.Rows.Count - 1].Cells[hucreNo].Range.Text = birim1Miktar;
                            break;
                    }
                    hucreNo++;
                }
            }
            // Totals are labelled with the unit names of the first movement line. For example,
            // MiktarFarkliBirim(1) values of 10 and 24 put "34" plus that unit-1 name wherever
            // [brm1toplam] appears.
            string findText = Math.Round(birim1Toplam, 2) + " " + KarsilamaEvrak.GetStokHareketleri()[0].sto_birim1_ad;
            string findText2 = Math.Round(birim2Toplam, 2) + " " + KarsilamaEvrak.GetStokHareketleri()[0].sto_birim2_ad;
            string findText3 = Math.Round(birim3Toplam, 2) + " " + KarsilamaEvrak.GetStokHareketleri()[0].sto_birim3_ad;
            find.Text = "[brm1toplam]";
            find.Replacement.Text = findText;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[brm2toplam]";
            find.Replacement.Text = findText2;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            find.Text = "[brm3toplam]";
            find.Replacement.Text = findText3;
            find.Execute(ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref replaceAll, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
        }
        catch (Exception ex)
        {
            // Close passes false for saving, so the template file on disk is left as it was.
            if (varDoc != null)
            {
                ((global::Microsoft.Office.Interop.Word._Document)varDoc).Close(ref varFalseValue, ref varMissing, ref varMissing);
                varDoc = null;
            }
            if (wordapp != null)
            {
                ((global::Microsoft.Office.Interop.Word._Application)wordapp).Quit(ref varMissing, ref varMissing, ref varMissing);
                wordapp = null;
            }
            // The message points to a missing Word installation and adds the exception text.
            MessageBox.Show("Hata: Microsoft Word programının yüklü olduğundan emin olunuz.\n" + ex.Message, "Hata Mesajı");
        }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
        // Runs once after a print or save and kills the rundll32 processes of this session that
        // started after Word was opened for the document.
        timer1.Stop();
        // timer1's interval is 1000 ms, so this pass runs about a second after the print or save
        // path starts it.
        int oturum = System.Diagnostics.Process.GetCurrentProcess().SessionId;
        System.Diagnostics.Process[] processesByName = System.Diagnostics.Process.GetProcessesByName("rundll32");
        foreach (System.Diagnostics.Process process in processesByName)
        {
            // The session check comes first, so StartTime is read only for rundll32 processes in
            // this session. One that started before wordBaslangic is left running.
            if (process.SessionId == oturum && process.StartTime >= wordBaslangic)
            {
                process.Kill();
            }
        }
    }

    /// <summary>
    /// Prepares the document and shows Word's print dialog while this form is minimized. Show
    /// blocks until the dialog closes; then the form is restored, the document closed without
    /// saving, Word quit and the cleanup timer started. Nothing happens if preparation failed.
    /// </summary>
    private void SevkEdilenUrunYazdir()
    {
        SevkEdilenUrunEvrakHazirla();
        if (varDoc == null)
        {
            return;
        }
        Dialog dialog = varDoc.Application.Dialogs[WdWordDialog.wdDialogFilePrint];
        this.WindowState = FormWindowState.Minimized;
        dialog.Show(ref varMissing);
        this.WindowState = FormWindowState.Normal;
        ((global::Microsoft.Office.Interop.Word._Document)varDoc).Close(ref varFalseValue, ref varMissing, ref varMissing);
        ((global::Microsoft.Office.Interop.Word._Application)wordapp).Quit(ref varMissing, ref varMissing, ref varMissing);
        timer1.Start();
    }

    /// <summary>
    /// The target file is chosen before Word is started, so cancelling the dialog never opens Word.
    /// After preparation the filled document is saved under the chosen name, then closed, and Word
    /// is quit.
    /// </summary>
    private void SevkEdilenUrunWordOlustur()
    {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.InitialDirectory = Convert.ToString(Environment.SpecialFolder.MyDocuments);
        saveFileDialog.Filter = "Word Dosyası (*.docx)|*.docx";
        saveFileDialog.FilterIndex = 1;
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            // Boxed because SaveAs takes the file name by ref.
            object fileName = saveFileDialog.FileName;
            SevkEdilenUrunEvrakHazirla();
            if (varDoc == null)
            {
                return;
            }
            ((global::Microsoft.Office.Interop.Word._Document)varDoc).SaveAs(ref fileName, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing, ref varMissing);
            ((global::Microsoft.Office.Interop.Word._Document)varDoc).Close(ref varFalseValue, ref varMissing, ref varMissing);
            ((global::Microsoft.Office.Interop.Word._Application)wordapp).Quit(ref varMissing, ref varMissing, ref varMissing);
            timer1.Start();
        }
    }

    private void yazdirToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Printing from the menu needs at least one movement line; unlike the print button, it
        // leaves the save button as it is.
        if (KarsilamaEvrak.GetStokHareketleri().Count > 0)
        {
            SevkEdilenUrunYazdir();
        }
        else
        {
            MessageBox.Show("Karşılanan ürün yok!", "HATA");
        }
    }

    private void wordDosyasıOlusturToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The Word file is only offered when at least one movement line exists.
        if (KarsilamaEvrak.GetStokHareketleri().Count > 0)
        {
            SevkEdilenUrunWordOlustur();
        }
        else
        {
            MessageBox.Show("Karşılanan ürün yok!", "HATA");
        }
    }

    private void simpleButton_Yazdir_Click(object sender, EventArgs e)
    {
        if (KarsilamaEvrak.GetStokHareketleri().Count > 0)
        {
            // After printing, the save button follows whether preparation succeeded, since varDoc
            // is non-null only then.
            SevkEdilenUrunYazdir();
            simpleButton_Sakla.Enabled = varDoc != null;
        }
        else
        {
            MessageBox.Show("Stok Yok.", "HATA");
        }
    }

    private void simpleButton_Sakla_Click(object sender, EventArgs e)
    {
        // Saving needs at least one movement line; the button itself is enabled only after a print
        // whose preparation succeeded.
        if (KarsilamaEvrak.GetStokHareketleri().Count > 0)
        {
            EvrakKaydet();
        }
        else
        {
            MessageBox.Show("Stok Yok.", "HATA");
        }
    }

    private void textEdit_barkod_EditValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Releases the designer container, and with it timer1, before the base form disposes its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls. The order grid's columns bind to GosterTeslimMiktar and
    /// GosterKalanMiktar, the names gridView1_RowStyle looks up, and only that grid's RowStyle is
    /// wired to the handler. Both grids are read-only, so rows change only through the document.
    /// timer1 gets a 1000 ms interval, and the skin combo is created hidden.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        gridControl_Siparisler = new DevExpress.XtraGrid.GridControl();
        gridView_Siparisler = new DevExpress.XtraGrid.Views.Grid.GridView();
        gridColumn_sto_kod = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn_sto_isim = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn_miktar = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn_birim = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn_teslimmiktari = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn_kalanmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
        textEdit_SiparisSeri = new DevExpress.XtraEditors.TextEdit();
        label1 = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        textEdit_SiparisSira = new DevExpress.XtraEditors.TextEdit();
        simpleButton_SiparisAra = new DevExpress.XtraEditors.SimpleButton();
        simpleButton_SiparisCagir = new DevExpress.XtraEditors.SimpleButton();
        label3 = new System.Windows.Forms.Label();
        label4 = new System.Windows.Forms.Label();
        label5 = new System.Windows.Forms.Label();
        label_cari_kod = new System.Windows.Forms.Label();
        label_cari_unvan = new System.Windows.Forms.Label();
        label_cari_adres = new System.Windows.Forms.Label();
        label6 = new System.Windows.Forms.Label();
        label_cari_telefon = new System.Windows.Forms.Label();
        label8 = new System.Windows.Forms.Label();
        textEdit_barkod = new DevExpress.XtraEditors.TextEdit();
        gridControl_Irsaliye = new DevExpress.XtraGrid.GridControl();
        gridView_Irsaliye = new DevExpress.XtraGrid.Views.Grid.GridView();
        gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
        simpleButton_Yazdir = new DevExpress.XtraEditors.SimpleButton();
        simpleButton_MiktarDuzenle = new DevExpress.XtraEditors.SimpleButton();
        simpleButton_SatirSil = new DevExpress.XtraEditors.SimpleButton();
        simpleButton_YeniEvrak = new DevExpress.XtraEditors.SimpleButton();
        simpleButton_Kapat = new DevExpress.XtraEditors.SimpleButton();
        timer1 = new System.Windows.Forms.Timer(components);
        menuStrip1 = new System.Windows.Forms.MenuStrip();
        dosyaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        sevkEdilenUrunlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        yazdirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        wordDosyasıOlusturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        simpleButton_Sakla = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)gridControl_Siparisler).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView_Siparisler).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit_SiparisSeri.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit_SiparisSira.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit_barkod.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl_Irsaliye).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView_Irsaliye).BeginInit();
        ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
        menuStrip1.SuspendLayout();
        this.SuspendLayout();
        gridControl_Siparisler.Location = new System.Drawing.Point(12, 175);
        gridControl_Siparisler.MainView = gridView_Siparisler;
        gridControl_Siparisler.Name = "gridControl_Siparisler";
        gridControl_Siparisler.Size = new System.Drawing.Size(471, 442);
        gridControl_Siparisler.TabIndex = 100;
        gridControl_Siparisler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView_Siparisler });
        gridView_Siparisler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[6] { gridColumn_sto_kod, gridColumn_sto_isim, gridColumn_miktar, gridColumn_birim, gridColumn_teslimmiktari, gridColumn_kalanmiktar });
        gridView_Siparisler.GridControl = gridControl_Siparisler;
        gridView_Siparisler.Name = "gridView_Siparisler";
        gridView_Siparisler.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
        gridView_Siparisler.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
        gridView_Siparisler.OptionsBehavior.Editable = false;
        gridView_Siparisler.OptionsBehavior.ReadOnly = true;
        gridView_Siparisler.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView_Siparisler.OptionsSelection.EnableAppearanceFocusedRow = false;
        gridView_Siparisler.OptionsSelection.UseIndicatorForSelection = false;
        gridView_Siparisler.OptionsView.ShowGroupPanel = false;
        gridView_Siparisler.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
        gridColumn_sto_kod.Caption = "Stok Kodu";
        gridColumn_sto_kod.FieldName = "sip_stok_kod";
        gridColumn_sto_kod.Name = "gridColumn_sto_kod";
        gridColumn_sto_kod.Visible = true;
        gridColumn_sto_kod.VisibleIndex = 0;
        gridColumn_sto_kod.Width = 118;
        gridColumn_sto_isim.Caption = "Stok İsmi";
        gridColumn_sto_isim.FieldName = "sto_isim";
        gridColumn_sto_isim.Name = "gridColumn_sto_isim";
        gridColumn_sto_isim.Visible = true;
        gridColumn_sto_isim.VisibleIndex = 1;
        gridColumn_sto_isim.Width = 437;
        gridColumn_miktar.Caption = "Miktar";
        gridColumn_miktar.FieldName = "GosterMiktar";
        gridColumn_miktar.Name = "gridColumn_miktar";
        gridColumn_miktar.Visible = true;
        gridColumn_miktar.VisibleIndex = 2;
        gridColumn_miktar.Width = 89;
        gridColumn_birim.Caption = "Birim";
        gridColumn_birim.FieldName = "GosterBirimAdi";
        gridColumn_birim.Name = "gridColumn_birim";
        gridColumn_birim.Visible = true;
        gridColumn_birim.VisibleIndex = 3;
        gridColumn_birim.Width = 84;
        gridColumn_teslimmiktari.Caption = "Teslim Miktarı";
        gridColumn_teslimmiktari.FieldName = "GosterTeslimMiktar";
        gridColumn_teslimmiktari.Name = "gridColumn_teslimmiktari";
        gridColumn_teslimmiktari.Visible = true;
        gridColumn_teslimmiktari.VisibleIndex = 4;
        gridColumn_teslimmiktari.Width = 133;
        gridColumn_kalanmiktar.Caption = "Kalan Miktar";
        gridColumn_kalanmiktar.FieldName = "GosterKalanMiktar";
        gridColumn_kalanmiktar.Name = "gridColumn_kalanmiktar";
        gridColumn_kalanmiktar.Visible = true;
        gridColumn_kalanmiktar.VisibleIndex = 5;
        gridColumn_kalanmiktar.Width = 164;
        textEdit_SiparisSeri.Location = new System.Drawing.Point(129, 32);
        textEdit_SiparisSeri.Name = "textEdit_SiparisSeri";
        textEdit_SiparisSeri.Size = new System.Drawing.Size(71, 20);
        textEdit_SiparisSeri.TabIndex = 1;
        textEdit_SiparisSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_SiparisSeri_KeyDown);
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        label1.Location = new System.Drawing.Point(29, 33);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(92, 17);
        label1.TabIndex = 100;
        label1.Text = "Sipariş Seri :";
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        label2.Location = new System.Drawing.Point(206, 35);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(92, 17);
        label2.TabIndex = 100;
        label2.Text = "Sipariş Sıra :";
        textEdit_SiparisSira.Location = new System.Drawing.Point(304, 34);
        textEdit_SiparisSira.Name = "textEdit_SiparisSira";
        textEdit_SiparisSira.Properties.Mask.EditMask = "d";
        textEdit_SiparisSira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        textEdit_SiparisSira.Size = new System.Drawing.Size(68, 20);
        textEdit_SiparisSira.TabIndex = 2;
        textEdit_SiparisSira.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_SiparisSira_KeyDown);
        simpleButton_SiparisAra.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        simpleButton_SiparisAra.Appearance.Options.UseFont = true;
        simpleButton_SiparisAra.Location = new System.Drawing.Point(487, 31);
        simpleButton_SiparisAra.Name = "simpleButton_SiparisAra";
        simpleButton_SiparisAra.Size = new System.Drawing.Size(90, 23);
        simpleButton_SiparisAra.TabIndex = 4;
        simpleButton_SiparisAra.Text = "Sipariş Ara";
        simpleButton_SiparisAra.Click += new System.EventHandler(simpleButton_SiparisAra_Click);
        simpleButton_SiparisCagir.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        simpleButton_SiparisCagir.Appearance.Options.UseFont = true;
        simpleButton_SiparisCagir.Location = new System.Drawing.Point(378, 31);
        simpleButton_SiparisCagir.Name = "simpleButton_SiparisCagir";
        simpleButton_SiparisCagir.Size = new System.Drawing.Size(103, 23);
        simpleButton_SiparisCagir.TabIndex = 3;
        simpleButton_SiparisCagir.Text = "Sipariş Çağır";
        simpleButton_SiparisCagir.Click += new System.EventHandler(simpleButton_SiparisCagir_Click);
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(19, 62);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(63, 13);
        label3.TabIndex = 6;
        label3.Text = "Cari Kodu : ";
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(12, 81);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(70, 13);
        label4.TabIndex = 7;
        label4.Text = "Cari Ünvan : ";
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(37, 100);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(45, 13);
        label5.TabIndex = 8;
        label5.Text = "Adres : ";
        label_cari_kod.AutoSize = true;
        label_cari_kod.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        label_cari_kod.Location = new System.Drawing.Point(81, 62);
        label_cari_kod.Name = "label_cari_kod";
        label_cari_kod.Size = new System.Drawing.Size(41, 13);
        label_cari_kod.TabIndex = 9;
        label_cari_kod.Text = "label6";
        label_cari_unvan.AutoSize = true;
        label_cari_unvan.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        label_cari_unvan.Location = new System.Drawing.Point(81, 81);
        label_cari_unvan.Name = "label_cari_unvan";
        label_cari_unvan.Size = new System.Drawing.Size(41, 13);
        label_cari_unvan.TabIndex = 10;
        label_cari_unvan.Text = "label6";
        label_cari_adres.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        label_cari_adres.Location = new System.Drawing.Point(81, 100);
        label_cari_adres.Name = "label_cari_adres";
        label_cari_adres.Size = new System.Drawing.Size(402, 34);
        label_cari_adres.TabIndex = 11;
        label_cari_adres.Text = "label6";
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(29, 134);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(53, 13);
        label6.TabIndex = 12;
        label6.Text = "Telefon : ";
        label_cari_telefon.AutoSize = true;
        label_cari_telefon.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        label_cari_telefon.Location = new System.Drawing.Point(81, 134);
        label_cari_telefon.Name = "label_cari_telefon";
        label_cari_telefon.Size = new System.Drawing.Size(41, 13);
        label_cari_telefon.TabIndex = 13;
        label_cari_telefon.Text = "label6";
        label8.AutoSize = true;
        label8.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        label8.Location = new System.Drawing.Point(671, 33);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(118, 17);
        label8.TabIndex = 17;
        label8.Text = "Ürün Barkodu : ";
        textEdit_barkod.Location = new System.Drawing.Point(795, 32);
        textEdit_barkod.Name = "textEdit_barkod";
        textEdit_barkod.Size = new System.Drawing.Size(177, 20);
        textEdit_barkod.TabIndex = 4;
        textEdit_barkod.EditValueChanged += new System.EventHandler(textEdit_barkod_EditValueChanged);
        textEdit_barkod.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_barkod_KeyDown);
        gridControl_Irsaliye.Location = new System.Drawing.Point(489, 175);
        gridControl_Irsaliye.MainView = gridView_Irsaliye;
        gridControl_Irsaliye.Name = "gridControl_Irsaliye";
        gridControl_Irsaliye.Size = new System.Drawing.Size(483, 442);
        gridControl_Irsaliye.TabIndex = 23;
        gridControl_Irsaliye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView_Irsaliye });
        gridView_Irsaliye.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[4] { gridColumn1, gridColumn2, gridColumn3, gridColumn4 });
        gridView_Irsaliye.GridControl = gridControl_Irsaliye;
        gridView_Irsaliye.Name = "gridView_Irsaliye";
        gridView_Irsaliye.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
        gridView_Irsaliye.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
        gridView_Irsaliye.OptionsBehavior.Editable = false;
        gridView_Irsaliye.OptionsBehavior.ReadOnly = true;
        gridView_Irsaliye.OptionsMenu.EnableColumnMenu = false;
        gridView_Irsaliye.OptionsMenu.EnableFooterMenu = false;
        gridView_Irsaliye.OptionsMenu.EnableGroupPanelMenu = false;
        gridView_Irsaliye.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView_Irsaliye.OptionsView.ShowFooter = true;
        gridView_Irsaliye.OptionsView.ShowGroupPanel = false;
        gridColumn1.Caption = "Stok Kodu";
        gridColumn1.FieldName = "sth_stok_kod";
        gridColumn1.Name = "gridColumn1";
        gridColumn1.Visible = true;
        gridColumn1.VisibleIndex = 0;
        gridColumn1.Width = 67;
        gridColumn2.Caption = "Stok İsmi";
        gridColumn2.FieldName = "sto_isim";
        gridColumn2.Name = "gridColumn2";
        gridColumn2.Visible = true;
        gridColumn2.VisibleIndex = 1;
        gridColumn2.Width = 251;
        gridColumn3.Caption = "Miktar";
        gridColumn3.FieldName = "GosterMiktar";
        gridColumn3.Name = "gridColumn3";
        gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GosterMiktar", "Toplam : {0}") });
        gridColumn3.Visible = true;
        gridColumn3.VisibleIndex = 2;
        gridColumn3.Width = 98;
        gridColumn4.Caption = "Birim";
        gridColumn4.FieldName = "GosterBirimAdi";
        gridColumn4.Name = "gridColumn4";
        gridColumn4.Visible = true;
        gridColumn4.VisibleIndex = 3;
        gridColumn4.Width = 70;
        labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        labelControl1.Appearance.Options.UseFont = true;
        labelControl1.Appearance.Options.UseTextOptions = true;
        labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1.Location = new System.Drawing.Point(489, 153);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new System.Drawing.Size(483, 16);
        labelControl1.TabIndex = 27;
        labelControl1.Text = "SEVK EDİLECEK ÜRÜNLER";
        labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        labelControl2.Appearance.Options.UseFont = true;
        labelControl2.Location = new System.Drawing.Point(193, 153);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new System.Drawing.Size(105, 16);
        labelControl2.TabIndex = 28;
        labelControl2.Text = "SİPARİŞ İÇERİĞİ";
        comboBoxEdit1.Location = new System.Drawing.Point(872, 59);
        comboBoxEdit1.Name = "comboBoxEdit1";
        comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        comboBoxEdit1.Properties.Items.AddRange(new object[41]
        {
            "DevExpress Style", "DevExpress Dark Style", "Metropolis", "VS2010", "Seven Classic", "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Coffee", "Liquid Sky",
            "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin", "Summer 2008", "Pumpkin", "Dark Side", "Springtime",
            "Foggy", "High Contrast", "Seven", "Sharp", "Sharp Plus", "The Asphalt World", "Whiteprint", "Caramel", "Money Twins", "Lilian",
            "iMaginary", "Black", "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink", "Blue", "Darkroom", "Blueprint",
            "Metropolis Dark"
        });
        comboBoxEdit1.Size = new System.Drawing.Size(100, 20);
        comboBoxEdit1.TabIndex = 29;
        comboBoxEdit1.Visible = false;
        comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(comboBoxEdit1_SelectedIndexChanged);
        simpleButton_Yazdir.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        simpleButton_Yazdir.Appearance.Options.UseFont = true;
        simpleButton_Yazdir.Location = new System.Drawing.Point(772, 638);
        simpleButton_Yazdir.Name = "simpleButton_Yazdir";
        simpleButton_Yazdir.Size = new System.Drawing.Size(90, 32);
        simpleButton_Yazdir.TabIndex = 101;
        simpleButton_Yazdir.Text = "YAZDIR";
        simpleButton_Yazdir.Click += new System.EventHandler(simpleButton_Yazdir_Click);
        simpleButton_MiktarDuzenle.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        simpleButton_MiktarDuzenle.Appearance.Options.UseFont = true;
        simpleButton_MiktarDuzenle.Location = new System.Drawing.Point(596, 638);
        simpleButton_MiktarDuzenle.Name = "simpleButton_MiktarDuzenle";
        simpleButton_MiktarDuzenle.Size = new System.Drawing.Size(137, 32);
        simpleButton_MiktarDuzenle.TabIndex = 102;
        simpleButton_MiktarDuzenle.Text = "MİKTAR DÜZENLE";
        simpleButton_MiktarDuzenle.Click += new System.EventHandler(simpleButton_MiktarDuzenle_Click);
        simpleButton_SatirSil.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        simpleButton_SatirSil.Appearance.Options.UseFont = true;
        simpleButton_SatirSil.Location = new System.Drawing.Point(489, 638);
        simpleButton_SatirSil.Name = "simpleButton_SatirSil";
        simpleButton_SatirSil.Size = new System.Drawing.Size(101, 32);
        simpleButton_SatirSil.TabIndex = 103;
        simpleButton_SatirSil.Text = "SATIR SİL";
        simpleButton_SatirSil.Click += new System.EventHandler(simpleButton_SatirSil_Click);
        simpleButton_YeniEvrak.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        simpleButton_YeniEvrak.Appearance.Options.UseFont = true;
        simpleButton_YeniEvrak.Location = new System.Drawing.Point(136, 638);
        simpleButton_YeniEvrak.Name = "simpleButton_YeniEvrak";
        simpleButton_YeniEvrak.Size = new System.Drawing.Size(117, 32);
        simpleButton_YeniEvrak.TabIndex = 104;
        simpleButton_YeniEvrak.Text = "YENİ EVRAK";
        simpleButton_YeniEvrak.Click += new System.EventHandler(simpleButton_YeniEvrak_Click);
        simpleButton_Kapat.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        simpleButton_Kapat.Appearance.Options.UseFont = true;
        simpleButton_Kapat.Location = new System.Drawing.Point(12, 638);
        simpleButton_Kapat.Name = "simpleButton_Kapat";
        simpleButton_Kapat.Size = new System.Drawing.Size(117, 32);
        simpleButton_Kapat.TabIndex = 105;
        simpleButton_Kapat.Text = "KAPAT";
        simpleButton_Kapat.Click += new System.EventHandler(simpleButton_Kapat_Click);
        timer1.Interval = 1000;
        timer1.Tick += new System.EventHandler(timer1_Tick);
        menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { dosyaToolStripMenuItem });
        menuStrip1.Location = new System.Drawing.Point(0, 0);
        menuStrip1.Name = "menuStrip1";
        menuStrip1.Size = new System.Drawing.Size(984, 24);
        menuStrip1.TabIndex = 106;
        menuStrip1.Text = "menuStrip1";
        dosyaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1] { sevkEdilenUrunlerToolStripMenuItem });
        dosyaToolStripMenuItem.Name = "dosyaToolStripMenuItem";
        dosyaToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
        dosyaToolStripMenuItem.Text = "Dosya";
        sevkEdilenUrunlerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2] { yazdirToolStripMenuItem, wordDosyasıOlusturToolStripMenuItem });
        sevkEdilenUrunlerToolStripMenuItem.Name = "sevkEdilenUrunlerToolStripMenuItem";
        sevkEdilenUrunlerToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
        sevkEdilenUrunlerToolStripMenuItem.Text = "Sevk Edilen Ürünler";
        yazdirToolStripMenuItem.Name = "yazdirToolStripMenuItem";
        yazdirToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
        yazdirToolStripMenuItem.Text = "Yazdır";
        yazdirToolStripMenuItem.Click += new System.EventHandler(yazdirToolStripMenuItem_Click);
        ((System.Windows.Forms.ToolStripItem)wordDosyasıOlusturToolStripMenuItem).Name = "wordDosyasıOlusturToolStripMenuItem";
        ((System.Windows.Forms.ToolStripItem)wordDosyasıOlusturToolStripMenuItem).Size = new System.Drawing.Size(187, 22);
        ((System.Windows.Forms.ToolStripItem)wordDosyasıOlusturToolStripMenuItem).Text = "Word dosyası Oluştur";
        ((System.Windows.Forms.ToolStripItem)wordDosyasıOlusturToolStripMenuItem).Click += new System.EventHandler(wordDosyasıOlusturToolStripMenuItem_Click);
        simpleButton_Sakla.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        simpleButton_Sakla.Appearance.Options.UseFont = true;
        simpleButton_Sakla.Location = new System.Drawing.Point(882, 638);
        simpleButton_Sakla.Name = "simpleButton_Sakla";
        simpleButton_Sakla.Size = new System.Drawing.Size(90, 32);
        simpleButton_Sakla.TabIndex = 107;
        simpleButton_Sakla.Text = "SAKLA";
        simpleButton_Sakla.Click += new System.EventHandler(simpleButton_Sakla_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.ClientSize = new System.Drawing.Size(984, 682);
        this.Controls.Add(simpleButton_Sakla);
        this.Controls.Add(simpleButton_Kapat);
        this.Controls.Add(simpleButton_YeniEvrak);
        this.Controls.Add(simpleButton_SatirSil);
        this.Controls.Add(simpleButton_MiktarDuzenle);
        this.Controls.Add(simpleButton_Yazdir);
        this.Controls.Add(comboBoxEdit1);
        this.Controls.Add(labelControl2);
        this.Controls.Add(labelControl1);
        this.Controls.Add(gridControl_Irsaliye);
        this.Controls.Add(textEdit_barkod);
        this.Controls.Add(label8);
        this.Controls.Add(label_cari_telefon);
        this.Controls.Add(label6);
        this.Controls.Add(label_cari_adres);
        this.Controls.Add(label_cari_unvan);
        this.Controls.Add(label_cari_kod);
        this.Controls.Add(label5);
        this.Controls.Add(label4);
        this.Controls.Add(label3);
        this.Controls.Add(simpleButton_SiparisCagir);
        this.Controls.Add(simpleButton_SiparisAra);
        this.Controls.Add(textEdit_SiparisSira);
        this.Controls.Add(label2);
        this.Controls.Add(label1);
        this.Controls.Add(gridControl_Siparisler);
        this.Controls.Add(textEdit_SiparisSeri);
        this.Controls.Add(menuStrip1);
        this.MainMenuStrip = menuStrip1;
        this.Name = "SiparisKarsilama_Onayli_Karsilama_Barkod";
        this.Text = "Sipariş Karşılama";
        this.Load += new System.EventHandler(SiparisKarsilama_Load);
        ((System.ComponentModel.ISupportInitialize)gridControl_Siparisler).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView_Siparisler).EndInit();
        ((System.ComponentModel.ISupportInitialize)textEdit_SiparisSeri.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)textEdit_SiparisSira.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)textEdit_barkod.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl_Irsaliye).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView_Irsaliye).EndInit();
        ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
