/*
 * Reads ReceteSatiri rows for an urunKodu, or checks whether they exist as a bool. tanimKodu is
 * optional in both methods and defaults to an empty string.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Receteler;

namespace ZendeFen.Data.Abstract;

public interface IReceteRepository
{
    Task<IReadOnlyList<ReceteSatiri>> GetSatirlarAsync(
        string urunKodu, string tanimKodu = "", CancellationToken ct = default);

    Task<bool> ReceteVarMiAsync(
        string urunKodu, string tanimKodu = "", CancellationToken ct = default);
}
