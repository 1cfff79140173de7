/*
 * Reads one Stok by code, reads many at once, saves a Stok, and returns a string from
 * GetKaliteKontrolKoduAsync.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface IStokRepository
{
    /// <summary>
    /// The result is nullable, and toptanPerakende is required.
    /// </summary>
    Task<Stok?> GetStokAsync(
        string stokKodu,
        enum_toptan_perakende toptanPerakende,
        CancellationToken ct = default);

    /// <summary>
    /// Takes mikroKullaniciNo like IFiyatRepository.FiyatKaydetAsync and returns a bool.
    /// </summary>
    Task<bool> KaydetAsync(Stok stok, int mikroKullaniciNo, CancellationToken ct = default);

    /// <summary>
    /// Accepts any ICollection of codes and returns a Dictionary keyed by string, using the same
    /// toptanPerakende enum as GetStokAsync.
    /// </summary>
    Task<Dictionary<string, Stok>> GetStoklarTopluAsync(
        ICollection<string> stokKodlari,
        enum_toptan_perakende toptanPerakende,
        CancellationToken ct = default);

    Task<string> GetKaliteKontrolKoduAsync(string stokKodu, CancellationToken ct = default);
}
