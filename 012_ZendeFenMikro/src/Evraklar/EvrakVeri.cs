using System;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak kurallarının veri portunun (<see cref="IEvrakVeriOkuyucu"/>) erişim noktası. Host atamazsa
/// kayıt defterinden çözülür.
/// </summary>
public static class EvrakVeri
{
    private static IEvrakVeriOkuyucu _okuyucu;

    public static IEvrakVeriOkuyucu Okuyucu
    {
        get => _okuyucu ??= PortKayitDefteri.Cozumle<IEvrakVeriOkuyucu>()
            ?? throw PortKayitDefteri.KayitYok<IEvrakVeriOkuyucu>(nameof(EvrakVeri));
        set => _okuyucu = value ?? throw new ArgumentNullException(nameof(value));
    }

    /// <summary>Saklanan portu boşaltır.</summary>
    public static void Sifirla() => _okuyucu = null;
}
