/*
 * Adapts the representative reads of CariPersonelData to the repository interface. Each call
 * checks the token, opens a connection from the factory, runs the synchronous read and wraps the
 * result in a completed task. The connection is disposed when the method returns, after the result
 * has been read in full, and null codes reach the static readers as empty strings.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="ICariPersonelRepository"/> over CariPersonelData.</summary>
public class CariPersonelSqlRepository : ICariPersonelRepository
{
    private readonly ISqlConnectionFactory _factory;

    public CariPersonelSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<List<GenelListe>> GetGenelListeAsync(string? gorebilecegiTemsilciler, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // A null filter of visible representatives is passed on as an empty string.
        return Task.FromResult(CariPersonelData.GetCariPersonelGenelList(conn, gorebilecegiTemsilciler ?? ""));
    }

    /// <summary>"Name Surname" of the representative; "" for an unknown code.</summary>
    public Task<string> GetTemsilciAdiAsync(string temsilciKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // AdSoyad is applied to whatever GetCariPersonel returns, so an unknown code yields the
        // empty name described above.
        return Task.FromResult(CariPersonelData.AdSoyad(CariPersonelData.GetCariPersonel(conn, temsilciKodu ?? "")));
    }

    /// <summary>Null when no representative has the code.</summary>
    public Task<CariPersonel?> GetTemsilciAsync(string temsilciKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        CariPersonel p = CariPersonelData.GetCariPersonel(conn, temsilciKodu ?? "");
        // A record with an empty cari_per_kod is taken as not found and becomes null.
        return Task.FromResult<CariPersonel?>(string.IsNullOrEmpty(p.cari_per_kod) ? null : p);
    }

    public Task<List<CariPersonel>> GetBolgeTemsilcileriAsync(string bolgeKodu, string gorebilecegiTemsilciler, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // Both the region code and the visibility filter reach the reader as empty strings when
        // null.
        return Task.FromResult(CariPersonelData.GetBolgeTemsilcileri(conn, bolgeKodu ?? "", gorebilecegiTemsilciler ?? ""));
    }
}
