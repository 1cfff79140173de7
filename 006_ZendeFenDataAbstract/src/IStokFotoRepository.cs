/*
 * ListeAsync returns a read-only map from a string key to a long, and DosyaAsync returns one
 * file's bytes by dosyaAdi.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Data.Abstract;

public interface IStokFotoRepository
{
    Task<IReadOnlyDictionary<string, long>> ListeAsync(CancellationToken ct = default);

    Task<byte[]> DosyaAsync(string dosyaAdi, CancellationToken ct = default);
}
