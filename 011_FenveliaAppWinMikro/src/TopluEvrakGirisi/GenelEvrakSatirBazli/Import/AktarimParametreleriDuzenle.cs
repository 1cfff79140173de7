/*
 * Edits the stored import templates of one group (_anagrup); each subclass supplies the group, a
 * factory of default settings and the title. Choosing a name in the list runs SablonAc, which
 * loads that template into _aktarimparametreleri, shows it in the tab editors and enables them.
 * "Kaydet" reads the editors back into the same object and writes it. "Yeni" writes a
 * defaults-only template and opens it. "Sil" deletes the selected template and disables the
 * editors until another is chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fenvelia.App.Win.Mikro.GenelFormlar;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Import
{
    /// <summary>
    /// Editor of the general-document import templates of one kind: the stored templates on the left, the chosen
    /// one's settings on the right (built by the shared AktarimSablonEkrani); "Yeni" adds a template with the
    /// default settings, "Kaydet" writes the shown one, "Sil" deletes it.
    /// </summary>
    public class AktarimParametreleriDuzenle : XtraForm
    {
        private readonly MikroUygulamaBilgileri _mikrouygulamabilgileri;
        private readonly string _anagrup;
        /// <summary>
        /// Given a template name, returns a Parametreler holding that name with default settings;
        /// it is used for new templates and as the target of reads.
        /// </summary>
        private readonly Func<string, Parametreler> _varsayilan;
        private readonly ListBox lb_sablonlar = new ListBox { Dock = DockStyle.Left, Width = 200 };
        private readonly XtraTabControl tc_ayarlar = new XtraTabControl { Dock = DockStyle.Fill };
        /// <summary>
        /// The same list is passed to EkranaYaz and EkrandanOku, so the criteria read back on save
        /// come from the list the open template was written into.
        /// </summary>
        private readonly CheckedListBox _kriterler = new CheckedListBox();
        /// <summary>
        /// Null until a template is opened and again after a delete; "Kaydet" does nothing while it
        /// is null.
        /// </summary>
        private Parametreler _aktarimparametreleri;

        protected AktarimParametreleriDuzenle(MikroUygulamaBilgileri mikrouygulamabilgileri, string anagrup, Func<string, Parametreler> varsayilan, string baslik)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            _anagrup = anagrup;
            _varsayilan = varsayilan;
            Text = baslik;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(1000, 620);

            var ust = new Panel { Dock = DockStyle.Top, Height = 32 };
            var sb_yeni = new SimpleButton { Text = "Yeni", Dock = DockStyle.Left };
            var sb_kaydet = new SimpleButton { Text = "Kaydet", Dock = DockStyle.Left };
            var sb_sil = new SimpleButton { Text = "Sil", Dock = DockStyle.Left };
            // Controls docked to the same side are laid out from the last added, so adding Sil,
            // Kaydet, Yeni puts them Yeni, Kaydet, Sil from the left.
            ust.Controls.AddRange(new Control[] { sb_sil, sb_kaydet, sb_yeni });
            // The Fill control is added first so it is docked last and takes only the space the
            // top panel and the list leave.
            Controls.Add(tc_ayarlar);
            Controls.Add(lb_sablonlar);
            Controls.Add(ust);

            // The editors are built once from the defaults of an unnamed template and stay
            // disabled until a template is opened.
            AktarimSablonEkrani.EditorleriKur(tc_ayarlar, _varsayilan(""), new Dictionary<string, Control>(), (s, e) => { }, (s, e) => { });
            tc_ayarlar.Enabled = false;
            ListeyiDoldur();

            lb_sablonlar.SelectedIndexChanged += (s, e) => SablonAc();
            sb_yeni.Click += (s, e) =>
            {
                TextSor yenisablon = new TextSor("Şablon adı", "DEVAM");
                // Cancel or a blank name ends the click without changes.
                if (yenisablon.ShowDialog() != DialogResult.OK || yenisablon.te_cevap.Text.Trim() == "") return;
                if (lb_sablonlar.Items.Contains(yenisablon.te_cevap.Text))
                {
                    MessageBox.Show("Bu isimde bir şablon zaten var.");
                    return;
                }
                // The new template is written at once with default settings. Refilling the list
                // and selecting the new name raises SelectedIndexChanged, which opens it in the
                // editors.
                ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _varsayilan(yenisablon.te_cevap.Text));
                ListeyiDoldur();
                lb_sablonlar.SelectedItem = yenisablon.te_cevap.Text;
            };
            sb_kaydet.Click += (s, e) =>
            {
                if (_aktarimparametreleri == null) return;
                // The editors are copied into the open object before it is written, so edits only
                // persist through this button.
                AktarimSablonEkrani.EkrandanOku(tc_ayarlar, _aktarimparametreleri, _kriterler);
                if (!ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _aktarimparametreleri))
                    MessageBox.Show("Şablon kaydedilemedi.");
            };
            sb_sil.Click += (s, e) =>
            {
                if (lb_sablonlar.SelectedItem == null) return;
                if (MessageBox.Show(lb_sablonlar.SelectedItem + " şablonu silinsin mi?", "ONAY", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                GenelAktarimSablonlari.ParametreSil(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _anagrup, lb_sablonlar.SelectedItem.ToString());
                // Clearing the open template keeps "Kaydet" from writing the deleted one back.
                _aktarimparametreleri = null;
                tc_ayarlar.Enabled = false;
                ListeyiDoldur();
            };
        }

        private void ListeyiDoldur()
        {
            // Clearing the items drops the selection; SablonAc returns early when nothing is
            // selected, so this opens nothing.
            lb_sablonlar.Items.Clear();
            foreach (string ad in GenelAktarimSablonlari.GetParametreAdlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _anagrup))
                lb_sablonlar.Items.Add(ad);
        }

        private void SablonAc()
        {
            if (lb_sablonlar.SelectedItem == null) return;
            string ad = lb_sablonlar.SelectedItem.ToString();
            // The defaults for the name are created first and then handed to ParametreOku with
            // program, group and name, making it the object the stored template is read into.
            _aktarimparametreleri = _varsayilan(ad);
            ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _aktarimparametreleri, GenelAktarimSablonlari.Program, "", _anagrup, ad);
            AktarimSablonEkrani.EkranaYaz(tc_ayarlar, _aktarimparametreleri, _kriterler);
            tc_ayarlar.Enabled = true;
        }
    }

    /// <summary>Editor of the TXT/CSV general-document import templates.</summary>
    public class TxtCsvImportAktarimParametreleriDuzenle : AktarimParametreleriDuzenle
    {
        /// <summary>
        /// Binds the base editor to the TXT/CSV group, with GenelAktarimSablonlari.TxtCsv as the
        /// default factory.
        /// </summary>
        public TxtCsvImportAktarimParametreleriDuzenle(MikroUygulamaBilgileri mikrouygulamabilgileri)
            : base(mikrouygulamabilgileri, GenelAktarimSablonlari.TxtCsvAnaGrup, GenelAktarimSablonlari.TxtCsv, "TXT / CSV aktarım parametreleri") { }
    }

    /// <summary>Editor of the SQL general-document import templates.</summary>
    public class SqlImportAktarimParametreleriDuzenle : AktarimParametreleriDuzenle
    {
        /// <summary>
        /// Binds the base editor to the SQL group, with GenelAktarimSablonlari.Sql as the default
        /// factory.
        /// </summary>
        public SqlImportAktarimParametreleriDuzenle(MikroUygulamaBilgileri mikrouygulamabilgileri)
            : base(mikrouygulamabilgileri, GenelAktarimSablonlari.SqlAnaGrup, GenelAktarimSablonlari.Sql, "SQL aktarım parametreleri") { }
    }
}
