/*
 * Reads cash-box definitions: the async methods delegate straight to KasaService, while the
 * synchronous Getir and Liste choose a source per call. Without a KasaSqliteRepository they ask
 * only TanimOnbellekCozucu, replacing null with a new Kasa or empty list. With one, SQLite is read
 * through the repository when TanimServisDurum.Acik is set, or through the static KasaSqlite
 * otherwise. That result goes to TanimYedegi.Coz together with a miss test and the cache lookup as
 * the alternative.
 */
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Kasalar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Tanimlar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Kasa tanım okuyucusu — SQLite ana kaynak, önbellek yedek.</summary>
public sealed class KasaErisimi
{
    private readonly KasaService _servis;
    /// <summary>
    /// Optional; its presence, not TanimServisDurum, decides whether the synchronous methods query
    /// SQLite at all.
    /// </summary>
    private readonly KasaSqliteRepository? _sqlite;

    public KasaErisimi(KasaService servis, KasaSqliteRepository? sqlite = null)
    { _servis = servis; _sqlite = sqlite; }

    public Task<Kasa?> GetirAsync(string? kasaKodu, CancellationToken ct = default)
        => _servis.GetirAsync(kasaKodu, ct);

    public Task<List<KasaListItem>?> ListeAsync(enum_kas_tip tip, int firmaNo, string? kodlar, CancellationToken ct = default)
        => _servis.ListeAsync(tip, firmaNo, kodlar, ct);

    // ------------------------------------------------------------------ senkron
    public Kasa Getir(string kasaKodu) => _sqlite is null
        ? TanimOnbellekCozucu.Kasa(kasaKodu) ?? new Kasa()
        : TanimYedegi.Coz(
            TanimServisDurum.Acik ? _sqlite.Getir(kasaKodu) : KasaSqlite.GetKasa(kasaKodu),
            k => string.IsNullOrEmpty(k?.kas_kod),
            () => TanimOnbellekCozucu.Kasa(kasaKodu));

    /// <summary>
    /// A null or zero-count list counts as a miss here, whereas Getir judges a Kasa by an empty
    /// kas_kod. The SQLite query runs eagerly as an argument, and the cache lambda runs only if Coz
    /// invokes it.
    /// </summary>
    public List<KasaListItem> Liste(enum_kas_tip kasaTipi, int firmaNo, string listelenecekKodlar) => _sqlite is null
        ? TanimOnbellekCozucu.KasaListesi(kasaTipi, firmaNo, listelenecekKodlar) ?? new List<KasaListItem>()
        : TanimYedegi.Coz(
            TanimServisDurum.Acik
                ? _sqlite.Liste(kasaTipi, firmaNo, listelenecekKodlar)
                : KasaSqlite.GetKasaGenelList(kasaTipi, firmaNo, listelenecekKodlar),
            l => l is null || l.Count == 0,
            () => TanimOnbellekCozucu.KasaListesi(kasaTipi, firmaNo, listelenecekKodlar));
}
