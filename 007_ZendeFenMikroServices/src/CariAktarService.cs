/*
 * Sends one cari record to ICariAktarRepository in a CariAktarRequest that carries the firma flag
 * and three string fields set to string.Empty. No exception is caught, so every repository failure
 * reaches the caller.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Entegrasyon;

namespace ZendeFen.Mikro.Services
{
    public sealed class CariAktarService
    {
        private readonly ICariAktarRepository _repo;

        public CariAktarService(ICariAktarRepository repo)
        {
            _repo = repo;
        }

        public Task<CariAktarResponse> AktarAsync(Cari cari, bool firma, CancellationToken ct = default)
        {
            return _repo.AktarAsync(new CariAktarRequest()
            {
                Cari = cari,
                Firma = firma,
                VergiTcKimlikNo = string.Empty,
                EslesmeUnvan = string.Empty,
                EslesmeTelefon = string.Empty
            }, ct);
        }
    }
}
