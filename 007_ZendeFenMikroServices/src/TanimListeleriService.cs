/*
 * Forwards expense, stock category, stock serial number, export and import lookups to
 * ITanimListeleriRepository and returns the repository's tasks as they are. Unlike the
 * neighbouring services, this class catches no exception, so any failure surfaces through the
 * returned task.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.DisTicaret;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Masraf/stok kategorisi/stok seri no/ihracat/ithalat listeleri servisi; veri kaynağı seçimi repository'nin, bu sınıf
    /// hata kapısı.
    /// </summary>
    public sealed class TanimListeleriService
    {
        private readonly ZendeFen.Data.Abstract.ITanimListeleriRepository _repo;

        public TanimListeleriService(ZendeFen.Data.Abstract.ITanimListeleriRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// The three string arguments go to the repository in the same order and unchanged; their
        /// meaning is defined there.
        /// </summary>
        public Task<List<GenelListe>> MasraflarAsync(string t, string s, string g, CancellationToken ct = default) => _repo.MasraflarAsync(t, s, g, ct);
        /// <summary>
        /// Both category calls take only the search text; how their results differ is decided
        /// inside the repository.
        /// </summary>
        public Task<List<GenelListe>> StokKategorileriAsync(string aramaMetni, CancellationToken ct = default) => _repo.StokKategorileriAsync(aramaMetni, ct);
        public Task<List<GenelListe>> StokKategorileriVeyaNullAsync(string aramaMetni, CancellationToken ct = default) => _repo.StokKategorileriVeyaNullAsync(aramaMetni, ct);
        /// <summary>
        /// Nullable results (a serial number definition, a single export or a single import) come
        /// back exactly as the repository returns them, with no substitute object.
        /// </summary>
        public Task<STOK_SERINO_TANIMLARI?> StokSerinoAsync(string seriNo, CancellationToken ct = default) => _repo.StokSerinoAsync(seriNo, ct);

        public Task<Ihracat?> IhracatAsync(string kod, CancellationToken ct = default) => _repo.IhracatAsync(kod, ct);
        public Task<List<GenelListe>> IhracatlarAsync(CancellationToken ct = default) => _repo.IhracatlarAsync(ct);
        public Task<Ithalat?> IthalatAsync(string kod, CancellationToken ct = default) => _repo.IthalatAsync(kod, ct);
        public Task<List<GenelListe>> IthalatlarAsync(CancellationToken ct = default) => _repo.IthalatlarAsync(ct);
    }
}
