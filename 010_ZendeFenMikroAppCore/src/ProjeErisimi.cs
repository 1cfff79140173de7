/*
 * Reads project cards: ProjeService answers the async calls, while the synchronous Getir and Liste
 * choose a source per call. Without a ProjeSqliteRepository only TanimOnbellekCozucu is asked,
 * with a new Proje or empty list replacing null. Otherwise SQLite is queried through the
 * repository when TanimServisDurum.Acik is set, or through the static ProjeSqlite. TanimYedegi.Coz
 * then receives that result, a miss test and the cache lookup.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Tanimlar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Proje kartı okuyucusu — SQLite ana kaynak, önbellek yedek.</summary>
public sealed class ProjeErisimi
{
    private readonly ProjeService _servis;
    /// <summary>
    /// Optional; left null, the synchronous methods skip SQLite entirely.
    /// </summary>
    private readonly ProjeSqliteRepository? _sqlite;

    public ProjeErisimi(ProjeService servis, ProjeSqliteRepository? sqlite = null)
    { _servis = servis; _sqlite = sqlite; }

    public Task<Proje> GetirAsync(string? projeKodu, CancellationToken ct = default)
        => _servis.GetirAsync(projeKodu, ct);

    public Task<List<GenelListe>?> ListeAsync(string? aramaMetni, string? cariKodu, bool cariyeGoreGetir, CancellationToken ct = default)
        => _servis.ListeAsync(aramaMetni, cariKodu, cariyeGoreGetir, ct);

    // ------------------------------------------------------------------ senkron
    public Proje Getir(string projeKodu) => _sqlite is null
        ? TanimOnbellekCozucu.Proje(projeKodu) ?? new Proje()
        : TanimYedegi.Coz(
            TanimServisDurum.Acik ? _sqlite.Getir(projeKodu) : ProjeSqlite.GetProje(projeKodu),
            p => string.IsNullOrEmpty(p?.pro_kodu),
            () => TanimOnbellekCozucu.Proje(projeKodu));

    /// <summary>
    /// The SQLite query runs eagerly as an argument, while the cache lambda runs only if Coz
    /// invokes it. A project counts as missing when pro_kodu is empty, and a list counts as missing
    /// when it is null or has no items.
    /// </summary>
    public List<GenelListe> Liste(string aramaMetni, string cariKodu, bool cariyeGoreGetir) => _sqlite is null
        ? TanimOnbellekCozucu.ProjeListesi(aramaMetni, cariKodu, cariyeGoreGetir) ?? new List<GenelListe>()
        : TanimYedegi.Coz(
            TanimServisDurum.Acik
                ? _sqlite.Liste(aramaMetni, cariKodu, cariyeGoreGetir)
                : ProjeSqlite.GetProjeGenelList(aramaMetni, cariKodu, cariyeGoreGetir),
            l => l is null || l.Count == 0,
            () => TanimOnbellekCozucu.ProjeListesi(aramaMetni, cariKodu, cariyeGoreGetir));
}
