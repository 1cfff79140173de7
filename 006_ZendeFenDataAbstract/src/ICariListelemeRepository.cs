/*
 * Has a single async query that takes every input in one CariListelemeIstegi and returns one
 * CariListelemeSonucu.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Data.Abstract;

public interface ICariListelemeRepository
{
    Task<CariListelemeSonucu> GetListeAsync(CariListelemeIstegi istek, CancellationToken ct = default);
}
