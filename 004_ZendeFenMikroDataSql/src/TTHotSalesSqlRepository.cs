/*
 * Implements the hot-sales repository by answering every code lookup with an already completed
 * task that carries null.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Talrefen;

namespace ZendeFen.Mikro.Data.Sql;

public class TTHotSalesSqlRepository : ITTHotSalesRepository
{
    public Task<TTKodBilgisiCevabi?> KodBilgisiAsync(string kod, CancellationToken ct = default)
        => Task.FromResult<TTKodBilgisiCevabi?>(null);
}
