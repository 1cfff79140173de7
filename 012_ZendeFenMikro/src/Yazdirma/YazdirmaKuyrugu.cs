using System.Threading.Tasks;
using System.Threading;

namespace ZendeFen.Mikro.Yazdirma;

// Yazdırma işlerini sıraya sokar: aynı anda yalnızca bir yazdırma yürür.
public static class YazdirmaKuyrugu
{
    /// <summary>
    /// Count 1, maximum 1: each KilitAlAsync needs exactly one KilitBirak, and an extra release
    /// throws SemaphoreFullException.
    /// </summary>
    private static readonly SemaphoreSlim _kilit = new(1, 1);

    public static Task KilitAlAsync()
        => _kilit.WaitAsync();

    public static void KilitBirak()
        => _kilit.Release();
}
