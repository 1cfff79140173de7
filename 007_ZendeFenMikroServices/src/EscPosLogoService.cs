/*
 * Passes the logo set request straight to the repository with no error handling, so any repository
 * exception reaches the caller.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Yazdirma.EscPos;

namespace ZendeFen.Mikro.Services;

public sealed class EscPosLogoService
{
    private readonly IEscPosLogoRepository _repo;

    public EscPosLogoService(IEscPosLogoRepository repo)
    {
        _repo = repo;
    }

    public Task<EscPosLogoSeti> GetLogolarAsync(CancellationToken ct = default)
    {
        return _repo.GetLogolarAsync(ct);
    }
}
