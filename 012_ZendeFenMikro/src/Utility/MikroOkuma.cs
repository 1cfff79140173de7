using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Okuma veri sağlayıcısı soyutlamasının (<see cref="IMikroOkumaPortu"/>) erişim noktası.
/// Somut sağlayıcı host tarafından <see cref="Port"/>'a atanır; atanmamışsa kayıt
/// defterinden çözülür.
/// </summary>
public static class MikroOkuma
{
    /// <summary>
    /// Cached port; once cached, the registry is not consulted again until Sifirla clears it.
    /// </summary>
    private static IMikroOkumaPortu _port;
    /// <summary>Atanmış okuma portu; yoksa kayıt defterinden çözülüp saklanan port.</summary>
    public static IMikroOkumaPortu Port {
        // The same lazy pattern as the service reader: resolve once, cache, and throw when nothing
        // is registered.
        get => _port ??= PortKayitDefteri.Cozumle<IMikroOkumaPortu>()
            ?? throw PortKayitDefteri.KayitYok<IMikroOkumaPortu>(nameof(MikroOkuma));
        // Assigning null throws; Sifirla is the only way back to registry resolution.
        set => _port = value ?? throw new ArgumentNullException(nameof(value),
            "MikroOkuma.Port null olamaz: domain tipleri okuma yapamaz hâle gelir.");
    }

    /// <summary>Saklanan portu boşaltır.</summary>
    public static void Sifirla() => _port = null;
}
