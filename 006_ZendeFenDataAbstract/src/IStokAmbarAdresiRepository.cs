/*
 * DegistirAsync writes ambarAdresleri, a single string, for one stokKodu and returns no value.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Data.Abstract;

public interface IStokAmbarAdresiRepository
{
    Task DegistirAsync(string stokKodu, string ambarAdresleri, CancellationToken ct = default);
}
