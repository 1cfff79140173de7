using System;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Stok listesi okumalarında kullanılan okuyucuyu tutar. Okuyucu atanmamışsa kayıt defterinden çözülür;
/// orada da yoksa "kayıt yok" hatası fırlatılır.
/// </summary>
public static class StokListelemeVeri
{
    private static IStokListelemeOkuyucu _okuyucu;

    /// <summary>
    /// Stok listesi okuyucusu. null ise kayıt defterinden çözülüp saklanır; kayıt yoksa hata fırlatılır.
    /// </summary>
    public static IStokListelemeOkuyucu Okuyucu
    {
        get
        {
            // Read the field once into a local, so a concurrent Sifirla between the null check and
            // the return cannot make the getter return null.
            IStokListelemeOkuyucu okuyucu = _okuyucu;
            if (okuyucu == null)
            {
                okuyucu = PortKayitDefteri.Cozumle<IStokListelemeOkuyucu>()
                    ?? throw PortKayitDefteri.KayitYok<IStokListelemeOkuyucu>(
                        "StokListelemeVeri");
                // Cache the resolved reader; later reads skip the registry until Sifirla clears
                // it.
                _okuyucu = okuyucu;
            }
            return okuyucu;
        }
        // Null is rejected here; clearing goes through Sifirla so the next read resolves again.
        set => _okuyucu = value ?? throw new ArgumentNullException(
            "value",
            "StokListelemeVeri.Okuyucu null olamaz: stok listesi getter'ları onsuz okuma yapamaz.");
    }

    /// <summary>
    /// <see cref="Okuyucu"/>'yu sıfırlar.
    /// </summary>
    public static void Sifirla() => _okuyucu = null;
}
