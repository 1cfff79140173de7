/*
 * Has one async query that takes a CariRotaIstegi and returns CariListItem rows as a List.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Temsilci;

namespace ZendeFen.Data.Abstract;

public interface ICariRotaRepository
{
    Task<List<CariListItem>> GetRotaAsync(CariRotaIstegi istek, CancellationToken ct = default);
}
