/*
 * HesaplaAsync takes a DepoMevcuduIstegi and returns a DepoMevcuduSonucu; it can be cancelled
 * through an optional token.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;

namespace ZendeFen.Data.Abstract;

public interface IDepoMevcuduRepository
{
    Task<DepoMevcuduSonucu> HesaplaAsync(DepoMevcuduIstegi istek, CancellationToken ct = default);
}
