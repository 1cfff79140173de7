/*
 * Fetches one Hizmet by hizmetKodu; the result is nullable and must be checked.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Hizmetler;

namespace ZendeFen.Data.Abstract;

public interface IHizmetRepository
{
    Task<Hizmet?> GetirAsync(string hizmetKodu, CancellationToken ct = default);
}
