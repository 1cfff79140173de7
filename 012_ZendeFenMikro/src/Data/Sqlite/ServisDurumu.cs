using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sqlite;

/// <summary>
/// Immutable snapshot of one discovery result; defaults mean unreachable, version 1, no known
/// capabilities.
/// </summary>
public sealed class ServisDurumBilgisi
{
    public bool Erisilebilir { get; init; }
    public int Surum { get; init; } = 1;

    /// <summary>Servisin açık yetenekleri (operasyon adları). Boş = bilinmiyor.</summary>
    public IReadOnlyCollection<string> Yetenekler { get; init; } = Array.Empty<string>();

    public string Adres { get; init; } = "";

    /// <summary>Bu sunucu bu operasyonu uygular mı? Yetenek bilinmiyorsa geriye dönük olarak true.</summary>
    public bool YetenekVarMi(string operasyon)
    {
        if (string.IsNullOrEmpty(operasyon))
        {
            return false;
        }

        // An empty capability list means unknown, so every operation is allowed and simply
        // attempted.
        if (Yetenekler == null || Yetenekler.Count == 0)
        {
            return true; // Eski sürüm — tespit edilemedi, deneyerek görelim.
        }

        if (Yetenekler.Contains(operasyon, StringComparer.OrdinalIgnoreCase))
        {
            return true;
        }

        // Falls back to the prefix before the last dot, e.g. "Fatura.Oku" matches a listed
        // "Fatura"; a leading dot (index 0) gives no fallback.
        int nokta = operasyon.LastIndexOf('.');

        return nokta > 0 && Yetenekler.Contains(operasyon.Substring(0, nokta), StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Shared instance also used when discovery throws or returns null.
    /// </summary>
    public static readonly ServisDurumBilgisi Erisilemez = new() { Erisilebilir = false };
}

/// <summary>
/// Sunucunun erişilebilirliği için firma başına kısa süreli bellek içi önbellek.
/// Erişilemiyorsa "erişilemiyor" da önbelleğe alınır; servis-öncelikli okuma bu sayede ölü
/// servise karşı HER çağrı için connect-timeout ödemez. Başarı TTL'i hata TTL'inden uzun.
/// </summary>
public static class ServisDurumu
{
    // Üretimde saat atlamalarına dayanıklı (Stopwatch zaman damgası, ms). Test edilebilirlik için
    // <see cref="SaatTest"/> ile sahte bir saat enjekte edilebilir.
    public static Func<long>? SaatTest;

    /// <summary>
    /// A reachable result is kept for 150 s; an unreachable one only 5 s, so recovery is noticed
    /// quickly.
    /// </summary>
    public const long BasariTtlMs = 150_000;
    public const long HataTtlMs = 5_000;

    /// <summary>
    /// Keyed by company id with null mapped to ""; ordinal, so ids differing only in case are
    /// separate entries.
    /// </summary>
    private static readonly ConcurrentDictionary<string, Girdi> _girdiler
        = new ConcurrentDictionary<string, Girdi>(StringComparer.Ordinal);

    private sealed class Girdi
    {
        public readonly object Kilit = new();
        public volatile ServisDurumBilgisi? Anlik;
        /// <summary>
        /// -1 marks the entry as never written or forced stale; GecerliMi treats any negative time
        /// as expired.
        /// </summary>
        public long Zaman = -1;
    }

    /// <summary>Önbellekteki son bilinen durumu döndürür (süre denetimi yok, ağ yok.)</summary>
    public static ServisDurumBilgisi? SonBilinen(string? firmaId)
    {
        if (!_girdiler.TryGetValue(firmaId ?? "", out Girdi? g))
        {
            return null;
        }

        return g.Anlik;
    }

    public static void Yaz(string? firmaId, ServisDurumBilgisi? bilgi)
    {
        if (bilgi == null) // Null değeri önbellekte saklamayız.
        {
            return;
        }

        // Written under the entry lock so Anlik and Zaman change together for readers in Al.
        string anahtar = firmaId ?? "";
        Girdi g = _girdiler.GetOrAdd(anahtar, _ => new Girdi());

        lock (g.Kilit)
        {
            g.Anlik = bilgi;
            g.Zaman = Simdi();
        }

        // In single-tenant mode this drops every other company's entry, leaving just this one.
        TekilKiracidaDigerleriniAt(anahtar);
    }

    public static void Gecersizlestir() => _girdiler.Clear();

    public static void Dusur(string? firmaId) => _girdiler.TryRemove(firmaId ?? "", out _);

    /// <summary>
    /// Tüm girdileri bayat işaretler; bir sonraki okuma durumu yeniden keşfeder.
    /// </summary>
    public static void TazelemeyeZorla()
    {
        foreach (Girdi g in _girdiler.Values)
        {
            lock (g.Kilit)
            {
                g.Zaman = -1; // Süresi dolmuş say — GecerliMi yeniden keşif zorlar
            }
        }
    }

    /// <summary>Önbellekteki durum hâlâ geçerli mi? (Ağ yok.)</summary>
    public static bool OnbellekGecerli(string? firmaId)
    {
        if (!_girdiler.TryGetValue(firmaId ?? "", out Girdi? g))
        {
            return false;
        }
        lock (g.Kilit)
        {
            return GecerliMi(g);
        }
    }

    /// <summary>Önbellek geçerliyse keşif yapmadan onu döndür; değilse keşfi çalıştır ve sonucu
    /// önbelleğe yaz. Keşif hata verirse ya da null dönerse servis erişilemez sayılır.</summary>
    public static ServisDurumBilgisi Al(string? firmaId, Func<ServisDurumBilgisi> kesif)
    {
        string anahtar = firmaId ?? "";
        Girdi g = _girdiler.GetOrAdd(anahtar, _ => new Girdi());

        lock (g.Kilit)
        {
            // Discovery runs inside the lock, so concurrent callers for one company wait instead
            // of probing together.
            if (GecerliMi(g))
            {
                return g.Anlik!;
            }

            ServisDurumBilgisi bilgi;
            try
            {
                // Failures are cached too, for HataTtlMs, so a dead service is not probed on every
                // call.
                bilgi = kesif() ?? ServisDurumBilgisi.Erisilemez;
            }
            catch
            {
                bilgi = ServisDurumBilgisi.Erisilemez;
            }

            g.Anlik = bilgi;
            g.Zaman = Simdi();
            TekilKiracidaDigerleriniAt(anahtar);
            return bilgi;
        }
    }

    private static void TekilKiracidaDigerleriniAt(string anahtar)
    {
        if (OturumKapsami.CokKiraciliMod)
        {
            return;
        }

        if (_girdiler.Count <= 1)
        {
            return;
        }

        // Removal during enumeration is allowed by ConcurrentDictionary; the entry just written is
        // kept.
        foreach (string anktar in _girdiler.Keys)
        {
            if (!string.Equals(anktar, anahtar, StringComparison.Ordinal))
            {
                _girdiler.TryRemove(anktar, out _);
            }
        }
    }

    /// <summary>Girdinin önbelleği geçerli mi?</summary>
    private static bool GecerliMi(Girdi g)
    {
        ServisDurumBilgisi? anlik = g.Anlik;

        if (anlik == null || g.Zaman < 0)
        {
            return false;
        }

        long gecen = Simdi() - g.Zaman;
        // A clock going backwards, mainly through SaatTest, counts as expired instead of trusted.
        if (gecen < 0)
        {
            return false;
        }

        return gecen < (anlik.Erisilebilir ? BasariTtlMs : HataTtlMs);
    }

    private static long Simdi()
    {
        if (SaatTest != null)
        {
            return SaatTest();
        }

        return System.Diagnostics.Stopwatch.GetTimestamp() / (System.Diagnostics.Stopwatch.Frequency / 1000);
    }
}
