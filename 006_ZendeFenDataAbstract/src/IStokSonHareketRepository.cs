/*
 * Returns StokSonHareketBilgileri rows for a stokKodu and cariKodu as a List. satisAlis is an
 * enum_SatisAlis value, and kayitSayisi is an int passed with them.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface IStokSonHareketRepository
{
    Task<List<StokSonHareketBilgileri>> GetSonHareketlerAsync(
        string stokKodu,
        enum_SatisAlis satisAlis,
        string cariKodu,
        int kayitSayisi,
        CancellationToken ct = default);
}
