using System;
using ZendeFen.Mikro;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>
/// Uygulama genel yönlendirme durum okuyucusu — karar bir delegate üzerinden okunur.
/// </summary>
public static class YonlendirmeDurum
{
    /// <summary>Operasyonun online yola açık olup olmadığını söyleyen delegate.</summary>
    public static Func<string, bool> OnlineYolAcikMiOku;

    /// <summary>Delegate kurulmamışsa veya hata verirse <c>true</c> döner.</summary>
    public static bool OnlineYolAcik(string operasyon)
    {
        // Both a missing delegate and a throwing one open the online path, so failures here never
        // block a call.
        try { return OnlineYolAcikMiOku?.Invoke(operasyon) ?? true; }
        catch { return true; }
    }

    /// <summary>
    /// Delegate'i sıfırlar.
    /// </summary>
    public static void Sifirla()
    {
        // After reset, OnlineYolAcik returns true for every operation until a new delegate is set.
        OnlineYolAcikMiOku = null;
    }
}
