using System;

namespace ZendeFen.Mikro.AppCore;


/// <summary>
/// Üretim başlığı panelinin 3. kademesinin açık olup olmadığı. Karar <see cref="KarariOku"/> üzerinden
/// okunur; tanımlı değilse ya da okunamazsa kademe açık sayılır.
/// </summary>
public static class UretimBaslikUcuncuKademeDurum
{
    public const string KapatmaBayragi = "uretim_baslik_ucuncu_kademe_kapat";

    /// <summary>Kademenin açık olup olmadığını okuyan karar.</summary>
    public static Func<bool>? KarariOku;

    public static bool Acik {
        get {
            // No decision set, or a throwing decision, both count as open.
            try { return KarariOku?.Invoke() ?? true; }
            catch (Exception) { return true; }
        }
    }
}
