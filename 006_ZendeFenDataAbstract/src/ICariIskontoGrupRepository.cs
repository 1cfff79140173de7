/*
 * Exposes one parameterless async query that returns iskonto gruplari as a mutable List of
 * GenelListe entries.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;

namespace ZendeFen.Data.Abstract;

public interface ICariIskontoGrupRepository
{
    Task<List<GenelListe>> GetIskontoGruplariAsync(CancellationToken ct = default);
}
