/*
 * Lists the Android user names in a list box and, when another user is picked, loads that user's
 * mobile parameters into the tab control. AktifKullanici and DegisiklikVar are the shared state:
 * AktifKullanici names the user whose parameters are on screen, and DegisiklikVar marks unsaved
 * edits and is reset after each load. Switching users with unsaved edits asks whether to save,
 * discard or cancel; cancel puts the previous user back as the selection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZendeFen.Mikro;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Data.Sql;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        MikroUygulamaBilgileri _mikrouygulamabilgileri;
        bool DegisiklikVar=false;
        private string AktifKullanici;
        private XtraTabControl tc_parametrevehaklar;
        private ListBoxControl lb_kullanicilar;


        private void FenveliaAndroidKullaniciParametreleri_Load(object? sender, EventArgs e)
        {
            KullanicilariListele();
        }

        private void KullanicilariListele()
        {
            // Cleared first so that listing again does not duplicate the names.
            lb_kullanicilar.Items.Clear();
            foreach (string item in AndroidKullaniciData.GetKullaniciAdlari(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName))
            {
                lb_kullanicilar.Items.Add(item);
            }
        }

        private void lb_kullanicilar_SelectedValueChanged(object? sender, EventArgs e)
        {
            if (lb_kullanicilar.SelectedValue == null)
            {
                return;
            }
            bool VeriOkunacak = true;
            // The prompt only appears when there are edits and a different user was chosen;
            // selecting the active user again skips it.
            if (DegisiklikVar && AktifKullanici != lb_kullanicilar.SelectedValue.ToString())
            {
                DialogResult Cevap = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (Cevap == DialogResult.Yes)
                {
                    KullaniciParametreKaydet();
                    VeriOkunacak = true;
                }
                else if (Cevap == DialogResult.No)
                {
                    VeriOkunacak = true;
                }
                else if (Cevap == DialogResult.Cancel)
                {
                    VeriOkunacak = false;
                }
            }
            // This check also stops a reload when the else branch sets the selection back to the
            // active user, which raises this event again.
            if (AktifKullanici == lb_kullanicilar.SelectedValue.ToString())
            {
                //AktifKullanici ile seçili kullanıcı aynı ise hiçbirşey yapmadan çık
                VeriOkunacak = false;
            }
            if (VeriOkunacak)
            {
                tc_parametrevehaklar.Enabled = true;
                AktifKullanici = lb_kullanicilar.SelectedValue.ToString();
                // Starts from the default mobile parameter set for this user, then passes it to
                // ParametreOku with the connection details and company database name.
                _kullaniciparametreleri = ParametrelerDefault.MobilKullanici(AktifKullanici);
                ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName
                    , _kullaniciparametreleri, "akilli", AktifKullanici, "", "");
                EkranBilgiGuncelle();
                DegisiklikVar = false;
            }
            else
            {
                lb_kullanicilar.SelectedItem = AktifKullanici;
            }
        }
    }
}
