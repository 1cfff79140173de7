using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Stoklar;

namespace Fenvelia.App.Mikro.TopluStokEkleme
{
    /// <summary>
    /// Lists stock cards that do not exist yet, lets their fields be edited in the grid and opens them all on
    /// "Kaydet" (OK). A card that fails to save is reported and the dialog stays open; the ones saved before it stay saved.
    /// </summary>
    public class TopluStokEkleme : XtraForm
    {
        private readonly MikroUygulamaBilgileri _mikrouygulamabilgileri;
        private readonly BindingList<Stok> _stoklar;
        private readonly GridControl gridControl_stoklar = new GridControl { Dock = DockStyle.Fill };
        private readonly SimpleButton sb_kaydet = new SimpleButton { Text = "Kaydet", Dock = DockStyle.Right, Width = 100 };
        private readonly SimpleButton sb_iptal = new SimpleButton { Text = "İptal", Dock = DockStyle.Right, Width = 100, DialogResult = DialogResult.Cancel };

        /// <param name="EkranAdi">Name of the screen, used as the form's name.</param>
        public TopluStokEkleme(MikroUygulamaBilgileri mikrouygulamabilgileri, BindingList<Stok> stoklar, string EkranAdi, string Baslik)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            _stoklar = stoklar;
            Name = EkranAdi;
            Text = Baslik;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 450);
            var alt = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            alt.Controls.AddRange(new Control[] { sb_kaydet, sb_iptal });
            Controls.Add(gridControl_stoklar);
            Controls.Add(alt);
            CancelButton = sb_iptal;
            gridControl_stoklar.DataSource = _stoklar;
            sb_kaydet.Click += (s, e) => Kaydet();
        }

        private void Kaydet()
        {
            foreach (Stok stok in _stoklar)
            {
                if (!StokData.YeniStokKaydet(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, stok, _mikrouygulamabilgileri.mikrokullanici.User_no))
                {
                    MessageBox.Show(stok.sto_kod + " stoğu kaydedilemedi.");
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
