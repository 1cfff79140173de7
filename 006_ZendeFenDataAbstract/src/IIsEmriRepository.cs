/*
 * Lists IsEmri records, reads one by isEmriKodu, and reads its plan and uretim rows, each through
 * a separate async call keyed by the same code.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.IsEmirleri;

namespace ZendeFen.Data.Abstract;

public interface IIsEmriRepository
{
    /// <summary>
    /// yalnizAcik is required, while fasonMu and aramaMetni are nullable, so null can be passed for
    /// either.
    /// </summary>
    Task<IReadOnlyList<IsEmri>> GetListeAsync(
        bool yalnizAcik,
        bool? fasonMu,
        string? aramaMetni,
        CancellationToken ct = default);

    /// <summary>
    /// The result is nullable, unlike the two row queries, which return read-only lists.
    /// </summary>
    Task<IsEmri?> GetByKodAsync(string isEmriKodu, CancellationToken ct = default);
    Task<IReadOnlyList<IsEmriPlanSatiri>> GetPlanSatirlariAsync(string isEmriKodu, CancellationToken ct = default);
    Task<IReadOnlyList<IsEmriUretimSatiri>> GetUretimSatirlariAsync(string isEmriKodu, CancellationToken ct = default);
}
