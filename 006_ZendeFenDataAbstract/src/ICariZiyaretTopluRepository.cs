/*
 * Has a single async call that maps a CariZiyaretTopluIstegi to one CariZiyaretTopluSonucu, with
 * optional cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Data.Abstract;

public interface ICariZiyaretTopluRepository
{
    Task<CariZiyaretTopluSonucu> GetZiyaretlerAsync(CariZiyaretTopluIstegi istek, CancellationToken ct = default);
}
