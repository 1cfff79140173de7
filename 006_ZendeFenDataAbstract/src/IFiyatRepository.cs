/*
 * Reads one FiyatTanimlamasi from a FiyatIstegi, possibly null, and writes a single price for a
 * stock code.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Data.Abstract;

public interface IFiyatRepository
{
    Task<FiyatTanimlamasi?> GetFiyatAsync(FiyatIstegi istek, CancellationToken ct = default);

    /// <summary>
    /// fiyat is a double, and it is stored with listeSiraNo, birimPntr and mikroKullaniciNo; the
    /// call returns a bool.
    /// </summary>
    Task<bool> FiyatKaydetAsync(
        string stokKodu,
        int listeSiraNo,
        double fiyat,
        int birimPntr,
        int mikroKullaniciNo,
        CancellationToken ct = default);
}
