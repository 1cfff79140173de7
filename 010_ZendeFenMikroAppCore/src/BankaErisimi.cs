using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Bankalar;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Tanimlar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Banka tanımlarının (banka, banka listesi, yerel kayıtlı bankaların il/şube ağacı) erişimi.
    /// <para>
    /// Asenkron metotlar <see cref="BankaService"/> üzerinden gider. Senkron metotlar isteğe bağlı
    /// <see cref="BankaSqliteRepository"/> verilmişse <c>TanimServisDurum.Acik</c> iken repo'dan, kapalıyken
    /// <see cref="BankaSqlite"/>'tan okur; sonuç boşsa tanım önbelleğine (<see cref="TanimOnbellekCozucu"/>) düşer.
    /// Repo verilmemişse doğrudan tanım önbelleği kullanılır.
    /// </para>
    /// </summary>
    public sealed class BankaErisimi
    {
        private readonly BankaService _servis;
        private readonly BankaSqliteRepository _sqlite;

        /// <summary>
        /// The repository is optional. When it is null, every synchronous method reads only from
        /// the definition cache and the local database is never touched.
        /// </summary>
        public BankaErisimi(BankaService servis, BankaSqliteRepository sqlite = null)
        {
            _servis = servis;
            _sqlite = sqlite;
        }

        /// <summary>Banka tanım satırı.</summary>
        public Task<Banka> GetirAsync(string bankaKodu, CancellationToken ct = default)
        {
            return _servis.GetirAsync(bankaKodu, ct);
        }

        /// <summary>Banka listesi; filtreler kaynakta uygulanır.</summary>
        public Task<List<BankaListItem>> ListeAsync(int firmaNo, int dovizCinsi, string kodlar, CancellationToken ct = default)
        {
            return _servis.ListeAsync(firmaNo, dovizCinsi, kodlar, ct);
        }

        /// <summary>Yerel kayıtlı bankalar.</summary>
        public Task<List<Core.Listeler.GenelListe>> YerelBankalarAsync(CancellationToken ct = default)
        {
            return _servis.YerelBankalarAsync(ct);
        }

        /// <summary>Bir bankaya ait yerel kayıtlı iller.</summary>
        public Task<List<Core.Listeler.GenelListe>> YerelIllerAsync(string bankaKodu, CancellationToken ct = default)
        {
            return _servis.YerelIllerAsync(bankaKodu, ct);
        }

        /// <summary>Bir il + bankaya ait yerel kayıtlı şubeler.</summary>
        public Task<List<Core.Listeler.GenelListe>> YerelSubelerAsync(string bankaKodu, string ilKodu, CancellationToken ct = default)
        {
            return _servis.YerelSubelerAsync(bankaKodu, ilKodu, ct);
        }

        /// <summary>Banka tanım satırı. Repo verilmemişse ve önbellekte kayıt yoksa boş <see cref="Banka"/> döner.</summary>
        public Banka Getir(string bankaKodu)
        {
            // Which source is read is chosen by TanimServisDurum.Acik at each call, so a change of
            // that flag applies from the next call on. A result counts as empty when it is null or
            // its ban_kod is null or empty; only then is the definition cache consulted.
            if (_sqlite != null)
                return TanimYedegi.Coz(
                    TanimServisDurum.Acik ? _sqlite.Getir(bankaKodu) : BankaSqlite.GetBanka(bankaKodu),
                    b => string.IsNullOrEmpty(b == null ? null : b.ban_kod),
                    () => TanimOnbellekCozucu.Banka(bankaKodu));
            // With no repository the cache is the only source. A cache miss gives a new Banka
            // rather than null, so callers never see null on this path.
            return TanimOnbellekCozucu.Banka(bankaKodu) ?? new Banka();
        }

        /// <summary>Banka listesi; filtreler kaynakta uygulanır.</summary>
        public List<BankaListItem> Liste(int firmaNo, int dovizCinsi, string listelenecekKodlar)
        {
            // For lists, null and zero items are treated the same and both fall through to the
            // cache. A real empty result from the local source is therefore replaced by whatever
            // the cache holds.
            if (_sqlite != null)
                return TanimYedegi.Coz(
                    TanimServisDurum.Acik ? _sqlite.Liste(firmaNo, dovizCinsi, listelenecekKodlar) : BankaSqlite.GetBankaGenelList(firmaNo, dovizCinsi, listelenecekKodlar),
                    l => l == null || l.Count == 0,
                    () => TanimOnbellekCozucu.BankaListesi(firmaNo, dovizCinsi, listelenecekKodlar));
            // Returns an empty list rather than null when the cache has no entry.
            return TanimOnbellekCozucu.BankaListesi(firmaNo, dovizCinsi, listelenecekKodlar) ?? new List<BankaListItem>();
        }

        /// <summary>Yerel kayıtlı bankalar.</summary>
        public List<Core.Listeler.GenelListe> YerelBankalar()
        {
            // Uses the same pattern: read from the repository or the local database by the flag,
            // and fall back to the cache when the result is null or empty.
            if (_sqlite != null)
                return TanimYedegi.Coz(
                    TanimServisDurum.Acik ? _sqlite.YerelBankalar() : BankaSqlite.GetYerelBankaGenelList(),
                    l => l == null || l.Count == 0,
                    () => TanimOnbellekCozucu.YerelBankaListesi());
            return TanimOnbellekCozucu.YerelBankaListesi() ?? new List<Core.Listeler.GenelListe>();
        }

        /// <summary>Bir bankaya ait yerel kayıtlı iller.</summary>
        public List<Core.Listeler.GenelListe> YerelIller(string bankaKodu)
        {
            // The bank code is passed through unchanged to all three sources, so each source must
            // accept the same code format.
            if (_sqlite != null)
                return TanimYedegi.Coz(
                    TanimServisDurum.Acik ? _sqlite.YerelIller(bankaKodu) : BankaSqlite.GetYerelBankaSehirGenelList(bankaKodu),
                    l => l == null || l.Count == 0,
                    () => TanimOnbellekCozucu.YerelIlListesi(bankaKodu));
            return TanimOnbellekCozucu.YerelIlListesi(bankaKodu) ?? new List<Core.Listeler.GenelListe>();
        }

        /// <summary>Bir il + bankaya ait yerel kayıtlı şubeler.</summary>
        public List<Core.Listeler.GenelListe> YerelSubeler(string bankaKodu, string ilKodu)
        {
            // Both the bank code and the province code are required for the cache key. This keeps
            // each branch list separate per bank and province pair.
            if (_sqlite != null)
                return TanimYedegi.Coz(
                    TanimServisDurum.Acik ? _sqlite.YerelSubeler(bankaKodu, ilKodu) : BankaSqlite.GetYerelBankaSubeGenelList(bankaKodu, ilKodu),
                    l => l == null || l.Count == 0,
                    () => TanimOnbellekCozucu.YerelSubeListesi(bankaKodu, ilKodu));
            return TanimOnbellekCozucu.YerelSubeListesi(bankaKodu, ilKodu) ?? new List<Core.Listeler.GenelListe>();
        }

        /// <summary>İl kodundan il adı.</summary>
        public string IlAdi(string ilKodu)
        {
            // This lookup always goes through the static province table and never uses the
            // service, the repository or the cache.
            return ZendeFen.Mikro.Bankalar.YerelBankaSehirleri.Ad(ilKodu);
        }
    }
}
