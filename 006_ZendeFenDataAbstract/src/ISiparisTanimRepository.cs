/*
 * Returns kapama nedenleri as plain strings and teslim turleri as GenelListe entries; neither
 * method takes parameters.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;

namespace ZendeFen.Data.Abstract;

public interface ISiparisTanimRepository
{
    Task<List<string>> GetKapamaNedenleriAsync(CancellationToken ct = default);
    Task<List<GenelListe>> GetTeslimTurleriAsync(CancellationToken ct = default);
}
