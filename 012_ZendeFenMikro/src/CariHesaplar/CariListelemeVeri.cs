using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Cari listeleme sorguları için statik erişim noktası.
/// <see cref="Okuyucu"/> ayarlanmamışsa kayıt defterinden çözülür.
/// </summary>
public static class CariListelemeVeri
{
    private static ICariListelemeOkuyucu? _okuyucu;

    public static ICariListelemeOkuyucu Okuyucu
    {
        // The reader is looked up once and then cached; if none is registered, an exception is
        // thrown on each access.
        get => _okuyucu ??= PortKayitDefteri.Cozumle<ICariListelemeOkuyucu>()
            ?? throw PortKayitDefteri.KayitYok<ICariListelemeOkuyucu>(nameof(CariListelemeVeri));
        set => _okuyucu = value ?? throw new ArgumentNullException(nameof(value),
            "CariListelemeVeri.Okuyucu null olamaz: cari seçimi okuma yapamaz hâle gelir.");
    }

    /// <summary>
    /// Clears the cache, so the next access looks up the registry again.
    /// </summary>
    public static void Sifirla()
    {
        _okuyucu = null;
    }
}
