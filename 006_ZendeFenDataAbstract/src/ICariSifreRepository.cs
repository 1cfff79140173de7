/*
 * Reads the value for one cariKodu; the string result is nullable, so callers must check it.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Data.Abstract;

public interface ICariSifreRepository
{
    Task<string?> OkuAsync(string cariKodu, CancellationToken ct = default);
}
