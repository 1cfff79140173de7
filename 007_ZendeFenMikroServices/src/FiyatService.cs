/*
 * Wraps the price repository for reading one price and saving one. GetFiyatAsync turns a
 * VeriKaynagiYokException into a telemetry entry tagged "fiyat_multisource" and a null result.
 * FiyatKaydetAsync forwards unchanged, so its exceptions reach the caller.
 */
namespace ZendeFen.Mikro.Services;

public sealed class FiyatService
{
    private readonly ZendeFen.Data.Abstract.IFiyatRepository _fiyatRepo;

    public FiyatService(ZendeFen.Data.Abstract.IFiyatRepository fiyatRepo) => _fiyatRepo = fiyatRepo;

    // Kaynak seçilemezse (VeriKaynagiYokException) telemetriye yazılır ve null döner.
    public async System.Threading.Tasks.Task<ZendeFen.Mikro.Stoklar.FiyatListeleri.FiyatTanimlamasi?> GetFiyatAsync(ZendeFen.Mikro.Stoklar.FiyatListeleri.FiyatIstegi istek, System.Threading.CancellationToken ct = default)
    {
        // Only VeriKaynagiYokException is caught. Cancellation and other errors still propagate,
        // and a null result can also come straight from the repository.
        try { return await _fiyatRepo.GetFiyatAsync(istek, ct); }
        catch (ZendeFen.Data.Abstract.VeriKaynagiYokException ex)
        { ZendeFen.Mikro.Utility.SenkronTelemetri.KaynakSecilemedi("fiyat_multisource", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
    }

    public System.Threading.Tasks.Task<bool> FiyatKaydetAsync(string stokKodu, int listeSiraNo, double fiyat, int birimPntr, int mikroKullaniciNo, System.Threading.CancellationToken ct = default)
        => _fiyatRepo.FiyatKaydetAsync(stokKodu, listeSiraNo, fiyat, birimPntr, mikroKullaniciNo, ct);
}
