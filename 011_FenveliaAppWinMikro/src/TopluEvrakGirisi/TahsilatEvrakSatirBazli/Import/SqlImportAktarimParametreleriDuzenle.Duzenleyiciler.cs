/*
 * Sets up the SQL template editor form. The constructor fixes the window style, gives every choice
 * combo box an ID/name table, and then lists the stored templates and criteria. Each combo box
 * stores a number: the position of the chosen name in its list. Key presses and clicks in the
 * editors set DegisiklikVar.
 */
using System.Data;
using System.Windows.Forms;
using ZendeFen.Mikro;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import
{
    public partial class SqlImportAktarimParametreleriDuzenle
    {
        /// <summary>
        /// Editor of the collection-import templates that read from an outside SQL query; like the TXT/CSV
        /// template editor, the choice lists are filled before the stored templates and criteria are listed.
        /// </summary>
        public SqlImportAktarimParametreleriDuzenle(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            InitializeComponent();
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            // This runs after InitializeComponent because it sets DataSource on the combo boxes
            // the designer creates.
            DataSourceAyarla();

            KullanicilariListele();
            AktarimKriterSablonlariOlustur();
        }

        /// <summary>The same ID/name lists as the TXT/CSV template editor, one table per editor.</summary>
        private void DataSourceAyarla()
        {
            Doldur(satir_cinsi_sabit_deger, "Nakit", "Müşteri seneti", "Müşteri çeki", "Müşteri kredi kartı", "Gelen havale", "Giden havale");
            foreach (ComboBox islem in new[] { satir_tutar_islem_1_islem_tipi, satir_tutar_islem_2_islem_tipi })
                Doldur(islem, "İşlem yok", "Topla", "Çıkart", "Böl", "Çarp");
            foreach (ComboBox doviz in new[] { cari_doviz_cinsi, cari_doviz_cinsi1, cari_doviz_cinsi2 })
            {
                // Doldur gives these names IDs 0 to 19. The extra row below adds ID 255 for "no
                // currency", so that choice is stored as 255, not 20.
                Doldur(doviz, "Türk Lirası", "Amerikan Doları", "Euro", "Kanada Doları", "Danimarka Kronu", "İsveç Kronu", "İsviçre Frangı",
                    "Norveç Kronu", "Japon Yeni", "Suudi Arab. Riyali", "Kuveyt Dinarı", "Avustralya Doları", "İngiliz Paundu", "İran Riyali",
                    "Suriye Lirası", "Ürdün Dinarı", "Bulgar Levası", "Yeni Rumen Leyi", "Yeni İsrail Şekeli", "Manat");
                ((DataTable)doviz.DataSource).Rows.Add(255, "Yok (Tanımsız)");
            }
            foreach (ComboBox secenek in new[] { otomatik_hesap_acma_secenek_cari, otomatik_hesap_acma_secenek_proje, otomatik_hesap_acma_secenek_sorumluluk })
                Doldur(secenek, "Açma", "Otomatik aç", "Sor");
        }

        private static void Doldur(ComboBox cb, params string[] isimler)
        {
            DataTable t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Isim", typeof(string));
            // Each ID is the list position. For the operation lists, "Topla" is 1 and "Çarp" is 4,
            // and that index is the number stored in the template.
            for (int i = 0; i < isimler.Length; i++) t.Rows.Add(i, isimler[i]);
            cb.DataSource = t;
            // With ValueMember set to "ID", SelectedValue returns the int, which is how template
            // values are read and written.
            cb.ValueMember = "ID";
            cb.DisplayMember = "Isim";
        }

        /// <summary>Any key in an editor marks the template as changed.</summary>
        private void ParametreTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            DegisiklikVar = true;
        }

        private void ParametreCheckEditMouseClick(object sender, MouseEventArgs e)
        {
            DegisiklikVar = true;
        }

        /// <summary>Lists the names of the stored SQL templates.</summary>
        private void KullanicilariListele()
        {
            lb_kullanicilar.Items.Clear();
            // The names are read from the database on every call. The Clear above keeps repeated
            // calls from listing them twice.
            foreach (string parametreadi in SqlImportAktarimParametreleri.GetParametreAdlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName))
                lb_kullanicilar.Items.Add(parametreadi);
        }
    }
}
