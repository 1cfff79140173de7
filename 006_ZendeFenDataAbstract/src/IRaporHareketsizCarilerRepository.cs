/*
 * Reads RaporHareketsizCariler rows for a cariPersonelKodu, either with no dates or between
 * baslangic and bitis.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Rapor.HareketsizCariler;

namespace ZendeFen.Data.Abstract;

public interface IRaporHareketsizCarilerRepository
{
    Task<List<RaporHareketsizCariler>> GetHareketsizCarilerAsync(string cariPersonelKodu, CancellationToken ct = default);

    /// <summary>
    /// Both bounds are DateTime values, passed as given after the personnel code.
    /// </summary>
    Task<List<RaporHareketsizCariler>> GetHareketsizCarilerTarihliAsync(
        string cariPersonelKodu, DateTime baslangic, DateTime bitis, CancellationToken ct = default);
}
