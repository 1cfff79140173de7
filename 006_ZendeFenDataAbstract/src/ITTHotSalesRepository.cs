/*
 * KodBilgisiAsync takes one kod string and returns a non-nullable TTKodBilgisiCevabi.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Talrefen;

namespace ZendeFen.Data.Abstract;

public interface ITTHotSalesRepository
{
    Task<TTKodBilgisiCevabi> KodBilgisiAsync(string kod, CancellationToken ct = default);
}
