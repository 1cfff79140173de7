/*
 * Runs one MSSqlGuncelleme pass on a BackgroundWorker and lists every message it reports. The
 * button disables itself, clears the list and starts the worker. DoWork calls Guncelle, which
 * subscribes to each event of a new MSSqlGuncelleme and turns it into a line of text. Yaz routes
 * each line through ReportProgress, so the list is only changed from the ProgressChanged handler
 * rather than from the worker thread. On completion any escaped exception is listed and the button
 * is enabled again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;

namespace Fenvelia.App.Win.Mikro.Senkronizasyon
{
    /// <summary>
    /// Runs the MSSQL push (<see cref="MSSqlGuncelleme"/>) to the targets saved on "Sql Senkronizasyon ayarları":
    /// "BAŞLAT" starts it in the background and the list shows what it reports, in order.
    /// </summary>
    public class MSSqlGuncellemeForm : XtraForm
    {
        /// <summary>Most rows sent per table and direction in one run.</summary>
        private const int BirseferdekiKayitSayisi = 1000;

        private readonly MikroUygulamaBilgileri _mikrouygulamabilgileri;
        private readonly ListBoxControl lb_olaylar = new ListBoxControl { Name = "lb_olaylar", Dock = DockStyle.Fill };
        private readonly SimpleButton sb_baslat = new SimpleButton { Name = "sb_baslat", Text = "BAŞLAT", Dock = DockStyle.Bottom, Height = 30 };
        private readonly BackgroundWorker backgroundWorker_Guncelleme = new BackgroundWorker { WorkerReportsProgress = true };

        public MSSqlGuncellemeForm(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            Text = "Sql Senkronizasyonu";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 420);
            sb_baslat.Click += (s, e) =>
            {
                // Disabling the button keeps RunWorkerAsync from being called while the worker is
                // busy, which would throw InvalidOperationException.
                sb_baslat.Enabled = false;
                lb_olaylar.Items.Clear();
                backgroundWorker_Guncelleme.RunWorkerAsync();
            };
            backgroundWorker_Guncelleme.DoWork += (s, e) => Guncelle();
            backgroundWorker_Guncelleme.ProgressChanged += (s, e) => lb_olaylar.Items.Add(e.UserState);
            backgroundWorker_Guncelleme.RunWorkerCompleted += (s, e) =>
            {
                // An exception thrown out of Baslat ends the worker and arrives here as e.Error
                // instead of crashing the form.
                if (e.Error != null) lb_olaylar.Items.Add("HATA : " + e.Error.Message);
                sb_baslat.Enabled = true;
            };
            Controls.Add(lb_olaylar);
            Controls.Add(sb_baslat);
        }

        private void Guncelle()
        {
            // A new instance per run means the handlers below are attached exactly once for that
            // run.
            var guncelleme = new MSSqlGuncelleme();
            guncelleme.OnGuncellemeBasladi += s => Yaz("Güncelleme başladı...");
            guncelleme.OnVeritabanlariBulundu += (s, l) => Yaz("Veritabanları : " + string.Join(", ", l));
            guncelleme.OnHedeflerBulundu += (s, l) => Yaz("Hedefler : " + string.Join(", ", l));
            guncelleme.OnTablolarBulundu += (s, l) => Yaz("Tablolar : " + string.Join(", ", l));
            guncelleme.OnVeritabaniChange += (s, v) => Yaz("Veritabanı : " + v);
            guncelleme.OnHedefChange += (s, h) => Yaz("Hedef : " + h);
            guncelleme.OnTabloChange += (s, t) => Yaz("Tablo : " + t);
            guncelleme.OnMesajGoster += (s, m) => Yaz(m);
            guncelleme.OnHataGoster += (s, m) => Yaz("HATA : " + m);
            guncelleme.OnGuncellemeBitti += s => Yaz("Güncelleme bitti.");
            guncelleme.Baslat(_mikrouygulamabilgileri, BirseferdekiKayitSayisi);
        }

        /// <summary>
        /// The percentage is always 0; only the text in UserState is used by the ProgressChanged
        /// handler.
        /// </summary>
        private void Yaz(string metin) => backgroundWorker_Guncelleme.ReportProgress(0, metin);
    }
}
