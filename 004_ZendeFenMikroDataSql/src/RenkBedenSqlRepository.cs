/*
 * Looks up one colour definition or one size definition by its code. Each call opens its own
 * connection from the factory and disposes it before the method returns. The query runs
 * synchronously, so the returned Task is already complete, and cancellation is checked only once,
 * before the connection is opened.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL: renk/beden tanımları — STOK_RENK_TANIMLARI, STOK_BEDEN_TANIMLARI.</summary>
public class RenkBedenSqlRepository : IRenkBedenRepository
{
    #region Nesneler (Statics, Variables, Constructors...)
    private readonly ISqlConnectionFactory _factory;

    public RenkBedenSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }
    #endregion

    public Task<STOK_RENK_TANIMLARI> GetRenkTanimiAsync(string renkKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        // The `using` declaration keeps the connection open until the method ends, after StokData
        // has produced the result.
        using var conn = _factory.CreateOpenConnection();
        var tanim = StokData.GetStokRenkTanimi(conn, renkKodu);
        return Task.FromResult(tanim);
    }

    public Task<STOK_BEDEN_TANIMLARI> GetBedenTanimiAsync(string bedenKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        var tanim = StokData.GetStokBedenTanimi(conn, bedenKodu);
        return Task.FromResult(tanim);
    }
}
