/*
 * Gives order-document and inter-warehouse document lists an async interface over
 * SiparisEvrakListesiData. Each call checks cancellation, opens a connection from the factory, and
 * runs the synchronous data method. It then returns an already completed Task; the connection is
 * disposed when the method ends.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL: sipariş/depolar-arası evrak listesi (SQL parametreli).</summary>
public class SiparisEvrakListesiSqlRepository : ISiparisEvrakListesiRepository
{
    private readonly ISqlConnectionFactory _factory;

    public SiparisEvrakListesiSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    /// <summary>Sipariş evrak listesini getirir; istek verilmezse varsayılan istek kullanılır.</summary>
    public Task<List<SiparisEvrakListItem>> GetEvrakListesiAsync(SiparisEvrakListesiIstegi istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // A null request becomes a default-constructed one. Because the data method swallows
        // errors, a failed query shows up here as an empty or shortened list.
        var liste = SiparisEvrakListesiData.GetEvrakListesi(conn, istek ?? new SiparisEvrakListesiIstegi());
        return Task.FromResult(liste);
    }

    /// <summary>Depolar arası evrak listesini getirir; istek verilmezse varsayılan istek kullanılır.</summary>
    public Task<List<SiparisEvrakListItem>> GetDepolarArasiListesiAsync(DepolarArasiEvrakListesiIstegi istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // The same null fallback and error behaviour apply as in GetEvrakListesiAsync.
        var liste = SiparisEvrakListesiData.GetDepolarArasiListesi(conn, istek ?? new DepolarArasiEvrakListesiIstegi());
        return Task.FromResult(liste);
    }
}
