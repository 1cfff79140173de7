/*
 * Turns CariDetayBilgileri into a grouped statement model and asks ICariEkstrePaylasimRepository
 * to render it as file bytes. CariEkstrePaylasimKopru calls the static EkstreyiKur first and then
 * EkstreDosyasiAsync. Rendering failures other than cancellation come back as an error inside
 * CariEkstrePaylasimSonucu.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Cari ekstre paylaşımının iş servisi: ekstre modelini kurar ve dosyayı ürettirir.
    /// </summary>
    public sealed class CariEkstrePaylasimService
    {
        private readonly ICariEkstrePaylasimRepository _repo;

        public CariEkstrePaylasimService(ICariEkstrePaylasimRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// Verilen cari detay bilgilerinden ekstre modelini kurar.
        /// </summary>
        public static CariEkstreButun EkstreyiKur(CariDetayBilgileri bilgiler, DateTime tarih)
        {
            CariEkstreButun ekstre = new CariEkstreButun() { cari = bilgiler.cari, tarih = tarih };

            List<CariEkstreGrup> gruplar = new();

            // Items are processed in order. Each header starts a new group, and every later row
            // goes into the most recent group; for example, [header A, row, row, header B, row]
            // gives two groups with two rows and one row. The first item must be a header,
            // otherwise gruplar[gruplar.Count - 1] uses index -1 and throws
            // ArgumentOutOfRangeException.
            foreach (var item in bilgiler.CariEkstreItems)
            {
                if (item.BaslikMi)
                {
                    gruplar.Add(new CariEkstreGrup()
                    {
                        GrupBaslik = item.BaslikMesaji,
                        Satirlar = new List<CariEkstreString>()
                    });
                }
                else
                {
                    // EvrakSeriSira joins series and sequence with a dash; for example, series A
                    // and sequence 12 give "A-12".
                    var eklenecek = new CariEkstreString()
                    {
                        Tarih = item.cha_tarihi,
                        VadeTarihi = item.VadeTarihi,
                        EvrakSeriSira = item.cha_evrakno_seri + "-" + item.cha_evrakno_sira,
                        EvrakTipi = EnumUtility.EnumToLocalizedString(item.cha_tip),
                        EvrakCinsi = EnumUtility.EnumToLocalizedString(item.cha_evrak_tip),
                        Meblag = item.cha_meblag,
                        Bakiye = item.Bakiye
                    };

                    // A sequence of -1 gives the row the cariekstre_devir text as both type and
                    // kind, a bare dash as its document number and its own date as its due date.
                    if (item.cha_evrakno_sira == -1)
                    {
                        eklenecek.EvrakSeriSira = "-";
                        eklenecek.VadeTarihi = eklenecek.Tarih;
                        eklenecek.EvrakTipi = MikroLocalizationResource.cariekstre_devir;
                        eklenecek.EvrakCinsi = MikroLocalizationResource.cariekstre_devir;
                    }

                    gruplar[gruplar.Count - 1].Satirlar.Add(eklenecek);
                }
            }

            ekstre.gruplar = gruplar;

            return ekstre;
        }

        /// <summary>
        /// Dosyayı ürettirir; başarı ya da hata değer olarak döner. Depo boş dönerse
        /// boş dizi kullanılır. İptal olduğu gibi fırlatılır.
        /// </summary>
        public async Task<CariEkstrePaylasimSonucu> EkstreDosyasiAsync(
            string format, string? dosyaAdi, CariEkstreButun ekstre,
            CancellationToken ct = default)
        {
            try
            {
                // A null from the repository becomes an empty array, so Dosya is never null on
                // success.
                byte[] dosya = await _repo.EkstreDosyasiAsync(format, dosyaAdi, ekstre, ct).ConfigureAwait(false);
                return CariEkstrePaylasimSonucu.Tamam(dosya ?? Array.Empty<byte>());
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown rather than wrapped, so callers see a cancelled task
                // instead of a failed result.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is stored in the result, and HataMetni exposes its Message.
                return CariEkstrePaylasimSonucu.Hatali(ex);
            }
        }
    }
}
