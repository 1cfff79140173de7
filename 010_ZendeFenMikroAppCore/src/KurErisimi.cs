/*
 * Reads exchange rates, either the latest or as of a date. The async overloads delegate to
 * KurService, and the synchronous Getir overloads mirror them with a per-call source choice.
 * Without a KurSqliteRepository only TanimOnbellekCozucu.Kur answers, with a new Kur replacing
 * null. With one, SQLite is read through the repository or the static KurSqlite depending on
 * TanimServisDurum.Acik, and the cache call is given to TanimYedegi.Coz as the alternative. The
 * test passed to Coz treats a rate with dov_no 0 like a null one.
 */
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Tanimlar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Döviz kur okuyucusu — SQLite ana kaynak, <see cref="TanimOnbellekCozucu.Kur"/> yedek.</summary>
public sealed class KurErisimi
{
    private readonly KurService _servis;
    /// <summary>
    /// When null, neither synchronous overload queries SQLite.
    /// </summary>
    private readonly KurSqliteRepository? _sqlite;

    public KurErisimi(KurService servis, KurSqliteRepository? sqlite = null)
    { _servis = servis; _sqlite = sqlite; }

    /// <summary>En son kur (tarih gözetmez) — servis yolu.</summary>
    public Task<Kur> GetirAsync(int dovizNo, string? fiyatNo, CancellationToken ct = default)
        => _servis.GetirAsync(dovizNo, fiyatNo, ct);

    /// <summary>Belirli tarih itibar — servis yolu.</summary>
    public Task<Kur> GetirAsync(int dovizNo, string? fiyatNo, DateTime tarih, CancellationToken ct = default)
        => _servis.GetirAsync(dovizNo, fiyatNo, tarih, ct);

    // ------------------------------------------------------------------ senkron
    /// <summary>En son kur.</summary>
    public Kur Getir(int dovizNo, string? fiyatNo) => _sqlite is null
        ? TanimOnbellekCozucu.Kur(dovizNo, fiyatNo) ?? new Kur()
        : TanimYedegi.Coz(
            TanimServisDurum.Acik ? _sqlite.Getir(dovizNo, fiyatNo) : KurSqlite.GetKur(dovizNo, fiyatNo),
            k => k is null || k.dov_no == 0,
            () => TanimOnbellekCozucu.Kur(dovizNo, fiyatNo));

    /// <summary>Belirli tarih itibar.</summary>
    public Kur Getir(int dovizNo, string? fiyatNo, DateTime tarih) => _sqlite is null
        ? TanimOnbellekCozucu.Kur(dovizNo, fiyatNo, tarih) ?? new Kur()
        : TanimYedegi.Coz(
            TanimServisDurum.Acik ? _sqlite.Getir(dovizNo, fiyatNo, tarih) : KurSqlite.GetKur(dovizNo, fiyatNo, tarih),
            k => k is null || k.dov_no == 0,
            () => TanimOnbellekCozucu.Kur(dovizNo, fiyatNo, tarih));
}
