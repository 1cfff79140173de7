/*
 * Takes one PromosyonSayacAnahtarlari and returns PromosyonBedelsizSayaclari from
 * EvrakBazliBedelsizAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CyveVio;

namespace ZendeFen.Data.Abstract;

public interface IPromosyonSayaciRepository
{
    Task<PromosyonBedelsizSayaclari> EvrakBazliBedelsizAsync(
        PromosyonSayacAnahtarlari anahtarlar,
        CancellationToken ct = default);
}
