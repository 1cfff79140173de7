/*
 * KaydetAsync takes an OfflineEvrakV2 and returns the outcome as an EvrakYazmaSonucu object, not a
 * bool.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Data.Abstract;

public interface IEvrakYazmaRepository
{
    Task<EvrakYazmaSonucu> KaydetAsync(OfflineEvrakV2 kayit, CancellationToken ct = default);
}
