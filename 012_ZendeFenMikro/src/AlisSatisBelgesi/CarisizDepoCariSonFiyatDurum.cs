using System;

namespace ZendeFen.Mikro.AlisSatisBelgesi;

/// <summary>
/// Carisiz depo fişlerinde cari son fiyatlarının kullanılmaması kararı; bağlanan okuyucudan okunur
/// (<see cref="Evraklar.SayimFisiFiyatsizDurum"/> gibi).
/// </summary>
public static class CarisizDepoCariSonFiyatDurum
{
    public const string KapatmaBayragi = "carisiz_depo_cari_son_fiyat_kapat";

    public static Func<bool> KarariOku;

    /// <summary>Bağlı değilken ve okunamadığında açık.</summary>
    public static bool Acik
    {
        get
        {
            try { return KarariOku?.Invoke() ?? true; } catch (Exception) { return true; }
        }
    }
}
