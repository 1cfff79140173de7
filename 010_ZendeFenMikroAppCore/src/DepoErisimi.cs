using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Tanimlar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Depo tanımları ve depo listesinin erişimi. Asenkron metotlar servis üzerinden gider; senkron
    /// metotlar isteğe bağlı sqlite repo'su verilmişse onu (boşsa tanım önbelleğini), verilmemişse
    /// doğrudan tanım önbelleğini kullanır.
    /// </summary>
    public sealed class DepoErisimi
    {
        private readonly DepoService _servis;
        private readonly DepoSqliteRepository _sqlite;

        public DepoErisimi(DepoService servis, DepoSqliteRepository sqlite = null)
        {
            _servis = servis;
            _sqlite = sqlite;
        }

        /// <summary>Depo tanımı.</summary>
        public Task<Depo> GetirAsync(int depoNo, CancellationToken ct = default)
        {
            return _servis.GetirAsync(depoNo, ct);
        }

        /// <summary>Depo listesi (isteğe bağlı yalnız nakliye depoları).</summary>
        public Task<List<GenelListe>> ListeAsync(int firmaNo, bool sadeceNakliyeDepolari, CancellationToken ct = default)
        {
            return _servis.ListeAsync(firmaNo, sadeceNakliyeDepolari, ct);
        }

        /// <summary>Depo tanımı (TanimServisDurum.Acikken repo'dan, kapalıyken sqlite'tan). Repo verilmemişse
        /// ya da sonuç boşsa statik TanimOnbellekCozucu.</summary>
        public Depo Getir(int depoNo)
        {
            // A Depo counts as empty when it is null or its dep_adi is empty; only then is the
            // definition cache read. A record with a number but no name therefore falls back to
            // the cache.
            if (_sqlite != null)
                return TanimYedegi.Coz(
                    TanimServisDurum.Acik ? _sqlite.Getir(depoNo) : DepoSqlite.GetDepo(depoNo),
                    d => string.IsNullOrEmpty(d == null ? null : d.dep_adi),
                    () => TanimOnbellekCozucu.Depo(depoNo));
            // Returns a new Depo on a cache miss, so the result is never null.
            return TanimOnbellekCozucu.Depo(depoNo) ?? new Depo();
        }

        /// <summary>Depo listesi. Repo verilmemişse ya da sonuç boşsa statik TanimOnbellekCozucu.</summary>
        public List<GenelListe> Liste(int firmaNo, bool sadeceNakliyeDepolari)
        {
            // A null or zero-item list from the active source is treated as a miss and is replaced
            // by the cached list, if one exists.
            if (_sqlite != null)
                return TanimYedegi.Coz(
                    TanimServisDurum.Acik ? _sqlite.Liste(firmaNo, sadeceNakliyeDepolari) : DepoSqlite.GetDepoGenelList(firmaNo, sadeceNakliyeDepolari),
                    l => l == null || l.Count == 0,
                    () => TanimOnbellekCozucu.DepoListesi(firmaNo, sadeceNakliyeDepolari));
            // With no repository, the result is the cached list or an empty list, never null.
            return TanimOnbellekCozucu.DepoListesi(firmaNo, sadeceNakliyeDepolari) ?? new List<GenelListe>();
        }
    }
}
