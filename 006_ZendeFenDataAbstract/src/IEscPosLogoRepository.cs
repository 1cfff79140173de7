/*
 * Returns the whole EscPosLogoSeti in one parameterless async call.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Yazdirma.EscPos;

namespace ZendeFen.Data.Abstract;

public interface IEscPosLogoRepository
{
    Task<EscPosLogoSeti> GetLogolarAsync(CancellationToken ct = default);
}
