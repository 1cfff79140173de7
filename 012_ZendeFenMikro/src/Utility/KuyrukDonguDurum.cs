using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Kuyruk döngüsünün birleşik döngü kararını sağlayan erişim noktası.
/// Gerçek ölçüm host tarafından bağlanır.
/// </summary>
public static class KuyrukDonguDurum
{
    /// <summary>
    /// Birleşik döngü kararını okuyan temsilci. Bağlı değilse karar true kabul edilir.
    /// </summary>
    public static Func<bool> BirlesikDonguKarariniOku;

    /// <summary>
    /// Birleşik döngü kararı: temsilci yoksa ya da hata verirse true.
    /// Atama, sabit değeri döndüren bir temsilci bağlar.
    /// </summary>
    public static bool Birlesik {
        get {
            // Both a missing delegate and a null-propagated result fall back to true, so the loop
            // defaults to combined mode.
            try { return BirlesikDonguKarariniOku?.Invoke() ?? true; }
            catch { return true; } // okuma hatası döngüyü durdurmaz → bilinen davranış
        }
        // The setter captures the value in a closure and replaces any delegate the host bound
        // earlier.
        set => BirlesikDonguKarariniOku = () => value;
    }

    /// <summary>Bağlı temsilciyi kaldırır.</summary>
    public static void Sifirla() => BirlesikDonguKarariniOku = null;
}
