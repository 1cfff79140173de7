/*
 * Builds a fixed-size, centered dialog whose lookup editors offer fixed choice lists and whose
 * list box shows the parameter names stored for a firm database. The constructor stores the given
 * MikroUygulamaBilgileri first, binds every lookup editor to its own small in-memory ID/Isim
 * table, fills lb_kullanicilar with the names returned by
 * TxtCsvImportAktarimParametreleri.GetParametreAdlari, and finally calls
 * AktarimKriterSablonlariOlustur. The stored application info is the shared state the listing step
 * reads, so it has to be set before that step runs. The two input handlers set DegisiklikVar on a
 * key press or a mouse click, marking that the user has edited something.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

using DevExpress.XtraEditors.Repository;
using ZendeFen.Core;
using ZendeFen.Mikro;
using System.Data;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import
{
    public partial class TxtCsvImportAktarimParametreleriDuzenle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Takes the application info that supplies the connection details and firm database name
        /// used when listing saved parameters.
        /// </summary>
        public TxtCsvImportAktarimParametreleriDuzenle(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            InitializeComponent();
            // Must be assigned before KullanicilariListele runs, because that method reads
            // baglantibilgileri and MikroFirmaDBName from this field.
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            // A fixed single border with maximize and minimize turned off keeps the dialog at its
            // designed size, and it opens centered on the screen rather than on its owner.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            DataSourceAyarla();

            KullanicilariListele();
            AktarimKriterSablonlariOlustur();
        }

        /// <summary>
        /// Each lookup editor gets a two-column DataTable: ValueMember "ID" is the int held as the
        /// editor's value and DisplayMember "Isim" is the text shown. For example, choosing "Euro"
        /// in cari_doviz_cinsi sets the value 2, and a stored value of 0 displays "Türk Lirası".
        /// </summary>
        private void DataSourceAyarla()
        {
            #region TahsilatEvrakSatirBazli
            // The row-type choices run from 0 "Nakit" to 5 "Giden havale", so a valid value for
            // satir_cinsi_sabit_deger lies in 0 to 5.
            DataTable ds_satir_cinsi_sabit_deger = new DataTable();
            ds_satir_cinsi_sabit_deger.Columns.Add("ID", typeof(int));
            ds_satir_cinsi_sabit_deger.Columns.Add("Isim", typeof(string));
            ds_satir_cinsi_sabit_deger.Rows.Add(0, "Nakit");
            ds_satir_cinsi_sabit_deger.Rows.Add(1, "Müşteri seneti");
            ds_satir_cinsi_sabit_deger.Rows.Add(2, "Müşteri çeki");
            ds_satir_cinsi_sabit_deger.Rows.Add(3, "Müşteri kredi kartı");
            ds_satir_cinsi_sabit_deger.Rows.Add(4, "Gelen havale");
            ds_satir_cinsi_sabit_deger.Rows.Add(5, "Giden havale");
            satir_cinsi_sabit_deger.DataSource = ds_satir_cinsi_sabit_deger;
            satir_cinsi_sabit_deger.ValueMember = "ID";
            satir_cinsi_sabit_deger.DisplayMember = "Isim";

            // The two amount-operation lookups show the same five options, 0 "İşlem yok" through 4
            // "Çarp", but each is bound to a separate table, so the two editors do not share one
            // data source.
            DataTable ds_satir_tutar_islem_1 = new DataTable();
            ds_satir_tutar_islem_1.Columns.Add("ID", typeof(int));
            ds_satir_tutar_islem_1.Columns.Add("Isim", typeof(string));
            ds_satir_tutar_islem_1.Rows.Add(0, "İşlem yok");
            ds_satir_tutar_islem_1.Rows.Add(1, "Topla");
            ds_satir_tutar_islem_1.Rows.Add(2, "Çıkart");
            ds_satir_tutar_islem_1.Rows.Add(3, "Böl");
            ds_satir_tutar_islem_1.Rows.Add(4, "Çarp");
            satir_tutar_islem_1_islem_tipi.DataSource = ds_satir_tutar_islem_1;
            satir_tutar_islem_1_islem_tipi.ValueMember = "ID";
            satir_tutar_islem_1_islem_tipi.DisplayMember = "Isim";

            DataTable ds_satir_tutar_islem_2 = new DataTable();
            ds_satir_tutar_islem_2.Columns.Add("ID", typeof(int));
            ds_satir_tutar_islem_2.Columns.Add("Isim", typeof(string));
            ds_satir_tutar_islem_2.Rows.Add(0, "İşlem yok");
            ds_satir_tutar_islem_2.Rows.Add(1, "Topla");
            ds_satir_tutar_islem_2.Rows.Add(2, "Çıkart");
            ds_satir_tutar_islem_2.Rows.Add(3, "Böl");
            ds_satir_tutar_islem_2.Rows.Add(4, "Çarp");
            satir_tutar_islem_2_islem_tipi.DataSource = ds_satir_tutar_islem_2;
            satir_tutar_islem_2_islem_tipi.ValueMember = "ID";
            satir_tutar_islem_2_islem_tipi.DisplayMember = "Isim";

            // The IDs run from 0 to 19 and then jump to 255 for "Yok (Tanımsız)", so 255 is a
            // listed choice and any range check that assumes 0 to 19 would reject it.
            DataTable ds_cari_doviz_cinsi = new DataTable();
            ds_cari_doviz_cinsi.Columns.Add("ID", typeof(int));
            ds_cari_doviz_cinsi.Columns.Add("Isim", typeof(string));
            ds_cari_doviz_cinsi.Rows.Add(0, "Türk Lirası");
            ds_cari_doviz_cinsi.Rows.Add(1, "Amerikan Doları");
            ds_cari_doviz_cinsi.Rows.Add(2, "Euro");
            ds_cari_doviz_cinsi.Rows.Add(3, "Kanada Doları");
            ds_cari_doviz_cinsi.Rows.Add(4, "Danimarka Kronu");
            ds_cari_doviz_cinsi.Rows.Add(5, "İsveç Kronu");
            ds_cari_doviz_cinsi.Rows.Add(6, "İsviçre Frangı");
            ds_cari_doviz_cinsi.Rows.Add(7, "Norveç Kronu");
            ds_cari_doviz_cinsi.Rows.Add(8, "Japon Yeni");
            ds_cari_doviz_cinsi.Rows.Add(9, "Suudi Arab. Riyali");
            ds_cari_doviz_cinsi.Rows.Add(10, "Kuveyt Dinarı");
            ds_cari_doviz_cinsi.Rows.Add(11, "Avustralya Doları");
            ds_cari_doviz_cinsi.Rows.Add(12, "İngiliz Paundu");
            ds_cari_doviz_cinsi.Rows.Add(13, "İran Riyali");
            ds_cari_doviz_cinsi.Rows.Add(14, "Suriye Lirası");
            ds_cari_doviz_cinsi.Rows.Add(15, "Ürdün Dinarı");
            ds_cari_doviz_cinsi.Rows.Add(16, "Bulgar Levası");
            ds_cari_doviz_cinsi.Rows.Add(17, "Yeni Rumen Leyi");
            ds_cari_doviz_cinsi.Rows.Add(18, "Yeni İsrail Şekeli");
            ds_cari_doviz_cinsi.Rows.Add(19, "Manat");
            ds_cari_doviz_cinsi.Rows.Add(255, "Yok (Tanımsız)");
            cari_doviz_cinsi.DataSource = ds_cari_doviz_cinsi;
            cari_doviz_cinsi.ValueMember = "ID";
            cari_doviz_cinsi.DisplayMember = "Isim";

            // The same currency list is rebuilt as its own table for cari_doviz_cinsi1; a change
            // to the currency set has to be made in all three copies to keep these editors in
            // step.
            DataTable ds_cari_doviz_cinsi1 = new DataTable();
            ds_cari_doviz_cinsi1.Columns.Add("ID", typeof(int));
            ds_cari_doviz_cinsi1.Columns.Add("Isim", typeof(string));
            ds_cari_doviz_cinsi1.Rows.Add(0, "Türk Lirası");
            ds_cari_doviz_cinsi1.Rows.Add(1, "Amerikan Doları");
            ds_cari_doviz_cinsi1.Rows.Add(2, "Euro");
            ds_cari_doviz_cinsi1.Rows.Add(3, "Kanada Doları");
            ds_cari_doviz_cinsi1.Rows.Add(4, "Danimarka Kronu");
            ds_cari_doviz_cinsi1.Rows.Add(5, "İsveç Kronu");
            ds_cari_doviz_cinsi1.Rows.Add(6, "İsviçre Frangı");
            ds_cari_doviz_cinsi1.Rows.Add(7, "Norveç Kronu");
            ds_cari_doviz_cinsi1.Rows.Add(8, "Japon Yeni");
            ds_cari_doviz_cinsi1.Rows.Add(9, "Suudi Arab. Riyali");
            ds_cari_doviz_cinsi1.Rows.Add(10, "Kuveyt Dinarı");
            ds_cari_doviz_cinsi1.Rows.Add(11, "Avustralya Doları");
            ds_cari_doviz_cinsi1.Rows.Add(12, "İngiliz Paundu");
            ds_cari_doviz_cinsi1.Rows.Add(13, "İran Riyali");
            ds_cari_doviz_cinsi1.Rows.Add(14, "Suriye Lirası");
            ds_cari_doviz_cinsi1.Rows.Add(15, "Ürdün Dinarı");
            ds_cari_doviz_cinsi1.Rows.Add(16, "Bulgar Levası");
            ds_cari_doviz_cinsi1.Rows.Add(17, "Yeni Rumen Leyi");
            ds_cari_doviz_cinsi1.Rows.Add(18, "Yeni İsrail Şekeli");
            ds_cari_doviz_cinsi1.Rows.Add(19, "Manat");
            ds_cari_doviz_cinsi1.Rows.Add(255, "Yok (Tanımsız)");
            cari_doviz_cinsi1.DataSource = ds_cari_doviz_cinsi1;
            cari_doviz_cinsi1.ValueMember = "ID";
            cari_doviz_cinsi1.DisplayMember = "Isim";

            // Third copy of the currency list, for cari_doviz_cinsi2.
            DataTable ds_cari_doviz_cinsi2 = new DataTable();
            ds_cari_doviz_cinsi2.Columns.Add("ID", typeof(int));
            ds_cari_doviz_cinsi2.Columns.Add("Isim", typeof(string));
            ds_cari_doviz_cinsi2.Rows.Add(0, "Türk Lirası");
            ds_cari_doviz_cinsi2.Rows.Add(1, "Amerikan Doları");
            ds_cari_doviz_cinsi2.Rows.Add(2, "Euro");
            ds_cari_doviz_cinsi2.Rows.Add(3, "Kanada Doları");
            ds_cari_doviz_cinsi2.Rows.Add(4, "Danimarka Kronu");
            ds_cari_doviz_cinsi2.Rows.Add(5, "İsveç Kronu");
            ds_cari_doviz_cinsi2.Rows.Add(6, "İsviçre Frangı");
            ds_cari_doviz_cinsi2.Rows.Add(7, "Norveç Kronu");
            ds_cari_doviz_cinsi2.Rows.Add(8, "Japon Yeni");
            ds_cari_doviz_cinsi2.Rows.Add(9, "Suudi Arab. Riyali");
            ds_cari_doviz_cinsi2.Rows.Add(10, "Kuveyt Dinarı");
            ds_cari_doviz_cinsi2.Rows.Add(11, "Avustralya Doları");
            ds_cari_doviz_cinsi2.Rows.Add(12, "İngiliz Paundu");
            ds_cari_doviz_cinsi2.Rows.Add(13, "İran Riyali");
            ds_cari_doviz_cinsi2.Rows.Add(14, "Suriye Lirası");
            ds_cari_doviz_cinsi2.Rows.Add(15, "Ürdün Dinarı");
            ds_cari_doviz_cinsi2.Rows.Add(16, "Bulgar Levası");
            ds_cari_doviz_cinsi2.Rows.Add(17, "Yeni Rumen Leyi");
            ds_cari_doviz_cinsi2.Rows.Add(18, "Yeni İsrail Şekeli");
            ds_cari_doviz_cinsi2.Rows.Add(19, "Manat");
            ds_cari_doviz_cinsi2.Rows.Add(255, "Yok (Tanımsız)");
            cari_doviz_cinsi2.DataSource = ds_cari_doviz_cinsi2;
            cari_doviz_cinsi2.ValueMember = "ID";
            cari_doviz_cinsi2.DisplayMember = "Isim";

            // The cari, proje and sorumluluk account-opening editors each take 0 "Açma", 1
            // "Otomatik aç" or 2 "Sor", and each is bound to its own table.
            DataTable ds_otomatik_hesap_acma_secenek = new DataTable();
            ds_otomatik_hesap_acma_secenek.Columns.Add("ID", typeof(int));
            ds_otomatik_hesap_acma_secenek.Columns.Add("Isim", typeof(string));
            ds_otomatik_hesap_acma_secenek.Rows.Add(0, "Açma");
            ds_otomatik_hesap_acma_secenek.Rows.Add(1, "Otomatik aç");
            ds_otomatik_hesap_acma_secenek.Rows.Add(2, "Sor");
            otomatik_hesap_acma_secenek_cari.DataSource = (ds_otomatik_hesap_acma_secenek);
            otomatik_hesap_acma_secenek_cari.ValueMember = "ID";
            otomatik_hesap_acma_secenek_cari.DisplayMember = "Isim";

            DataTable ds_otomatik_hesap_acma_secenek1 = new DataTable();
            ds_otomatik_hesap_acma_secenek1.Columns.Add("ID", typeof(int));
            ds_otomatik_hesap_acma_secenek1.Columns.Add("Isim", typeof(string));
            ds_otomatik_hesap_acma_secenek1.Rows.Add(0, "Açma");
            ds_otomatik_hesap_acma_secenek1.Rows.Add(1, "Otomatik aç");
            ds_otomatik_hesap_acma_secenek1.Rows.Add(2, "Sor");
            otomatik_hesap_acma_secenek_proje.DataSource = (ds_otomatik_hesap_acma_secenek1);
            otomatik_hesap_acma_secenek_proje.ValueMember = "ID";
            otomatik_hesap_acma_secenek_proje.DisplayMember = "Isim";

            DataTable ds_otomatik_hesap_acma_secenek2 = new DataTable();
            ds_otomatik_hesap_acma_secenek2.Columns.Add("ID", typeof(int));
            ds_otomatik_hesap_acma_secenek2.Columns.Add("Isim", typeof(string));
            ds_otomatik_hesap_acma_secenek2.Rows.Add(0, "Açma");
            ds_otomatik_hesap_acma_secenek2.Rows.Add(1, "Otomatik aç");
            ds_otomatik_hesap_acma_secenek2.Rows.Add(2, "Sor");
            otomatik_hesap_acma_secenek_sorumluluk.DataSource = (ds_otomatik_hesap_acma_secenek2);
            otomatik_hesap_acma_secenek_sorumluluk.ValueMember = "ID";
            otomatik_hesap_acma_secenek_sorumluluk.DisplayMember = "Isim";
            #endregion
        }
        /// <summary>
        /// Any key press marks the form as changed, including keys that leave the text as it is,
        /// such as arrows or Tab, because the handler does not look at e.
        /// </summary>
        private void ParametreTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        /// <summary>
        /// A mouse click sets the same flag whether or not the click actually changed the value.
        /// </summary>
        private void ParametreCheckEditMouseClick(object sender, MouseEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void GenelParametreler_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds lb_kullanicilar from the parameter names returned for the stored connection and
        /// firm database; when no names come back, the list box is left empty.
        /// </summary>
        private void KullanicilariListele()
        {
            // Clearing first lets this method run again without adding the same names twice.
            this.lb_kullanicilar.Items.Clear();

            // ToArray takes all the names into an array before any are added, and the list box
            // keeps the order in which they come back.
            string[] mevcutparametreler = TxtCsvImportAktarimParametreleri.GetParametreAdlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName).ToArray();

            foreach (string parametreadi in mevcutparametreler)
            {
                lb_kullanicilar.Items.Add(parametreadi);
            }
        }
    }
}
