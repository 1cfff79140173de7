/*
 * Resolves prices by forwarding every call to FiyatService.GetFiyatAsync with the caller's
 * cancellation token. The two long-signature methods first pack their arguments into a FiyatIstegi
 * through FiyatIstegi.Olustur, so all three paths end at the same service call.
 * FiyatListesindenBulAsync narrows that request to the StokFiyatlari source alone. It passes empty
 * strings for both cari codes and default(DateTime) as the date. The class keeps no state beyond
 * the injected service.
 */
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Fiyat çözümleme okuyucusu — daima servis üzerinden.</summary>
public sealed class FiyatErisimi
{
    /// <summary>
    /// The only collaborator; each overload ends in its GetFiyatAsync, and the returned task is
    /// passed back without being awaited.
    /// </summary>
    private readonly FiyatService _servis;

    public FiyatErisimi(FiyatService servis) => _servis = servis;

    /// <summary>FiyatIstegi ile.</summary>
    public Task<FiyatTanimlamasi> BulAsync(FiyatIstegi istek, CancellationToken ct = default)
        => _servis.GetFiyatAsync(istek, ct);

    /// <summary>Uzun imza — parametrelerden <c>FiyatIstegi</c> oluşturur.</summary>
    public Task<FiyatTanimlamasi> BulAsync(
        Stoklar.Stok stok, int vergi_pntr, int fiyatlisteno, bool sfl_kdvdahil, string carikodu,
        int BirimPntr, string anacarikodu, string cari_satis_isk_kod, int depono, DateTime tarih,
        List<enum_Fiyat_Kaynagi> FiyatKaynaklari, List<VergiTanimi> vergitanimi, int odeme_plan,
        CancellationToken ct = default)
        => _servis.GetFiyatAsync(FiyatIstegi.Olustur(stok, vergi_pntr, fiyatlisteno, sfl_kdvdahil, carikodu,
            BirimPntr, anacarikodu, cari_satis_isk_kod, depono, tarih, FiyatKaynaklari, vergitanimi, odeme_plan), ct);

    /// <summary>Yalnız fiyat listesi kaynağından fiyat.</summary>
    public Task<FiyatTanimlamasi> FiyatListesindenBulAsync(
        Stoklar.Stok stok, int vergi_pntr, int fiyatlisteno, bool sfl_kdvdahil, int birim_pntr,
        string cari_satis_isk_kod, int depono, int odeme_plani, List<VergiTanimi> vergitanimlari,
        CancellationToken ct = default)
        => _servis.GetFiyatAsync(FiyatIstegi.Olustur(stok, vergi_pntr, fiyatlisteno, sfl_kdvdahil, "", birim_pntr,
            "", cari_satis_isk_kod, depono, default(DateTime),
            new List<enum_Fiyat_Kaynagi> { enum_Fiyat_Kaynagi.StokFiyatlari }, vergitanimlari, odeme_plani), ct);
}
