/*
 * Looks up one Firma by number, which may be null, and lists all firmas as GenelListe entries with
 * no parameters.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Firmalar;

namespace ZendeFen.Data.Abstract;

public interface IFirmaTanimRepository
{
    Task<Firma?> GetFirmaAsync(int firmaNo, CancellationToken ct = default);

    Task<List<GenelListe>> GetListeAsync(CancellationToken ct = default);
}
