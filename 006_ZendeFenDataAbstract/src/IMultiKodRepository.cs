/*
 * Returns a non-nullable string for a pair of cariKodu and stokKodu.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Data.Abstract;

public interface IMultiKodRepository
{
    Task<string> GetMultiKodAsync(string cariKodu, string stokKodu, CancellationToken ct = default);
}
