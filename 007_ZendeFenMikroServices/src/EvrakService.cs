/*
 * Awaits ICariHesapRepository.GetByKodAsync with the given code, false and an empty string,
 * forwarding the cancellation token.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Services;

public sealed class EvrakService
{
    private readonly ICariHesapRepository _cariRepo;

    public EvrakService(ICariHesapRepository cariRepo)
    {
        _cariRepo = cariRepo;
    }

    public async Task SetCariAsync(Evrak evrak, string cariKod, CancellationToken ct = default)
    {
        var cari = await _cariRepo.GetByKodAsync(cariKod, false, string.Empty, ct);
    }
}
