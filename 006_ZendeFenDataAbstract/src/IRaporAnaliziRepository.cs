/*
 * Defines four report queries, each pairing a secenekler object with a suzgec and returning its
 * own ...SonucHam result. StokSatisAsync and StokSiparisAsync share the RaporStokHareketSuzgeci
 * filter type.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;

namespace ZendeFen.Data.Abstract;

public interface IRaporAnaliziRepository
{
    Task<RaporStokEnvanterSonucHam> StokEnvanterAsync(
        RaporStokEnvanterSecenekleri secenekler,
        RaporStokEnvanterSuzgeci suzgec,
        CancellationToken ct = default);

    /// <summary>
    /// maliyetHesaplamaSekli is a plain int that only this report takes.
    /// </summary>
    Task<RaporStokSatisSonucHam> StokSatisAsync(
        RaporStokSatisSecenekleri secenekler,
        RaporStokHareketSuzgeci suzgec,
        int maliyetHesaplamaSekli,
        CancellationToken ct = default);

    Task<RaporStokSiparisSonucHam> StokSiparisAsync(
        RaporStokSiparisSecenekleri secenekler,
        RaporStokHareketSuzgeci suzgec,
        CancellationToken ct = default);

    /// <summary>
    /// This report takes a RaporTahsilatSuzgeci rather than a stock filter.
    /// </summary>
    Task<RaporYapilacakTahsilatlarSonucHam> YapilacakTahsilatlarAsync(
        RaporYapilacakTahsilatlarSecenekleri secenekler,
        RaporTahsilatSuzgeci suzgec,
        CancellationToken ct = default);
}
