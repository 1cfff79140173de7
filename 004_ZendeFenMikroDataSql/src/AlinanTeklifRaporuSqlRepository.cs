/*
 * Serves the received-quote report through four queries. Each query opens its own connection
 * scope, runs the matching AlinanTeklifRaporuData method synchronously and wraps the result in a
 * completed task. The scope given to the constructor is passed unchanged to every query.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Alınan teklif raporu için SQL gerçekleştiricisi.
/// Kapsam verilmezse sorgu daraltılmaz (AlinanTeklifSqlParcalari.KapsamSuzgeci boş döner).
/// </summary>
public class AlinanTeklifRaporuSqlRepository : IAlinanTeklifRaporuRepository
{
    private readonly ISqlConnectionFactory _factory;
    /// <summary>
    /// Set once at construction and shared by all four queries; null leaves them unfiltered by
    /// scope.
    /// </summary>
    private readonly TeklifKapsami? _kapsam;

    public AlinanTeklifRaporuSqlRepository(ISqlConnectionFactory factory, TeklifKapsami? kapsam = null)
    {
        _factory = factory; _kapsam = kapsam;
    }

    public Task<List<AlinanTeklifRaporSatiri>> ListeAsync(AlinanTeklifRaporuIstegi istek, CancellationToken ct = default)
    {
        // Cancellation is checked only here, before the connection opens; the data call itself
        // gets no token.
        ct.ThrowIfCancellationRequested();
        using var scope = _factory.CreateOpenConnection();
        // A null request becomes a default one. The data call runs and returns before the scope is
        // disposed at method exit, so the task carries an already finished result.
        return Task.FromResult(AlinanTeklifRaporuData.Liste(scope, istek ?? new AlinanTeklifRaporuIstegi(), _kapsam));
    }

    public Task<TeklifRaporOzeti> OzetAsync(AlinanTeklifRaporuIstegi istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var scope = _factory.CreateOpenConnection();
        return Task.FromResult(AlinanTeklifRaporuData.Ozet(scope, istek ?? new AlinanTeklifRaporuIstegi(), _kapsam));
    }

    public Task<List<AlinanTeklifTanimSatiri>> TanimlarAsync(AlinanTeklifRaporuIstegi istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var scope = _factory.CreateOpenConnection();
        return Task.FromResult(AlinanTeklifRaporuData.Tanimlar(scope, istek ?? new AlinanTeklifRaporuIstegi(), _kapsam));
    }

    public Task<AlinanTeklifKarsilastirmasi> KarsilastirmaAsync(AlinanTeklifKarsilastirmaIstegi istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var scope = _factory.CreateOpenConnection();
        return Task.FromResult(AlinanTeklifRaporuData.Karsilastirma(scope, istek ?? new AlinanTeklifKarsilastirmaIstegi(), _kapsam));
    }
}
