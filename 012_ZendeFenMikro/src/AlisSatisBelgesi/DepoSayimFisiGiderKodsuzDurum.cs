using System;

namespace ZendeFen.Mikro.AlisSatisBelgesi;

/// <summary>
/// Sayım girişi ve konsinye depo fişlerinde gider kodu istenmemesi kararı; bağlanan okuyucudan
/// okunur (<see cref="Evraklar.SayimFisiFiyatsizDurum"/> gibi).
/// </summary>
public static class DepoSayimFisiGiderKodsuzDurum
{
    public const string KapatmaBayragi = "depo_sayim_fisi_gider_kodsuz_kapat";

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
