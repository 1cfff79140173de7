/*
 * Exposes the daily representative report through ITemsilciRaporuRepository. It checks the token,
 * opens a connection from the factory and runs TemsilciRaporuData.SatirlariOlustur on it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Rapor.TemsilciGunluk;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="ITemsilciRaporuRepository"/> over TemsilciRaporuData.</summary>
public class TemsilciRaporuSqlRepository : ITemsilciRaporuRepository
{
    private readonly ISqlConnectionFactory _factory;

    public TemsilciRaporuSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<List<TemsilciGunlukRaporSatir>> SatirlariOlusturAsync(DateTime baslangicTarihi, DateTime bitisTarihi,
        IReadOnlyList<string>? temsilciKodlari, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // The rows are built before Task.FromResult is created, so the connection stays open for
        // the whole query and is disposed when the method returns.
        return Task.FromResult(TemsilciRaporuData.SatirlariOlustur(conn, baslangicTarihi, bitisTarihi, temsilciKodlari));
    }
}
