/*
 * Produces a cari statement file on a thread-pool task and reports success or failure as a
 * CariEkstrePaylasimSonucu instead of throwing. It first checks the server with ServisKontrolu; a
 * failed check becomes an error that carries a localized message from OnUcusMesaji. If the check
 * passes and both CariEkstrePaylasimDurum.Acik and HeaderKimlikDurum allow it, the model from
 * CariEkstrePaylasimService.EkstreyiKur goes to the injected service. Otherwise
 * CariEkstrePaylasTask builds the file, and its completion event supplies the response text and
 * bytes.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Tasks;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Cari ekstre paylaşımının geçiş köprüsü: önce sunucu kontrolü yapılır; yeni akış
    /// açıksa dosya <see cref="CariEkstrePaylasimService"/> üzerinden, değilse eski
    /// <c>CariEkstrePaylasTask</c> modeliyle üretilir. Hatalar dönüş değeriyle taşınır.
    /// </summary>
    public sealed class CariEkstrePaylasimKopru
    {
        /// <summary>
        /// Passed as the first argument to ServisKontrolu on every call.
        /// </summary>
        private const int AsgariSurum = 31016;
        private readonly CariEkstrePaylasimService _servis;

        public CariEkstrePaylasimKopru(CariEkstrePaylasimService servis)
        {
            _servis = servis;
        }

        /// <summary>
        /// Ekstre dosyasını kurar ve üretir. Dönüş başarı/hata anlamındadır.
        /// </summary>
        public Task<CariEkstrePaylasimSonucu> EkstreDosyasiAsync(
            IServerFenveliaRestService rest, CariDetayBilgileri bilgiler,
            string format, string? dosyaAdi, DateTime tarih,
            CancellationToken ct = default)
        {
            // Task.Run moves the server check and both paths off the caller's thread; the same ct
            // also goes to the service path.
            return Task.Run(async () =>
            {
                ServisKontrolu kontrol;
                try
                {
                    // Any exception thrown while building ServisKontrolu becomes a "Sunucuya
                    // ulaşılamadı." error, and the exception is passed to the error object.
                    kontrol = new ServisKontrolu(AsgariSurum, rest);
                }
                catch (Exception ex)
                {
                    return CariEkstrePaylasimSonucu.Hatali(
                        new CariEkstrePaylasimHatasi("Sunucuya ulaşılamadı.", ex));
                }

                if (kontrol.Sonuc != enum_servis_kontrol_sonuc.Tamam)
                {
                    return CariEkstrePaylasimSonucu.Hatali(
                        new CariEkstrePaylasimHatasi(OnUcusMesaji(kontrol.Sonuc)));
                }

                // The model is built before the branch but is used only by the service path; the
                // task path takes bilgiler directly.
                var ekstre = CariEkstrePaylasimService.EkstreyiKur(bilgiler, tarih);

                // Both conditions must hold; HeaderKimlikDurum decides using the service address
                // from the server check.
                if (CariEkstrePaylasimDurum.Acik &&
                    HeaderKimlikDurum.KullanilsinMi(kontrol.ServisAdresi))
                {
                    return await _servis.EkstreDosyasiAsync(format, dosyaAdi, ekstre, ct);
                }

                CariEkstrePaylasTask ts = new();
                string cevap = "";
                var ms = new MemoryStream();

                // The handler stores the response text and the stream. A null stream is replaced
                // by an empty one, so the ToArray call below has a stream to read.
                ts.OnCariEkstrePaylasTaskBitti += (cari, f, c, m) =>
                {
                    cevap = c;
                    ms = m ?? new MemoryStream();
                };

                ts.Baslat(bilgiler, rest, format, dosyaAdi!);

                // Read right after Baslat returns: an empty cevap counts as success with the
                // collected bytes, and any text becomes the error message.
                return string.IsNullOrEmpty(cevap)
                    ? CariEkstrePaylasimSonucu.Tamam(ms.ToArray())
                    : CariEkstrePaylasimSonucu.Hatali(new CariEkstrePaylasimHatasi(cevap));
            }, ct);
        }

        /// <summary>
        /// Any outcome not listed falls back to the same message as Servise_Erisilemedi.
        /// </summary>
        private static string OnUcusMesaji(enum_servis_kontrol_sonuc sonuc) => sonuc switch
        {
            enum_servis_kontrol_sonuc.Internete_Baglanilamadi
                => MikroLocalizationResource.guncelleme_internete_baglanilamadi,
            enum_servis_kontrol_sonuc.Servise_Erisilemedi
                => MikroLocalizationResource.guncelleme_servise_erisilemedi,
            enum_servis_kontrol_sonuc.Servis_Guncelleme_Gerekmekte
                => MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte,
            _ => MikroLocalizationResource.guncelleme_servise_erisilemedi
        };
    }
}
