using System;

namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// Whether consignment order rows are left out of non-consignment order lists. Read from a delegate
/// the application binds, like the other *Durum switches.
/// </summary>
public static class KonsinyeSatirElemeDurum
{
    public static Func<bool> KarariOku;

    /// <summary>Open while nothing is bound, and when the bound reader fails.</summary>
    public static bool Acik
    {
        get
        {
            try { return KarariOku?.Invoke() ?? true; } catch (Exception) { return true; }
        }
    }
}
