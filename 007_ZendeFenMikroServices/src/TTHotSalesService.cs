/*
 * Fetches raw data for a code from the repository and turns it into a TTKodBilgisi. A null reply
 * yields null, and an unreached source yields AnlasilamadiHata carrying the error text. Otherwise
 * TTAdetKodu.KodBilgisiCoz parses the body.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Talrefen;
namespace ZendeFen.Mikro.Services
{
    public sealed class TTHotSalesService
    {
        private readonly ITTHotSalesRepository _repo;
        public TTHotSalesService(ITTHotSalesRepository repo) => _repo = repo;
        public async Task<TTKodBilgisi> KodBilgisiAsync(string kod, CancellationToken ct = default)
        {
            var ham = await _repo.KodBilgisiAsync(kod, ct).ConfigureAwait(false);
            if (ham == null) return null;
            if (!ham.Ulasildi)
                return new TTKodBilgisi { Durum = enum_TTKodDurumu.AnlasilamadiHata, Ayrinti = ham.Hata };
            var sonuc = TTAdetKodu.KodBilgisiCoz(ham.Govde);
            // An AnlasildiHata with an empty detail gets its detail from the HTTP status, e.g.
            // status 404 gives "HTTP 404".
            if (sonuc.Durum == enum_TTKodDurumu.AnlasildiHata && sonuc.Ayrinti == "")
                sonuc.Ayrinti = "HTTP " + ham.HttpDurum;
            return sonuc;
        }
    }
}
