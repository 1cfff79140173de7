/*
 * YazdirAsync sends an EvrakYazdirmaIstegi and returns an EvrakYazdirmaCevabi; it can be cancelled
 * through the optional token.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Data.Abstract;

public interface IEvrakYazdirmaRepository
{
    Task<EvrakYazdirmaCevabi> YazdirAsync(
        EvrakYazdirmaIstegi istek,
        CancellationToken ct = default);
}
