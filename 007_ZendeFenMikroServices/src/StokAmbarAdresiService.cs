/*
 * Calls IStokAmbarAdresiRepository.DegistirAsync and converts its outcome into a
 * StokAmbarAdresiSonucu.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Stok ambar adreslerinin değiştirilmesi.
/// </summary>
public sealed class StokAmbarAdresiService
{
    private readonly IStokAmbarAdresiRepository _repo;

    public StokAmbarAdresiService(IStokAmbarAdresiRepository repo) => _repo = repo;

    public async Task<StokAmbarAdresiSonucu> DegistirAsync(string stokKodu, string ambarAdresleri, CancellationToken ct = default)
    {
        try
        {
            // The repository returns nothing, so finishing without an exception is the success
            // signal. Cancellation is rethrown and any other exception becomes Hatali.
            await _repo.DegistirAsync(stokKodu, ambarAdresleri, ct);
            return StokAmbarAdresiSonucu.Tamam();
        }
        catch (OperationCanceledException) { throw; }
        catch (Exception e) { return StokAmbarAdresiSonucu.Hatali(e); }
    }
}
