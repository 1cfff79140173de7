/*
 * GetSatirlarAsync reads SIPARISLER rows for one SiparisSatirIstegi and returns them as a List.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Data.Abstract;

public interface ISiparisSatirRepository
{
    Task<List<SIPARISLER>> GetSatirlarAsync(SiparisSatirIstegi istek, CancellationToken ct = default);
}
