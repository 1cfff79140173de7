using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Firmanın servis adres bilgilerini okuyan kaynağın erişim noktası.
/// Atanmış bir okuyucu yoksa kayıt defterinden çözülür ve saklanır.
/// </summary>
public static class FirmaServisBilgisi_Kaynak
{
    /// <summary>
    /// Resolved lazily on first read and cached; after Sifirla the next read resolves from the
    /// registry again.
    /// </summary>
    private static IFirmaServisBilgisiOkuyucu _okuyucu;

    public static IFirmaServisBilgisiOkuyucu Okuyucu {
        // If the registry has no registration, the getter throws instead of returning null, so
        // callers never see a null reader.
        get => _okuyucu ??= PortKayitDefteri.Cozumle<IFirmaServisBilgisiOkuyucu>()
            ?? throw PortKayitDefteri.KayitYok<IFirmaServisBilgisiOkuyucu>(nameof(FirmaServisBilgisi_Kaynak));
        // Null is rejected here; the way to clear the reader is Sifirla.
        set => _okuyucu = value ?? throw new ArgumentNullException(nameof(value),
            "FirmaServisBilgisi okuyucusu null olamaz: servis adresi seçilemez hale gelir.");
    }

    /// <summary>Atanmış okuyucuyu kaldırır.</summary>
    public static void Sifirla() => _okuyucu = null;
}
