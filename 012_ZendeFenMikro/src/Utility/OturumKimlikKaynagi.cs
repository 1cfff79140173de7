using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Oturum kimliğinin kaynağı. <see cref="MikroOkuma"/> ile aynı örüntü: gerçek kaynağı
/// host bağlar; bağlı değilse kimlik okunmaz.
/// </summary>
public static class OturumKimlikKaynagi
{
    /// <summary>
    /// Bound by the host; it is invoked on every read of Gecerli, and the result is never cached.
    /// </summary>
    public static Func<IOturumKimligi> Oku;

    /// <summary>Bir kaynak bağlı mı?</summary>
    public static bool Bagli => Oku != null;

    /// <summary>Bağlı kaynaktan okunan geçerli kimlik; bağlı değilse null.</summary>
    public static IOturumKimligi Gecerli => Oku?.Invoke();

    /// <summary>Bağlı kaynağı kaldırır.</summary>
    public static void Sifirla() => Oku = null;
}
