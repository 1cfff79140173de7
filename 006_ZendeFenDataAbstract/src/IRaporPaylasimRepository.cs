/*
 * Renders each of the four report types to a byte array from a format string, a dosyaAdi and a
 * result object. The parameters use the ...Sonuc types, which are named differently from the
 * ...SonucHam types in IRaporAnaliziRepository.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Data.Abstract;

public interface IRaporPaylasimRepository
{
    /// <summary>
    /// Each of these methods takes its report type through a namespace-qualified name instead of a
    /// using directive.
    /// </summary>
    Task<byte[]> StokEnvanterAsync(string format, string dosyaAdi, Mikro.Rapor.StokEnvanter.RaporStokEnvanterSonuc rapor, CancellationToken ct = default);
    Task<byte[]> StokSatisAsync(string format, string dosyaAdi, Mikro.Rapor.StokSatis.RaporStokSatisSonuc rapor, CancellationToken ct = default);
    Task<byte[]> StokSiparisAsync(string format, string dosyaAdi, Mikro.Rapor.StokSiparis.RaporStokSiparisSonuc rapor, CancellationToken ct = default);
    Task<byte[]> YapilacakTahsilatlarAsync(string format, string dosyaAdi, Mikro.Rapor.YapilacakTahsilat.RaporYapilacakTahsilatlarSonuc rapor, CancellationToken ct = default);
}
