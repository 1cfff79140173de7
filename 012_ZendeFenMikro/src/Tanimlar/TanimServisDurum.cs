using System;

namespace ZendeFen.Mikro.Tanimlar;

/// <summary>
/// Whether definition lookups (bank, cash box, project, depot …) read through the definitions
/// repository (open) or the local sqlite tables (closed). The decision is read from a delegate the
/// application binds, like the other *Durum switches.
/// </summary>
public static class TanimServisDurum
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
