/*
 * Runs each report-sharing request on a thread-pool task that first builds a ServisKontrolu with
 * the report's minimum value and returns an error result unless the check gives Tamam. Only after
 * that does CalistirAsync choose a path: the injected RaporPaylasimService when both flags hold
 * for the checked service address, otherwise the report's own Paylas task. The four public methods
 * differ only in that value, the service call and the task type. LegacySonucu folds the task's
 * event output into the same RaporPaylasimSonucu that the new path returns.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;
using ZendeFen.Mikro.Tasks;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Rapor paylaşımı köprüsü: önce servis sürümü denetlenir (`ServisKontrolu`), ardından
    /// `RaporPaylasimDurum.Acik` ve `HeaderKimlikDurum.KullanilsinMi(servis)` ikisi birlikte
    /// doğruysa yeni yol (`RaporPaylasimService`), değilse eski paylaşım görevi çalıştırılır. </summary>
    public sealed class RaporPaylasimKopru
    {
        /// <summary>
        /// Minimum values handed to ServisKontrolu for each report. Satis and Siparis share the
        /// same number, so changing one of them alone makes their checks differ.
        /// </summary>
        private const int AsgariSurumEnvanter = 30200;
        private const int AsgariSurumSatis = 269;
        private const int AsgariSurumSiparis = 269;
        private const int AsgariSurumTahsilat = 271;

        /// <summary>
        /// Used only on the new path. The old path builds fresh task objects on every call.
        /// </summary>
        private readonly RaporPaylasimService _servis;

        public RaporPaylasimKopru(RaporPaylasimService servis)
            => _servis = servis;

        /// <summary>Stok envanter raporunu yeni paylaşım servisiyle ya da eski paylaşım
        /// göreviyle üretir.</summary>
        public Task<RaporPaylasimSonucu> StokEnvanterAsync(IServerFenveliaRestService rest, string format, string dosyaAdi, RaporStokEnvanterSonuc rapor, CancellationToken ct = default)
            => CalistirAsync(rest, AsgariSurumEnvanter,
                () => _servis.StokEnvanterAsync(format, dosyaAdi, rapor, ct),
                () =>
                {
                    var paylasim = new RaporStokEnvanterPaylasTask();
                    // If the completion event does not fire, LegacySonucu sees these starting
                    // values: an empty cevap and an empty stream. That gives a successful result
                    // with no bytes.
                    var ms = new MemoryStream();
                    string cevap = "";
                    // The handler only copies the event's message and stream into the captured
                    // locals. A null stream from the event is handled later by LegacySonucu.
                    paylasim.OnRaporStokEnvanterPaylasTaskBitti += (s, f, c, m) => { cevap = c; ms = m; };
                    // The locals are read right after Baslat returns, so only an event raised
                    // during Baslat affects the result. ct is not passed on this path.
                    paylasim.Baslat(rest, format, dosyaAdi, rapor);
                    return LegacySonucu(cevap, ms);
                }, ct);

        public Task<RaporPaylasimSonucu> StokSatisAsync(IServerFenveliaRestService rest, string format, string dosyaAdi, RaporStokSatisSonuc rapor, CancellationToken ct = default)
            => CalistirAsync(rest, AsgariSurumSatis,
                () => _servis.StokSatisAsync(format, dosyaAdi, rapor, ct),
                () =>
                {
                    var paylasim = new RaporStokSatisPaylasTask();
                    var ms = new MemoryStream();
                    string cevap = "";
                    paylasim.OnRaporStokSatisPaylasTaskBitti += (s, f, c, m) => { cevap = c; ms = m; };
                    paylasim.Baslat(rest, format, dosyaAdi, rapor);
                    return LegacySonucu(cevap, ms);
                }, ct);

        public Task<RaporPaylasimSonucu> StokSiparisAsync(IServerFenveliaRestService rest, string format, string dosyaAdi, RaporStokSiparisSonuc rapor, CancellationToken ct = default)
            => CalistirAsync(rest, AsgariSurumSiparis,
                () => _servis.StokSiparisAsync(format, dosyaAdi, rapor, ct),
                () =>
                {
                    var paylasim = new RaporStokSiparisPaylasTask();
                    var ms = new MemoryStream();
                    string cevap = "";
                    paylasim.OnRaporStokSiparisPaylasTaskBitti += (s, f, c, m) => { cevap = c; ms = m; };
                    paylasim.Baslat(rest, format, dosyaAdi, rapor);
                    return LegacySonucu(cevap, ms);
                }, ct);

        public Task<RaporPaylasimSonucu> YapilacakTahsilatlarAsync(IServerFenveliaRestService rest, string format, string dosyaAdi, RaporYapilacakTahsilatlarSonuc rapor, CancellationToken ct = default)
            => CalistirAsync(rest, AsgariSurumTahsilat,
                () => _servis.YapilacakTahsilatlarAsync(format, dosyaAdi, rapor, ct),
                () =>
                {
                    var paylasim = new RaporYapilacakTahsilatlarPaylasTask();
                    var ms = new MemoryStream();
                    string cevap = "";
                    paylasim.OnRaporYapilacakTahsilatlarPaylasTaskBitti += (s, f, c, m) => { cevap = c; ms = m; };
                    paylasim.Baslat(rest, format, dosyaAdi, rapor);
                    return LegacySonucu(cevap, ms);
                }, ct);

        /// <summary>
        /// ct stops Task.Run only before the body starts, and it reaches the new path only through
        /// the captured closure. Exceptions thrown by either path are not caught here and fault the
        /// returned task.
        /// </summary>
        private static async Task<RaporPaylasimSonucu> CalistirAsync(IServerFenveliaRestService rest, int asgariSurum, Func<Task<RaporPaylasimSonucu>> yeniYol, Func<RaporPaylasimSonucu> eskiYol, CancellationToken ct)
        {
            return await Task.Run(async () =>
            {
                ServisKontrolu kontrol;
                try
                {
                    // If the constructor throws, for example when the server cannot be reached,
                    // the exception is passed to RaporPaylasimHatasi and returned as an error
                    // result instead of propagating.
                    kontrol = new ServisKontrolu(asgariSurum, rest);
                }
                catch (Exception ex)
                {
                    return RaporPaylasimSonucu.Hatali(new RaporPaylasimHatasi("Sunucuya ulaşılamadı.", ex));
                }

                // Any result other than Tamam ends here, so neither path runs against a server
                // that failed the check.
                if (kontrol.Sonuc != enum_servis_kontrol_sonuc.Tamam)
                    return RaporPaylasimSonucu.Hatali(new RaporPaylasimHatasi(OnUcusMesaji(kontrol.Sonuc)));

                // Both conditions must be true. If either is false, including when KullanilsinMi
                // rejects the address from the check, the old task path runs.
                if (RaporPaylasimDurum.Acik && HeaderKimlikDurum.KullanilsinMi(kontrol.ServisAdresi))
                    return await yeniYol();

                return eskiYol();
            }, ct);
        }

        /// <summary>
        /// InternetBaglantisiYok and ServisKapaliOrGuncellenmeli get their own localized text.
        /// Erisilemiyor and any other value share guncelleme_servise_erisilemedi.
        /// </summary>
        private static string OnUcusMesaji(enum_servis_kontrol_sonuc sonuc)
        {
            if (sonuc == enum_servis_kontrol_sonuc.InternetBaglantisiYok) return MikroLocalizationResource.guncelleme_internete_baglanilamadi;
            if (sonuc == enum_servis_kontrol_sonuc.Erisilemiyor) return MikroLocalizationResource.guncelleme_servise_erisilemedi;
            if (sonuc == enum_servis_kontrol_sonuc.ServisKapaliOrGuncellenmeli) return MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte;
            return MikroLocalizationResource.guncelleme_servise_erisilemedi;
        }

        /// <summary>Eski yolun `(cevap, ms)` çıktısını aynı sonuç tipine indirger; cevap doluysa
        /// hata olarak ele alınır.</summary>
        private static RaporPaylasimSonucu LegacySonucu(string cevap, MemoryStream ms)
        {
            // For example, a cevap of "hata" gives a failed result built from that text, and any
            // bytes in ms are dropped.
            if (!string.IsNullOrEmpty(cevap))
                return RaporPaylasimSonucu.Hatali(new RaporPaylasimHatasi(cevap));
            // ToArray copies the whole stream regardless of its position, and a null stream
            // becomes an empty array, so Dosya is never null here.
            return RaporPaylasimSonucu.Tamam(ms != null ? ms.ToArray() : Array.Empty<byte>());
        }
    }
}
